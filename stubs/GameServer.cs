// Stand-in for the game server, which these machines lack: a plain TCP host on 127.0.0.1 that
// speaks the client's frames, answers each call through the handler its user sets for the call's
// identity and operation, and pushes calls to the client. It holds no game logic of its own.
// Like the client, it runs on the game loop's thread: the loop calls update() to let it accept,
// answer and read back what the client answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

public class GameServer : IDisposable
{
    /// <summary>
    /// The error code that answers a call with no handler.
    /// </summary>
    public const int NoHandler = 404;

    /// <summary>
    /// A call as it reached the server.
    /// </summary>
    public class Call
    {
        public string identity;
        public int operation;
        public int callId;
        public int src;
        public int dst;
        public byte[] body;

        /// <summary>
        /// Decodes the request body with the project's own message classes.
        /// </summary>
        public T Request<T>() where T : msg.ProtoMessage
        {
            return (T)msg.ProtoFactory.Instance().Deserialize(new MemoryStream(body), typeof(T).Name);
        }
    }

    private readonly TcpListener m_listener;
    private readonly Dictionary<string, Func<Call, object>> m_handlers = new Dictionary<string, Func<Call, object>>();
    private readonly Dictionary<int, Action<int>> m_pushes = new Dictionary<int, Action<int>>();
    private TcpClient m_client = null;
    private MemoryStream m_received = new MemoryStream();
    private int m_last_push_id = 0;

    public GameServer(int port = 0)
    {
        m_listener = new TcpListener(IPAddress.Loopback, port);
        m_listener.Start();
    }

    public int Port
    {
        get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
    }

    /// <summary>
    /// The handler returns the reply message, or an int error code.
    /// </summary>
    public void Handle(string identity, int operation, Func<Call, object> handler)
    {
        m_handlers[identity + "." + operation] = handler;
    }

    /// <summary>
    /// Pushes a call to the client, which must be connected; answered gets the code that the
    /// client sends back.
    /// </summary>
    public void Push(string identity, int operation, msg.ProtoMessage body, Action<int> answered)
    {
        update();
        int callId = ++m_last_push_id;
        m_pushes[callId] = answered;
        MemoryStream bytes = new MemoryStream();
        if (body != null)
            msg.ProtoFactory.Instance().Serialize(bytes, body);
        Send(1, callId, writer =>
        {
            writer.Write(23);
            writer.Write(1);
            writer.Write(identity);
            writer.Write(operation);
            writer.Write(bytes.ToArray());
        });
    }

    /// <summary>
    /// Accepts the client when it has connected, then answers every whole frame it has sent.
    /// </summary>
    public void update()
    {
        if (m_client == null)
        {
            if (!m_listener.Pending())
                return;
            m_client = m_listener.AcceptTcpClient();
        }
        NetworkStream stream = m_client.GetStream();
        byte[] buffer = new byte[4096];
        while (stream.DataAvailable)
            m_received.Write(buffer, 0, stream.Read(buffer, 0, buffer.Length));

        byte[] data = m_received.ToArray();
        int used = 0;
        while (data.Length - used >= 4 && data.Length - used - 4 >= BitConverter.ToInt32(data, used))
        {
            int size = BitConverter.ToInt32(data, used);
            Receive(new BinaryReader(new MemoryStream(data, used + 4, size)));
            used += 4 + size;
        }
        m_received = new MemoryStream();
        m_received.Write(data, used, data.Length - used);
    }

    public void Dispose()
    {
        if (m_client != null)
            m_client.Close();
        m_listener.Stop();
    }

    private void Receive(BinaryReader frame)
    {
        byte kind = frame.ReadByte();
        int callId = frame.ReadInt32();
        if (kind == 3)
        {
            Action<int> answered;
            if (m_pushes.Remove(callId, out answered))
                answered(frame.ReadInt32());
            return;
        }
        Call call = new Call();
        call.callId = callId;
        call.src = frame.ReadInt32();
        call.dst = frame.ReadInt32();
        call.identity = frame.ReadString();
        call.operation = frame.ReadInt32();
        call.body = frame.ReadBytes((int)(frame.BaseStream.Length - frame.BaseStream.Position));

        Func<Call, object> handler;
        m_handlers.TryGetValue(call.identity + "." + call.operation, out handler);
        object answer = handler == null ? NoHandler : handler(call);
        if (call.callId == 0)
            return;
        msg.ProtoMessage reply = answer as msg.ProtoMessage;
        if (reply == null)
        {
            Send(3, call.callId, writer => writer.Write((int)answer));
            return;
        }
        MemoryStream bytes = new MemoryStream();
        msg.ProtoFactory.Instance().Serialize(bytes, reply);
        Send(2, call.callId, writer => writer.Write(bytes.ToArray()));
    }

    private void Send(byte kind, int callId, Action<BinaryWriter> write)
    {
        MemoryStream frame = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(frame);
        writer.Write(0);
        writer.Write(kind);
        writer.Write(callId);
        write(writer);
        byte[] bytes = frame.ToArray();
        BitConverter.GetBytes(bytes.Length - 4).CopyTo(bytes, 0);
        m_client.GetStream().Write(bytes, 0, bytes.Length);
    }
}
