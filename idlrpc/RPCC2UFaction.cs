// -Y<auto generated. Don't modify !>
namespace idlrpc
{
    /// <summary>
    /// Client-side proxy for one remote interface. Each public *_async method sends an operation by
    /// its index. Replies come back through the private __*_response or __*_exception method
    /// registered under that same index in the constructor. That method then calls whichever public
    /// delegate field the caller has assigned. The delegate fields must therefore be set before the
    /// matching request is issued; if one is missing when its reply arrives, only a trace line is
    /// written.
    /// </summary>
    public class RPCC2UFaction: rpc.RpcObject
    {
        /// <summary>
        /// Copied into the inherited identity field by the constructor; each class in these files
        /// uses its own string.
        /// </summary>
        public const string __identity = "C2UFaction";
        /// <summary>
        /// Builds the operation table. The index given to insert is the same number the matching
        /// *_async method passes to __async, so the handlers at index n serve the request sent with
        /// n. For example, setPosition uses 14 both in its insert call and in setPosition_async.
        /// Adding, removing or renumbering an operation means changing both places together.
        /// </summary>
        public RPCC2UFaction()
        {
            identity = __identity;
            // The pair here is (1, 23); the U2C classes further down pass the same two numbers in
            // the opposite order.
            netNumber = rpc.NetInfo.NET_NUMBER_toStruct(1, 23);
            // Each OperInfo takes a response handler, a remote handler and an exception handler in
            // that order. Client-side operations fill the first and third slots and leave the
            // remote slot null, while the U2C classes fill only the middle one.
            insert(0, new rpc.OperInfo(new rpc.ResponseHandler(__getSelfFaction_response), null, new rpc.ExceptionHandler(__getSelfFaction_exception)));
            insert(1, new rpc.OperInfo(new rpc.ResponseHandler(__getFactionList_response), null, new rpc.ExceptionHandler(__getFactionList_exception)));
            insert(2, new rpc.OperInfo(new rpc.ResponseHandler(__getFactionInfo_response), null, new rpc.ExceptionHandler(__getFactionInfo_exception)));
            insert(3, new rpc.OperInfo(new rpc.ResponseHandler(__createFaction_response), null, new rpc.ExceptionHandler(__createFaction_exception)));
            insert(4, new rpc.OperInfo(new rpc.ResponseHandler(__requestFaction_response), null, new rpc.ExceptionHandler(__requestFaction_exception)));
            insert(5, new rpc.OperInfo(new rpc.ResponseHandler(__requestAllFaction_response), null, new rpc.ExceptionHandler(__requestAllFaction_exception)));
            // Indices 6 to 9 are registered with no handlers at all. They belong to acceptRequest,
            // refuseRequest, acceptRequestAll and refuseRequestAll, whose *_async methods pass
            // null instead of this as the reply target. None of these four has a response or
            // exception delegate on this class.
            insert(6, new rpc.OperInfo(null, null, null));
            insert(7, new rpc.OperInfo(null, null, null));
            insert(8, new rpc.OperInfo(null, null, null));
            insert(9, new rpc.OperInfo(null, null, null));
            // Numbering resumes at 10 with getRequestList; the indices run without gaps from 0 to
            // 24, 25 entries in total.
            insert(10, new rpc.OperInfo(new rpc.ResponseHandler(__getRequestList_response), null, new rpc.ExceptionHandler(__getRequestList_exception)));
            insert(11, new rpc.OperInfo(new rpc.ResponseHandler(__exitFaction_response), null, new rpc.ExceptionHandler(__exitFaction_exception)));
            insert(12, new rpc.OperInfo(new rpc.ResponseHandler(__changeLeader_response), null, new rpc.ExceptionHandler(__changeLeader_exception)));
            insert(13, new rpc.OperInfo(new rpc.ResponseHandler(__deleteMember_response), null, new rpc.ExceptionHandler(__deleteMember_exception)));
            insert(14, new rpc.OperInfo(new rpc.ResponseHandler(__setPosition_response), null, new rpc.ExceptionHandler(__setPosition_exception)));
            insert(15, new rpc.OperInfo(new rpc.ResponseHandler(__setNotice_response), null, new rpc.ExceptionHandler(__setNotice_exception)));
            insert(16, new rpc.OperInfo(new rpc.ResponseHandler(__upgradeFaction_response), null, new rpc.ExceptionHandler(__upgradeFaction_exception)));
            insert(17, new rpc.OperInfo(new rpc.ResponseHandler(__getWages_response), null, new rpc.ExceptionHandler(__getWages_exception)));
            insert(18, new rpc.OperInfo(new rpc.ResponseHandler(__getSkillList_response), null, new rpc.ExceptionHandler(__getSkillList_exception)));
            insert(19, new rpc.OperInfo(new rpc.ResponseHandler(__upgradeSkill_response), null, new rpc.ExceptionHandler(__upgradeSkill_exception)));
            insert(20, new rpc.OperInfo(new rpc.ResponseHandler(__getFactionBag_response), null, new rpc.ExceptionHandler(__getFactionBag_exception)));
            insert(21, new rpc.OperInfo(new rpc.ResponseHandler(__donateEquip_response), null, new rpc.ExceptionHandler(__donateEquip_exception)));
            insert(22, new rpc.OperInfo(new rpc.ResponseHandler(__tradeEquip_response), null, new rpc.ExceptionHandler(__tradeEquip_exception)));
            insert(23, new rpc.OperInfo(new rpc.ResponseHandler(__deleteEquip_response), null, new rpc.ExceptionHandler(__deleteEquip_exception)));
            // Index 24 is the highest, so an operation added after getBagLog would take 25, both
            // here and in its *_async method.
            insert(24, new rpc.OperInfo(new rpc.ResponseHandler(__getBagLog_response), null, new rpc.ExceptionHandler(__getBagLog_exception)));
        }
        /// <summary>
        /// Sends operation 0 with a null request message and this object as the reply target. The
        /// reply is therefore delivered to __getSelfFaction_response, or to
        /// __getSelfFaction_exception on error. time_out is passed through unchanged; every method
        /// in this class defaults it to 10.
        /// </summary>
        public void getSelfFaction_async(int time_out = 10)
        {
            __async(0, null, this, time_out);
        }
        public void getFactionList_async(int time_out = 10)
        {
            __async(1, null, this, time_out);
        }
        public void getFactionInfo_async(int time_out = 10)
        {
            __async(2, null, this, time_out);
        }
        /// <summary>
        /// Operation 3 carries a MyString request message, handed to __async as it is; no null
        /// check is made here.
        /// </summary>
        public void createFaction_async(msg.MyString msg, int time_out = 10)
        {
            __async(3, msg, this, time_out);
        }
        public void requestFaction_async(msg.MyString msg, int time_out = 10)
        {
            __async(4, msg, this, time_out);
        }
        public void requestAllFaction_async(int time_out = 10)
        {
            __async(5, null, this, time_out);
        }
        /// <summary>
        /// Operation 6 passes null rather than this as the reply target, consistent with the empty
        /// OperInfo at index 6, so no delegate on this class is ever called with its result.
        /// </summary>
        public void acceptRequest_async(msg.ObjId msg, int time_out = 10)
        {
            __async(6, msg, null, time_out);
        }
        public void refuseRequest_async(msg.ObjId msg, int time_out = 10)
        {
            __async(7, msg, null, time_out);
        }
        /// <summary>
        /// Like the other operations from 6 to 9, this sends neither a request message nor a reply
        /// target.
        /// </summary>
        public void acceptRequestAll_async(int time_out = 10)
        {
            __async(8, null, null, time_out);
        }
        public void refuseRequestAll_async(int time_out = 10)
        {
            __async(9, null, null, time_out);
        }
        /// <summary>
        /// First operation after the handlerless block; its reply is decoded as a
        /// FactionRequestList at index 10.
        /// </summary>
        public void getRequestList_async(int time_out = 10)
        {
            __async(10, null, this, time_out);
        }
        public void exitFaction_async(int time_out = 10)
        {
            __async(11, null, this, time_out);
        }
        public void changeLeader_async(msg.ObjId msg, int time_out = 10)
        {
            __async(12, msg, this, time_out);
        }
        public void deleteMember_async(msg.ObjId msg, int time_out = 10)
        {
            __async(13, msg, this, time_out);
        }
        /// <summary>
        /// The only operation here that sends a FactionPosition message; its reply is a RetCode,
        /// handled at index 14.
        /// </summary>
        public void setPosition_async(msg.FactionPosition msg, int time_out = 10)
        {
            __async(14, msg, this, time_out);
        }
        public void setNotice_async(msg.MyString msg, int time_out = 10)
        {
            __async(15, msg, this, time_out);
        }
        public void upgradeFaction_async(int time_out = 10)
        {
            __async(16, null, this, time_out);
        }
        public void getWages_async(int time_out = 10)
        {
            __async(17, null, this, time_out);
        }
        public void getSkillList_async(int time_out = 10)
        {
            __async(18, null, this, time_out);
        }
        /// <summary>
        /// Sends a FactionSkill. Unlike the other operations that take a request message, its reply
        /// is a full FactionSkillList rather than a RetCode.
        /// </summary>
        public void upgradeSkill_async(msg.FactionSkill msg, int time_out = 10)
        {
            __async(19, msg, this, time_out);
        }
        public void getFactionBag_async(int time_out = 10)
        {
            __async(20, null, this, time_out);
        }
        public void donateEquip_async(msg.MyString msg, int time_out = 10)
        {
            __async(21, msg, this, time_out);
        }
        /// <summary>
        /// Sends a FactionItem; the reply at index 22 is a RetCode.
        /// </summary>
        public void tradeEquip_async(msg.FactionItem msg, int time_out = 10)
        {
            __async(22, msg, this, time_out);
        }
        /// <summary>
        /// The only operation that takes a MyStringList, so a list of strings goes out in one
        /// request; the reply is a RetCode at index 23.
        /// </summary>
        public void deleteEquip_async(msg.MyStringList msg, int time_out = 10)
        {
            __async(23, msg, this, time_out);
        }
        public void getBagLog_async(int time_out = 10)
        {
            __async(24, null, this, time_out);
        }
        /// <summary>
        /// Caller-assigned callback for the getSelfFaction reply. Because it is a public delegate
        /// field, assigning with = replaces any earlier handler, while += chains several handlers
        /// that each receive the same decoded message.
        /// </summary>
        public RPCC2UFaction.getSelfFaction_responseHandler getSelfFaction_response;
        /// <summary>
        /// Registered at index 0 by the constructor. It decodes the reply bytes, then passes the
        /// decoded object to rpc.ObjectMgr.response, and only after that to the caller's delegate.
        /// Every response method below follows the same three steps in this order.
        /// </summary>
        private void __getSelfFaction_response(rpc.ByteArray buf)
        {
            // The type name string must name the same message type as the cast. If parseFromArray
            // returns an object of another type, the explicit cast throws InvalidCastException
            // before ObjectMgr.response or the delegate runs.
            msg.FactionMemberEx respMsg = (msg.FactionMemberEx)rpc.Protocol.parseFromArray("FactionMemberEx", buf);
            rpc.ObjectMgr.response(respMsg);
            // With no delegate assigned, the decoded reply goes no further than
            // ObjectMgr.response, and only a trace line is written; no exception is raised.
            if (getSelfFaction_response != null)
            {
                getSelfFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getSelfFaction must override!");
            }
        }
        public RPCC2UFaction.getFactionList_responseHandler getFactionList_response;
        private void __getFactionList_response(rpc.ByteArray buf)
        {
            // getFactionList answers with a FactionIntroduceList, decoded under that name and cast
            // to the same type.
            msg.FactionIntroduceList respMsg = (msg.FactionIntroduceList)rpc.Protocol.parseFromArray("FactionIntroduceList", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getFactionList_response != null)
            {
                getFactionList_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionList must override!");
            }
        }
        public RPCC2UFaction.getFactionInfo_responseHandler getFactionInfo_response;
        private void __getFactionInfo_response(rpc.ByteArray buf)
        {
            // getFactionInfo's reply is a FactionInfo; like the other get* queries except
            // getWages, it returns data rather than a RetCode.
            msg.FactionInfo respMsg = (msg.FactionInfo)rpc.Protocol.parseFromArray("FactionInfo", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getFactionInfo_response != null)
            {
                getFactionInfo_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionInfo must override!");
            }
        }
        public RPCC2UFaction.createFaction_responseHandler createFaction_response;
        private void __createFaction_response(rpc.ByteArray buf)
        {
            // createFaction is the first of many operations that answer with RetCode. Since they
            // all share that type, only the delegate field a reply arrives through tells which
            // operation it belongs to.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (createFaction_response != null)
            {
                createFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function createFaction must override!");
            }
        }
        public RPCC2UFaction.requestFaction_responseHandler requestFaction_response;
        private void __requestFaction_response(rpc.ByteArray buf)
        {
            // requestFaction and requestAllFaction, at indices 4 and 5, both answer with RetCode.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (requestFaction_response != null)
            {
                requestFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function requestFaction must override!");
            }
        }
        public RPCC2UFaction.requestAllFaction_responseHandler requestAllFaction_response;
        private void __requestAllFaction_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (requestAllFaction_response != null)
            {
                requestAllFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function requestAllFaction must override!");
            }
        }
        public RPCC2UFaction.getRequestList_responseHandler getRequestList_response;
        private void __getRequestList_response(rpc.ByteArray buf)
        {
            // Reply for index 10, decoded as FactionRequestList.
            msg.FactionRequestList respMsg = (msg.FactionRequestList)rpc.Protocol.parseFromArray("FactionRequestList", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getRequestList_response != null)
            {
                getRequestList_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getRequestList must override!");
            }
        }
        public RPCC2UFaction.exitFaction_responseHandler exitFaction_response;
        private void __exitFaction_response(rpc.ByteArray buf)
        {
            // exitFaction's reply is a RetCode, even though the request carries no message.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (exitFaction_response != null)
            {
                exitFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function exitFaction must override!");
            }
        }
        public RPCC2UFaction.changeLeader_responseHandler changeLeader_response;
        private void __changeLeader_response(rpc.ByteArray buf)
        {
            // changeLeader and deleteMember both send an ObjId and receive a RetCode.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (changeLeader_response != null)
            {
                changeLeader_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function changeLeader must override!");
            }
        }
        public RPCC2UFaction.deleteMember_responseHandler deleteMember_response;
        private void __deleteMember_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (deleteMember_response != null)
            {
                deleteMember_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function deleteMember must override!");
            }
        }
        public RPCC2UFaction.setPosition_responseHandler setPosition_response;
        private void __setPosition_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (setPosition_response != null)
            {
                setPosition_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function setPosition must override!");
            }
        }
        public RPCC2UFaction.setNotice_responseHandler setNotice_response;
        private void __setNotice_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (setNotice_response != null)
            {
                setNotice_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function setNotice must override!");
            }
        }
        public RPCC2UFaction.upgradeFaction_responseHandler upgradeFaction_response;
        private void __upgradeFaction_response(rpc.ByteArray buf)
        {
            // upgradeFaction sends no message and receives a RetCode at index 16.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (upgradeFaction_response != null)
            {
                upgradeFaction_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeFaction must override!");
            }
        }
        public RPCC2UFaction.getWages_responseHandler getWages_response;
        private void __getWages_response(rpc.ByteArray buf)
        {
            // Unlike the other get* operations here, getWages is answered with a RetCode rather
            // than a data message.
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getWages_response != null)
            {
                getWages_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getWages must override!");
            }
        }
        public RPCC2UFaction.getSkillList_responseHandler getSkillList_response;
        private void __getSkillList_response(rpc.ByteArray buf)
        {
            msg.FactionSkillList respMsg = (msg.FactionSkillList)rpc.Protocol.parseFromArray("FactionSkillList", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getSkillList_response != null)
            {
                getSkillList_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getSkillList must override!");
            }
        }
        public RPCC2UFaction.upgradeSkill_responseHandler upgradeSkill_response;
        private void __upgradeSkill_response(rpc.ByteArray buf)
        {
            // Decoded as FactionSkillList, the same type as getSkillList's reply, so one handler
            // method could be assigned to both delegates.
            msg.FactionSkillList respMsg = (msg.FactionSkillList)rpc.Protocol.parseFromArray("FactionSkillList", buf);
            rpc.ObjectMgr.response(respMsg);
            if (upgradeSkill_response != null)
            {
                upgradeSkill_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeSkill must override!");
            }
        }
        public RPCC2UFaction.getFactionBag_responseHandler getFactionBag_response;
        private void __getFactionBag_response(rpc.ByteArray buf)
        {
            // getFactionBag's reply at index 20 is a FactionBag.
            msg.FactionBag respMsg = (msg.FactionBag)rpc.Protocol.parseFromArray("FactionBag", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getFactionBag_response != null)
            {
                getFactionBag_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionBag must override!");
            }
        }
        public RPCC2UFaction.donateEquip_responseHandler donateEquip_response;
        private void __donateEquip_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (donateEquip_response != null)
            {
                donateEquip_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function donateEquip must override!");
            }
        }
        public RPCC2UFaction.tradeEquip_responseHandler tradeEquip_response;
        private void __tradeEquip_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (tradeEquip_response != null)
            {
                tradeEquip_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function tradeEquip must override!");
            }
        }
        public RPCC2UFaction.deleteEquip_responseHandler deleteEquip_response;
        private void __deleteEquip_response(rpc.ByteArray buf)
        {
            msg.RetCode respMsg = (msg.RetCode)rpc.Protocol.parseFromArray("RetCode", buf);
            rpc.ObjectMgr.response(respMsg);
            if (deleteEquip_response != null)
            {
                deleteEquip_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function deleteEquip must override!");
            }
        }
        public RPCC2UFaction.getBagLog_responseHandler getBagLog_response;
        private void __getBagLog_response(rpc.ByteArray buf)
        {
            // Last response method, for index 24; it decodes a FactionBagLogList.
            msg.FactionBagLogList respMsg = (msg.FactionBagLogList)rpc.Protocol.parseFromArray("FactionBagLogList", buf);
            rpc.ObjectMgr.response(respMsg);
            if (getBagLog_response != null)
            {
                getBagLog_response(respMsg);
            }
            else
            {
                rpc.ObjectMgr.trace("function getBagLog must override!");
            }
        }
        /// <summary>
        /// Response delegate types, one per operation that has a response handler: 21 in all, each
        /// taking the message type its __*_response method casts to.
        /// </summary>
        public delegate void getSelfFaction_responseHandler(msg.FactionMemberEx msg);
        public delegate void getFactionList_responseHandler(msg.FactionIntroduceList msg);
        public delegate void getFactionInfo_responseHandler(msg.FactionInfo msg);
        public delegate void createFaction_responseHandler(msg.RetCode msg);
        public delegate void requestFaction_responseHandler(msg.RetCode msg);
        public delegate void requestAllFaction_responseHandler(msg.RetCode msg);
        public delegate void getRequestList_responseHandler(msg.FactionRequestList msg);
        public delegate void exitFaction_responseHandler(msg.RetCode msg);
        public delegate void changeLeader_responseHandler(msg.RetCode msg);
        public delegate void deleteMember_responseHandler(msg.RetCode msg);
        public delegate void setPosition_responseHandler(msg.RetCode msg);
        public delegate void setNotice_responseHandler(msg.RetCode msg);
        public delegate void upgradeFaction_responseHandler(msg.RetCode msg);
        public delegate void getWages_responseHandler(msg.RetCode msg);
        public delegate void getSkillList_responseHandler(msg.FactionSkillList msg);
        public delegate void upgradeSkill_responseHandler(msg.FactionSkillList msg);
        public delegate void getFactionBag_responseHandler(msg.FactionBag msg);
        public delegate void donateEquip_responseHandler(msg.RetCode msg);
        public delegate void tradeEquip_responseHandler(msg.RetCode msg);
        public delegate void deleteEquip_responseHandler(msg.RetCode msg);
        public delegate void getBagLog_responseHandler(msg.FactionBagLogList msg);
        /// <summary>
        /// Caller-assigned callback for a failed getSelfFaction call; it receives the integer error
        /// code given to __getSelfFaction_exception.
        /// </summary>
        public RPCC2UFaction.getSelfFaction_exceptionHandler getSelfFaction_exception;
        /// <summary>
        /// Registered as the exception handler at index 0. It forwards err unchanged and, unlike
        /// the response path, does not call rpc.ObjectMgr.response.
        /// </summary>
        private void __getSelfFaction_exception(int err)
        {
            if (getSelfFaction_exception != null)
            {
                getSelfFaction_exception(err);
            }
            else
            {
                // The trace text is identical to the one in __getSelfFaction_response, so the log
                // alone does not show whether a reply or an error lacked a handler. This holds for
                // every operation in this class.
                rpc.ObjectMgr.trace("function getSelfFaction must override!");
            }
        }
        public RPCC2UFaction.getFactionList_exceptionHandler getFactionList_exception;
        private void __getFactionList_exception(int err)
        {
            if (getFactionList_exception != null)
            {
                getFactionList_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionList must override!");
            }
        }
        public RPCC2UFaction.getFactionInfo_exceptionHandler getFactionInfo_exception;
        private void __getFactionInfo_exception(int err)
        {
            if (getFactionInfo_exception != null)
            {
                getFactionInfo_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionInfo must override!");
            }
        }
        public RPCC2UFaction.createFaction_exceptionHandler createFaction_exception;
        private void __createFaction_exception(int err)
        {
            if (createFaction_exception != null)
            {
                createFaction_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function createFaction must override!");
            }
        }
        public RPCC2UFaction.requestFaction_exceptionHandler requestFaction_exception;
        private void __requestFaction_exception(int err)
        {
            if (requestFaction_exception != null)
            {
                requestFaction_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function requestFaction must override!");
            }
        }
        public RPCC2UFaction.requestAllFaction_exceptionHandler requestAllFaction_exception;
        private void __requestAllFaction_exception(int err)
        {
            if (requestAllFaction_exception != null)
            {
                requestAllFaction_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function requestAllFaction must override!");
            }
        }
        public RPCC2UFaction.getRequestList_exceptionHandler getRequestList_exception;
        /// <summary>
        /// Exception path for index 10; err reaches getRequestList_exception without any
        /// translation.
        /// </summary>
        private void __getRequestList_exception(int err)
        {
            if (getRequestList_exception != null)
            {
                getRequestList_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getRequestList must override!");
            }
        }
        public RPCC2UFaction.exitFaction_exceptionHandler exitFaction_exception;
        private void __exitFaction_exception(int err)
        {
            if (exitFaction_exception != null)
            {
                exitFaction_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function exitFaction must override!");
            }
        }
        public RPCC2UFaction.changeLeader_exceptionHandler changeLeader_exception;
        private void __changeLeader_exception(int err)
        {
            if (changeLeader_exception != null)
            {
                changeLeader_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function changeLeader must override!");
            }
        }
        public RPCC2UFaction.deleteMember_exceptionHandler deleteMember_exception;
        private void __deleteMember_exception(int err)
        {
            if (deleteMember_exception != null)
            {
                deleteMember_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function deleteMember must override!");
            }
        }
        public RPCC2UFaction.setPosition_exceptionHandler setPosition_exception;
        private void __setPosition_exception(int err)
        {
            if (setPosition_exception != null)
            {
                setPosition_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function setPosition must override!");
            }
        }
        public RPCC2UFaction.setNotice_exceptionHandler setNotice_exception;
        private void __setNotice_exception(int err)
        {
            if (setNotice_exception != null)
            {
                setNotice_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function setNotice must override!");
            }
        }
        public RPCC2UFaction.upgradeFaction_exceptionHandler upgradeFaction_exception;
        /// <summary>
        /// Exception path for index 16; like every exception method here, it runs instead of the
        /// response method, not after it.
        /// </summary>
        private void __upgradeFaction_exception(int err)
        {
            if (upgradeFaction_exception != null)
            {
                upgradeFaction_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeFaction must override!");
            }
        }
        public RPCC2UFaction.getWages_exceptionHandler getWages_exception;
        private void __getWages_exception(int err)
        {
            if (getWages_exception != null)
            {
                getWages_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getWages must override!");
            }
        }
        public RPCC2UFaction.getSkillList_exceptionHandler getSkillList_exception;
        private void __getSkillList_exception(int err)
        {
            if (getSkillList_exception != null)
            {
                getSkillList_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getSkillList must override!");
            }
        }
        public RPCC2UFaction.upgradeSkill_exceptionHandler upgradeSkill_exception;
        private void __upgradeSkill_exception(int err)
        {
            if (upgradeSkill_exception != null)
            {
                upgradeSkill_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function upgradeSkill must override!");
            }
        }
        public RPCC2UFaction.getFactionBag_exceptionHandler getFactionBag_exception;
        private void __getFactionBag_exception(int err)
        {
            if (getFactionBag_exception != null)
            {
                getFactionBag_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getFactionBag must override!");
            }
        }
        public RPCC2UFaction.donateEquip_exceptionHandler donateEquip_exception;
        private void __donateEquip_exception(int err)
        {
            if (donateEquip_exception != null)
            {
                donateEquip_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function donateEquip must override!");
            }
        }
        public RPCC2UFaction.tradeEquip_exceptionHandler tradeEquip_exception;
        private void __tradeEquip_exception(int err)
        {
            if (tradeEquip_exception != null)
            {
                tradeEquip_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function tradeEquip must override!");
            }
        }
        public RPCC2UFaction.deleteEquip_exceptionHandler deleteEquip_exception;
        private void __deleteEquip_exception(int err)
        {
            if (deleteEquip_exception != null)
            {
                deleteEquip_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function deleteEquip must override!");
            }
        }
        public RPCC2UFaction.getBagLog_exceptionHandler getBagLog_exception;
        /// <summary>
        /// Last exception method, for index 24; it follows the same forward-or-trace pattern.
        /// </summary>
        private void __getBagLog_exception(int err)
        {
            if (getBagLog_exception != null)
            {
                getBagLog_exception(err);
            }
            else
            {
                rpc.ObjectMgr.trace("function getBagLog must override!");
            }
        }
        /// <summary>
        /// Exception delegate types, 21 in all, matching the response delegates name for name; each
        /// takes the raw int code.
        /// </summary>
        public delegate void getSelfFaction_exceptionHandler(int error);
        public delegate void getFactionList_exceptionHandler(int error);
        public delegate void getFactionInfo_exceptionHandler(int error);
        public delegate void createFaction_exceptionHandler(int error);
        public delegate void requestFaction_exceptionHandler(int error);
        public delegate void requestAllFaction_exceptionHandler(int error);
        public delegate void getRequestList_exceptionHandler(int error);
        public delegate void exitFaction_exceptionHandler(int error);
        public delegate void changeLeader_exceptionHandler(int error);
        public delegate void deleteMember_exceptionHandler(int error);
        public delegate void setPosition_exceptionHandler(int error);
        public delegate void setNotice_exceptionHandler(int error);
        public delegate void upgradeFaction_exceptionHandler(int error);
        public delegate void getWages_exceptionHandler(int error);
        public delegate void getSkillList_exceptionHandler(int error);
        public delegate void upgradeSkill_exceptionHandler(int error);
        public delegate void getFactionBag_exceptionHandler(int error);
        public delegate void donateEquip_exceptionHandler(int error);
        public delegate void tradeEquip_exceptionHandler(int error);
        public delegate void deleteEquip_exceptionHandler(int error);
        public delegate void getBagLog_exceptionHandler(int error);
    }
}
