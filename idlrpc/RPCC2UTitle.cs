// -Y<auto generated. Don't modify !>
namespace idlrpc
{
    /// <summary>
    /// Client proxy with the same structure as the faction one, but with only two operations:
    /// getTitle at index 0 and upgradeTitle at index 1, both sent without a request message.
    /// </summary>
    public class RPCC2UTitle: rpc.RpcObject
    {
        public const string __identity = "C2UTitle";
        public RPCC2UTitle()
        {
            identity = __identity;
            // Same (1, 23) pair as RPCC2UFaction; RPCU2CTitle passes it as (23, 1).
            netNumber = rpc.NetInfo.NET_NUMBER_toStruct(1, 23);
            insert(0, new rpc.OperInfo(new rpc.ResponseHandler(__getTitle_response), null, new rpc.ExceptionHandler(__getTitle_exception)));
            insert(1, new rpc.OperInfo(new rpc.ResponseHandler(__upgradeTitle_response), null, new rpc.ExceptionHandler(__upgradeTitle_exception)));
        }
        /// <summary>
        /// Sends operation 0 with this as the reply target, so the reply reaches
        /// __getTitle_response.
        /// </summary>
        public void getTitle_async(int time_out = 10)
        {
            __async(0, null, this, time_out);
        }
        public void upgradeTitle_async(int time_out = 10)
        {
            __async(1, null, this, time_out);
        }
        public RPCC2UTitle.getTitle_responseHandler getTitle_response;
        private void __getTitle_response(rpc.ByteArray buf)
        {
            // HumanTitle is also the message RPCU2CTitle.__updateTitle decodes, so handlers for
            // both paths receive the same type.
            msg.HumanTitle respMsg = (msg.HumanTitle)rpc.Protocol.parseFromArray("HumanTitle", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getTitle_response != null)
            {
                getTitle_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getTitle must override!");
            }
        }
        public RPCC2UTitle.upgradeTitle_responseHandler upgradeTitle_response;
        private void __upgradeTitle_response(rpc.ByteArray buf)
        {
            // upgradeTitle answers with a RetCode rather than the updated HumanTitle.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (upgradeTitle_response != null)
            {
                upgradeTitle_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeTitle must override!");
            }
        }
        public delegate void getTitle_responseHandler(msg.HumanTitle msg);
        public delegate void upgradeTitle_responseHandler(msg.RetCode msg);
        public RPCC2UTitle.getTitle_exceptionHandler getTitle_exception;
        private void __getTitle_exception(int err)
        {
            if (getTitle_exception != null)
            {
                getTitle_exception(err);
            }
            else
            {
                // Uses the same trace text as the response path, so an unhandled error and an
                // unhandled reply log identically.
                rpc.ObjectMgr.trace("function getTitle must override!");
            }
        }
        public RPCC2UTitle.upgradeTitle_exceptionHandler upgradeTitle_exception;
        private void __upgradeTitle_exception(int err)
        {
            if (upgradeTitle_exception != null)
            {
                upgradeTitle_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeTitle must override!");
            }
        }
        /// <summary>
        /// Both exception delegates take only the integer code.
        /// </summary>
        public delegate void getTitle_exceptionHandler(int error);
        public delegate void upgradeTitle_exceptionHandler(int error);
    }
}
