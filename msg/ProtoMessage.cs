using System.Collections.Generic;

namespace msg
{
    /// <summary>
    /// One field slot of a message. field_type says which of the values the slot carries; 100 plus
    /// a type is a repeated field whose list is object_value.
    /// </summary>
    public class ProtoField
    {
        public ulong field_type;
        public string field_type_name;
        public int int32_value;
        public uint uint32_value;
        public ulong uint64_value;
        public float float_value;
        public double double_value;
        public string string_value = "";
        public object object_value;
    }

    /// <summary>
    /// Base of the pooled messages. Slot i is written and read as protocol buffers field i + 1.
    /// </summary>
    public abstract class ProtoMessage
    {
        protected ulong m_field_size;
        protected ProtoField[] m_field_list;

        protected void init_fields()
        {
            m_field_list = new ProtoField[m_field_size];
            for (ulong i = 0; i < m_field_size; i++)
                m_field_list[i] = new ProtoField();
        }

        protected void serialize_stream(ProtoWriterStream stream)
        {
            for (int i = 0; i < m_field_list.Length; i++)
                stream.write_field(i + 1, m_field_list[i]);
        }

        /// <summary>
        /// A message slot starts empty and a repeated slot with a new list, so that the message
        /// takes over only what the stream carried. Fields with no slot are skipped.
        /// </summary>
        protected void unserialize_stream(ProtoReaderStream stream)
        {
            foreach (ProtoField field in m_field_list)
            {
                if (field.field_type == 8)
                    field.object_value = null;
                else if (field.field_type > 100)
                    field.object_value = new_list(field.field_type);
            }
            int number;
            while ((number = stream.read_field_number()) != 0)
            {
                if (number > m_field_list.Length || m_field_list[number - 1].field_type == 0)
                    stream.skip_field();
                else
                    stream.read_field(m_field_list[number - 1]);
            }
        }

        private static object new_list(ulong field_type)
        {
            switch (field_type)
            {
                case 101: return new List<int>();
                case 103: return new List<uint>();
                case 106: return new List<double>();
                case 107: return new List<string>();
                default: return new List<ProtoMessage>();
            }
        }

        public abstract void Serialize(ProtoWriterStream stream);
        public abstract void Deserialize(ProtoReaderStream stream);
    }
}
