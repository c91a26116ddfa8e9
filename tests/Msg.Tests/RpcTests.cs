/*
 * Drives the generated RPC stubs end to end against a GameServer on a loopback port. Each feature
 * test sets handlers on a client stub, sends a call, and checks both the request the server
 * decoded and the reply that reached the stub; it then has the server push a call to the matching
 * notice stub. xUnit builds a new RpcTests for every test, so each test gets its own server and
 * connection, torn down by Dispose. Nothing runs in the background: Pump alternates server.update
 * and ObjectMgr.update on the test thread until a condition holds. Further tests cover error
 * codes, timeouts, one-way calls, missing handlers and which object a push reaches.
 */
using System;
using System.Diagnostics;
using System.IO;
using idlrpc;
using msg;
using rpc;
using Xunit;

namespace Msg.Tests
{
    public class RpcTests : IDisposable
    {
        /// <summary>
        /// The default port 0 lets the system pick a free port, read back through server.Port.
        /// </summary>
        readonly GameServer server = new GameServer();

        public RpcTests()
        {
            // Connects before any stub sends; the server accepts the connection only later, inside
            // its update, when the listener reports it pending.
            ObjectMgr.connect("127.0.0.1", server.Port);
        }

        public void Dispose()
        {
            // ObjectMgr is static, so the connection is closed and responseHandler, which one test
            // sets, is cleared before the next test's instance starts.
            ObjectMgr.close();
            ObjectMgr.responseHandler = null;
            server.Dispose();
        }

        static T Make<T>(Action<T> set = null) where T : ProtoMessage
        {
            // Builds through the factory, like the decoding side, and lets a lambda fill fields
            // inline.
            T message = (T)ProtoFactory.Instance().create_instance(typeof(T).Name);
            if (set != null)
                set(message);
            return message;
        }

        void Pump(Func<bool> done)
        {
            // Both ends step only here; the five-second limit turns a lost frame into a failed
            // assertion instead of a hang.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(5), "nothing arrived");
                server.update();
                ObjectMgr.update();
            }
        }

        /// <summary>
        /// Sends through the stub, answers with answer, and returns the call as the server saw it.
        /// </summary>
        GameServer.Call Exchange(string identity, int operation, object answer, Action send, Func<bool> arrived)
        {
            GameServer.Call seen = null;
            // A ProtoMessage answer is sent back as a reply frame and an int answer as an error
            // code, per GameServer.Receive.
            server.Handle(identity, operation, call => { seen = call; return answer; });
            send();
            Pump(arrived);
            // Every client stub here is expected to send with src 1 and dst 23, the numbers
            // GameServer.Push writes in the opposite order; seen is still null if no frame reached
            // this handler.
            Assert.Equal((identity, operation, 1, 23), (seen.identity, seen.operation, seen.src, seen.dst));
            return seen;
        }

        /// <summary>
        /// Pushes a call and returns the code that the client answered.
        /// </summary>
        int Push(string identity, int operation, ProtoMessage body)
        {
            int? answered = null;
            // The callback runs inside server.update when the client's answer frame arrives,
            // carrying what the stub's remote handler returned.
            server.Push(identity, operation, body, code => answered = code);
            Pump(() => answered != null);
            return answered.Value;
        }

        [Fact]
        public void Recharge()
        {
            RPCC2URecharge recharge = new RPCC2URecharge();
            RetCode reply = null;
            recharge.buyMember_response = code => reply = code;
            GameServer.Call call = Exchange(RPCC2URecharge.__identity, 1, Make<RetCode>(r => r.code = 42),
                () => recharge.buyMember_async(Make<Int>(i => i.value = 21)), () => reply != null);
            // Decoding the request on the server side checks that the stub serialized its
            // argument.
            Assert.Equal(21, call.Request<Int>().value);
            Assert.Equal(42, reply.code);

            RPCU2CRecharge notices = new RPCU2CRecharge();
            Context context = null;
            notices.updateVipInfo = (cont, info) => context = cont;
            // The client answers 0 here, which is what the stub's remote handler returned for this
            // push.
            Assert.Equal(0, Push(RPCU2CRecharge.__identity, 1, Make<VipInfo>()));
            Assert.Equal((RPCU2CRecharge.__identity, 1), (context.identity, context.operation));
            // GameServer numbers pushes from 1, so a pushed call id is nonzero, and that is what
            // makes the client answer back.
            Assert.NotEqual(0, context.callId);
        }

        [Fact]
        public void Invest()
        {
            RPCC2UInvest invest = new RPCC2UInvest();
            InvestGoldInfo reply = null;
            invest.getInvestGold_response = info => reply = info;
            GameServer.Call call = Exchange(RPCC2UInvest.__identity, 0, Make<InvestGoldInfo>(i => { i.code = 1; i.index = 3; i.rebates.Add(Make<GoldRebate>()); }),
                () => invest.getInvestGold_async(), () => reply != null);
            // An operation with no argument sends an empty body.
            Assert.Empty(call.body);
            Assert.Equal((1, 3, 1), (reply.code, reply.index, reply.rebates.Count));

            RPCU2CInvest notices = new RPCU2CInvest();
            MonthCardInfo card = null;
            notices.updateMonthCard = (cont, info) => card = info;
            Push(RPCU2CInvest.__identity, 1, Make<MonthCardInfo>(m => m.state = 2));
            Assert.Equal(2, card.state);
        }

        [Fact]
        public void Equip()
        {
            RPCC2UEquip equip = new RPCC2UEquip();
            GoldStrong reply = null;
            equip.goldStrong_response = strong => reply = strong;
            GameServer.Call call = Exchange(RPCC2UEquip.__identity, 0, Make<GoldStrong>(g => { g.curLevel = 5; g.money = 900; }),
                () => equip.goldStrong_async(Make<GoldStrong>(g => g.number = 12)), () => reply != null);
            // The uint fields are compared with u-suffixed literals so the compared types match.
            Assert.Equal(12u, call.Request<GoldStrong>().number);
            Assert.Equal((5u, 900u), (reply.curLevel, reply.money));

            RPCU2CEquip notices = new RPCU2CEquip();
            UpdateXilian xilian = null;
            notices.updateXilian = (cont, info) => xilian = info;
            Push(RPCU2CEquip.__identity, 0, Make<UpdateXilian>(x => x.freeCount = 4));
            Assert.Equal(4u, xilian.freeCount);
        }

        [Fact]
        public void Mall()
        {
            RPCC2UMall mall = new RPCC2UMall();
            Store reply = null;
            mall.getStore_response = store => reply = store;
            GameServer.Call call = Exchange(RPCC2UMall.__identity, 0, Make<Store>(s => s.storeId = 8),
                () => mall.getStore_async(Make<StoreReqId>(s => s.catalogId = 3)), () => reply != null);
            Assert.Equal(3, call.Request<StoreReqId>().catalogId);
            Assert.Equal(8, reply.storeId);

            RPCU2CMall notices = new RPCU2CMall();
            Store pushed = null;
            notices.updateStore = (cont, store) => pushed = store;
            Push(RPCU2CMall.__identity, 0, Make<Store>(s => s.code = 6));
            Assert.Equal(6, pushed.code);
        }

        [Fact]
        public void Activity()
        {
            RPCC2UActivity activity = new RPCC2UActivity();
            ActivityInfo reply = null;
            activity.getActivityInfo_response = info => reply = info;
            GameServer.Call call = Exchange(RPCC2UActivity.__identity, 1, Make<ActivityInfo>(a => a.remainTm = 60),
                () => activity.getActivityInfo_async(Make<ActivityId>(a => a.name = "春节")), () => reply != null);
            // Non-ASCII text must reach the server unchanged inside a request.
            Assert.Equal("春节", call.Request<ActivityId>().name);
            Assert.Equal(60, reply.remainTm);

            RPCU2CActivity notices = new RPCU2CActivity();
            ActivityId closed = null;
            notices.closeActivity = (cont, id) => closed = id;
            Push(RPCU2CActivity.__identity, 1, Make<ActivityId>(a => a.id = 9));
            Assert.Equal(9, closed.id);
        }

        [Fact]
        public void BagControl()
        {
            RPCC2UBagControl bag = new RPCC2UBagControl();
            BagMsg reply = null;
            bag.getBag_response = msg => reply = msg;
            GameServer.Call call = Exchange(RPCC2UBagControl.__identity, 2,
                Make<BagMsg>(b => { b.bagId = 2; b.itemList.Add(Make<SingleItem>(i => i.uuid = "sword")); }),
                () => bag.getBag_async(Make<BagReqId>(b => b.bagId = 2)), () => reply != null);
            Assert.Equal(2, call.Request<BagReqId>().bagId);
            // The reply's nested list of messages must arrive with its one element intact.
            Assert.Equal("sword", Assert.Single(reply.itemList).uuid);

            RPCU2CBagControl notices = new RPCU2CBagControl();
            Money money = null;
            notices.updateMoney = (cont, m) => money = m;
            Push(RPCU2CBagControl.__identity, 1, Make<Money>(m => m.diamond = 30));
            Assert.Equal(30, money.diamond);
        }

        [Fact]
        public void Copy()
        {
            RPCC2UCopy copy = new RPCC2UCopy();
            CopyQuickFinishResult reply = null;
            copy.quickFinishCopy_response = result => reply = result;
            GameServer.Call call = Exchange(RPCC2UCopy.__identity, 2, Make<CopyQuickFinishResult>(),
                () => copy.quickFinishCopy_async(Make<Int>(i => i.value = 1001)), () => reply != null);
            Assert.Equal(1001, call.Request<Int>().value);
        }

        [Fact]
        public void Faction()
        {
            RPCC2UFaction faction = new RPCC2UFaction();
            RetCode reply = null;
            faction.deleteMember_response = code => reply = code;
            GameServer.Call call = Exchange(RPCC2UFaction.__identity, 13, Make<RetCode>(r => r.code = 3),
                () => faction.deleteMember_async(Make<ObjId>(o => o.objId = 123456789012)), () => reply != null);
            // A value beyond the 32-bit range must survive in the request.
            Assert.Equal(123456789012, call.Request<ObjId>().objId);
            Assert.Equal(3, reply.code);

            RPCU2CFaction notices = new RPCU2CFaction();
            RetCode left = null;
            notices.leaveFaction = (cont, code) => left = code;
            // A negative code must survive inside a pushed message.
            Push(RPCU2CFaction.__identity, 1, Make<RetCode>(r => r.code = -5));
            Assert.Equal(-5, left.code);
        }

        [Fact]
        public void Friend()
        {
            RPCC2UFriend friend = new RPCC2UFriend();
            RetCode reply = null;
            friend.searchAddFriend_response = code => reply = code;
            GameServer.Call call = Exchange(RPCC2UFriend.__identity, 1, Make<RetCode>(r => r.code = 1),
                () => friend.searchAddFriend_async(Make<MyString>(s => s.value = "Ann")), () => reply != null);
            Assert.Equal("Ann", call.Request<MyString>().value);

            RPCU2CFriend notices = new RPCU2CFriend();
            FriendPanel panel = null;
            notices.pushFriendList = (cont, p) => panel = p;
            Push(RPCU2CFriend.__identity, 3, Make<FriendPanel>());
            Assert.NotNull(panel);
        }

        [Fact]
        public void Offline()
        {
            RPCC2UOffline offline = new RPCC2UOffline();
            RetCode reply = null;
            offline.saveSetting_response = code => reply = code;
            Exchange(RPCC2UOffline.__identity, 0, Make<RetCode>(r => r.code = 2),
                () => offline.saveSetting_async(Make<OfflineSetting>()), () => reply != null);
            Assert.Equal(2, reply.code);

            RPCU2COffline notices = new RPCU2COffline();
            offlineIncome income = null;
            notices.updateData = (cont, i) => income = i;
            Push(RPCU2COffline.__identity, 0, Make<offlineIncome>());
            Assert.NotNull(income);
        }

        [Fact]
        public void Title()
        {
            RPCC2UTitle title = new RPCC2UTitle();
            RetCode reply = null;
            title.upgradeTitle_response = code => reply = code;
            Exchange(RPCC2UTitle.__identity, 1, Make<RetCode>(r => r.code = 4),
                () => title.upgradeTitle_async(), () => reply != null);
            Assert.Equal(4, reply.code);

            RPCU2CTitle notices = new RPCU2CTitle();
            HumanTitle pushed = null;
            notices.updateTitle = (cont, t) => pushed = t;
            Push(RPCU2CTitle.__identity, 0, Make<HumanTitle>());
            Assert.NotNull(pushed);
        }

        [Fact]
        public void Human()
        {
            RPCUCHuman human = new RPCUCHuman();
            UpdateHumanExp exp = null;
            human.updateHumanExp = (cont, e) => exp = e;
            // The push is answered 0, and 1e10 checks that a large double reaches the handler
            // unchanged.
            Assert.Equal(0, Push(RPCUCHuman.__identity, 3, Make<UpdateHumanExp>(e => { e.curExp = 1e10; e.sp = 7; })));
            Assert.Equal((1e10, 7), (exp.curExp, exp.sp));
        }

        [Fact]
        public void ErrorCodeReachesTheExceptionHandler()
        {
            RPCC2UEquip equip = new RPCC2UEquip();
            int error = 0;
            bool replied = false;
            equip.gemInlay_exception = code => error = code;
            equip.gemInlay_response = code => replied = true;
            // The answer 17 is an int, so the server sends an error frame and the stub's exception
            // handler gets 17; the loop waits on error != 0, so 0 cannot serve as a tested code.
            Exchange(RPCC2UEquip.__identity, 1, 17, () => equip.gemInlay_async(Make<GemInlay>()), () => error != 0);
            Assert.Equal(17, error);

            error = 0;
            equip.gemUpgrade_exception = code => error = code;
            // No server handler is set for gemUpgrade's operation, so the server answers with
            // NoHandler.
            equip.gemUpgrade_async(Make<GemUpgrade>());
            Pump(() => error != 0);
            Assert.Equal(GameServer.NoHandler, error);
            // replied stays false, showing that an error frame never reaches the response handler.
            Assert.False(replied);
        }

        [Fact]
        public void UnansweredCallTimesOut()
        {
            RPCC2UTitle title = new RPCC2UTitle();
            int expired = 0, waiting = 0, replies = 0;
            title.getTitle_exception = code => expired = code;
            title.getTitle_response = t => replies++;
            title.upgradeTitle_exception = code => waiting = code;
            server.Handle(RPCC2UTitle.__identity, 0, call => Make<HumanTitle>());
            // With time_out 0 the call expires at the very next ObjectMgr.update and gets -1,
            // while the call with ten seconds keeps waiting.
            title.getTitle_async(0);
            title.upgradeTitle_async(10);
            // One client update alone, with no server.update, is enough for the expiry, so it does
            // not depend on any server answer.
            ObjectMgr.update();
            Assert.Equal(-1, expired);
            Assert.Equal(0, waiting);

            // The server answers both now; the late reply finds no call waiting for it.
            Pump(() => waiting != 0);
            // upgradeTitle's operation 1 has no server handler, so it fails with NoHandler instead
            // of timing out.
            Assert.Equal(GameServer.NoHandler, waiting);
            // The late reply to getTitle is dropped, so its response handler never runs.
            Assert.Equal(0, replies);
        }

        [Fact]
        public void OneWayCallsWaitForNothing()
        {
            RPCC2UFaction faction = new RPCC2UFaction();
            RPCC2UBagControl bag = new RPCC2UBagControl();
            GameServer.Call accepted = null, added = null;
            server.Handle(RPCC2UFaction.__identity, 6, call => { accepted = call; return Make<RetCode>(); });
            server.Handle(RPCC2UBagControl.__identity, 7, call => { added = call; return 9; });
            // With time_out 0, a call that waited would fail at the next update, and these
            // operations have no handler to take that.
            faction.acceptRequest_async(Make<ObjId>(o => o.objId = 77), 0);
            bag.addMoney_async(Make<Money>(m => m.copper = 500), 0);
            // Pump stops once both calls reach the server.
            Pump(() => accepted != null && added != null);
            // One more update after both calls arrived; a call left waiting with time_out 0 would
            // expire here.
            ObjectMgr.update();
            // callId 0 marks a one-way call, and GameServer sends nothing back for it, so the
            // RetCode and the 9 the handlers returned go nowhere.
            Assert.Equal((0, 77.0), (accepted.callId, accepted.Request<ObjId>().objId));
            Assert.Equal((0, 500.0), (added.callId, added.Request<Money>().copper));
        }

        [Fact]
        public void MissingHandlersAreTraced()
        {
            RPCC2URecharge recharge = new RPCC2URecharge();
            // Built only so that its identity is registered for pushes; it has no handlers set.
            new RPCU2CRecharge();
            object seen = null;
            // The static responseHandler receives reply messages; here it captures the RetCode
            // whose code is 8.
            ObjectMgr.responseHandler = message => seen = message;
            server.Handle(RPCC2URecharge.__identity, 1, call => Make<RetCode>(r => r.code = 8));
            server.Handle(RPCC2URecharge.__identity, 2, call => 5);

            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console.SetOut is global, so the finally block restores it even if Pump fails on its
            // time limit.
            Console.SetOut(output);
            try
            {
                recharge.buyMember_async(Make<Int>());
                recharge.getVipInfo_async();
                // The push is still answered 0 even though the stub has no handler for it.
                Assert.Equal(0, Push(RPCU2CRecharge.__identity, 0, Make<RechargeInfo>()));
                // No RPCU2CCopy object is created in this test, so this push should produce the
                // fourth traced line.
                server.Push(RPCU2CCopy.__identity, 0, null, code => { });
                // Four lines, each ending in a newline, split into five parts, so more than 4
                // means all four traces were printed.
                Pump(() => output.ToString().Split('\n').Length > 4);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(8, Assert.IsType<RetCode>(seen).code);
            // Trim drops the final newline so the split gives exactly four entries, checked in the
            // order the frames were sent.
            Assert.Equal(new[] { "function buyMember must override!", "function getVipInfo must override!",
                "function updateRecharge must override!", "no handler for U2CCopy operation 0" },
                output.ToString().Trim().Split(Environment.NewLine));
        }

        [Fact]
        public void PushGoesToTheLatestObjectOfItsIdentity()
        {
            RPCUCHuman first = new RPCUCHuman();
            // Both objects share one identity; the later construction registers last, so only
            // latest receives the push and firstLevel stays 0.
            RPCUCHuman latest = new RPCUCHuman();
            int firstLevel = 0, latestLevel = 0;
            first.updateHumanLevel = (cont, level) => firstLevel = level.value;
            latest.updateHumanLevel = (cont, level) => latestLevel = level.value;
            Assert.Equal(0, Push(RPCUCHuman.__identity, 2, Make<Int>(i => i.value = 60)));
            Assert.Equal((0, 60), (firstLevel, latestLevel));
        }
    }
}
