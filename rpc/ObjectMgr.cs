/*
 * Keeps one TCP connection to the server and a list of registered RpcObjects, and routes frames
 * both ways through them. Outgoing calls are framed and written at once; when a reply is wanted,
 * the call is also kept as pending with a deadline. update collects incoming bytes, splits them
 * into frames, and sends each one either to the latest object registered under the call's identity
 * or to the pending call it answers. All state is static and shared, so connect must run before
 * call, and close forgets pending calls without notifying them.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace rpc
{
    /// <summary>
    /// The client's one connection to the game server. The game loop calls update, which reads
    /// what has arrived, dispatches every whole frame and fails the calls that timed out.
    ///
    /// A frame, little-endian: int32 length of the rest, byte kind (1 call, 2 reply, 3 code),
    /// int32 call id; a call then holds int32 src, int32 dst, string identity, int32 operation
    /// and the body to the end; a reply the body to the end; a code an int32.
    /// </summary>
    public static class ObjectMgr
    {
        private const byte CALL = 1;
        private const byte REPLY = 2;
        private const byte CODE = 3;

        /// <summary>
        /// Records which object and operation receive the reply or error, and the absolute deadline
        /// in TickCount64 milliseconds.
        /// </summary>
        private class PendingCall
        {
            public RpcObject obj;
            public int operation;
            public long deadline;
        }

        /// <summary>
        /// Sees every decoded reply, when the game sets it.
        /// </summary>
        public static Action<object> responseHandler;

        /// <summary>
        /// Kept in registration order, so a later object with the same identity shadows an earlier
        /// one when remote_call searches from the end.
        /// </summary>
        private static List<RpcObject> m_objects = new List<RpcObject>();
        /// <summary>
        /// Entries are removed on the first reply, code or timeout, so any later frame with the
        /// same call id is ignored.
        /// </summary>
        private static Dictionary<int, PendingCall> m_pending = new Dictionary<int, PendingCall>();
        /// <summary>
        /// Expired ids are collected first because fail removes entries, and a dictionary cannot
        /// change while it is being enumerated.
        /// </summary>
        private static List<int> m_expired = new List<int>();
        /// <summary>
        /// Call ids start at 1, because id 0 marks a call that expects no answer.
        /// </summary>
        private static int m_last_call_id = 0;
        private static TcpClient m_client = null;
        private static NetworkStream m_stream = null;
        /// <summary>
        /// Holds bytes not yet consumed; its Position stays at the end so that update appends.
        /// </summary>
        private static MemoryStream m_received = new MemoryStream();
        private static byte[] m_read_buffer = new byte[8192];

        public static void connect(string host, int port)
        {
            m_client = new TcpClient();
            m_client.NoDelay = true;
            m_client.Connect(host, port);
            m_stream = m_client.GetStream();
        }

        public static void close()
        {
            if (m_client != null)
                m_client.Close();
            m_client = null;
            m_stream = null;
            m_received.SetLength(0);
            m_pending.Clear();
        }

        public static void update()
        {
            // Reading only while DataAvailable is true keeps update from blocking the game loop.
            while (m_stream != null && m_stream.DataAvailable)
            {
                int count = m_stream.Read(m_read_buffer, 0, m_read_buffer.Length);
                m_received.Write(m_read_buffer, 0, count);
            }
            byte[] frame;
            // Every whole frame is drained, and a partial frame waits for a later update.
            while ((frame = next_frame()) != null)
                dispatch(frame);

            // Timeouts are checked after dispatch, so a reply that arrives in the same update
            // still succeeds.
            long now = Environment.TickCount64;
            m_expired.Clear();
            foreach (KeyValuePair<int, PendingCall> entry in m_pending)
                if (now >= entry.Value.deadline)
                    m_expired.Add(entry.Key);
            foreach (int callId in m_expired)
                fail(callId, -1);
        }

        public static void trace(string line)
        {
            Console.WriteLine(line);
        }

        public static void response(object message)
        {
            if (responseHandler != null)
                responseHandler(message);
        }

        internal static void register(RpcObject obj)
        {
            m_objects.Add(obj);
        }

        internal static void call(RpcObject target, int operation, msg.ProtoMessage body, RpcObject obj, int time_out)
        {
            // Without obj, the id stays 0, nothing is recorded as pending, and the receiver sends
            // no code back.
            int callId = 0;
            if (obj != null)
            {
                callId = ++m_last_call_id;
                PendingCall pending = new PendingCall();
                pending.obj = obj;
                pending.operation = operation;
                // For example, a time_out of 5 gives a deadline 5000 ms from now.
                pending.deadline = Environment.TickCount64 + time_out * 1000L;
                m_pending[callId] = pending;
            }
            MemoryStream frame = begin_frame(CALL, callId);
            BinaryWriter writer = new BinaryWriter(frame);
            writer.Write(target.netNumber.src);
            writer.Write(target.netNumber.dst);
            writer.Write(target.identity);
            writer.Write(operation);
            if (body != null)
                msg.ProtoFactory.Instance().Serialize(frame, body);
            send(frame);
        }

        private static MemoryStream begin_frame(byte kind, int callId)
        {
            MemoryStream frame = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(frame);
            // This placeholder length is overwritten in send once the size is known.
            writer.Write(0);
            writer.Write(kind);
            writer.Write(callId);
            return frame;
        }

        private static void send(MemoryStream frame)
        {
            byte[] bytes = frame.ToArray();
            // The length excludes its own 4 bytes: a code frame is 4+1+4+4 = 13 bytes, so the
            // prefix is 9.
            BinaryPrimitives.WriteInt32LittleEndian(bytes, bytes.Length - 4);
            m_stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Takes the first whole frame, without its length, off what has arrived.
        /// </summary>
        private static byte[] next_frame()
        {
            if (m_received.Length < 4)
                return null;
            // GetBuffer returns the backing array without copying, and only bytes up to Length are
            // valid.
            byte[] data = m_received.GetBuffer();
            int size = BinaryPrimitives.ReadInt32LittleEndian(data);
            // For example, a prefix of 9 followed by only 6 bytes leaves 6 < 9, so it waits.
            if (m_received.Length - 4 < size)
                return null;
            byte[] frame = new byte[size];
            Buffer.BlockCopy(data, 4, frame, 0, size);
            int rest = (int)m_received.Length - 4 - size;
            // Leftover bytes shift to the front, and Position is set to their end so that new
            // reads append.
            Buffer.BlockCopy(data, 4 + size, data, 0, rest);
            m_received.SetLength(rest);
            m_received.Position = rest;
            return frame;
        }

        private static void dispatch(byte[] frame)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(frame));
            byte kind = reader.ReadByte();
            int callId = reader.ReadInt32();
            if (kind == CALL)
            {
                // src and dst are skipped to reach the identity.
                reader.ReadInt32();
                reader.ReadInt32();
                string identity = reader.ReadString();
                int operation = reader.ReadInt32();
                remote_call(new Context(identity, operation, callId), rest_of(reader, frame));
            }
            else if (kind == REPLY)
            {
                PendingCall pending;
                // A reply for an unknown or already expired id is dropped.
                if (m_pending.Remove(callId, out pending))
                    pending.obj.find(pending.operation).response(rest_of(reader, frame));
            }
            else if (kind == CODE)
            {
                fail(callId, reader.ReadInt32());
            }
        }

        private static ByteArray rest_of(BinaryReader reader, byte[] frame)
        {
            int start = (int)reader.BaseStream.Position;
            byte[] body = new byte[frame.Length - start];
            Buffer.BlockCopy(frame, start, body, 0, body.Length);
            return new ByteArray(body);
        }

        private static void fail(int callId, int error)
        {
            PendingCall pending;
            if (m_pending.Remove(callId, out pending))
                pending.obj.find(pending.operation).exception(error);
        }

        /// <summary>
        /// Runs the remote handler of the latest object built under the call's identity.
        /// </summary>
        private static void remote_call(Context cont, ByteArray body)
        {
            RpcObject target = m_objects.FindLast(obj => obj.identity == cont.identity);
            OperInfo info = target == null ? null : target.find(cont.operation);
            // A missing object or a missing remote handler is only traced, and no code frame goes
            // back.
            if (info == null || info.remote == null)
            {
                trace("no handler for " + cont.identity + " operation " + cont.operation);
                return;
            }
            int code = info.remote(cont, body);
            // The handler's int result returns as a CODE frame, and the caller's dispatch passes
            // it through fail to the operation's exception.
            if (cont.callId != 0)
            {
                MemoryStream frame = begin_frame(CODE, cont.callId);
                new BinaryWriter(frame).Write(code);
                send(frame);
            }
        }
    }
}
