/*
 * Client-side stub for two calls. Each _async method sends a request under an operation index, and
 * the constructor maps that same index to a private reply parser and error forwarder. A reply is
 * parsed, passed to ObjectMgr.response, then given to the public delegate the caller assigned.
 * Error codes go to the matching exception delegate. If a delegate is unset, only a trace line is
 * written, so assign both delegates before sending.
 */
using rpc;

namespace idlrpc { 
public class RPCC2UActivity : RpcObject
{
	public const string __identity = "C2UActivity";
	public delegate void getActivityIdList_responseHandler(msg.ActivityIdList msg);
	public getActivityIdList_responseHandler getActivityIdList_response;
	public delegate void getActivityInfo_responseHandler(msg.ActivityInfo msg);
	public getActivityInfo_responseHandler getActivityInfo_response;
	public delegate void getActivityIdList_exceptionHandler(int error);
	public getActivityIdList_exceptionHandler getActivityIdList_exception;
	public delegate void getActivityInfo_exceptionHandler(int error);
	public getActivityInfo_exceptionHandler getActivityInfo_exception;
	public RPCC2UActivity() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(1,23);

	// Indices 0 and 1 must equal the numbers passed to __async below; if they differ, a reply is
	// parsed as the wrong message type.
	insert (0, new OperInfo(__getActivityIdList_response, null, __getActivityIdList_exception));
	insert (1, new OperInfo(__getActivityInfo_response, null, __getActivityInfo_exception));
	}
	public void getActivityIdList_async(int time_out = 10)
	{
		// This call carries no request body, so null is sent in place of a message.
		__async(0, null, this, time_out);
	}
	public void getActivityInfo_async(msg.ActivityId msg, int time_out = 10)
	{
		__async(1, msg, this, time_out);
	}
	private void __getActivityIdList_response(ByteArray buf)
	{
		msg.ActivityIdList __response = (msg.ActivityIdList) Protocol.parseFromArray("ActivityIdList", buf);
		// ObjectMgr.response runs before the delegate check, so it sees the parsed reply even when
		// no handler is assigned.
		ObjectMgr.response (__response);
		if (getActivityIdList_response != null) {
			getActivityIdList_response(__response);
		} else {
			ObjectMgr.trace("function getActivityIdList must override!");
		}
	}
	private void __getActivityIdList_exception(int err)
	{
		if (getActivityIdList_exception != null) {
			getActivityIdList_exception(err);
		} else {
			ObjectMgr.trace("function getActivityIdList must override!");
		}
	}
	private void __getActivityInfo_response(ByteArray buf)
	{
		msg.ActivityInfo __response = (msg.ActivityInfo) Protocol.parseFromArray("ActivityInfo", buf);
		ObjectMgr.response (__response);
		if (getActivityInfo_response != null) {
			getActivityInfo_response(__response);
		} else {
			ObjectMgr.trace("function getActivityInfo must override!");
		}
	}
	private void __getActivityInfo_exception(int err)
	{
		if (getActivityInfo_exception != null) {
			getActivityInfo_exception(err);
		} else {
			ObjectMgr.trace("function getActivityInfo must override!");
		}
	}
}

} // end of namespace
