/*
 * Client-side stub for eight friend-related calls, such as adding, deleting, confirming,
 * blacklisting, recommending, panel data and private chat. The constructor binds operation indices
 * 0 to 7 to private reply parsers and error forwarders, and each _async method sends its request
 * under the matching index. When a reply arrives, its buffer is parsed into the expected message
 * type, passed to ObjectMgr.response, and then given to the public response delegate. An error
 * code goes straight to the exception delegate. If the caller left a delegate null, a trace line
 * is written and the result goes nowhere else.
 */
using rpc;

namespace idlrpc { 
public class RPCC2UFriend : RpcObject
{
	public const string __identity = "C2UFriend";
	public delegate void reqAddFriend_responseHandler(msg.RetCode msg);
	public reqAddFriend_responseHandler reqAddFriend_response;
	public delegate void searchAddFriend_responseHandler(msg.RetCode msg);
	public searchAddFriend_responseHandler searchAddFriend_response;
	public delegate void delFriend_responseHandler(msg.RetCode msg);
	public delFriend_responseHandler delFriend_response;
	public delegate void confirmAddFriend_responseHandler(msg.RetCode msg);
	public confirmAddFriend_responseHandler confirmAddFriend_response;
	public delegate void recommendPlayers_responseHandler(msg.RecommendPlayerList msg);
	public recommendPlayers_responseHandler recommendPlayers_response;
	public delegate void blackOper_responseHandler(msg.RetCode msg);
	public blackOper_responseHandler blackOper_response;
	public delegate void reqFriendPanelAllInfo_responseHandler(msg.FriendPanelAllInfo msg);
	public reqFriendPanelAllInfo_responseHandler reqFriendPanelAllInfo_response;
	public delegate void privateChat_responseHandler(msg.RetCode msg);
	public privateChat_responseHandler privateChat_response;
	public delegate void reqAddFriend_exceptionHandler(int error);
	public reqAddFriend_exceptionHandler reqAddFriend_exception;
	public delegate void searchAddFriend_exceptionHandler(int error);
	public searchAddFriend_exceptionHandler searchAddFriend_exception;
	public delegate void delFriend_exceptionHandler(int error);
	public delFriend_exceptionHandler delFriend_exception;
	public delegate void confirmAddFriend_exceptionHandler(int error);
	public confirmAddFriend_exceptionHandler confirmAddFriend_exception;
	public delegate void recommendPlayers_exceptionHandler(int error);
	public recommendPlayers_exceptionHandler recommendPlayers_exception;
	public delegate void blackOper_exceptionHandler(int error);
	public blackOper_exceptionHandler blackOper_exception;
	public delegate void reqFriendPanelAllInfo_exceptionHandler(int error);
	public reqFriendPanelAllInfo_exceptionHandler reqFriendPanelAllInfo_exception;
	public delegate void privateChat_exceptionHandler(int error);
	public privateChat_exceptionHandler privateChat_exception;
	public RPCC2UFriend() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(1,23);

	// The index given to insert is the only link between a sent request and the parser for its
	// reply. Each number here must match the one used in the corresponding _async method.
	insert (0, new OperInfo(__reqAddFriend_response, null, __reqAddFriend_exception));
	insert (1, new OperInfo(__searchAddFriend_response, null, __searchAddFriend_exception));
	insert (2, new OperInfo(__delFriend_response, null, __delFriend_exception));
	insert (3, new OperInfo(__confirmAddFriend_response, null, __confirmAddFriend_exception));
	insert (4, new OperInfo(__recommendPlayers_response, null, __recommendPlayers_exception));
	insert (5, new OperInfo(__blackOper_response, null, __blackOper_exception));
	insert (6, new OperInfo(__reqFriendPanelAllInfo_response, null, __reqFriendPanelAllInfo_exception));
	insert (7, new OperInfo(__privateChat_response, null, __privateChat_exception));
	}
	/// <summary>
	/// The caller assigns reqAddFriend_response and reqAddFriend_exception before calling this;
	/// otherwise the outcome is only traced.
	/// </summary>
	public void reqAddFriend_async(msg.ObjId msg, int time_out = 10)
	{
		__async(0, msg, this, time_out);
	}
	public void searchAddFriend_async(msg.MyString msg, int time_out = 10)
	{
		// Takes a msg.MyString rather than a msg.ObjId, but its reply is parsed as the same
		// RetCode as reqAddFriend.
		__async(1, msg, this, time_out);
	}
	public void delFriend_async(msg.ObjId msg, int time_out = 10)
	{
		__async(2, msg, this, time_out);
	}
	public void confirmAddFriend_async(msg.ConfirmFriendInfo msg, int time_out = 10)
	{
		__async(3, msg, this, time_out);
	}
	/// <summary>
	/// Sends no request body, so null goes to __async; the reply is a RecommendPlayerList rather
	/// than a RetCode.
	/// </summary>
	public void recommendPlayers_async(int time_out = 10)
	{
		__async(4, null, this, time_out);
	}
	public void blackOper_async(msg.BlackOperInfo msg, int time_out = 10)
	{
		__async(5, msg, this, time_out);
	}
	public void reqFriendPanelAllInfo_async(int time_out = 10)
	{
		// Also sends null as the body; the reply is parsed as FriendPanelAllInfo under index 6.
		__async(6, null, this, time_out);
	}
	public void privateChat_async(msg.PrivateChatContent msg, int time_out = 10)
	{
		__async(7, msg, this, time_out);
	}
	/// <summary>
	/// Same pattern for every reply here: parse under a fixed type name, report to ObjectMgr, then
	/// call the delegate or trace. The type name string must match the cast type.
	/// </summary>
	private void __reqAddFriend_response(ByteArray buf)
	{
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		// Called before the null check, so ObjectMgr.response gets the reply even if nobody
		// handles it here.
		ObjectMgr.response (__response);
		if (reqAddFriend_response != null) {
			// Delegates are public fields, so assigning with = replaces any earlier handler, while
			// += adds one and each added handler is called in order.
			reqAddFriend_response(__response);
		} else {
			ObjectMgr.trace("function reqAddFriend must override!");
		}
	}
	/// <summary>
	/// Receives only an int code; no buffer is parsed on the error path, and ObjectMgr.response is
	/// not called.
	/// </summary>
	private void __reqAddFriend_exception(int err)
	{
		if (reqAddFriend_exception != null) {
			reqAddFriend_exception(err);
		} else {
			ObjectMgr.trace("function reqAddFriend must override!");
		}
	}
	private void __searchAddFriend_response(ByteArray buf)
	{
		// Five of the eight calls reply with RetCode, so one handler method can be attached to
		// several of these delegates.
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		ObjectMgr.response (__response);
		if (searchAddFriend_response != null) {
			searchAddFriend_response(__response);
		} else {
			ObjectMgr.trace("function searchAddFriend must override!");
		}
	}
	private void __searchAddFriend_exception(int err)
	{
		if (searchAddFriend_exception != null) {
			searchAddFriend_exception(err);
		} else {
			ObjectMgr.trace("function searchAddFriend must override!");
		}
	}
	private void __delFriend_response(ByteArray buf)
	{
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		ObjectMgr.response (__response);
		if (delFriend_response != null) {
			delFriend_response(__response);
		} else {
			ObjectMgr.trace("function delFriend must override!");
		}
	}
	private void __delFriend_exception(int err)
	{
		if (delFriend_exception != null) {
			delFriend_exception(err);
		} else {
			ObjectMgr.trace("function delFriend must override!");
		}
	}
	private void __confirmAddFriend_response(ByteArray buf)
	{
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		ObjectMgr.response (__response);
		if (confirmAddFriend_response != null) {
			confirmAddFriend_response(__response);
		} else {
			ObjectMgr.trace("function confirmAddFriend must override!");
		}
	}
	private void __confirmAddFriend_exception(int err)
	{
		if (confirmAddFriend_exception != null) {
			confirmAddFriend_exception(err);
		} else {
			ObjectMgr.trace("function confirmAddFriend must override!");
		}
	}
	private void __recommendPlayers_response(ByteArray buf)
	{
		// The explicit cast throws if parseFromArray returns another type, and passes a null
		// result to the delegate unchanged.
		msg.RecommendPlayerList __response = (msg.RecommendPlayerList) Protocol.parseFromArray("RecommendPlayerList", buf);
		ObjectMgr.response (__response);
		if (recommendPlayers_response != null) {
			recommendPlayers_response(__response);
		} else {
			ObjectMgr.trace("function recommendPlayers must override!");
		}
	}
	private void __recommendPlayers_exception(int err)
	{
		if (recommendPlayers_exception != null) {
			recommendPlayers_exception(err);
		} else {
			ObjectMgr.trace("function recommendPlayers must override!");
		}
	}
	private void __blackOper_response(ByteArray buf)
	{
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		ObjectMgr.response (__response);
		if (blackOper_response != null) {
			blackOper_response(__response);
		} else {
			ObjectMgr.trace("function blackOper must override!");
		}
	}
	private void __blackOper_exception(int err)
	{
		if (blackOper_exception != null) {
			blackOper_exception(err);
		} else {
			ObjectMgr.trace("function blackOper must override!");
		}
	}
	private void __reqFriendPanelAllInfo_response(ByteArray buf)
	{
		// Panel data arrives as a single FriendPanelAllInfo message in reply to the request with
		// no body.
		msg.FriendPanelAllInfo __response = (msg.FriendPanelAllInfo) Protocol.parseFromArray("FriendPanelAllInfo", buf);
		ObjectMgr.response (__response);
		if (reqFriendPanelAllInfo_response != null) {
			reqFriendPanelAllInfo_response(__response);
		} else {
			ObjectMgr.trace("function reqFriendPanelAllInfo must override!");
		}
	}
	private void __reqFriendPanelAllInfo_exception(int err)
	{
		if (reqFriendPanelAllInfo_exception != null) {
			reqFriendPanelAllInfo_exception(err);
		} else {
			ObjectMgr.trace("function reqFriendPanelAllInfo must override!");
		}
	}
	private void __privateChat_response(ByteArray buf)
	{
		// The reply only carries a RetCode; the chat text sent in PrivateChatContent is not echoed
		// back here.
		msg.RetCode __response = (msg.RetCode) Protocol.parseFromArray("RetCode", buf);
		ObjectMgr.response (__response);
		if (privateChat_response != null) {
			privateChat_response(__response);
		} else {
			ObjectMgr.trace("function privateChat must override!");
		}
	}
	private void __privateChat_exception(int err)
	{
		if (privateChat_exception != null) {
			privateChat_exception(err);
		} else {
			ObjectMgr.trace("function privateChat must override!");
		}
	}
}

} // end of namespace
