/*
 * Carries three integers, id, count and remainCount, as a pooled protocol message in slots 0 to 2,
 * all with type code 1. Serialize copies the fields into the slots before writing. Deserialize
 * resets, reads, then copies the slots back into the fields.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class FashionActive : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public int count;
        public int remainCount;

        public FashionActive()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;

            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            remainCount = 0;


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FashionActive>("FashionActive", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            // Example: with count set to 3 and remainCount set to 1, slots 1 and 2 hold 3 and 1
            // when serialize_stream runs. The slots are updated only here, not when a field is
            // assigned.
            m_field_list[1].int32_value = count;
            m_field_list[2].int32_value = remainCount;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            id = field.int32_value;

            field = m_field_list[1];
            count = field.int32_value;

            field = m_field_list[2];
            remainCount = field.int32_value;

        }
    }   
}
