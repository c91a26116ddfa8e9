/*
 * Client-side request stub for the C2UBagControl interface. Each *_async method passes three
 * things to the inherited __async: an operation index, an optional request message and this
 * object. The constructor registers, under that same index, the reply and error handlers for the
 * operation. A reply is decoded by its message-type name, reported to rpc.ObjectMgr.response, then
 * forwarded to the matching public *_response delegate. An error code goes to the matching
 * *_exception delegate. Keep the indices in the constructor and in the __async calls paired when
 * operations are added or reordered.
 */
namespace idlrpc
{
	/// <summary>
	/// Builds on rpc.RpcObject, whose identity, netNumber, insert and __async members it uses; one
	/// instance carries all fourteen operation slots, 0 through 13.
	/// </summary>
	public class RPCC2UBagControl : rpc.RpcObject
	{
		public RPCC2UBagControl()
		{
			// Takes the name from the __identity constant so the string is written in one place.
			identity = __identity;
			// The pair (1, 23) is built by NET_NUMBER_toStruct; the push classes in this document
			// use the reversed pair (23, 1).
			netNumber = rpc.NetInfo.NET_NUMBER_toStruct(1, 23);
			// OperInfo takes a reply handler, a remote handler and an error handler in that order;
			// for operations this side sends, the middle one stays null.
			insert(0, new rpc.OperInfo(new rpc.ResponseHandler(__delItemByUuid_response),null,new rpc.ExceptionHandler(__delItemByUuid_exception)));
			insert(1, new rpc.OperInfo(new rpc.ResponseHandler(__delItemList_response),null,new rpc.ExceptionHandler(__delItemList_exception)));
			insert(2, new rpc.OperInfo(new rpc.ResponseHandler(__getBag_response),null,new rpc.ExceptionHandler(__getBag_exception)));
			insert(3, new rpc.OperInfo(new rpc.ResponseHandler(__swapBagItem_response),null,new rpc.ExceptionHandler(__swapBagItem_exception)));
			insert(4, new rpc.OperInfo(new rpc.ResponseHandler(__useItem_response),null,new rpc.ExceptionHandler(__useItem_exception)));
			insert(5, new rpc.OperInfo(new rpc.ResponseHandler(__mergeItem_response),null,new rpc.ExceptionHandler(__mergeItem_exception)));
			insert(6, new rpc.OperInfo(new rpc.ResponseHandler(__getMoneyMsg_response),null,new rpc.ExceptionHandler(__getMoneyMsg_exception)));
			// Slot 7 registers no handlers at all; it pairs with addMoney_async, which also passes
			// null instead of this to __async.
			insert(7, new rpc.OperInfo(null,null,null));
			insert(8, new rpc.OperInfo(new rpc.ResponseHandler(__openGrid_response),null,new rpc.ExceptionHandler(__openGrid_exception)));
			insert(9, new rpc.OperInfo(new rpc.ResponseHandler(__refineWing_response),null,new rpc.ExceptionHandler(__refineWing_exception)));
			insert(10, new rpc.OperInfo(new rpc.ResponseHandler(__soldItem_response),null,new rpc.ExceptionHandler(__soldItem_exception)));
			insert(11, new rpc.OperInfo(new rpc.ResponseHandler(__buyPotion_response),null,new rpc.ExceptionHandler(__buyPotion_exception)));
			insert(12, new rpc.OperInfo(new rpc.ResponseHandler(__splitItem_response),null,new rpc.ExceptionHandler(__splitItem_exception)));
			// Index 13 is the last slot; a new operation would take 14, both here and in its own
			// _async method.
			insert(13, new rpc.OperInfo(new rpc.ResponseHandler(__renewal_response),null,new rpc.ExceptionHandler(__renewal_exception)));
		}
		public const string __identity = "C2UBagControl";
		/// <summary>
		/// Reply delegates get only the decoded message, unlike the push delegates in the U2C
		/// classes, which also receive an rpc.Context.
		/// </summary>
		public delegate void delItemByUuid_responseHandler(msg.RetCode msg);
		/// <summary>
		/// A public field rather than an event, so assigning with = replaces any earlier handler
		/// and += chains several; leaving it null sends replies to the trace fallback below.
		/// </summary>
		public delItemByUuid_responseHandler delItemByUuid_response;
		/// <summary>
		/// The index 0 must match slot 0 in the constructor; time_out defaults to 10 and is handed
		/// to __async unchanged.
		/// </summary>
		public void delItemByUuid_async(msg.DelItemByUuid msg, int time_out = 10)
		{
			__async(0, msg, this, time_out);
		}
		/// <summary>
		/// Registered as slot 0's reply handler: it decodes the buffer, reports the message, then
		/// dispatches to the delegate.
		/// </summary>
		private void __delItemByUuid_response(rpc.ByteArray buf)
		{
			// The type-name string must agree with the cast; if the parser yields another type,
			// the explicit cast throws InvalidCastException before any handler runs.
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			// ObjectMgr.response sees every decoded reply before the user delegate does, even when
			// no delegate is assigned.
			rpc.ObjectMgr.response(tmp);
			// With no delegate assigned, the reply is dropped after the trace line; nothing holds
			// it for a handler assigned later.
			if(delItemByUuid_response != null)
				delItemByUuid_response(tmp);
			else
				rpc.ObjectMgr.trace("function delItemByUuid must override!");
		}
		public delegate void delItemList_responseHandler(msg.RetCode msg);
		public delItemList_responseHandler delItemList_response;
		public void delItemList_async(msg.DelItemList msg, int time_out = 10)
		{
			__async(1, msg, this, time_out);
		}
		private void __delItemList_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(delItemList_response != null)
				delItemList_response(tmp);
			else
				rpc.ObjectMgr.trace("function delItemList must override!");
		}
		/// <summary>
		/// getBag sends a BagReqId and receives the whole BagMsg rather than a RetCode status.
		/// </summary>
		public delegate void getBag_responseHandler(msg.BagMsg msg);
		public getBag_responseHandler getBag_response;
		public void getBag_async(msg.BagReqId msg, int time_out = 10)
		{
			__async(2, msg, this, time_out);
		}
		private void __getBag_response(rpc.ByteArray buf)
		{
			msg.BagMsg tmp = (msg.BagMsg)rpc.Protocol.parseFromArray("BagMsg", buf);
			rpc.ObjectMgr.response(tmp);
			if(getBag_response != null)
				getBag_response(tmp);
			else
				rpc.ObjectMgr.trace("function getBag must override!");
		}
		public delegate void swapBagItem_responseHandler(msg.RetCode msg);
		public swapBagItem_responseHandler swapBagItem_response;
		public void swapBagItem_async(msg.SwapBagItem msg, int time_out = 10)
		{
			__async(3, msg, this, time_out);
		}
		private void __swapBagItem_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(swapBagItem_response != null)
				swapBagItem_response(tmp);
			else
				rpc.ObjectMgr.trace("function swapBagItem must override!");
		}
		public delegate void useItem_responseHandler(msg.RetCode msg);
		public useItem_responseHandler useItem_response;
		public void useItem_async(msg.UseItem msg, int time_out = 10)
		{
			__async(4, msg, this, time_out);
		}
		private void __useItem_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(useItem_response != null)
				useItem_response(tmp);
			else
				rpc.ObjectMgr.trace("function useItem must override!");
		}
		public delegate void mergeItem_responseHandler(msg.BagMsg msg);
		public mergeItem_responseHandler mergeItem_response;
		/// <summary>
		/// Takes the same BagReqId request type as getBag_async and expects the same BagMsg reply
		/// type; only the index, 5 instead of 2, tells the two operations apart.
		/// </summary>
		public void mergeItem_async(msg.BagReqId msg, int time_out = 10)
		{
			__async(5, msg, this, time_out);
		}
		private void __mergeItem_response(rpc.ByteArray buf)
		{
			msg.BagMsg tmp = (msg.BagMsg)rpc.Protocol.parseFromArray("BagMsg", buf);
			rpc.ObjectMgr.response(tmp);
			if(mergeItem_response != null)
				mergeItem_response(tmp);
			else
				rpc.ObjectMgr.trace("function mergeItem must override!");
		}
		public delegate void getMoneyMsg_responseHandler(msg.Money msg);
		public getMoneyMsg_responseHandler getMoneyMsg_response;
		/// <summary>
		/// Sends no request body: null is passed as the message, so the caller supplies only the
		/// time-out.
		/// </summary>
		public void getMoneyMsg_async(int time_out = 10)
		{
			__async(6, null, this, time_out);
		}
		private void __getMoneyMsg_response(rpc.ByteArray buf)
		{
			msg.Money tmp = (msg.Money)rpc.Protocol.parseFromArray("Money", buf);
			rpc.ObjectMgr.response(tmp);
			if(getMoneyMsg_response != null)
				getMoneyMsg_response(tmp);
			else
				rpc.ObjectMgr.trace("function getMoneyMsg must override!");
		}
		/// <summary>
		/// Passes null instead of this as the third argument, and slot 7 registers no handlers, so
		/// this class defines no reply or error delegate for addMoney.
		/// </summary>
		public void addMoney_async(msg.Money msg, int time_out = 10)
		{
			__async(7, msg, null, time_out);
		}
		public delegate void openGrid_responseHandler(msg.RetCode msg);
		public openGrid_responseHandler openGrid_response;
		public void openGrid_async(msg.OpenGrid msg, int time_out = 10)
		{
			__async(8, msg, this, time_out);
		}
		private void __openGrid_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(openGrid_response != null)
				openGrid_response(tmp);
			else
				rpc.ObjectMgr.trace("function openGrid must override!");
		}
		/// <summary>
		/// RefineWing is used both as the request type and as the reply type.
		/// </summary>
		public delegate void refineWing_responseHandler(msg.RefineWing msg);
		public refineWing_responseHandler refineWing_response;
		public void refineWing_async(msg.RefineWing msg, int time_out = 10)
		{
			__async(9, msg, this, time_out);
		}
		private void __refineWing_response(rpc.ByteArray buf)
		{
			msg.RefineWing tmp = (msg.RefineWing)rpc.Protocol.parseFromArray("RefineWing", buf);
			rpc.ObjectMgr.response(tmp);
			if(refineWing_response != null)
				refineWing_response(tmp);
			else
				rpc.ObjectMgr.trace("function refineWing must override!");
		}
		public delegate void soldItem_responseHandler(msg.SoldItem msg);
		public soldItem_responseHandler soldItem_response;
		/// <summary>
		/// Reuses the DelItemList request type of delItemList_async (index 1) but expects a
		/// SoldItem reply instead of a RetCode.
		/// </summary>
		public void soldItem_async(msg.DelItemList msg, int time_out = 10)
		{
			__async(10, msg, this, time_out);
		}
		private void __soldItem_response(rpc.ByteArray buf)
		{
			msg.SoldItem tmp = (msg.SoldItem)rpc.Protocol.parseFromArray("SoldItem", buf);
			rpc.ObjectMgr.response(tmp);
			if(soldItem_response != null)
				soldItem_response(tmp);
			else
				rpc.ObjectMgr.trace("function soldItem must override!");
		}
		public delegate void buyPotion_responseHandler(msg.RetCode msg);
		public buyPotion_responseHandler buyPotion_response;
		/// <summary>
		/// The request is a SingleItem message; the reply is only a RetCode.
		/// </summary>
		public void buyPotion_async(msg.SingleItem msg, int time_out = 10)
		{
			__async(11, msg, this, time_out);
		}
		private void __buyPotion_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(buyPotion_response != null)
				buyPotion_response(tmp);
			else
				rpc.ObjectMgr.trace("function buyPotion must override!");
		}
		public delegate void splitItem_responseHandler(msg.RetCode msg);
		public splitItem_responseHandler splitItem_response;
		public void splitItem_async(msg.SplitItem msg, int time_out = 10)
		{
			__async(12, msg, this, time_out);
		}
		private void __splitItem_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(splitItem_response != null)
				splitItem_response(tmp);
			else
				rpc.ObjectMgr.trace("function splitItem must override!");
		}
		public delegate void renewal_responseHandler(msg.RetCode msg);
		public renewal_responseHandler renewal_response;
		/// <summary>
		/// The request is wrapped in a MyString message.
		/// </summary>
		public void renewal_async(msg.MyString msg, int time_out = 10)
		{
			__async(13, msg, this, time_out);
		}
		private void __renewal_response(rpc.ByteArray buf)
		{
			msg.RetCode tmp = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
			rpc.ObjectMgr.response(tmp);
			if(renewal_response != null)
				renewal_response(tmp);
			else
				rpc.ObjectMgr.trace("function renewal must override!");
		}
		/// <summary>
		/// Error delegates receive only the int code; this class does not interpret its value.
		/// </summary>
		public delegate void delItemByUuid_exceptionHandler(int error);
		public delItemByUuid_exceptionHandler delItemByUuid_exception;
		/// <summary>
		/// Registered as slot 0's error handler. It forwards err unchanged, or traces with the same
		/// text as the reply fallback, so the log line alone does not tell a missing reply delegate
		/// from a missing error delegate.
		/// </summary>
		private void __delItemByUuid_exception(int err)
		{
			if(delItemByUuid_exception != null)
				delItemByUuid_exception(err);
			else
				rpc.ObjectMgr.trace("function delItemByUuid must override!");
                }
		public delegate void delItemList_exceptionHandler(int error);
		public delItemList_exceptionHandler delItemList_exception;
		private void __delItemList_exception(int err)
		{
			if(delItemList_exception != null)
				delItemList_exception(err);
			else
				rpc.ObjectMgr.trace("function delItemList must override!");
                }
		public delegate void getBag_exceptionHandler(int error);
		public getBag_exceptionHandler getBag_exception;
		private void __getBag_exception(int err)
		{
			if(getBag_exception != null)
				getBag_exception(err);
			else
				rpc.ObjectMgr.trace("function getBag must override!");
                }
		public delegate void swapBagItem_exceptionHandler(int error);
		public swapBagItem_exceptionHandler swapBagItem_exception;
		private void __swapBagItem_exception(int err)
		{
			if(swapBagItem_exception != null)
				swapBagItem_exception(err);
			else
				rpc.ObjectMgr.trace("function swapBagItem must override!");
                }
		public delegate void useItem_exceptionHandler(int error);
		public useItem_exceptionHandler useItem_exception;
		private void __useItem_exception(int err)
		{
			if(useItem_exception != null)
				useItem_exception(err);
			else
				rpc.ObjectMgr.trace("function useItem must override!");
                }
		public delegate void mergeItem_exceptionHandler(int error);
		public mergeItem_exceptionHandler mergeItem_exception;
		private void __mergeItem_exception(int err)
		{
			if(mergeItem_exception != null)
				mergeItem_exception(err);
			else
				rpc.ObjectMgr.trace("function mergeItem must override!");
                }
		public delegate void getMoneyMsg_exceptionHandler(int error);
		public getMoneyMsg_exceptionHandler getMoneyMsg_exception;
		/// <summary>
		/// Error path for getMoneyMsg, the request sent with no message body.
		/// </summary>
		private void __getMoneyMsg_exception(int err)
		{
			if(getMoneyMsg_exception != null)
				getMoneyMsg_exception(err);
			else
				rpc.ObjectMgr.trace("function getMoneyMsg must override!");
                }
		public delegate void openGrid_exceptionHandler(int error);
		public openGrid_exceptionHandler openGrid_exception;
		private void __openGrid_exception(int err)
		{
			if(openGrid_exception != null)
				openGrid_exception(err);
			else
				rpc.ObjectMgr.trace("function openGrid must override!");
                }
		public delegate void refineWing_exceptionHandler(int error);
		public refineWing_exceptionHandler refineWing_exception;
		private void __refineWing_exception(int err)
		{
			if(refineWing_exception != null)
				refineWing_exception(err);
			else
				rpc.ObjectMgr.trace("function refineWing must override!");
                }
		public delegate void soldItem_exceptionHandler(int error);
		public soldItem_exceptionHandler soldItem_exception;
		private void __soldItem_exception(int err)
		{
			if(soldItem_exception != null)
				soldItem_exception(err);
			else
				rpc.ObjectMgr.trace("function soldItem must override!");
                }
		public delegate void buyPotion_exceptionHandler(int error);
		public buyPotion_exceptionHandler buyPotion_exception;
		private void __buyPotion_exception(int err)
		{
			if(buyPotion_exception != null)
				buyPotion_exception(err);
			else
				rpc.ObjectMgr.trace("function buyPotion must override!");
                }
		public delegate void splitItem_exceptionHandler(int error);
		public splitItem_exceptionHandler splitItem_exception;
		private void __splitItem_exception(int err)
		{
			if(splitItem_exception != null)
				splitItem_exception(err);
			else
				rpc.ObjectMgr.trace("function splitItem must override!");
                }
		public delegate void renewal_exceptionHandler(int error);
		public renewal_exceptionHandler renewal_exception;
		/// <summary>
		/// Error handler for slot 13, the last slot registered in the constructor.
		/// </summary>
		private void __renewal_exception(int err)
		{
			if(renewal_exception != null)
				renewal_exception(err);
			else
				rpc.ObjectMgr.trace("function renewal must override!");
		}
	};
};
