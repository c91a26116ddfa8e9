/*
 * Receives one pushed offlineIncome message on slot 0 and forwards it with its rpc.Context to the
 * updateData delegate, tracing if none is set; the handler returns 0 either way.
 */
namespace idlrpc
{
	public class RPCU2COffline : rpc.RpcObject
	{
		public RPCU2COffline()
		{
			identity = __identity;
			netNumber = rpc.NetInfo.NET_NUMBER_toStruct(23, 1);
			insert(0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateData),null));
		}
		public const string __identity = "U2COffline";
		public delegate void updateDataHandler(rpc.Context cont,msg.offlineIncome msg);
		public updateDataHandler updateData;
		private int __updateData(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.offlineIncome tmp = (msg.offlineIncome)rpc.Protocol.parseFromArray("offlineIncome",buf);
			if(updateData != null)
				updateData(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateData must override!");
			return 0;
		}
	};
};
