using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;

namespace msg
{
    /// <summary>
    /// Pooled reader that decodes protocol buffers fields from the stream it is set on, up to the
    /// stream's end.
    /// </summary>
    public class ProtoReaderStream : IObjectInPool, IDisposable
    {
        private CodedInputStream m_input = null;

        public void set_stream(MemoryStream stream)
        {
            m_input = new CodedInputStream(stream, true);
        }

        public void Dispose()
        {
            m_input = null;
            ProtoFactory.Instance().reader_pool().push(this);
        }

        /// <summary>
        /// The next field's number, or 0 at the end of the stream.
        /// </summary>
        internal int read_field_number()
        {
            return WireFormat.GetTagFieldNumber(m_input.ReadTag());
        }

        internal void skip_field()
        {
            m_input.SkipLastField();
        }

        /// <summary>
        /// Reads the field into its slot; a repeated field adds one element to the slot's list.
        /// </summary>
        internal void read_field(ProtoField field)
        {
            switch (field.field_type)
            {
                case 1: field.int32_value = m_input.ReadInt32(); break;
                case 3: field.uint32_value = m_input.ReadUInt32(); break;
                case 4: field.uint64_value = m_input.ReadUInt64(); break;
                case 5: field.float_value = m_input.ReadFloat(); break;
                case 6: field.double_value = m_input.ReadDouble(); break;
                case 7: field.string_value = m_input.ReadString(); break;
                case 8: field.object_value = read_message(field.field_type_name); break;
                case 10: field.int32_value = m_input.ReadBool() ? 1 : 0; break;
                case 101: (field.object_value as List<int>).Add(m_input.ReadInt32()); break;
                case 103: (field.object_value as List<uint>).Add(m_input.ReadUInt32()); break;
                case 106: (field.object_value as List<double>).Add(m_input.ReadDouble()); break;
                case 107: (field.object_value as List<string>).Add(m_input.ReadString()); break;
                case 108: (field.object_value as IList).Add(read_message(field.field_type_name)); break;
                default: m_input.SkipLastField(); break;
            }
        }

        /// <summary>
        /// The nested message's bytes are copied into a block and read from it to its end.
        /// </summary>
        private ProtoMessage read_message(string type_name)
        {
            ByteString bytes = m_input.ReadBytes();
            MemoryStream block = ProtoFactory.Instance().block_pool().pop();
            bytes.WriteTo(block);
            block.Position = 0;
            try { return ProtoFactory.Instance().Deserialize(block, type_name); }
            finally { ProtoFactory.Instance().block_pool().push(block); }
        }
    }
}
