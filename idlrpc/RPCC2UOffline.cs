/*
 * Client-side request stub for the C2UOffline interface, with three operations on slots 0 to 2,
 * built like the bag request stub. Each *_async passes its index and this to __async. Replies are
 * decoded by type name, reported to rpc.ObjectMgr.response and forwarded to a public delegate.
 * Errors go to a matching *_exception delegate, and a trace line is written when that delegate is
 * not assigned.
 */
namespace idlrpc
{
	public class RPCC2UOffline : rpc.RpcObject
	{
		public RPCC2UOffline()
		{
			identity = __identity;
			// The same (1, 23) pair as RPCC2UBagControl; the offline push class uses (23, 1).
			netNumber = rpc.NetInfo.NET_NUMBER_toStruct(1, 23);
			insert(0, new rpc.OperInfo(new rpc.ResponseHandler(__saveSetting_response),null,new rpc.ExceptionHandler(__saveSetting_exception)));
			insert(1, new rpc.OperInfo(new rpc.ResponseHandler(__offlineIncome_response),null,new rpc.ExceptionHandler(__offlineIncome_exception)));
			insert(2, new rpc.OperInfo(new rpc.ResponseHandler(__recoveryExp_response),null,new rpc.ExceptionHandler(__recoveryExp_exception)));
		}
		public const string __identity = "C2UOffline";
		public delegate void saveSetting_responseHandler(msg.RetCode msg);
		public saveSetting_responseHandler saveSetting_response;
		/// <summary>
		/// Sends an OfflineSetting and expects a RetCode status.
		/// </summary>
		public void saveSetting_async(msg.OfflineSetting msg, int time_out = 10)
		{
			__async(0, msg, this, time_out);
		}
		private void __saveSetting_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(saveSetting_response != null)
				saveSetting_response(tmp);
			else
				rpc.ObjectMgr.trace("function saveSetting must override!");
		}
		public delegate void offlineIncome_responseHandler(msg.offlineIncome msg);
		public offlineIncome_responseHandler offlineIncome_response;
		/// <summary>
		/// Sends no body; the reply is a msg.offlineIncome, the same type RPCU2COffline.updateData
		/// receives as a push.
		/// </summary>
		public void offlineIncome_async(int time_out = 10)
		{
			__async(1, null, this, time_out);
		}
		private void __offlineIncome_response(rpc.ByteArray buf)
		{
			msg.offlineIncome tmp = (msg.offlineIncome)rpc.Protocol.parseFromArray("offlineIncome", buf);
			rpc.ObjectMgr.response(tmp);
			if(offlineIncome_response != null)
				offlineIncome_response(tmp);
			else
				rpc.ObjectMgr.trace("function offlineIncome must override!");
		}
		public delegate void recoveryExp_responseHandler(msg.RetCode msg);
		public recoveryExp_responseHandler recoveryExp_response;
		/// <summary>
		/// Also sends no body; the reply is a plain RetCode.
		/// </summary>
		public void recoveryExp_async(int time_out = 10)
		{
			__async(2, null, this, time_out);
		}
		private void __recoveryExp_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(recoveryExp_response != null)
				recoveryExp_response(tmp);
			else
				rpc.ObjectMgr.trace("function recoveryExp must override!");
		}
		public delegate void saveSetting_exceptionHandler(int error);
		public saveSetting_exceptionHandler saveSetting_exception;
		/// <summary>
		/// The error fallback uses the same trace text as the reply fallback, so the two are
		/// indistinguishable in the log.
		/// </summary>
		private void __saveSetting_exception(int err)
		{
			if(saveSetting_exception != null)
				saveSetting_exception(err);
			else
				rpc.ObjectMgr.trace("function saveSetting must override!");
                }
		public delegate void offlineIncome_exceptionHandler(int error);
		public offlineIncome_exceptionHandler offlineIncome_exception;
		private void __offlineIncome_exception(int err)
		{
			if(offlineIncome_exception != null)
				offlineIncome_exception(err);
			else
				rpc.ObjectMgr.trace("function offlineIncome must override!");
                }
		public delegate void recoveryExp_exceptionHandler(int error);
		public recoveryExp_exceptionHandler recoveryExp_exception;
		private void __recoveryExp_exception(int err)
		{
			if(recoveryExp_exception != null)
				recoveryExp_exception(err);
			else
				rpc.ObjectMgr.trace("function recoveryExp must override!");
		}
	};
};
