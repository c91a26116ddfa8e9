/*
 * Wraps a repeated list of ActivityId messages in one base slot of type code 108. The slot and the
 * public ids list are tied together in reset and Serialize. Deserialize moves the parsed elements
 * out of the slot into ids and then clears the slot.
 */
#pragma warning disable 0108

namespace msg
{
    using System;
    using System.Collections.Generic;

    public class ActivityIdList : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<msg.ActivityId> ids = new List<msg.ActivityId>();

        public ActivityIdList()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;

            field = m_field_list[0];
            field.field_type = 108; // message
            field.field_type_name = "ActivityId";
            // The elements are pooled objects, so each is disposed back to the factory before the
            // list is emptied. Callers must not keep references to them across a reset or
            // Deserialize.
            if (ids != null && ids.Count > 0)
            {
                for (int i = 0; i < ids.Count; ++i)
                {
                    ids[i].Dispose();
                }
                ids.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = ids;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActivityIdList>("ActivityIdList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = ids;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList list = null;

            field = m_field_list[0];
            list = field.object_value as System.Collections.IList;
            // The slot is nulled so it no longer refers to the parsed list. The elements are then
            // appended to ids in the order they were read, and the source list is emptied.
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    ids.Add(list[i] as msg.ActivityId);
                }
                list.Clear();
            }

        }
    }   
}
