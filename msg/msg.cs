/*
 * Defines pooled message classes for items, bags, attributes, money and related requests. Each
 * class maps its public fields onto the ordered slot list m_field_list inherited from
 * ProtoMessage. The cycle is the same in every class: the constructor sets m_field_size, calls
 * init_fields and then reset, and reset writes a type code and a default into each slot and its
 * matching field. Serialize copies the public fields into the slots before serialize_stream runs.
 * Deserialize resets, lets unserialize_stream fill the slots, and then copies the values back,
 * taking ownership of nested messages and list elements. Nested objects are obtained from
 * ProtoFactory by type name, and Dispose hands an instance back through recycle_instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace msg
{
    /// <summary>
    /// Flat message of ten numeric slots: int32 values at indices 0, 1, 3, 4, 7 and 8, and float
    /// values at 2, 5, 6 and 9. The slot index, type code and field for each value must stay in
    /// step across reset, Serialize and Deserialize, or values land in the wrong field.
    /// </summary>
    public class WingAttr : ProtoMessage, IDisposable, IObjectInPool
    {
        public WingAttr()
        {
            // Must equal the highest slot index used plus one, so 10 covers m_field_list[0]
            // through [9]. It is set before init_fields and reset, and both of those run against
            // the slot list.
            this.m_field_size = 10UL;
            this.init_fields();
            // reset runs last, so every slot has its type code and a zero value before the first
            // Serialize or Deserialize.
            this.reset();
        }

        /// <summary>
        /// Zeroes each slot and its field and rewrites the slot's type code each time. Deserialize
        /// also calls this first, so a pooled instance carries no values over from earlier use in
        /// any slot that unserialize_stream leaves alone.
        /// </summary>
        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            // Throughout this file, type code 1 is set together with int32_value, 5 with
            // float_value, 6 with double_value, 7 with string_value, 3 with uint32_value and 8
            // with a single object_value.
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.color = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.grade = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 5UL;
            protoField.float_value = 0f;
            this.ratio = 0f;
            protoField = this.m_field_list[3];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.hp = 0;
            protoField = this.m_field_list[4];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.hpMax = 0;
            protoField = this.m_field_list[5];
            protoField.field_type = 5UL;
            protoField.float_value = 0f;
            this.hurtAttach = 0f;
            protoField = this.m_field_list[6];
            protoField.field_type = 5UL;
            protoField.float_value = 0f;
            this.hurtAttachMax = 0f;
            protoField = this.m_field_list[7];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.level = 0;
            protoField = this.m_field_list[8];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.addHp = 0;
            protoField = this.m_field_list[9];
            protoField.field_type = 5UL;
            protoField.float_value = 0f;
            this.addHurtAttach = 0f;
        }

        public void Dispose()
        {
            // Passes this instance to the ProtoFactory pool under the same name string that the
            // other classes here give to create_instance for WingAttr. This method does no
            // resetting itself; reset runs on construction, at the start of Deserialize, and when
            // an owning message resets its child.
            ProtoFactory.Instance().recycle_instance<WingAttr>("WingAttr", this);
        }

        /// <summary>
        /// Between calls, the public fields hold the live values and the slots are only refreshed
        /// from them here. Assigning a field directly is therefore enough for it to be written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.color;
            this.m_field_list[1].int32_value = this.grade;
            this.m_field_list[2].float_value = this.ratio;
            this.m_field_list[3].int32_value = this.hp;
            this.m_field_list[4].int32_value = this.hpMax;
            this.m_field_list[5].float_value = this.hurtAttach;
            this.m_field_list[6].float_value = this.hurtAttachMax;
            this.m_field_list[7].int32_value = this.level;
            this.m_field_list[8].int32_value = this.addHp;
            this.m_field_list[9].float_value = this.addHurtAttach;
            // Runs only after all ten slots hold the current field values.
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before reading means a slot the stream does not touch comes back as zero,
            // not as whatever the last message held.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            // Copies each slot back into its field in the same index order that Serialize used to
            // fill them.
            protoField = this.m_field_list[0];
            this.color = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.grade = protoField.int32_value;
            protoField = this.m_field_list[2];
            this.ratio = protoField.float_value;
            protoField = this.m_field_list[3];
            this.hp = protoField.int32_value;
            protoField = this.m_field_list[4];
            this.hpMax = protoField.int32_value;
            protoField = this.m_field_list[5];
            this.hurtAttach = protoField.float_value;
            protoField = this.m_field_list[6];
            this.hurtAttachMax = protoField.float_value;
            protoField = this.m_field_list[7];
            this.level = protoField.int32_value;
            protoField = this.m_field_list[8];
            this.addHp = protoField.int32_value;
            protoField = this.m_field_list[9];
            this.addHurtAttach = protoField.float_value;
        }

        /// <summary>
        /// The public fields are the working copy; m_field_list is a staging area kept in sync only
        /// by Serialize and Deserialize.
        /// </summary>
        public int color;
        public int grade;
        public float ratio;
        public int hp;
        public int hpMax;
        public float hurtAttach;
        public float hurtAttachMax;
        public int level;
        public int addHp;
        public float addHurtAttach;
    }

    /// <summary>
    /// Message with two int32 values, nested EquipAttr and WingAttr children, and two doubles. It
    /// owns both children: it recycles a child before replacing it on Deserialize, and resets the
    /// children in place on reset.
    /// </summary>
    public class IMsg : ProtoMessage, IDisposable, IObjectInPool
    {
        public IMsg()
        {
            // Six slots: 0–1 are int32, 2–3 are nested objects and 4–5 are doubles.
            this.m_field_size = 6UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.score = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.totalScore = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 8UL;
            // Type code 8 with a field_type_name marks a single nested message. The name is the
            // same string passed to create_instance just below.
            protoField.field_type_name = "EquipAttr";
            // Field initializers run before the constructor body, so on first construction
            // equipAttr already exists and is reset in place. The create branch is taken only when
            // the field is null, for example after Deserialize's as-cast found no EquipAttr in the
            // slot.
            if (this.equipAttr != null)
            {
                this.equipAttr.reset();
            }
            else
            {
                this.equipAttr = (ProtoFactory.Instance().create_instance("EquipAttr") as EquipAttr);
            }
            // The slot and the field refer to one object, so a later serialize_stream writes the
            // live child.
            protoField.object_value = this.equipAttr;
            protoField = this.m_field_list[3];
            protoField.field_type = 8UL;
            protoField.field_type_name = "WingAttr";
            if (this.wingAttr != null)
            {
                // Resetting the child in place keeps the same pooled object rather than taking a
                // new one from the factory.
                this.wingAttr.reset();
            }
            else
            {
                this.wingAttr = (ProtoFactory.Instance().create_instance("WingAttr") as WingAttr);
            }
            protoField.object_value = this.wingAttr;
            protoField = this.m_field_list[4];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.createTm = 0.0;
            protoField = this.m_field_list[5];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.remainValidTm = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<IMsg>("IMsg", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.score;
            this.m_field_list[1].int32_value = this.totalScore;
            // This reassignment is needed because Deserialize leaves the nested slots null after
            // handing their objects to the fields.
            this.m_field_list[2].object_value = this.equipAttr;
            this.m_field_list[3].object_value = this.wingAttr;
            this.m_field_list[4].double_value = this.createTm;
            this.m_field_list[5].double_value = this.remainValidTm;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.score = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.totalScore = protoField.int32_value;
            protoField = this.m_field_list[2];
            // The current child is recycled through its Dispose before the field takes whatever
            // object unserialize_stream left in the slot.
            if (this.equipAttr != null)
            {
                this.equipAttr.Dispose();
            }
            // The as-cast yields null when the slot does not hold an EquipAttr; the next reset
            // then creates a fresh child from the factory.
            this.equipAttr = (protoField.object_value as EquipAttr);
            // Nulling the slot leaves the child referenced only by the field until reset or
            // Serialize binds it again.
            protoField.object_value = null;
            protoField = this.m_field_list[3];
            if (this.wingAttr != null)
            {
                this.wingAttr.Dispose();
            }
            this.wingAttr = (protoField.object_value as WingAttr);
            protoField.object_value = null;
            protoField = this.m_field_list[4];
            this.createTm = protoField.double_value;
            protoField = this.m_field_list[5];
            this.remainValidTm = protoField.double_value;
        }

        public int score;
        public int totalScore;
        /// <summary>
        /// Taken from ProtoFactory during construction, before reset runs, so reset finds it
        /// non-null.
        /// </summary>
        public EquipAttr equipAttr = ProtoFactory.Instance().create_instance("EquipAttr") as EquipAttr;
        public WingAttr wingAttr = ProtoFactory.Instance().create_instance("WingAttr") as WingAttr;
        public double createTm;
        public double remainValidTm;
    }

    /// <summary>
    /// Item record with a string uuid, an int32 count, a double itemId, a nested IMsg and a uint32
    /// number. Because the nested IMsg itself holds two children, resetting or replacing it reaches
    /// three levels of pooled objects.
    /// </summary>
    public class SingleItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public SingleItem()
        {
            // Five slots, indices 0 to 4.
            this.m_field_size = 5UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 7UL;
            // String slots are reset to an empty string rather than null, and the field is kept
            // the same.
            protoField.string_value = "";
            this.uuid = "";
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.count = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.itemId = 0.0;
            protoField = this.m_field_list[3];
            protoField.field_type = 8UL;
            protoField.field_type_name = "IMsg";
            // Resetting the existing IMsg in turn resets its EquipAttr and WingAttr in place, with
            // no new objects taken from the pool.
            if (this.iMsg != null)
            {
                this.iMsg.reset();
            }
            else
            {
                this.iMsg = (ProtoFactory.Instance().create_instance("IMsg") as IMsg);
            }
            protoField.object_value = this.iMsg;
            protoField = this.m_field_list[4];
            // Slot 4 is the only uint32 slot in this class.
            protoField.field_type = 3UL;
            protoField.uint32_value = 0U;
            this.number = 0U;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SingleItem>("SingleItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].int32_value = this.count;
            this.m_field_list[2].double_value = this.itemId;
            this.m_field_list[3].object_value = this.iMsg;
            this.m_field_list[4].uint32_value = this.number;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.uuid = protoField.string_value;
            protoField = this.m_field_list[1];
            this.count = protoField.int32_value;
            protoField = this.m_field_list[2];
            this.itemId = protoField.double_value;
            protoField = this.m_field_list[3];
            // The old IMsg is recycled before the decoded one is adopted. Its own children are not
            // disposed here, because IMsg.Dispose only passes itself to recycle_instance.
            if (this.iMsg != null)
            {
                this.iMsg.Dispose();
            }
            this.iMsg = (protoField.object_value as IMsg);
            // Clearing the slot makes the iMsg field the sole holder of the decoded object.
            protoField.object_value = null;
            protoField = this.m_field_list[4];
            this.number = protoField.uint32_value;
        }

        public string uuid = "";
        public int count;
        public double itemId;
        /// <summary>
        /// Created in the field initializer, so the constructor's reset resets it in place instead
        /// of creating one.
        /// </summary>
        public IMsg iMsg = ProtoFactory.Instance().create_instance("IMsg") as IMsg;
        public uint number;
    }

    /// <summary>
    /// Two-slot request holding a string uuid and an int32 count. It follows the same reset,
    /// Serialize and Deserialize cycle with no nested objects.
    /// </summary>
    public class DelItemByUuid : ProtoMessage, IDisposable, IObjectInPool
    {
        public DelItemByUuid()
        {
            this.m_field_size = 2UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.uuid = "";
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DelItemByUuid>("DelItemByUuid", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].int32_value = this.count;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a missing uuid reads back as the reset value rather than a
            // previous request's uuid.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.uuid = protoField.string_value;
            protoField = this.m_field_list[1];
            this.count = protoField.int32_value;
        }

        public string uuid = "";
        public int count;
    }

    /// <summary>
    /// Message with an int32 copper value, a repeated list of SingleItem, a uint32 source and a
    /// double occ.
    /// </summary>
    public class AddItemList : ProtoMessage, IDisposable, IObjectInPool
    {
        public AddItemList()
        {
            this.m_field_size = 4UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.copper = 0;
            protoField = this.m_field_list[1];
            // Code 108 is used with a list whose element type is given by field_type_name. Here
            // that is SingleItem.
            protoField.field_type = 108UL;
            protoField.field_type_name = "SingleItem";
            // Every held item goes back to the pool through its own Dispose before the list is
            // emptied. For example, with three items, Dispose is called three times and then Count
            // becomes 0.
            if (this.itemList != null && this.itemList.Count > 0)
            {
                for (int i = 0; i < this.itemList.Count; i++)
                {
                    this.itemList[i].Dispose();
                }
                this.itemList.Clear();
            }
            // On the first reset, and after Deserialize has nulled the slot, the slot is bound to
            // itemList itself. Otherwise the slot's current list is only cleared; its elements are
            // not disposed on this path.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.itemList;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
            protoField = this.m_field_list[2];
            protoField.field_type = 3UL;
            protoField.uint32_value = 0U;
            this.source = 0U;
            protoField = this.m_field_list[3];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.occ = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<AddItemList>("AddItemList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.copper;
            // Rebinds the slot to the live list, since Deserialize leaves it null.
            this.m_field_list[1].object_value = this.itemList;
            this.m_field_list[2].uint32_value = this.source;
            this.m_field_list[3].double_value = this.occ;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            // A single local is reused for the one repeated slot read below.
            IList list = null;
            protoField = this.m_field_list[0];
            this.copper = protoField.int32_value;
            protoField = this.m_field_list[1];
            // The decoded list is taken out of the slot and the slot is nulled before its elements
            // are copied.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            // If the slot held no IList, itemList stays as reset left it, which is empty.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Elements are appended to itemList, which reset has just emptied. An element
                    // that is not a SingleItem is appended as null by the as-cast.
                    this.itemList.Add(list[i] as SingleItem);
                }
                // Clearing the temporary list leaves itemList as the only list holding the decoded
                // items.
                list.Clear();
            }
            protoField = this.m_field_list[2];
            this.source = protoField.uint32_value;
            protoField = this.m_field_list[3];
            this.occ = protoField.double_value;
        }

        public int copper;
        public List<SingleItem> itemList = new List<SingleItem>();
        public uint source;
        public double occ;
    }

    /// <summary>
    /// Single repeated slot of doubles under type code 106. Its elements are plain values, so
    /// nothing is disposed when the list is cleared.
    /// </summary>
    public class SampleItemIdList : ProtoMessage, IDisposable, IObjectInPool
    {
        public SampleItemIdList()
        {
            this.m_field_size = 1UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 106UL;
            // Unlike the message lists in this file, there is no null check here, so itemIdList
            // must be non-null whenever reset runs.
            this.itemIdList.Clear();
            // Binds the slot to the live list when the slot is empty; otherwise the slot's current
            // list is cleared and the binding is left as is.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.itemIdList;
                return;
            }
            (protoField.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SampleItemIdList>("SampleItemIdList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Rebinds the slot, which Deserialize leaves null.
            this.m_field_list[0].object_value = this.itemIdList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            // The decoded list object is adopted as the field itself rather than copied element by
            // element. The slot is then nulled, so the slot and the field share nothing until
            // reset or Serialize binds them again.
            this.itemIdList = (protoField.object_value as List<double>);
            protoField.object_value = null;
        }

        public List<double> itemIdList = new List<double>();
    }

    /// <summary>
    /// One-slot wrapper around a repeated SingleItem list. It uses the same ownership rules as the
    /// list in AddItemList.
    /// </summary>
    public class SampleItemList : ProtoMessage, IDisposable, IObjectInPool
    {
        public SampleItemList()
        {
            this.m_field_size = 1UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 108UL;
            protoField.field_type_name = "SingleItem";
            // Recycles each held item before clearing, so items dropped by a reset go back to the
            // pool.
            if (this.itemList != null && this.itemList.Count > 0)
            {
                for (int i = 0; i < this.itemList.Count; i++)
                {
                    this.itemList[i].Dispose();
                }
                this.itemList.Clear();
            }
            // On the first reset, or after Deserialize has nulled the slot, the slot points at
            // itemList; otherwise only the slot's current list is cleared.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.itemList;
                return;
            }
            (protoField.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SampleItemList>("SampleItemList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.itemList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            IList list = null;
            protoField = this.m_field_list[0];
            // The slot is emptied first; the decoded elements are then moved into the freshly
            // reset itemList, and the temporary list is cleared.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.itemList.Add(list[i] as SingleItem);
                }
                list.Clear();
            }
        }

        public List<SingleItem> itemList = new List<SingleItem>();
    }

    /// <summary>
    /// One-slot wrapper around a repeated SingleItem list, laid out exactly like SampleItemList.
    /// </summary>
    public class DelItemList : ProtoMessage, IDisposable, IObjectInPool
    {
        public DelItemList()
        {
            this.m_field_size = 1UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 108UL;
            protoField.field_type_name = "SingleItem";
            // Each item's Dispose returns it to the pool before the list itself is emptied.
            if (this.itemList != null && this.itemList.Count > 0)
            {
                for (int i = 0; i < this.itemList.Count; i++)
                {
                    this.itemList[i].Dispose();
                }
                this.itemList.Clear();
            }
            // Rebinds the slot to itemList after Deserialize has nulled it; otherwise only the
            // slot's current list is cleared.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.itemList;
                return;
            }
            (protoField.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DelItemList>("DelItemList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.itemList;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            IList list = null;
            protoField = this.m_field_list[0];
            // Takes the decoded list out of the slot, copies its elements into itemList, and
            // clears it so itemList alone holds them.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.itemList.Add(list[i] as SingleItem);
                }
                list.Clear();
            }
        }

        public List<SingleItem> itemList = new List<SingleItem>();
    }

    /// <summary>
    /// Single int32 slot carrying bagId.
    /// </summary>
    public class BagReqId : ProtoMessage, IDisposable, IObjectInPool
    {
        public BagReqId()
        {
            this.m_field_size = 1UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagId = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BagReqId>("BagReqId", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.bagId;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After the reset, bagId reads back as 0 if unserialize_stream does not fill slot 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.bagId = protoField.int32_value;
        }

        public int bagId;
    }

    /// <summary>
    /// Bag snapshot with three int32 values, two repeated message lists (SingleItem and GoldStrong)
    /// and a nested Xilians message. It combines the list ownership pattern with the single-child
    /// pattern used by IMsg.
    /// </summary>
    public class BagMsg : ProtoMessage, IDisposable, IObjectInPool
    {
        public BagMsg()
        {
            // Six slots: 0–2 are int32, 3–4 are repeated lists and 5 is a nested object.
            this.m_field_size = 6UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagId = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagSize = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagMaxSize = 0;
            protoField = this.m_field_list[3];
            protoField.field_type = 108UL;
            protoField.field_type_name = "SingleItem";
            // Item entries are recycled one by one before the list is cleared.
            if (this.itemList != null && this.itemList.Count > 0)
            {
                for (int i = 0; i < this.itemList.Count; i++)
                {
                    this.itemList[i].Dispose();
                }
                this.itemList.Clear();
            }
            // Binds slot 3 to itemList when the slot is empty; otherwise only the slot's current
            // list is cleared.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.itemList;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
            protoField = this.m_field_list[4];
            protoField.field_type = 108UL;
            protoField.field_type_name = "GoldStrong";
            // Same handling for the GoldStrong list: each element's Dispose runs before Clear.
            if (this.strongList != null && this.strongList.Count > 0)
            {
                for (int i = 0; i < this.strongList.Count; i++)
                {
                    this.strongList[i].Dispose();
                }
                this.strongList.Clear();
            }
            // Binds slot 4 to strongList when the slot is empty, as for slot 3.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.strongList;
            }
            else
            {
                (protoField.object_value as IList).Clear();
            }
            protoField = this.m_field_list[5];
            protoField.field_type = 8UL;
            protoField.field_type_name = "Xilians";
            // Xilians is reset in place when it exists; it is created through the factory only if
            // the field is null.
            if (this.xilians != null)
            {
                this.xilians.reset();
            }
            else
            {
                this.xilians = (ProtoFactory.Instance().create_instance("Xilians") as Xilians);
            }
            protoField.object_value = this.xilians;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BagMsg>("BagMsg", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.bagId;
            this.m_field_list[1].int32_value = this.bagSize;
            this.m_field_list[2].int32_value = this.bagMaxSize;
            // Both list slots and the nested slot are rebound here because Deserialize nulls all
            // three.
            this.m_field_list[3].object_value = this.itemList;
            this.m_field_list[4].object_value = this.strongList;
            this.m_field_list[5].object_value = this.xilians;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            // One local is reused for both repeated slots; each decoded list is cleared after its
            // elements are copied.
            IList list = null;
            protoField = this.m_field_list[0];
            this.bagId = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.bagSize = protoField.int32_value;
            protoField = this.m_field_list[2];
            this.bagMaxSize = protoField.int32_value;
            protoField = this.m_field_list[3];
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Non-SingleItem elements become null entries through the as-cast.
                    this.itemList.Add(list[i] as SingleItem);
                }
                list.Clear();
            }
            protoField = this.m_field_list[4];
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    // The same copy applies to GoldStrong; the j index only keeps it apart from
                    // the earlier loop.
                    this.strongList.Add(list[j] as GoldStrong);
                }
                list.Clear();
            }
            protoField = this.m_field_list[5];
            // The existing Xilians is recycled before the decoded one, or null if the slot held no
            // Xilians, replaces it.
            if (this.xilians != null)
            {
                this.xilians.Dispose();
            }
            this.xilians = (protoField.object_value as Xilians);
            protoField.object_value = null;
        }

        public int bagId;
        public int bagSize;
        public int bagMaxSize;
        public List<SingleItem> itemList = new List<SingleItem>();
        public List<GoldStrong> strongList = new List<GoldStrong>();
        /// <summary>
        /// Created in the field initializer, so the constructor's reset resets it rather than
        /// creating one.
        /// </summary>
        public Xilians xilians = ProtoFactory.Instance().create_instance("Xilians") as Xilians;
    }

    /// <summary>
    /// Nine slots mixing int32, double and string values, with a nested BagMsg at index 7.
    /// Resetting or replacing the bag reaches its lists and its Xilians child.
    /// </summary>
    public class HumanInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public HumanInfo()
        {
            // Nine slots, indices 0 to 8. Wire position follows these indices, not the order in
            // which the fields are declared below.
            this.m_field_size = 9UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.code = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.objId = 0.0;
            protoField = this.m_field_list[2];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.lvl = 0;
            protoField = this.m_field_list[3];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.name = "";
            protoField = this.m_field_list[4];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.title = 0;
            protoField = this.m_field_list[5];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.faction = "";
            protoField = this.m_field_list[6];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.ce = 0.0;
            protoField = this.m_field_list[7];
            protoField.field_type = 8UL;
            protoField.field_type_name = "BagMsg";
            // Resetting the bag in place recycles every SingleItem and GoldStrong it holds and
            // resets its Xilians.
            if (this.bag != null)
            {
                this.bag.reset();
            }
            else
            {
                this.bag = (ProtoFactory.Instance().create_instance("BagMsg") as BagMsg);
            }
            protoField.object_value = this.bag;
            protoField = this.m_field_list[8];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.occ = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<HumanInfo>("HumanInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            this.m_field_list[1].double_value = this.objId;
            this.m_field_list[2].int32_value = this.lvl;
            this.m_field_list[3].string_value = this.name;
            this.m_field_list[4].int32_value = this.title;
            this.m_field_list[5].string_value = this.faction;
            this.m_field_list[6].double_value = this.ce;
            // Rebinds the bag slot that Deserialize leaves null.
            this.m_field_list[7].object_value = this.bag;
            this.m_field_list[8].int32_value = this.occ;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.code = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.objId = protoField.double_value;
            protoField = this.m_field_list[2];
            this.lvl = protoField.int32_value;
            protoField = this.m_field_list[3];
            this.name = protoField.string_value;
            protoField = this.m_field_list[4];
            this.title = protoField.int32_value;
            protoField = this.m_field_list[5];
            this.faction = protoField.string_value;
            protoField = this.m_field_list[6];
            this.ce = protoField.double_value;
            protoField = this.m_field_list[7];
            // The current bag is recycled before the decoded one is adopted. The bag's own lists
            // are not disposed by this call, since BagMsg.Dispose only passes itself to
            // recycle_instance.
            if (this.bag != null)
            {
                this.bag.Dispose();
            }
            this.bag = (protoField.object_value as BagMsg);
            // The field becomes the only holder of the decoded bag.
            protoField.object_value = null;
            protoField = this.m_field_list[8];
            this.occ = protoField.int32_value;
        }

        public int code;
        public double objId;
        public int lvl;
        public string name = "";
        public int title;
        public string faction = "";
        /// <summary>
        /// Declared before ce although it sits in slot 7 and ce in slot 6; only the slot indices in
        /// reset, Serialize and Deserialize decide the layout.
        /// </summary>
        public BagMsg bag = ProtoFactory.Instance().create_instance("BagMsg") as BagMsg;
        public double ce;
        public int occ;
    }

    /// <summary>
    /// Two-slot request with an int32 swapType in slot 0 and a string uuid in slot 1. That order is
    /// the reverse of UseItem and SplitItem.
    /// </summary>
    public class SwapBagItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public SwapBagItem()
        {
            this.m_field_size = 2UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.swapType = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.uuid = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SwapBagItem>("SwapBagItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.swapType;
            this.m_field_list[1].string_value = this.uuid;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears a leftover uuid from a pooled instance.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.swapType = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.uuid = protoField.string_value;
        }

        public int swapType;
        public string uuid = "";
    }

    /// <summary>
    /// Two-slot request with a string uuid in slot 0 and an int32 count in slot 1.
    /// </summary>
    public class UseItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public UseItem()
        {
            this.m_field_size = 2UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.uuid = "";
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UseItem>("UseItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].int32_value = this.count;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a count missing from the stream reads back as 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.uuid = protoField.string_value;
            protoField = this.m_field_list[1];
            this.count = protoField.int32_value;
        }

        public string uuid = "";
        public int count;
    }

    /// <summary>
    /// Two-slot request laid out exactly like UseItem: a string uuid, then an int32 count.
    /// </summary>
    public class SplitItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public SplitItem()
        {
            this.m_field_size = 2UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 7UL;
            protoField.string_value = "";
            this.uuid = "";
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SplitItem>("SplitItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].int32_value = this.count;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first keeps a pooled instance from carrying a previous uuid or count.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.uuid = protoField.string_value;
            protoField = this.m_field_list[1];
            this.count = protoField.int32_value;
        }

        public string uuid = "";
        public int count;
    }

    /// <summary>
    /// One-slot wrapper around a repeated list of UpdateItemByUuid. Each entry owns a SingleItem,
    /// so recycling an entry on reset is the only step taken here to release it.
    /// </summary>
    public class UpdateItemByUuids : ProtoMessage, IDisposable, IObjectInPool
    {
        public UpdateItemByUuids()
        {
            this.m_field_size = 1UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 108UL;
            protoField.field_type_name = "UpdateItemByUuid";
            // Each entry is recycled through its own Dispose before the list is cleared.
            if (this.msg != null && this.msg.Count > 0)
            {
                for (int i = 0; i < this.msg.Count; i++)
                {
                    this.msg[i].Dispose();
                }
                this.msg.Clear();
            }
            // Binds the slot to msg when the slot is empty; otherwise only the slot's current list
            // is cleared.
            if (protoField.object_value == null)
            {
                protoField.object_value = this.msg;
                return;
            }
            (protoField.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UpdateItemByUuids>("UpdateItemByUuids", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.msg;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            IList list = null;
            protoField = this.m_field_list[0];
            // The decoded list is taken out of the slot and nulled there, its entries are appended
            // to the emptied msg list, and the temporary list is cleared.
            list = (protoField.object_value as IList);
            protoField.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.msg.Add(list[i] as UpdateItemByUuid);
                }
                list.Clear();
            }
        }

        public List<UpdateItemByUuid> msg = new List<UpdateItemByUuid>();
    }

    /// <summary>
    /// Single update entry with an int32 bagId and optFlag, a nested SingleItem and a uint32
    /// source.
    /// </summary>
    public class UpdateItemByUuid : ProtoMessage, IDisposable, IObjectInPool
    {
        public UpdateItemByUuid()
        {
            this.m_field_size = 4UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagId = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.optFlag = 0;
            protoField = this.m_field_list[2];
            protoField.field_type = 8UL;
            protoField.field_type_name = "SingleItem";
            // Resetting the existing item cascades into that item's IMsg and the IMsg's two
            // children.
            if (this.item != null)
            {
                this.item.reset();
            }
            else
            {
                this.item = (ProtoFactory.Instance().create_instance("SingleItem") as SingleItem);
            }
            protoField.object_value = this.item;
            protoField = this.m_field_list[3];
            protoField.field_type = 3UL;
            protoField.uint32_value = 0U;
            this.source = 0U;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UpdateItemByUuid>("UpdateItemByUuid", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.bagId;
            this.m_field_list[1].int32_value = this.optFlag;
            // Rebinds slot 2, which Deserialize leaves null.
            this.m_field_list[2].object_value = this.item;
            this.m_field_list[3].uint32_value = this.source;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.bagId = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.optFlag = protoField.int32_value;
            protoField = this.m_field_list[2];
            // The old item is recycled before the decoded SingleItem, or null if the slot held
            // something else, takes its place.
            if (this.item != null)
            {
                this.item.Dispose();
            }
            this.item = (protoField.object_value as SingleItem);
            protoField.object_value = null;
            protoField = this.m_field_list[3];
            this.source = protoField.uint32_value;
        }

        public int bagId;
        public int optFlag;
        /// <summary>
        /// Created in the field initializer, so the constructor's reset resets it in place.
        /// </summary>
        public SingleItem item = ProtoFactory.Instance().create_instance("SingleItem") as SingleItem;
        public uint source;
    }

    /// <summary>
    /// Four double slots; every value, including copper, is carried as a double here.
    /// </summary>
    public class Money : ProtoMessage, IDisposable, IObjectInPool
    {
        public Money()
        {
            this.m_field_size = 4UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.copper = 0.0;
            protoField = this.m_field_list[1];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.diamond = 0.0;
            protoField = this.m_field_list[2];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.bind_diamond = 0.0;
            protoField = this.m_field_list[3];
            protoField.field_type = 6UL;
            protoField.double_value = 0.0;
            this.score = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Money>("Money", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.copper;
            this.m_field_list[1].double_value = this.diamond;
            this.m_field_list[2].double_value = this.bind_diamond;
            this.m_field_list[3].double_value = this.score;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means any slot the stream leaves alone reads back as 0.0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.copper = protoField.double_value;
            protoField = this.m_field_list[1];
            this.diamond = protoField.double_value;
            protoField = this.m_field_list[2];
            this.bind_diamond = protoField.double_value;
            protoField = this.m_field_list[3];
            this.score = protoField.double_value;
        }

        public double copper;
        public double diamond;
        public double bind_diamond;
        public double score;
    }

    /// <summary>
    /// Two int32 slots, bagId then count, with the same reset, Serialize and Deserialize cycle as
    /// BagReqId.
    /// </summary>
    public class OpenGrid : ProtoMessage, IDisposable, IObjectInPool
    {
        public OpenGrid()
        {
            this.m_field_size = 2UL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.bagId = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 1UL;
            protoField.int32_value = 0;
            this.count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<OpenGrid>("OpenGrid", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.bagId;
            this.m_field_list[1].int32_value = this.count;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears both values left from any earlier use of a pooled instance.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = this.m_field_list[0];
            this.bagId = protoField.int32_value;
            protoField = this.m_field_list[1];
            this.count = protoField.int32_value;
        }

        public int bagId;
        public int count;
    }
}
