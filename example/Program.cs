using System;
using idlrpc;

// Buys a membership from the stand-in game server and receives the VIP update it pushes.
class Program
{
    static int Main()
    {
        using (GameServer server = new GameServer())
        {
            // The stand-in answers buyMember (C2URecharge operation 1) with twice the level asked for.
            server.Handle(RPCC2URecharge.__identity, 1, call =>
            {
                msg.RetCode code = (msg.RetCode)msg.ProtoFactory.Instance().create_instance("RetCode");
                code.code = call.Request<msg.Int>().value * 2;
                return code;
            });
            rpc.ObjectMgr.connect("127.0.0.1", server.Port);

            RPCC2URecharge recharge = new RPCC2URecharge();
            RPCU2CRecharge notices = new RPCU2CRecharge();
            msg.RetCode reply = null;
            msg.VipInfo vip = null;
            // -1 means no answer yet, because 0 could be a real answer code from the client.
            int answered = -1;
            recharge.buyMember_response = code => reply = code;
            notices.updateVipInfo = (context, info) => vip = info;

            msg.Int level = (msg.Int)msg.ProtoFactory.Instance().create_instance("Int");
            level.value = 21;
            recharge.buyMember_async(level);
            server.Push(RPCU2CRecharge.__identity, 1, msg.ProtoFactory.Instance().create_instance("VipInfo"), code => answered = code);

            // Each pass calls both server.update and ObjectMgr.update on this one thread. The loop
            // ends only once all three callbacks have stored their values.
            while (reply == null || vip == null || answered < 0)
            {
                server.update();
                rpc.ObjectMgr.update();
                System.Threading.Thread.Sleep(1);
            }
            Console.WriteLine("buyMember(21) answered code " + reply.code);
            Console.WriteLine("updateVipInfo arrived, the client answered " + answered);
            // The client is closed here, inside the using block, so it closes before the server is
            // disposed.
            rpc.ObjectMgr.close();
        }
        return 0;
    }
}
