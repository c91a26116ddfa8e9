/*
 * Carries an integer opt and a repeated list of SingleItem messages as a pooled protocol message.
 * Slot 0 holds opt, and slot 1, with type code 108, holds the item list. Reset recycles the
 * existing items, Serialize hands the list to slot 1 by reference, and Deserialize moves the
 * parsed items out of the slot into item.
 */
#pragma warning disable 0108

namespace msg
{
    using System;
    using System.Collections.Generic;

    public class FashionResolve : ProtoMessage, IDisposable, IObjectInPool
    {
        public int opt;
        public List<msg.SingleItem> item = new List<msg.SingleItem>();

        public FashionResolve()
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
            field.field_type = 108; // message
            field.field_type_name = "SingleItem";
            // Each item is a pooled SingleItem that is disposed back to the factory before the
            // list is cleared, so the caller gives up its items on reset.
            if (item != null && item.Count > 0)
            {
                for (int i = 0; i < item.Count; ++i)
                {
                    item[i].Dispose();
                }
                item.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = item;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FashionResolve>("FashionResolve", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = opt;
            m_field_list[1].object_value = item;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList list = null;

            field = m_field_list[0];
            opt = field.int32_value;

            field = m_field_list[1];
            // Clearing the slot first means slot 1 no longer refers to the parsed list. Its
            // entries are appended to item in order, and the list is then emptied.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    item.Add(list[i] as msg.SingleItem);
                }
                list.Clear();
            }

        }
    }   
}
