// -Y<auto generated. Don't modify !>
namespace idlrpc
{
    /// <summary>
    /// Handles calls arriving in the other direction. The constructor fills only the remote-handler
    /// slot of each OperInfo. Each private __* method decodes the body when the operation has a
    /// message type and forwards it, with the rpc.Context, to the matching public delegate.
    /// </summary>
    public class RPCU2CFaction: rpc.RpcObject
    {
        public const string __identity = "U2CFaction";
        public RPCU2CFaction()
        {
            identity = __identity;
            // The pair is reversed compared with the C2U classes.
            netNumber = rpc.NetInfo.NET_NUMBER_toStruct(23, 1);
            insert(0, new rpc.OperInfo(null, new rpc.RemoteHandler(__sendRequest), null));
            insert(1, new rpc.OperInfo(null, new rpc.RemoteHandler(__leaveFaction), null));
            insert(2, new rpc.OperInfo(null, new rpc.RemoteHandler(__updateMember), null));
            insert(3, new rpc.OperInfo(null, new rpc.RemoteHandler(__updateFactionBag), null));
        }
        public RPCU2CFaction.sendRequestHandler sendRequest;
        /// <summary>
        /// The sendRequest delegate receives only the context, since its delegate type declares no
        /// message parameter.
        /// </summary>
        private int __sendRequest(rpc.Context cont, rpc.ByteArray buf)
        {
            if (sendRequest != null)
            {
                sendRequest(cont);
            }
            else
            {
                rpc.ObjectMgr.trace("function sendRequest must override!");
            }
            // Returns 0 whether or not a delegate was set, so the caller gets the same result
            // either way; the same holds for all four handlers here.
            return 0;
        }
        public RPCU2CFaction.leaveFactionHandler leaveFaction;
        private int __leaveFaction(rpc.Context cont, rpc.ByteArray buf)
        {
            // leaveFaction's body is decoded as a RetCode before the delegate is called.
            msg.RetCode actualMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            if (leaveFaction != null)
            {
                leaveFaction(cont, actualMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function leaveFaction must override!");
            }
            return 0;
        }
        public RPCU2CFaction.updateMemberHandler updateMember;
        private int __updateMember(rpc.Context cont, rpc.ByteArray buf)
        {
            // Decodes FactionMemberEx, the same type as the reply to getSelfFaction.
            msg.FactionMemberEx actualMsg = (msg.FactionMemberEx)rpc.Protocol.parseFromArray("FactionMemberEx", buf);
            if (updateMember != null)
            {
                updateMember(cont, actualMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function updateMember must override!");
            }
            return 0;
        }
        public RPCU2CFaction.updateFactionBagHandler updateFactionBag;
        /// <summary>
        /// Like sendRequest, this forwards only the context.
        /// </summary>
        private int __updateFactionBag(rpc.Context cont, rpc.ByteArray buf)
        {
            if (updateFactionBag != null)
            {
                updateFactionBag(cont);
            }
            else
            {
                rpc.ObjectMgr.trace("function updateFactionBag must override!");
            }
            return 0;
        }
        /// <summary>
        /// Delegate types for incoming calls. Unlike the client-side delegates, each takes the
        /// rpc.Context first.
        /// </summary>
        public delegate void sendRequestHandler(rpc.Context cont);
        public delegate void leaveFactionHandler(rpc.Context cont, msg.RetCode msg);
        public delegate void updateMemberHandler(rpc.Context cont, msg.FactionMemberEx msg);
        public delegate void updateFactionBagHandler(rpc.Context cont);
    }
}
