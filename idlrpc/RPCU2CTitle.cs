// -Y<auto generated. Don't modify !>
namespace idlrpc
{
    /// <summary>
    /// Handles a single incoming operation, updateTitle at index 0. It decodes the body as
    /// HumanTitle and passes it, with its context, to the updateTitle delegate.
    /// </summary>
    public class RPCU2CTitle: rpc.RpcObject
    {
        public const string __identity = "U2CTitle";
        public RPCU2CTitle()
        {
            identity = __identity;
            netNumber = rpc.NetInfo.NET_NUMBER_toStruct(23, 1);
            insert(0, new rpc.OperInfo(null, new rpc.RemoteHandler(__updateTitle), null));
        }
        public RPCU2CTitle.updateTitleHandler updateTitle;
        private int __updateTitle(rpc.Context cont, rpc.ByteArray buf)
        {
            msg.HumanTitle actualMsg = (msg.HumanTitle)rpc.Protocol.parseFromArray("HumanTitle", buf);
            if (updateTitle != null)
            {
                updateTitle(cont, actualMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function updateTitle must override!");
            }
            // Returns 0 even when only the trace line was written.
            return 0;
        }
        public delegate void updateTitleHandler(rpc.Context cont, msg.HumanTitle msg);
    }
}
