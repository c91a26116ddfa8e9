/*
 * Receives three kinds of pushed bag updates. The constructor fills only the middle,
 * remote-handler slot of each OperInfo. Each handler decodes the buffer by type name and passes
 * the rpc.Context and the message to a public delegate, writing a trace line when none is
 * assigned.
 */
namespace idlrpc
{
	public class RPCU2CBagControl : rpc.RpcObject
	{
		public RPCU2CBagControl()
		{
			identity = __identity;
			// The reversed pair (23, 1), compared with the C2U request classes.
			netNumber = rpc.NetInfo.NET_NUMBER_toStruct(23, 1);
			insert(0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateItemByUuid),null));
			insert(1, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateMoney),null));
			insert(2, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateBagSize),null));
		}
		public const string __identity = "U2CBagControl";
		public delegate void updateItemByUuidHandler(rpc.Context cont,msg.UpdateItemByUuids msg);
		public updateItemByUuidHandler updateItemByUuid;
		/// <summary>
		/// Returns 0 whether or not a delegate handled the message; unlike the reply handlers, it
		/// does not call rpc.ObjectMgr.response.
		/// </summary>
		private int __updateItemByUuid(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.UpdateItemByUuids tmp = (msg.UpdateItemByUuids)rpc.Protocol.parseFromArray("UpdateItemByUuids",buf);
			if(updateItemByUuid != null)
				updateItemByUuid(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateItemByUuid must override!");
			return 0;
		}
		/// <summary>
		/// Money is the same type the getMoneyMsg reply carries in RPCC2UBagControl.
		/// </summary>
		public delegate void updateMoneyHandler(rpc.Context cont,msg.Money msg);
		public updateMoneyHandler updateMoney;
		private int __updateMoney(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.Money tmp = (msg.Money)rpc.Protocol.parseFromArray("Money",buf);
			if(updateMoney != null)
				updateMoney(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateMoney must override!");
			return 0;
		}
		public delegate void updateBagSizeHandler(rpc.Context cont,msg.UpdateBagSize msg);
		public updateBagSizeHandler updateBagSize;
		private int __updateBagSize(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.UpdateBagSize tmp = (msg.UpdateBagSize)rpc.Protocol.parseFromArray("UpdateBagSize",buf);
			if(updateBagSize != null)
				updateBagSize(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateBagSize must override!");
			return 0;
		}
	};
};
