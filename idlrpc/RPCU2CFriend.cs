/*
 * Receiving side for eight friend-related pushes. The constructor binds indices 0 to 7 to private
 * handlers. Each handler parses the buffer into a fixed message type, passes the Context and the
 * message to the public delegate of that name, and returns 0. If a delegate is null, only a trace
 * line is written. The C2UFriend calls and these pushes use separate index tables, so the same
 * index means different operations in each class.
 */
using rpc;

namespace idlrpc { 
public class RPCU2CFriend : RpcObject
{
	public const string __identity = "U2CFriend";
	public delegate void inviteAddFriendHandler(Context cont, msg.InviteFriend msg);
	public inviteAddFriendHandler inviteAddFriend;
	public delegate void confirmAddFriendNoticeHandler(Context cont, msg.ConfirmNotice msg);
	public confirmAddFriendNoticeHandler confirmAddFriendNotice;
	public delegate void pushRecentContactListHandler(Context cont, msg.RecentContactPanel msg);
	public pushRecentContactListHandler pushRecentContactList;
	public delegate void pushFriendListHandler(Context cont, msg.FriendPanel msg);
	public pushFriendListHandler pushFriendList;
	public delegate void pushEnemyListHandler(Context cont, msg.EnemyPanel msg);
	public pushEnemyListHandler pushEnemyList;
	public delegate void pushBlackListHandler(Context cont, msg.BlackPanel msg);
	public pushBlackListHandler pushBlackList;
	public delegate void delMemberFromListHandler(Context cont, msg.DelMemberInfo msg);
	public delMemberFromListHandler delMemberFromList;
	public delegate void pushPrivateChatHandler(Context cont, msg.PrivateChatContent msg);
	public pushPrivateChatHandler pushPrivateChat;
	public RPCU2CFriend() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(23,1);

	// The response and exception slots are null because these handlers take incoming calls; the
	// index decides which parser reads the buffer.
	insert (0, new OperInfo(null, __inviteAddFriend, null));
	insert (1, new OperInfo(null, __confirmAddFriendNotice, null));
	insert (2, new OperInfo(null, __pushRecentContactList, null));
	insert (3, new OperInfo(null, __pushFriendList, null));
	insert (4, new OperInfo(null, __pushEnemyList, null));
	insert (5, new OperInfo(null, __pushBlackList, null));
	insert (6, new OperInfo(null, __delMemberFromList, null));
	insert (7, new OperInfo(null, __pushPrivateChat, null));
	}
	/// <summary>
	/// Parse, dispatch, return 0: every handler below follows this order, and the type name string
	/// must match the cast type.
	/// </summary>
	private int __inviteAddFriend(Context cont, ByteArray buf)
	{
		msg.InviteFriend __info = (msg.InviteFriend) Protocol.parseFromArray("InviteFriend", buf);
		if (inviteAddFriend != null) {
			inviteAddFriend(cont, __info);
		} else {
			ObjectMgr.trace("function inviteAddFriend must override!");
		}
		// The result is 0 even when no delegate was assigned and the message was only traced.
		return 0;
	}
	private int __confirmAddFriendNotice(Context cont, ByteArray buf)
	{
		msg.ConfirmNotice __info = (msg.ConfirmNotice) Protocol.parseFromArray("ConfirmNotice", buf);
		if (confirmAddFriendNotice != null) {
			confirmAddFriendNotice(cont, __info);
		} else {
			ObjectMgr.trace("function confirmAddFriendNotice must override!");
		}
		return 0;
	}
	private int __pushRecentContactList(Context cont, ByteArray buf)
	{
		// Friend, enemy, black and recent-contact lists each arrive on their own index with their
		// own panel type, so each needs its own delegate.
		msg.RecentContactPanel __info = (msg.RecentContactPanel) Protocol.parseFromArray("RecentContactPanel", buf);
		if (pushRecentContactList != null) {
			pushRecentContactList(cont, __info);
		} else {
			ObjectMgr.trace("function pushRecentContactList must override!");
		}
		return 0;
	}
	private int __pushFriendList(Context cont, ByteArray buf)
	{
		msg.FriendPanel __info = (msg.FriendPanel) Protocol.parseFromArray("FriendPanel", buf);
		if (pushFriendList != null) {
			pushFriendList(cont, __info);
		} else {
			ObjectMgr.trace("function pushFriendList must override!");
		}
		return 0;
	}
	private int __pushEnemyList(Context cont, ByteArray buf)
	{
		msg.EnemyPanel __info = (msg.EnemyPanel) Protocol.parseFromArray("EnemyPanel", buf);
		if (pushEnemyList != null) {
			pushEnemyList(cont, __info);
		} else {
			ObjectMgr.trace("function pushEnemyList must override!");
		}
		return 0;
	}
	private int __pushBlackList(Context cont, ByteArray buf)
	{
		msg.BlackPanel __info = (msg.BlackPanel) Protocol.parseFromArray("BlackPanel", buf);
		if (pushBlackList != null) {
			pushBlackList(cont, __info);
		} else {
			ObjectMgr.trace("function pushBlackList must override!");
		}
		return 0;
	}
	private int __delMemberFromList(Context cont, ByteArray buf)
	{
		// Removal from any list arrives on index 6 as a DelMemberInfo rather than through the list
		// pushes.
		msg.DelMemberInfo __info = (msg.DelMemberInfo) Protocol.parseFromArray("DelMemberInfo", buf);
		if (delMemberFromList != null) {
			delMemberFromList(cont, __info);
		} else {
			ObjectMgr.trace("function delMemberFromList must override!");
		}
		return 0;
	}
	private int __pushPrivateChat(Context cont, ByteArray buf)
	{
		// PrivateChatContent is the same message type that privateChat_async sends on the C2U
		// side.
		msg.PrivateChatContent __info = (msg.PrivateChatContent) Protocol.parseFromArray("PrivateChatContent", buf);
		if (pushPrivateChat != null) {
			pushPrivateChat(cont, __info);
		} else {
			ObjectMgr.trace("function pushPrivateChat must override!");
		}
		return 0;
	}
}

} // end of namespace
