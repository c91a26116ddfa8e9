/*
 * Carries fashion state as a pooled protocol message of twelve slots: five integers, four doubles,
 * two repeated message lists and a final integer. The lists of FashionActive and SingleItem live
 * in slots 9 and 10 with type code 108. Reset zeroes the scalars and disposes the list elements.
 * Serialize copies every field into its slot. Deserialize resets, reads, copies the scalars back
 * and moves the list elements out of their slots.
 */
#pragma warning disable 0108

namespace msg
{
    using System;
    using System.Collections.Generic;

    public class FashionInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int coatId;
        public int weaponId;
        public int armId;
        public int isHide;
        public int storerLevel;
        public double storerExp;
        public double totalHp;
        public double totalDefence;
        public double totalAttack;
        public List<msg.FashionActive> active = new List<msg.FashionActive>();
        
        public List<msg.SingleItem> item = new List<msg.SingleItem>();
        public int occ;

        public FashionInfo()
        {
            // Twelve slots, with occ at index 11 after the two lists. That order must stay the
            // same across reset, Serialize and Deserialize.
            m_field_size = 12;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;

            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            coatId = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            weaponId = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            armId = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            isHide = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            storerLevel = 0;

            field = m_field_list[5];
            // Slots 5 to 8 use type code 6 for doubles, so storerExp and the three totals keep
            // fractional values that the integer slots would drop.
            field.field_type = 6; // double
            field.double_value = 0;
            storerExp = 0;

            field = m_field_list[6];
            field.field_type = 6; // double
            field.double_value = 0;
            totalHp = 0;

            field = m_field_list[7];
            field.field_type = 6; // double
            field.double_value = 0;
            totalDefence = 0;

            field = m_field_list[8];
            field.field_type = 6; // double
            field.double_value = 0;
            totalAttack = 0;

            field = m_field_list[9];
            field.field_type = 108; // message
            field.field_type_name = "FashionActive";
            // Each pooled FashionActive is disposed back to the factory before the list is
            // cleared. References taken from active are therefore not valid after a reset or
            // Deserialize.
            if (active != null && active.Count > 0)
            {
                for (int i = 0; i < active.Count; ++i)
                {
                    active[i].Dispose();
                }
                active.Clear();
            }
            // On the first reset the slot takes the active list itself; on later resets, whatever
            // list the slot holds is cleared instead of replaced.
            if (field.object_value == null)
            {
                field.object_value = active;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }


            field = m_field_list[10];
            field.field_type = 108; // message
            field.field_type_name = "SingleItem";
            // SingleItem elements are recycled the same way as active; an empty or null item list
            // skips the loop.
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

            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = 0;
            occ = 0;


        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FashionInfo>("FashionInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = coatId;
            m_field_list[1].int32_value = weaponId;
            m_field_list[2].int32_value = armId;
            m_field_list[3].int32_value = isHide;
            m_field_list[4].int32_value = storerLevel;
            m_field_list[5].double_value = storerExp;
            m_field_list[6].double_value = totalHp;
            m_field_list[7].double_value = totalDefence;
            m_field_list[8].double_value = totalAttack;
            // Both lists are placed in their slots by reference, so elements added to active or
            // item since the last reset are written.
            m_field_list[9].object_value = active;
            m_field_list[10].object_value = item;
            m_field_list[11].int32_value = occ;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList list = null;

            field = m_field_list[0];
            coatId = field.int32_value;

            field = m_field_list[1];
            weaponId = field.int32_value;

            field = m_field_list[2];
            armId = field.int32_value;

            field = m_field_list[3];
            isHide = field.int32_value;

            field = m_field_list[4];
            storerLevel = field.int32_value;

            field = m_field_list[5];
            storerExp = field.double_value;

            field = m_field_list[6];
            totalHp = field.double_value;

            field = m_field_list[7];
            totalDefence = field.double_value;

            field = m_field_list[8];
            totalAttack = field.double_value;

            field = m_field_list[9];
            // The slot is nulled before copying, so it no longer holds the parsed list. The list's
            // elements are appended to active in the order read, and the list is then emptied.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    active.Add(list[i] as msg.FashionActive);
                }
                list.Clear();
            }


            field = m_field_list[10];
            // The same move, here for SingleItem elements into item; an entry that is not a
            // SingleItem is added as null by the as cast.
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

            // occ is read last, from slot 11, after both lists.
            field = m_field_list[11];
            occ = field.int32_value;

        }
    }   
}
