/*
 * Encodes a message's slots as protocol buffers fields, choosing the wire type from each slot's
 * field_type and writing through a CodedOutputStream set on the caller's MemoryStream. A nested
 * message is first serialized into a pooled block, so its length can be written ahead of its
 * bytes. Callers set a stream, write, call Flush and then Dispose, which returns the writer to its
 * pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;

namespace msg
{
    /// <summary>
    /// Pooled writer that encodes message slots as protocol buffers into the stream it is set on.
    /// </summary>
    public class ProtoWriterStream : IObjectInPool, IDisposable
    {
        private CodedOutputStream m_output = null;

        public void set_stream(MemoryStream stream)
        {
            // Passing leaveOpen as true keeps the caller's MemoryStream usable after this coded
            // stream is dropped.
            m_output = new CodedOutputStream(stream, true);
        }

        public void Flush()
        {
            // CodedOutputStream buffers its output, and the bytes reach the MemoryStream only
            // here. Dispose does not flush, so skipping this call loses the buffered tail.
            m_output.Flush();
        }

        public void Dispose()
        {
            m_output = null;
            // The output is cleared before pooling, so a reused writer has no stream until
            // set_stream is called again.
            ProtoFactory.Instance().writer_pool().push(this);
        }

        internal void write_field(int number, ProtoField field)
        {
            // Slot types with no case here, including 0 for an unused slot, write nothing at all.
            switch (field.field_type)
            {
                case 1: write_int32(number, field.int32_value); break;
                case 3: write_uint32(number, field.uint32_value); break;
                case 4:
                    m_output.WriteTag(number, WireFormat.WireType.Varint);
                    m_output.WriteUInt64(field.uint64_value);
                    break;
                case 5:
                    m_output.WriteTag(number, WireFormat.WireType.Fixed32);
                    m_output.WriteFloat(field.float_value);
                    break;
                case 6: write_double(number, field.double_value); break;
                case 7: write_string(number, field.string_value); break;
                case 8: write_message(number, field.object_value as ProtoMessage); break;
                // The bool comes from int32_value: any nonzero value is written as true, which is
                // one byte 0x01 after the tag.
                case 10:
                    m_output.WriteTag(number, WireFormat.WireType.Varint);
                    m_output.WriteBool(field.int32_value != 0);
                    break;
                // Repeated fields are written unpacked, with one tag per element. A List<int> of
                // [3, 5] in field 1 gives 0x08 0x03 0x08 0x05. A null list writes nothing.
                case 101:
                    foreach (int value in field.object_value as List<int> ?? new List<int>())
                        write_int32(number, value);
                    break;
                case 103:
                    foreach (uint value in field.object_value as List<uint> ?? new List<uint>())
                        write_uint32(number, value);
                    break;
                case 106:
                    foreach (double value in field.object_value as List<double> ?? new List<double>())
                        write_double(number, value);
                    break;
                case 107:
                    foreach (string value in field.object_value as List<string> ?? new List<string>())
                        write_string(number, value);
                    break;
                case 108:
                    foreach (object value in field.object_value as IList ?? new List<ProtoMessage>())
                        write_message(number, value as ProtoMessage);
                    break;
            }
        }

        private void write_int32(int number, int value)
        {
            m_output.WriteTag(number, WireFormat.WireType.Varint);
            m_output.WriteInt32(value);
        }

        private void write_uint32(int number, uint value)
        {
            m_output.WriteTag(number, WireFormat.WireType.Varint);
            m_output.WriteUInt32(value);
        }

        private void write_double(int number, double value)
        {
            m_output.WriteTag(number, WireFormat.WireType.Fixed64);
            m_output.WriteDouble(value);
        }

        private void write_string(int number, string value)
        {
            m_output.WriteTag(number, WireFormat.WireType.LengthDelimited);
            m_output.WriteString(value);
        }

        /// <summary>
        /// The nested message goes into a block first, which gives the length that precedes it.
        /// </summary>
        private void write_message(int number, ProtoMessage value)
        {
            // A null nested message writes no tag, so a reader leaves that slot null.
            if (value == null)
                return;
            MemoryStream block = ProtoFactory.Instance().block_pool().pop();
            ProtoFactory.Instance().Serialize(block, value);
            m_output.WriteTag(number, WireFormat.WireType.LengthDelimited);
            // GetBuffer can be longer than the data, so only Length bytes are wrapped. UnsafeWrap
            // does not copy, so the block goes back to the pool only after WriteBytes has taken
            // its bytes.
            m_output.WriteBytes(UnsafeByteOperations.UnsafeWrap(new ReadOnlyMemory<byte>(block.GetBuffer(), 0, (int)block.Length)));
            ProtoFactory.Instance().block_pool().push(block);
        }
    }
}
