/*
 * Pairs an integer opt with an id carried as a double, as a pooled protocol message of two slots.
 * Serialize copies both fields into the slots before writing. Deserialize resets them to 0, reads,
 * then copies the slots back into the fields.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class FashionOper : ProtoMessage, IDisposable, IObjectInPool
    {
        public int opt;
        public double id;

        public FashionOper()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;

            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            opt = 0;

            field = m_field_list[1];
            // The id slot uses type code 6, the double code, so an id such as 12345 travels as
            // 12345.0 and is read back into a double field.
            field.field_type = 6; // double
            field.double_value = 0;
            id = 0;


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FashionOper>("FashionOper", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = opt;
            m_field_list[1].double_value = id;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            opt = field.int32_value;

            field = m_field_list[1];
            id = field.double_value;

        }
    }   
}
