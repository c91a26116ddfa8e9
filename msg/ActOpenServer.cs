/*
 * A pooled protocol message with no fields of its own. The constructor sets zero slots, Serialize
 * and Deserialize only call the base stream routines, and Dispose hands the instance back to the
 * factory pool under the name ActOpenServer.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class ActOpenServer : ProtoMessage, IDisposable, IObjectInPool
    {

        public ActOpenServer()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActOpenServer>("ActOpenServer", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);


        }
    }   
}
