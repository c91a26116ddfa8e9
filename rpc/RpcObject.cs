using System.Collections.Generic;

namespace rpc
{
    /// <summary>
    /// Base of the stubs: an identity, its net numbers and the handlers of each operation. It is
    /// registered with ObjectMgr when built, so pushed calls for its identity reach it.
    /// </summary>
    public class RpcObject
    {
        public string identity;
        public NetInfo netNumber;
        private Dictionary<int, OperInfo> m_operations = new Dictionary<int, OperInfo>();

        public RpcObject()
        {
            ObjectMgr.register(this);
        }

        protected void insert(int operation, OperInfo info)
        {
            m_operations[operation] = info;
        }

        internal OperInfo find(int operation)
        {
            OperInfo info;
            m_operations.TryGetValue(operation, out info);
            return info;
        }

        /// <summary>
        /// Sends the call; with obj null nothing waits for an answer, otherwise the answer goes to
        /// obj's handlers for the operation, or -1 to its exception handler after time_out seconds.
        /// </summary>
        protected void __async(int operation, msg.ProtoMessage body, RpcObject obj, int time_out)
        {
            ObjectMgr.call(this, operation, body, obj, time_out);
        }
    }
}
