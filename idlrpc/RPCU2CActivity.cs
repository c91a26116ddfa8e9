/*
 * Receiving side for three activity pushes, namely open, close and update. The constructor binds
 * indices 0 to 2 to private handlers. Each handler parses the buffer, passes the Context and the
 * message to the public delegate, and returns 0. NET_NUMBER_toStruct gets its two arguments in the
 * reverse order of the C2U stubs.
 */
using rpc;

namespace idlrpc { 
public class RPCU2CActivity : RpcObject
{
	public const string __identity = "U2CActivity";
	public delegate void openActivityHandler(Context cont, msg.ActivityId msg);
	public openActivityHandler openActivity;
	public delegate void closeActivityHandler(Context cont, msg.ActivityId msg);
	public closeActivityHandler closeActivity;
	public delegate void updateActivityHandler(Context cont, msg.ActivityInfo msg);
	public updateActivityHandler updateActivity;
	public RPCU2CActivity() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(23,1);

	// Only the middle slot of OperInfo is filled: these operations take incoming calls and have no
	// reply or error path.
	insert (0, new OperInfo(null, __openActivity, null));
	insert (1, new OperInfo(null, __closeActivity, null));
	insert (2, new OperInfo(null, __updateActivity, null));
	}
	private int __openActivity(Context cont, ByteArray buf)
	{
		msg.ActivityId __info = (msg.ActivityId) Protocol.parseFromArray("ActivityId", buf);
		if (openActivity != null) {
			openActivity(cont, __info);
		} else {
			ObjectMgr.trace("function openActivity must override!");
		}
		// Returns 0 whether or not a delegate handled the message, so a missing handler does not
		// change the result.
		return 0;
	}
	private int __closeActivity(Context cont, ByteArray buf)
	{
		msg.ActivityId __info = (msg.ActivityId) Protocol.parseFromArray("ActivityId", buf);
		if (closeActivity != null) {
			closeActivity(cont, __info);
		} else {
			ObjectMgr.trace("function closeActivity must override!");
		}
		return 0;
	}
	private int __updateActivity(Context cont, ByteArray buf)
	{
		msg.ActivityInfo __info = (msg.ActivityInfo) Protocol.parseFromArray("ActivityInfo", buf);
		if (updateActivity != null) {
			updateActivity(cont, __info);
		} else {
			ObjectMgr.trace("function updateActivity must override!");
		}
		return 0;
	}
}

} // end of namespace
