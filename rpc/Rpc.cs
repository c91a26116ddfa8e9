using System.IO;

namespace rpc
{
    /// <summary>
    /// Handles the reply body of a call.
    /// </summary>
    public delegate void ResponseHandler(ByteArray buf);

    /// <summary>
    /// Handles a call that the server pushes; the int goes back to the server when the call asks
    /// for an answer.
    /// </summary>
    public delegate int RemoteHandler(Context cont, ByteArray buf);

    /// <summary>
    /// Handles the error code of a failed call: the server's code, or -1 when the call timed out.
    /// </summary>
    public delegate void ExceptionHandler(int error);

    /// <summary>
    /// The handlers of one operation of an RpcObject.
    /// </summary>
    public class OperInfo
    {
        public ResponseHandler response;
        public RemoteHandler remote;
        public ExceptionHandler exception;

        public OperInfo(ResponseHandler response, RemoteHandler remote, ExceptionHandler exception)
        {
            this.response = response;
            this.remote = remote;
            this.exception = exception;
        }
    }

    /// <summary>
    /// The sending and receiving net numbers of a stub's calls.
    /// </summary>
    public struct NetInfo
    {
        public int src;
        public int dst;

        public static NetInfo NET_NUMBER_toStruct(int src, int dst)
        {
            NetInfo info;
            info.src = src;
            info.dst = dst;
            return info;
        }
    }

    /// <summary>
    /// The body bytes of a frame.
    /// </summary>
    public class ByteArray
    {
        public readonly byte[] data;

        public ByteArray(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// What a pushed call was: the identity it was sent to, its operation and its call id (0 when
    /// the server wants no answer).
    /// </summary>
    public class Context
    {
        public readonly string identity;
        public readonly int operation;
        public readonly int callId;

        public Context(string identity, int operation, int callId)
        {
            this.identity = identity;
            this.operation = operation;
            this.callId = callId;
        }
    }

    public static class Protocol
    {
        /// <summary>
        /// Decodes a pooled message of the named type from the body.
        /// </summary>
        public static msg.ProtoMessage parseFromArray(string type_name, ByteArray buf)
        {
            return msg.ProtoFactory.Instance().Deserialize(new MemoryStream(buf.data), type_name);
        }
    }
}
