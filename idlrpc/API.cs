/*
 * Declares paired RPC stubs for recharge, invest, equip and mall, each derived from rpc.RpcObject.
 * A C2U class sends requests: the caller assigns its public response and exception delegates, then
 * calls an *_async method, which passes an operation index, an optional message and a timeout to
 * the inherited __async. The constructor registers the private handlers for that operation under
 * the same index. A U2C class registers remote handlers that parse incoming bytes and pass them
 * with their rpc.Context to public delegates. When a delegate is unassigned, the handler writes a
 * trace line and goes no further.
 */
namespace idlrpc
{
/// <summary>
/// Client-side request stub with three operations in slots 0 to 2. Every reply and error goes
/// through the private handlers registered in the constructor.
/// </summary>
public class RPCC2URecharge:rpc.RpcObject
{
	public RPCC2URecharge()
	{
		// Copies the class constant into the inherited identity field. Each class in this file
		// sets its own identity string this way, so the value here must stay distinct from the
		// other stubs.
		identity=__identity;
		// Every C2U class passes (1,23) here, and every U2C class passes the same two numbers in
		// reverse order.
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(1,23);
			// OperInfo takes a response handler, a remote handler and an exception handler, in
			// that order. C2U classes fill the first and third and leave the middle null. The
			// index given to insert is the same number the matching *_async method passes to
			// __async, so renumbering one side without the other pairs an operation with the wrong
			// handlers.
			insert (0, new rpc.OperInfo(new rpc.ResponseHandler(__getRecharge_response),null,new rpc.ExceptionHandler(__getRecharge_exception)));
			insert (1, new rpc.OperInfo(new rpc.ResponseHandler(__buyMember_response),null,new rpc.ExceptionHandler(__buyMember_exception)));
			insert (2, new rpc.OperInfo(new rpc.ResponseHandler(__getVipInfo_response),null,new rpc.ExceptionHandler(__getVipInfo_exception)));
	}

	/// <summary>
	/// Used only to set identity in the constructor. Being const, it is also readable without an
	/// instance.
	/// </summary>
	public const string __identity="C2URecharge";

	//getRecharge
		public delegate void getRecharge_responseHandler(msg.RechargeInfo msg); 
		/// <summary>
		/// Public delegate field, so assigning with = replaces any earlier handler, while += chains
		/// several that then run in order. It is left null until the caller assigns it, and in that
		/// case replies are only traced.
		/// </summary>
		public getRecharge_responseHandler getRecharge_response;

		/// <summary>
		/// Error callback for this operation. It receives the bare int code with no parsed message.
		/// </summary>
		public delegate void getRecharge_exceptionHandler(int error); 
		public getRecharge_exceptionHandler getRecharge_exception;
		
		/// <summary>
		/// Sends operation 0 with a null message because this request carries no payload. The
		/// timeout defaults to 10 and is passed through to __async unchanged.
		/// </summary>
		public void getRecharge_async(int time_out=10)
		{
			__async(0, null, this, time_out);
		}


	//buyMember
		public delegate void buyMember_responseHandler(msg.RetCode msg); 
		public buyMember_responseHandler buyMember_response;

		public delegate void buyMember_exceptionHandler(int error); 
		public buyMember_exceptionHandler buyMember_exception;
		
		/// <summary>
		/// Same pattern as getRecharge_async, but it carries a msg.Int payload to slot 1. The reply
		/// is parsed as msg.RetCode.
		/// </summary>
		public void buyMember_async(msg.Int msg, int time_out=10)
		{
			__async(1, msg, this, time_out);
		}


	//getVipInfo
		public delegate void getVipInfo_responseHandler(msg.VipInfo msg); 
		public getVipInfo_responseHandler getVipInfo_response;

		public delegate void getVipInfo_exceptionHandler(int error); 
		public getVipInfo_exceptionHandler getVipInfo_exception;
		
		/// <summary>
		/// Slot 2, no payload. The reply is parsed as msg.VipInfo, the same type
		/// RPCU2CRecharge.updateVipInfo receives as a push.
		/// </summary>
		public void getVipInfo_async(int time_out=10)
		{
			__async(2, null, this, time_out);
		}



	/// <summary>
	/// Parses the raw reply, hands the result to rpc.ObjectMgr.response, and only then checks the
	/// user delegate. ObjectMgr therefore sees the reply even when no callback is assigned, and the
	/// callback sees it only after that call returns.
	/// </summary>
	void __getRecharge_response(rpc.ByteArray buf) 
	{
		// The type-name string and the cast must name the same message type. If parseFromArray
		// returns a different type, the cast throws InvalidCastException; if it returns null, the
		// cast passes and null reaches ObjectMgr and the delegate.
		msg.RechargeInfo resp=(msg.RechargeInfo)rpc.Protocol.parseFromArray("RechargeInfo", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getRecharge_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getRecharge must override!"); 
			return; 
		}
		getRecharge_response(resp);
	}

	/// <summary>
	/// Error path for slot 0. Unlike the response path, it parses nothing and makes no
	/// ObjectMgr.response call; it only forwards err or traces when no delegate is set.
	/// </summary>
	void __getRecharge_exception(int err) 
	{
		if (getRecharge_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getRecharge must override!"); 
			return; 
		}
		getRecharge_exception(err);
	}
	/// <summary>
	/// Same flow as __getRecharge_response, with msg.RetCode as the parsed type.
	/// </summary>
	void __buyMember_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (buyMember_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function buyMember must override!"); 
			return; 
		}
		buyMember_response(resp);
	}

	void __buyMember_exception(int err) 
	{
		if (buyMember_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function buyMember must override!"); 
			return; 
		}
		buyMember_exception(err);
	}
	/// <summary>
	/// Same flow, parsing msg.VipInfo for slot 2.
	/// </summary>
	void __getVipInfo_response(rpc.ByteArray buf) 
	{
		msg.VipInfo resp=(msg.VipInfo)rpc.Protocol.parseFromArray("VipInfo", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getVipInfo_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getVipInfo must override!"); 
			return; 
		}
		getVipInfo_response(resp);
	}

	void __getVipInfo_exception(int err) 
	{
		if (getVipInfo_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getVipInfo must override!"); 
			return; 
		}
		getVipInfo_exception(err);
	}
}
/// <summary>
/// Receiving side for recharge with two operations, updateRecharge in slot 0 and updateVipInfo in
/// slot 1. It has no *_async methods and no exception handlers.
/// </summary>
public class RPCU2CRecharge:rpc.RpcObject
{
	public RPCU2CRecharge()
	{
		identity=__identity;
		// The reversed argument order of the C2U classes' (1,23).
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(23,1);
			// Only the middle OperInfo argument, the remote handler, is filled. Each U2C class
			// registers its handlers this way.
			insert (0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateRecharge),null));
			insert (1, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateVipInfo),null));
	}

	public const string __identity="U2CRecharge";

	//updateRecharge
		public delegate void updateRechargeHandler(rpc.Context cont,msg.RechargeInfo msg); 
		/// <summary>
		/// Receives the rpc.Context passed to the remote handler together with the parsed message.
		/// </summary>
		public updateRechargeHandler updateRecharge;
		
      	//updateVipInfo
		public delegate void updateVipInfoHandler(rpc.Context cont,msg.VipInfo msg); 
		public updateVipInfoHandler updateVipInfo;
		



	/// <summary>
	/// Parses the payload as msg.RechargeInfo and forwards it with the context. It returns 0
	/// whether or not a delegate is set, so the return value does not tell the caller whether
	/// anything handled the message.
	/// </summary>
	int __updateRecharge(rpc.Context cont,rpc.ByteArray buf) 
	{
		// No ObjectMgr.response call here, unlike the C2U response handlers. The parsed object
		// goes only to the delegate.
		msg.RechargeInfo req=(msg.RechargeInfo)rpc.Protocol.parseFromArray("RechargeInfo", buf);
		if (updateRecharge==null) 
		{
			 rpc.ObjectMgr.trace("function updateRecharge must override!"); 
			return 0; 
		}
		updateRecharge(cont, req);
		return 0;
	}


   	/// <summary>
   	/// Same flow as __updateRecharge, with msg.VipInfo.
   	/// </summary>
   	int __updateVipInfo(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.VipInfo req=(msg.VipInfo)rpc.Protocol.parseFromArray("VipInfo", buf);
		if (updateVipInfo==null) 
		{
			 rpc.ObjectMgr.trace("function updateVipInfo must override!"); 
			return 0; 
		}
		updateVipInfo(cont, req);
		return 0;
	}


}
/// <summary>
/// Client-side invest stub with six operations in slots 0 to 5. Four of them reply with
/// msg.RetCode, while getInvestGold replies with msg.InvestGoldInfo and getMonthCard with
/// msg.MonthCardInfo.
/// </summary>
public class RPCC2UInvest:rpc.RpcObject
{
	public RPCC2UInvest()
	{
		identity=__identity;
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(1,23);
			// Slots 0 to 5 here match the first argument of the six *_async methods below, in
			// their declaration order.
			insert (0, new rpc.OperInfo(new rpc.ResponseHandler(__getInvestGold_response),null,new rpc.ExceptionHandler(__getInvestGold_exception)));
			insert (1, new rpc.OperInfo(new rpc.ResponseHandler(__getMonthCard_response),null,new rpc.ExceptionHandler(__getMonthCard_exception)));
			insert (2, new rpc.OperInfo(new rpc.ResponseHandler(__investGold_response),null,new rpc.ExceptionHandler(__investGold_exception)));
			insert (3, new rpc.OperInfo(new rpc.ResponseHandler(__getGoldRebate_response),null,new rpc.ExceptionHandler(__getGoldRebate_exception)));
			insert (4, new rpc.OperInfo(new rpc.ResponseHandler(__investMonthCard_response),null,new rpc.ExceptionHandler(__investMonthCard_exception)));
			insert (5, new rpc.OperInfo(new rpc.ResponseHandler(__getMonthCardRebate_response),null,new rpc.ExceptionHandler(__getMonthCardRebate_exception)));
	}

	public const string __identity="C2UInvest";

	//getInvestGold
		public delegate void getInvestGold_responseHandler(msg.InvestGoldInfo msg); 
		public getInvestGold_responseHandler getInvestGold_response;

		public delegate void getInvestGold_exceptionHandler(int error); 
		public getInvestGold_exceptionHandler getInvestGold_exception;
		
		/// <summary>
		/// Slot 0, no payload. The InvestGoldInfo reply is the same type
		/// RPCU2CInvest.updateInvestGold receives.
		/// </summary>
		public void getInvestGold_async(int time_out=10)
		{
			__async(0, null, this, time_out);
		}


	//getMonthCard
		public delegate void getMonthCard_responseHandler(msg.MonthCardInfo msg); 
		public getMonthCard_responseHandler getMonthCard_response;

		public delegate void getMonthCard_exceptionHandler(int error); 
		public getMonthCard_exceptionHandler getMonthCard_exception;
		
		/// <summary>
		/// Slot 1, no payload. The reply is parsed as msg.MonthCardInfo.
		/// </summary>
		public void getMonthCard_async(int time_out=10)
		{
			__async(1, null, this, time_out);
		}


	//investGold
		public delegate void investGold_responseHandler(msg.RetCode msg); 
		public investGold_responseHandler investGold_response;

		public delegate void investGold_exceptionHandler(int error); 
		public investGold_exceptionHandler investGold_exception;
		
		/// <summary>
		/// Slot 2, with a msg.Int payload.
		/// </summary>
		public void investGold_async(msg.Int msg, int time_out=10)
		{
			__async(2, msg, this, time_out);
		}


	//getGoldRebate
		public delegate void getGoldRebate_responseHandler(msg.RetCode msg); 
		public getGoldRebate_responseHandler getGoldRebate_response;

		public delegate void getGoldRebate_exceptionHandler(int error); 
		public getGoldRebate_exceptionHandler getGoldRebate_exception;
		
		/// <summary>
		/// Slot 3, with a msg.Int payload and a RetCode reply.
		/// </summary>
		public void getGoldRebate_async(msg.Int msg, int time_out=10)
		{
			__async(3, msg, this, time_out);
		}


	//investMonthCard
		public delegate void investMonthCard_responseHandler(msg.RetCode msg); 
		public investMonthCard_responseHandler investMonthCard_response;

		public delegate void investMonthCard_exceptionHandler(int error); 
		public investMonthCard_exceptionHandler investMonthCard_exception;
		
		/// <summary>
		/// Slot 4 sends no payload, unlike the neighbouring investGold and getMonthCardRebate,
		/// which each take a msg.Int.
		/// </summary>
		public void investMonthCard_async(int time_out=10)
		{
			__async(4, null, this, time_out);
		}


	//getMonthCardRebate
		public delegate void getMonthCardRebate_responseHandler(msg.RetCode msg); 
		public getMonthCardRebate_responseHandler getMonthCardRebate_response;

		public delegate void getMonthCardRebate_exceptionHandler(int error); 
		public getMonthCardRebate_exceptionHandler getMonthCardRebate_exception;
		
		/// <summary>
		/// Slot 5, with a msg.Int payload.
		/// </summary>
		public void getMonthCardRebate_async(msg.Int msg, int time_out=10)
		{
			__async(5, msg, this, time_out);
		}



	/// <summary>
	/// Parses msg.InvestGoldInfo, reports it to ObjectMgr, then forwards it or traces.
	/// </summary>
	void __getInvestGold_response(rpc.ByteArray buf) 
	{
		msg.InvestGoldInfo resp=(msg.InvestGoldInfo)rpc.Protocol.parseFromArray("InvestGoldInfo", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getInvestGold_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getInvestGold must override!"); 
			return; 
		}
		getInvestGold_response(resp);
	}

	/// <summary>
	/// Forwards the error code for slot 0. No parsing is done and ObjectMgr is not called.
	/// </summary>
	void __getInvestGold_exception(int err) 
	{
		if (getInvestGold_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getInvestGold must override!"); 
			return; 
		}
		getInvestGold_exception(err);
	}
	void __getMonthCard_response(rpc.ByteArray buf) 
	{
		msg.MonthCardInfo resp=(msg.MonthCardInfo)rpc.Protocol.parseFromArray("MonthCardInfo", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getMonthCard_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getMonthCard must override!"); 
			return; 
		}
		getMonthCard_response(resp);
	}

	void __getMonthCard_exception(int err) 
	{
		if (getMonthCard_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getMonthCard must override!"); 
			return; 
		}
		getMonthCard_exception(err);
	}
	void __investGold_response(rpc.ByteArray buf) 
	{
		// RetCode is parsed the same way for slots 2 through 5, so these four reply handlers
		// differ only in the delegate they call.
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (investGold_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function investGold must override!"); 
			return; 
		}
		investGold_response(resp);
	}

	void __investGold_exception(int err) 
	{
		if (investGold_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function investGold must override!"); 
			return; 
		}
		investGold_exception(err);
	}
	void __getGoldRebate_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getGoldRebate_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getGoldRebate must override!"); 
			return; 
		}
		getGoldRebate_response(resp);
	}

	void __getGoldRebate_exception(int err) 
	{
		if (getGoldRebate_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getGoldRebate must override!"); 
			return; 
		}
		getGoldRebate_exception(err);
	}
	void __investMonthCard_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (investMonthCard_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function investMonthCard must override!"); 
			return; 
		}
		investMonthCard_response(resp);
	}

	void __investMonthCard_exception(int err) 
	{
		if (investMonthCard_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function investMonthCard must override!"); 
			return; 
		}
		investMonthCard_exception(err);
	}
	void __getMonthCardRebate_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getMonthCardRebate_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getMonthCardRebate must override!"); 
			return; 
		}
		getMonthCardRebate_response(resp);
	}

	void __getMonthCardRebate_exception(int err) 
	{
		if (getMonthCardRebate_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getMonthCardRebate must override!"); 
			return; 
		}
		getMonthCardRebate_exception(err);
	}
}
/// <summary>
/// Receiving side for invest, with updateInvestGold in slot 0 and updateMonthCard in slot 1.
/// </summary>
public class RPCU2CInvest:rpc.RpcObject
{
	public RPCU2CInvest()
	{
		identity=__identity;
		// Same reversed pair as the other U2C classes.
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(23,1);
			insert (0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateInvestGold),null));
			insert (1, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateMonthCard),null));
	}

	public const string __identity="U2CInvest";

	//updateInvestGold
		public delegate void updateInvestGoldHandler(rpc.Context cont,msg.InvestGoldInfo msg); 
		public updateInvestGoldHandler updateInvestGold;
		
      	//updateMonthCard
		public delegate void updateMonthCardHandler(rpc.Context cont,msg.MonthCardInfo msg); 
		public updateMonthCardHandler updateMonthCard;
		



	/// <summary>
	/// Parses msg.InvestGoldInfo and passes it with the context to updateInvestGold. It returns 0
	/// in both branches.
	/// </summary>
	int __updateInvestGold(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.InvestGoldInfo req=(msg.InvestGoldInfo)rpc.Protocol.parseFromArray("InvestGoldInfo", buf);
		if (updateInvestGold==null) 
		{
			 rpc.ObjectMgr.trace("function updateInvestGold must override!"); 
			return 0; 
		}
		updateInvestGold(cont, req);
		return 0;
	}


   	/// <summary>
   	/// Same flow for msg.MonthCardInfo in slot 1.
   	/// </summary>
   	int __updateMonthCard(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.MonthCardInfo req=(msg.MonthCardInfo)rpc.Protocol.parseFromArray("MonthCardInfo", buf);
		if (updateMonthCard==null) 
		{
			 rpc.ObjectMgr.trace("function updateMonthCard must override!"); 
			return 0; 
		}
		updateMonthCard(cont, req);
		return 0;
	}


}
/// <summary>
/// Client-side equip stub with eight operations in slots 0 to 7. goldStrong replies with
/// msg.GoldStrong; each of the others replies with msg.RetCode.
/// </summary>
public class RPCC2UEquip:rpc.RpcObject
{
	public RPCC2UEquip()
	{
		identity=__identity;
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(1,23);
			// Slot indexes 0 to 7 follow the declaration order of the *_async methods below, and
			// each must stay equal to the number that method passes to __async.
			insert (0, new rpc.OperInfo(new rpc.ResponseHandler(__goldStrong_response),null,new rpc.ExceptionHandler(__goldStrong_exception)));
			insert (1, new rpc.OperInfo(new rpc.ResponseHandler(__gemInlay_response),null,new rpc.ExceptionHandler(__gemInlay_exception)));
			insert (2, new rpc.OperInfo(new rpc.ResponseHandler(__gemTakeDown_response),null,new rpc.ExceptionHandler(__gemTakeDown_exception)));
			insert (3, new rpc.OperInfo(new rpc.ResponseHandler(__gemUpgrade_response),null,new rpc.ExceptionHandler(__gemUpgrade_exception)));
			insert (4, new rpc.OperInfo(new rpc.ResponseHandler(__openXilian_response),null,new rpc.ExceptionHandler(__openXilian_exception)));
			insert (5, new rpc.OperInfo(new rpc.ResponseHandler(__equipXilian_response),null,new rpc.ExceptionHandler(__equipXilian_exception)));
			insert (6, new rpc.OperInfo(new rpc.ResponseHandler(__taozhuangDuanzhao_response),null,new rpc.ExceptionHandler(__taozhuangDuanzhao_exception)));
			insert (7, new rpc.OperInfo(new rpc.ResponseHandler(__taozhuangChaixie_response),null,new rpc.ExceptionHandler(__taozhuangChaixie_exception)));
	}

	public const string __identity="C2UEquip";

	//goldStrong
		public delegate void goldStrong_responseHandler(msg.GoldStrong msg); 
		public goldStrong_responseHandler goldStrong_response;

		public delegate void goldStrong_exceptionHandler(int error); 
		public goldStrong_exceptionHandler goldStrong_exception;
		
		/// <summary>
		/// Request and reply are both msg.GoldStrong, so the same message type travels in both
		/// directions for slot 0.
		/// </summary>
		public void goldStrong_async(msg.GoldStrong msg, int time_out=10)
		{
			__async(0, msg, this, time_out);
		}


	//gemInlay
		public delegate void gemInlay_responseHandler(msg.RetCode msg); 
		public gemInlay_responseHandler gemInlay_response;

		public delegate void gemInlay_exceptionHandler(int error); 
		public gemInlay_exceptionHandler gemInlay_exception;
		
		/// <summary>
		/// Slot 1, with a msg.GemInlay payload.
		/// </summary>
		public void gemInlay_async(msg.GemInlay msg, int time_out=10)
		{
			__async(1, msg, this, time_out);
		}


	//gemTakeDown
		public delegate void gemTakeDown_responseHandler(msg.RetCode msg); 
		public gemTakeDown_responseHandler gemTakeDown_response;

		public delegate void gemTakeDown_exceptionHandler(int error); 
		public gemTakeDown_exceptionHandler gemTakeDown_exception;
		
		/// <summary>
		/// Takes msg.GemInlay, the same request type as gemInlay_async, but goes to slot 2. Only
		/// the index separates the two operations on the wire.
		/// </summary>
		public void gemTakeDown_async(msg.GemInlay msg, int time_out=10)
		{
			__async(2, msg, this, time_out);
		}


	//gemUpgrade
		public delegate void gemUpgrade_responseHandler(msg.RetCode msg); 
		public gemUpgrade_responseHandler gemUpgrade_response;

		public delegate void gemUpgrade_exceptionHandler(int error); 
		public gemUpgrade_exceptionHandler gemUpgrade_exception;
		
		/// <summary>
		/// Slot 3, with a msg.GemUpgrade payload.
		/// </summary>
		public void gemUpgrade_async(msg.GemUpgrade msg, int time_out=10)
		{
			__async(3, msg, this, time_out);
		}


	//openXilian
		public delegate void openXilian_responseHandler(msg.RetCode msg); 
		public openXilian_responseHandler openXilian_response;

		public delegate void openXilian_exceptionHandler(int error); 
		public openXilian_exceptionHandler openXilian_exception;
		
		/// <summary>
		/// Slot 4, with a msg.OpenXilian payload.
		/// </summary>
		public void openXilian_async(msg.OpenXilian msg, int time_out=10)
		{
			__async(4, msg, this, time_out);
		}


	//equipXilian
		public delegate void equipXilian_responseHandler(msg.RetCode msg); 
		public equipXilian_responseHandler equipXilian_response;

		public delegate void equipXilian_exceptionHandler(int error); 
		public equipXilian_exceptionHandler equipXilian_exception;
		
		/// <summary>
		/// Slot 5, with a msg.EquipXilian payload.
		/// </summary>
		public void equipXilian_async(msg.EquipXilian msg, int time_out=10)
		{
			__async(5, msg, this, time_out);
		}


	//taozhuangDuanzhao
		public delegate void taozhuangDuanzhao_responseHandler(msg.RetCode msg); 
		public taozhuangDuanzhao_responseHandler taozhuangDuanzhao_response;

		public delegate void taozhuangDuanzhao_exceptionHandler(int error); 
		public taozhuangDuanzhao_exceptionHandler taozhuangDuanzhao_exception;
		
		/// <summary>
		/// Slot 6, with a bare msg.Int payload.
		/// </summary>
		public void taozhuangDuanzhao_async(msg.Int msg, int time_out=10)
		{
			__async(6, msg, this, time_out);
		}


	//taozhuangChaixie
		public delegate void taozhuangChaixie_responseHandler(msg.RetCode msg); 
		public taozhuangChaixie_responseHandler taozhuangChaixie_response;

		public delegate void taozhuangChaixie_exceptionHandler(int error); 
		public taozhuangChaixie_exceptionHandler taozhuangChaixie_exception;
		
		/// <summary>
		/// Slot 7, also with msg.Int. It differs from slot 6 only by index and callbacks.
		/// </summary>
		public void taozhuangChaixie_async(msg.Int msg, int time_out=10)
		{
			__async(7, msg, this, time_out);
		}



	/// <summary>
	/// Parses the reply as msg.GoldStrong, reports it to ObjectMgr, then forwards it or traces when
	/// goldStrong_response is null.
	/// </summary>
	void __goldStrong_response(rpc.ByteArray buf) 
	{
		msg.GoldStrong resp=(msg.GoldStrong)rpc.Protocol.parseFromArray("GoldStrong", buf); 
		rpc.ObjectMgr.response(resp); 
		if (goldStrong_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function goldStrong must override!"); 
			return; 
		}
		goldStrong_response(resp);
	}

	/// <summary>
	/// Error path for slot 0. It has no parse and no ObjectMgr call.
	/// </summary>
	void __goldStrong_exception(int err) 
	{
		if (goldStrong_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function goldStrong must override!"); 
			return; 
		}
		goldStrong_exception(err);
	}
	void __gemInlay_response(rpc.ByteArray buf) 
	{
		// This RetCode parse repeats in the reply handlers for slots 1 through 7.
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (gemInlay_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemInlay must override!"); 
			return; 
		}
		gemInlay_response(resp);
	}

	void __gemInlay_exception(int err) 
	{
		if (gemInlay_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemInlay must override!"); 
			return; 
		}
		gemInlay_exception(err);
	}
	void __gemTakeDown_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (gemTakeDown_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemTakeDown must override!"); 
			return; 
		}
		gemTakeDown_response(resp);
	}

	void __gemTakeDown_exception(int err) 
	{
		if (gemTakeDown_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemTakeDown must override!"); 
			return; 
		}
		gemTakeDown_exception(err);
	}
	void __gemUpgrade_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (gemUpgrade_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemUpgrade must override!"); 
			return; 
		}
		gemUpgrade_response(resp);
	}

	void __gemUpgrade_exception(int err) 
	{
		if (gemUpgrade_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function gemUpgrade must override!"); 
			return; 
		}
		gemUpgrade_exception(err);
	}
	void __openXilian_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (openXilian_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function openXilian must override!"); 
			return; 
		}
		openXilian_response(resp);
	}

	void __openXilian_exception(int err) 
	{
		if (openXilian_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function openXilian must override!"); 
			return; 
		}
		openXilian_exception(err);
	}
	void __equipXilian_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (equipXilian_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function equipXilian must override!"); 
			return; 
		}
		equipXilian_response(resp);
	}

	void __equipXilian_exception(int err) 
	{
		if (equipXilian_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function equipXilian must override!"); 
			return; 
		}
		equipXilian_exception(err);
	}
	void __taozhuangDuanzhao_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (taozhuangDuanzhao_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function taozhuangDuanzhao must override!"); 
			return; 
		}
		taozhuangDuanzhao_response(resp);
	}

	void __taozhuangDuanzhao_exception(int err) 
	{
		if (taozhuangDuanzhao_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function taozhuangDuanzhao must override!"); 
			return; 
		}
		taozhuangDuanzhao_exception(err);
	}
	void __taozhuangChaixie_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (taozhuangChaixie_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function taozhuangChaixie must override!"); 
			return; 
		}
		taozhuangChaixie_response(resp);
	}

	void __taozhuangChaixie_exception(int err) 
	{
		if (taozhuangChaixie_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function taozhuangChaixie must override!"); 
			return; 
		}
		taozhuangChaixie_exception(err);
	}
}
/// <summary>
/// Receiving side for equip, with updateXilian in slot 0 and updateTaozhuang in slot 1.
/// </summary>
public class RPCU2CEquip:rpc.RpcObject
{
	public RPCU2CEquip()
	{
		identity=__identity;
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(23,1);
			insert (0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateXilian),null));
			insert (1, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateTaozhuang),null));
	}

	public const string __identity="U2CEquip";

	//updateXilian
		public delegate void updateXilianHandler(rpc.Context cont,msg.UpdateXilian msg); 
		public updateXilianHandler updateXilian;
		
      	//updateTaozhuang
		public delegate void updateTaozhuangHandler(rpc.Context cont,msg.TaozhuangInfo msg); 
		public updateTaozhuangHandler updateTaozhuang;
		



	/// <summary>
	/// Parses msg.UpdateXilian and passes it with the context. The result is 0 in both branches.
	/// </summary>
	int __updateXilian(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.UpdateXilian req=(msg.UpdateXilian)rpc.Protocol.parseFromArray("UpdateXilian", buf);
		if (updateXilian==null) 
		{
			 rpc.ObjectMgr.trace("function updateXilian must override!"); 
			return 0; 
		}
		updateXilian(cont, req);
		return 0;
	}


   	/// <summary>
   	/// Same flow for msg.TaozhuangInfo in slot 1.
   	/// </summary>
   	int __updateTaozhuang(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.TaozhuangInfo req=(msg.TaozhuangInfo)rpc.Protocol.parseFromArray("TaozhuangInfo", buf);
		if (updateTaozhuang==null) 
		{
			 rpc.ObjectMgr.trace("function updateTaozhuang must override!"); 
			return 0; 
		}
		updateTaozhuang(cont, req);
		return 0;
	}


}
/// <summary>
/// Client-side mall stub with two operations, getStore in slot 0 and buyGoods in slot 1.
/// </summary>
public class RPCC2UMall:rpc.RpcObject
{
	public RPCC2UMall()
	{
		identity=__identity;
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(1,23);
			insert (0, new rpc.OperInfo(new rpc.ResponseHandler(__getStore_response),null,new rpc.ExceptionHandler(__getStore_exception)));
			insert (1, new rpc.OperInfo(new rpc.ResponseHandler(__buyGoods_response),null,new rpc.ExceptionHandler(__buyGoods_exception)));
	}

	public const string __identity="C2UMall";

	//getStore
		public delegate void getStore_responseHandler(msg.Store msg); 
		public getStore_responseHandler getStore_response;

		public delegate void getStore_exceptionHandler(int error); 
		public getStore_exceptionHandler getStore_exception;
		
		/// <summary>
		/// Sends a msg.StoreReqId to slot 0. The reply is a msg.Store, the same type
		/// RPCU2CMall.updateStore receives as a push.
		/// </summary>
		public void getStore_async(msg.StoreReqId msg, int time_out=10)
		{
			__async(0, msg, this, time_out);
		}


	//buyGoods
		public delegate void buyGoods_responseHandler(msg.RetCode msg); 
		public buyGoods_responseHandler buyGoods_response;

		public delegate void buyGoods_exceptionHandler(int error); 
		public buyGoods_exceptionHandler buyGoods_exception;
		
		/// <summary>
		/// Slot 1, with a msg.BuyGoods payload and a RetCode reply.
		/// </summary>
		public void buyGoods_async(msg.BuyGoods msg, int time_out=10)
		{
			__async(1, msg, this, time_out);
		}



	/// <summary>
	/// Parses msg.Store, reports it to ObjectMgr, then forwards it or traces when getStore_response
	/// is null.
	/// </summary>
	void __getStore_response(rpc.ByteArray buf) 
	{
		msg.Store resp=(msg.Store)rpc.Protocol.parseFromArray("Store", buf); 
		rpc.ObjectMgr.response(resp); 
		if (getStore_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function getStore must override!"); 
			return; 
		}
		getStore_response(resp);
	}

	/// <summary>
	/// Error path for slot 0. It only forwards err.
	/// </summary>
	void __getStore_exception(int err) 
	{
		if (getStore_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function getStore must override!"); 
			return; 
		}
		getStore_exception(err);
	}
	/// <summary>
	/// Same flow as __getStore_response, with msg.RetCode.
	/// </summary>
	void __buyGoods_response(rpc.ByteArray buf) 
	{
		msg.RetCode resp=(msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf); 
		rpc.ObjectMgr.response(resp); 
		if (buyGoods_response==null) 
		{ 
			 rpc.ObjectMgr.trace("function buyGoods must override!"); 
			return; 
		}
		buyGoods_response(resp);
	}

	void __buyGoods_exception(int err) 
	{
		if (buyGoods_exception==null) 
		{ 
			 rpc.ObjectMgr.trace("function buyGoods must override!"); 
			return; 
		}
		buyGoods_exception(err);
	}
}
/// <summary>
/// Receiving side for the mall, with a single operation, updateStore, in slot 0.
/// </summary>
public class RPCU2CMall:rpc.RpcObject
{
	public RPCU2CMall()
	{
		identity=__identity;
		netNumber=rpc.NetInfo.NET_NUMBER_toStruct(23,1);
			// The only registration in this class. Slot 0 gets a remote handler and null for both
			// the response and exception handlers.
			insert (0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateStore),null));
	}

	public const string __identity="U2CMall";

	//updateStore
		public delegate void updateStoreHandler(rpc.Context cont,msg.Store msg); 
		public updateStoreHandler updateStore;
		



	/// <summary>
	/// Parses msg.Store and forwards it with the context to updateStore. It returns 0 whether the
	/// delegate is set or not, and when it is null it writes only a trace line.
	/// </summary>
	int __updateStore(rpc.Context cont,rpc.ByteArray buf) 
	{
		msg.Store req=(msg.Store)rpc.Protocol.parseFromArray("Store", buf);
		if (updateStore==null) 
		{
			 rpc.ObjectMgr.trace("function updateStore must override!"); 
			return 0; 
		}
		updateStore(cont, req);
		return 0;
	}


}
}
