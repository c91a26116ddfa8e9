/*
 * Carries a result code and a double exp as a pooled protocol message of two slots. Serialize
 * copies both fields into the slots before writing. Deserialize resets them to 0, reads, then
 * copies the slots back into the fields.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class FashionResolveResult : ProtoMessage, IDisposable, IObjectInPool
    {
        public int code;
        public double exp;

        public FashionResolveResult()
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
            code = 0;

            field = m_field_list[1];
            field.field_type = 6; // double
            field.double_value = 0;
            exp = 0;


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FashionResolveResult>("FashionResolveResult", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = code;
            m_field_list[1].double_value = exp;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first, so if the stream leaves a slot unset, a reused pooled instance
            // reports 0 there and not its previous code or exp.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            code = field.int32_value;

            field = m_field_list[1];
            exp = field.double_value;

        }
    }   
}
