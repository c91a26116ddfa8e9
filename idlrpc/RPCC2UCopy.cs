/*
 * Client-side stub for four calls that each send a msg.Int and receive a reply through a per-call
 * delegate. The constructor binds operation indices 0 to 3 to private reply parsers and error
 * forwarders, and each _async method sends under the matching index. A reply buffer is parsed into
 * its message type, given to ObjectMgr.response, and then handed to the public response delegate.
 * An error code goes to the exception delegate. With no delegate assigned, a trace line is written
 * instead.
 */
using rpc;

namespace idlrpc { 
public class RPCC2UCopy : RpcObject
{
	public const string __identity = "C2UCopy";
	public delegate void generalCopyInfo_responseHandler(msg.CopyInfo msg);
	public generalCopyInfo_responseHandler generalCopyInfo_response;
	public delegate void buyCopyTimes_responseHandler(msg.CopyInfo msg);
	public buyCopyTimes_responseHandler buyCopyTimes_response;
	public delegate void quickFinishCopy_responseHandler(msg.CopyQuickFinishResult msg);
	public quickFinishCopy_responseHandler quickFinishCopy_response;
	public delegate void clearCdTime_responseHandler(msg.CopyInfo msg);
	public clearCdTime_responseHandler clearCdTime_response;
	public delegate void generalCopyInfo_exceptionHandler(int error);
	public generalCopyInfo_exceptionHandler generalCopyInfo_exception;
	public delegate void buyCopyTimes_exceptionHandler(int error);
	public buyCopyTimes_exceptionHandler buyCopyTimes_exception;
	public delegate void quickFinishCopy_exceptionHandler(int error);
	public quickFinishCopy_exceptionHandler quickFinishCopy_exception;
	public delegate void clearCdTime_exceptionHandler(int error);
	public clearCdTime_exceptionHandler clearCdTime_exception;
	public RPCC2UCopy() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(1,23);

	// Each index here must match the one its _async method passes to __async; reordering one side
	// alone swaps which parser handles a reply.
	insert (0, new OperInfo(__generalCopyInfo_response, null, __generalCopyInfo_exception));
	insert (1, new OperInfo(__buyCopyTimes_response, null, __buyCopyTimes_exception));
	insert (2, new OperInfo(__quickFinishCopy_response, null, __quickFinishCopy_exception));
	insert (3, new OperInfo(__clearCdTime_response, null, __clearCdTime_exception));
	}
	/// <summary>
	/// All four requests share the msg.Int type, so the compiler cannot catch a wrong argument;
	/// only the method chosen decides the index.
	/// </summary>
	public void generalCopyInfo_async(msg.Int msg, int time_out = 10)
	{
		__async(0, msg, this, time_out);
	}
	public void buyCopyTimes_async(msg.Int msg, int time_out = 10)
	{
		__async(1, msg, this, time_out);
	}
	public void quickFinishCopy_async(msg.Int msg, int time_out = 10)
	{
		__async(2, msg, this, time_out);
	}
	public void clearCdTime_async(msg.Int msg, int time_out = 10)
	{
		__async(3, msg, this, time_out);
	}
	private void __generalCopyInfo_response(ByteArray buf)
	{
		// Three of the four replies are parsed as CopyInfo; only quickFinishCopy uses
		// CopyQuickFinishResult, so a handler written for one of them cannot be reused for that
		// call.
		msg.CopyInfo __response = (msg.CopyInfo) Protocol.parseFromArray("CopyInfo", buf);
		// This runs before the delegate check, so ObjectMgr.response gets every parsed reply
		// whether or not a handler is set.
		ObjectMgr.response (__response);
		if (generalCopyInfo_response != null) {
			generalCopyInfo_response(__response);
		} else {
			ObjectMgr.trace("function generalCopyInfo must override!");
		}
	}
	/// <summary>
	/// Forwards the integer error code unchanged; nothing is parsed and ObjectMgr.response is not
	/// called on this path.
	/// </summary>
	private void __generalCopyInfo_exception(int err)
	{
		if (generalCopyInfo_exception != null) {
			generalCopyInfo_exception(err);
		} else {
			ObjectMgr.trace("function generalCopyInfo must override!");
		}
	}
	private void __buyCopyTimes_response(ByteArray buf)
	{
		msg.CopyInfo __response = (msg.CopyInfo) Protocol.parseFromArray("CopyInfo", buf);
		ObjectMgr.response (__response);
		if (buyCopyTimes_response != null) {
			buyCopyTimes_response(__response);
		} else {
			ObjectMgr.trace("function buyCopyTimes must override!");
		}
	}
	private void __buyCopyTimes_exception(int err)
	{
		if (buyCopyTimes_exception != null) {
			buyCopyTimes_exception(err);
		} else {
			ObjectMgr.trace("function buyCopyTimes must override!");
		}
	}
	private void __quickFinishCopy_response(ByteArray buf)
	{
		// The explicit cast throws if parseFromArray returns an object of another type, and passes
		// null through unchanged if it returns null.
		msg.CopyQuickFinishResult __response = (msg.CopyQuickFinishResult) Protocol.parseFromArray("CopyQuickFinishResult", buf);
		ObjectMgr.response (__response);
		if (quickFinishCopy_response != null) {
			quickFinishCopy_response(__response);
		} else {
			ObjectMgr.trace("function quickFinishCopy must override!");
		}
	}
	private void __quickFinishCopy_exception(int err)
	{
		if (quickFinishCopy_exception != null) {
			quickFinishCopy_exception(err);
		} else {
			ObjectMgr.trace("function quickFinishCopy must override!");
		}
	}
	private void __clearCdTime_response(ByteArray buf)
	{
		msg.CopyInfo __response = (msg.CopyInfo) Protocol.parseFromArray("CopyInfo", buf);
		ObjectMgr.response (__response);
		if (clearCdTime_response != null) {
			clearCdTime_response(__response);
		} else {
			ObjectMgr.trace("function clearCdTime must override!");
		}
	}
	private void __clearCdTime_exception(int err)
	{
		if (clearCdTime_exception != null) {
			clearCdTime_exception(err);
		} else {
			ObjectMgr.trace("function clearCdTime must override!");
		}
	}
}

} // end of namespace
