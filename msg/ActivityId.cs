/*
 * Carries two integers and two strings as a pooled protocol message. The public fields are
 * mirrored into four base slots. Serialize copies the fields into the slots before writing.
 * Deserialize clears both fields and slots with reset, reads into the slots, then copies the slots
 * back out.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class ActivityId : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int id;

        public string srcId = "";
        
        public string name = "";

        public ActivityId()
        {
            // Four slots: reset indexes 0 to 3, so this count must be set before init_fields and
            // reset run.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;

            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[2];
            // Type code 7 is the code both string slots use here; the slot and the field both
            // start as empty strings, not null.
            field.field_type = 7;
            field.string_value = "";
            srcId = "";

            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            name = "";


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActivityId>("ActivityId", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = id;
            m_field_list[2].string_value = srcId;
            m_field_list[3].string_value = name;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means that a slot the stream leaves unset keeps its default, 0 or an
            // empty string, and not a value left over from an earlier use of this pooled instance.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            type = field.int32_value;

            field = m_field_list[1];
            id = field.int32_value;

            field = m_field_list[2];
            srcId = field.string_value;

            field = m_field_list[3];
            name = field.string_value;

        }
    }   
}
