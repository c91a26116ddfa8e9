/*
 * Receives ten kinds of pushed messages on slots 0 to 9. The constructor maps each slot to a
 * private handler. Each handler decodes the buffer using the type name that matches its cast, then
 * passes the rpc.Context and the message to the public delegate of the same name. If that delegate
 * is missing, it writes only a trace line and drops the message, and it returns 0 in every case.
 * There are no *_async methods or exception delegates, because nothing here is sent or answered.
 */
namespace idlrpc
{
	public class RPCUCHuman : rpc.RpcObject
	{
		public RPCUCHuman()
		{
			identity = __identity;
			// The same (23, 1) pair as the other push classes in this document.
			netNumber = rpc.NetInfo.NET_NUMBER_toStruct(23, 1);
			// Slot indices follow the order of the handlers below; adding or moving one means
			// updating both the insert index and the sender's numbering together.
			insert(0, new rpc.OperInfo(null,new rpc.RemoteHandler(__updatePkMode),null));
			insert(1, new rpc.OperInfo(null,new rpc.RemoteHandler(__updatePetInfo),null));
			insert(2, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateHumanLevel),null));
			insert(3, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateHumanExp),null));
			insert(4, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateHumanRoleAttr),null));
			insert(5, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateBossList),null));
			insert(6, new rpc.OperInfo(null,new rpc.RemoteHandler(__notifyBoss),null));
			insert(7, new rpc.OperInfo(null,new rpc.RemoteHandler(__promptMessage),null));
			insert(8, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateGeneralInfo),null));
			insert(9, new rpc.OperInfo(null,new rpc.RemoteHandler(__updateRemind),null));
		}
		public const string __identity = "UCHuman";
		/// <summary>
		/// Every push delegate gets the rpc.Context first, then the decoded message.
		/// </summary>
		public delegate void updatePkModeHandler(rpc.Context cont,msg.PkMode msg);
		public updatePkModeHandler updatePkMode;
		private int __updatePkMode(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.PkMode tmp = (msg.PkMode)rpc.Protocol.parseFromArray("PkMode",buf);
			if(updatePkMode != null)
				updatePkMode(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updatePkMode must override!");
			return 0;
		}
		public delegate void updatePetInfoHandler(rpc.Context cont,msg.PetBaseInfo msg);
		public updatePetInfoHandler updatePetInfo;
		private int __updatePetInfo(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.PetBaseInfo tmp = (msg.PetBaseInfo)rpc.Protocol.parseFromArray("PetBaseInfo",buf);
			if(updatePetInfo != null)
				updatePetInfo(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updatePetInfo must override!");
			return 0;
		}
		/// <summary>
		/// The level arrives as a generic msg.Int wrapper rather than a dedicated message type.
		/// </summary>
		public delegate void updateHumanLevelHandler(rpc.Context cont,msg.Int msg);
		public updateHumanLevelHandler updateHumanLevel;
		private int __updateHumanLevel(rpc.Context cont, rpc.ByteArray buf)
		{
			// The name "Int" must match the msg.Int cast; a mismatch throws InvalidCastException
			// before the delegate is reached.
			msg.Int tmp = (msg.Int)rpc.Protocol.parseFromArray("Int",buf);
			if(updateHumanLevel != null)
				updateHumanLevel(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateHumanLevel must override!");
			return 0;
		}
		public delegate void updateHumanExpHandler(rpc.Context cont,msg.UpdateHumanExp msg);
		public updateHumanExpHandler updateHumanExp;
		private int __updateHumanExp(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.UpdateHumanExp tmp = (msg.UpdateHumanExp)rpc.Protocol.parseFromArray("UpdateHumanExp",buf);
			if(updateHumanExp != null)
				updateHumanExp(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateHumanExp must override!");
			return 0;
		}
		public delegate void updateHumanRoleAttrHandler(rpc.Context cont,msg.CombatRoleAttr msg);
		public updateHumanRoleAttrHandler updateHumanRoleAttr;
		private int __updateHumanRoleAttr(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.CombatRoleAttr tmp = (msg.CombatRoleAttr)rpc.Protocol.parseFromArray("CombatRoleAttr",buf);
			if(updateHumanRoleAttr != null)
				updateHumanRoleAttr(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateHumanRoleAttr must override!");
			return 0;
		}
		public delegate void updateBossListHandler(rpc.Context cont,msg.BossList msg);
		public updateBossListHandler updateBossList;
		private int __updateBossList(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.BossList tmp = (msg.BossList)rpc.Protocol.parseFromArray("BossList",buf);
			if(updateBossList != null)
				updateBossList(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateBossList must override!");
			return 0;
		}
		/// <summary>
		/// The delegate name differs from its message type: notifyBoss receives a FocusBoss.
		/// </summary>
		public delegate void notifyBossHandler(rpc.Context cont,msg.FocusBoss msg);
		public notifyBossHandler notifyBoss;
		private int __notifyBoss(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.FocusBoss tmp = (msg.FocusBoss)rpc.Protocol.parseFromArray("FocusBoss",buf);
			if(notifyBoss != null)
				notifyBoss(cont,tmp);
			else
				rpc.ObjectMgr.trace("function notifyBoss must override!");
			return 0;
		}
		/// <summary>
		/// promptMessage receives a msg.Prompt, again named differently from its delegate.
		/// </summary>
		public delegate void promptMessageHandler(rpc.Context cont,msg.Prompt msg);
		public promptMessageHandler promptMessage;
		private int __promptMessage(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.Prompt tmp = (msg.Prompt)rpc.Protocol.parseFromArray("Prompt",buf);
			if(promptMessage != null)
				promptMessage(cont,tmp);
			else
				rpc.ObjectMgr.trace("function promptMessage must override!");
			return 0;
		}
		public delegate void updateGeneralInfoHandler(rpc.Context cont,msg.GeneralInfo msg);
		public updateGeneralInfoHandler updateGeneralInfo;
		private int __updateGeneralInfo(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.GeneralInfo tmp = (msg.GeneralInfo)rpc.Protocol.parseFromArray("GeneralInfo",buf);
			if(updateGeneralInfo != null)
				updateGeneralInfo(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateGeneralInfo must override!");
			return 0;
		}
		/// <summary>
		/// Slot 9 is the last one registered; a new push would take index 10 in the constructor.
		/// </summary>
		public delegate void updateRemindHandler(rpc.Context cont,msg.Remind msg);
		public updateRemindHandler updateRemind;
		private int __updateRemind(rpc.Context cont, rpc.ByteArray buf)
		{
			msg.Remind tmp = (msg.Remind)rpc.Protocol.parseFromArray("Remind",buf);
			if(updateRemind != null)
				updateRemind(cont,tmp);
			else
				rpc.ObjectMgr.trace("function updateRemind must override!");
			return 0;
		}
	};
};
