/*
 * Holds an activity's code, type, id and a double remaining time, plus four nested pooled
 * messages, one for each activity kind. The scalars use slots 0 to 3, and the children use slots 4
 * to 7 with type code 8. Reset keeps the existing child objects, resets each one and binds it to
 * its slot. Serialize copies every field into its slot before writing. Deserialize resets, reads,
 * then swaps each child for the object its slot now holds.
 */
#pragma warning disable 0108

namespace msg
{
    using System;

    public class ActivityInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int code;
        public int type;
        public int id;
        public double remainTm;
        /// <summary>
        /// Field initializers run before the constructor body, so each child already exists when
        /// the constructor calls reset. Reset then only has to reset the child and bind it to its
        /// slot.
        /// </summary>
        public msg.ActHoliday actHoliday = ProtoFactory.Instance().create_instance("ActHoliday") as msg.ActHoliday;
        
        public msg.ActOpenServer actOpenServer = ProtoFactory.Instance().create_instance("ActOpenServer") as msg.ActOpenServer;
        
        public msg.ActRecharge actRecharge = ProtoFactory.Instance().create_instance("ActRecharge") as msg.ActRecharge;
        
        public msg.ActConsume actConsume = ProtoFactory.Instance().create_instance("ActConsume") as msg.ActConsume;

        public ActivityInfo()
        {
            // Eight slots: indexes 0 to 3 hold the scalars and 4 to 7 hold the nested messages,
            // matching the order used in reset, Serialize and Deserialize.
            m_field_size = 8;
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
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[3];
            field.field_type = 6; // double
            field.double_value = 0;
            remainTm = 0;

            field = m_field_list[4];
            field.field_type = 8; // message
            field.field_type_name = "ActHoliday";
            // A child can be null, for example after a Deserialize whose slot held no ActHoliday.
            // In that case a fresh instance comes from the factory, so after reset every child
            // field is non-null and each slot points at that same object.
            if (actHoliday != null)
            {
                actHoliday.reset();
            }
            else
            {
                actHoliday = ProtoFactory.Instance().create_instance("ActHoliday") as msg.ActHoliday; 
            }
            field.object_value = actHoliday;
            

            field = m_field_list[5];
            field.field_type = 8; // message
            field.field_type_name = "ActOpenServer";
            if (actOpenServer != null)
            {
                actOpenServer.reset();
            }
            else
            {
                actOpenServer = ProtoFactory.Instance().create_instance("ActOpenServer") as msg.ActOpenServer; 
            }
            field.object_value = actOpenServer;
            

            field = m_field_list[6];
            field.field_type = 8; // message
            field.field_type_name = "ActRecharge";
            if (actRecharge != null)
            {
                actRecharge.reset();
            }
            else
            {
                actRecharge = ProtoFactory.Instance().create_instance("ActRecharge") as msg.ActRecharge; 
            }
            field.object_value = actRecharge;
            

            field = m_field_list[7];
            field.field_type = 8; // message
            field.field_type_name = "ActConsume";
            if (actConsume != null)
            {
                actConsume.reset();
            }
            else
            {
                actConsume = ProtoFactory.Instance().create_instance("ActConsume") as msg.ActConsume; 
            }
            field.object_value = actConsume;
            

        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActivityInfo>("ActivityInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = code;
            m_field_list[1].int32_value = type;
            m_field_list[2].int32_value = id;
            m_field_list[3].double_value = remainTm;
            // The child objects are placed in the slots by reference, so serialize_stream sees any
            // changes made to them.
            m_field_list[4].object_value = actHoliday;
            m_field_list[5].object_value = actOpenServer;
            m_field_list[6].object_value = actRecharge;
            m_field_list[7].object_value = actConsume;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            code = field.int32_value;

            field = m_field_list[1];
            type = field.int32_value;

            field = m_field_list[2];
            id = field.int32_value;

            field = m_field_list[3];
            remainTm = field.double_value;

            field = m_field_list[4];
            // The current child goes back to the pool before the slot's object takes its place,
            // and the slot is then nulled so it no longer refers to that object. If the slot holds
            // no ActHoliday, the as cast leaves actHoliday null until the next reset.
            if (actHoliday != null)
            {
                actHoliday.Dispose();
            }
            actHoliday = field.object_value as msg.ActHoliday;
            field.object_value = null;

            field = m_field_list[5];
            // The same swap as for actHoliday, here for the ActOpenServer child.
            if (actOpenServer != null)
            {
                actOpenServer.Dispose();
            }
            actOpenServer = field.object_value as msg.ActOpenServer;
            field.object_value = null;

            field = m_field_list[6];
            // The same swap, here for the ActRecharge child.
            if (actRecharge != null)
            {
                actRecharge.Dispose();
            }
            actRecharge = field.object_value as msg.ActRecharge;
            field.object_value = null;

            field = m_field_list[7];
            // The same swap, here for the ActConsume child, which ends the read.
            if (actConsume != null)
            {
                actConsume.Dispose();
            }
            actConsume = field.object_value as msg.ActConsume;
            field.object_value = null;

        }
    }   
}
