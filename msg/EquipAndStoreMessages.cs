/*
 * Defines message classes that each keep their public fields mirrored in a fixed-size list of
 * ProtoField slots, one slot per value, with each slot's index fixing the order in which values
 * meet the stream. Serialize copies the public fields into their slots and then calls
 * serialize_stream. Deserialize first calls reset, then unserialize_stream, then copies the slots
 * back into the fields. When a message holds a nested message or a list of messages, it owns those
 * objects: reset resets or disposes them, and Deserialize swaps in the decoded ones and detaches
 * the slot. Dispose passes the instance to the factory's recycle_instance under its class name,
 * and the constructor sets the slot count, calls init_fields and then calls reset.
 */
namespace msg{
//COMMON MESSAGE=UpdateBagSize
    public class UpdateBagSize:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// The slot count must be set before init_fields, and reset must come after init_fields,
        /// because reset reaches m_field_list[0] through m_field_list[2] and gives each slot its
        /// type code and a zero value.
        /// </summary>
        public UpdateBagSize()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// bagId, MaxSize and size map to slots 0, 1 and 2. The mapping comes from the index used
        /// in reset, Serialize and Deserialize, not from the order of these declarations.
        /// </summary>
        public int bagId;
        public int MaxSize;
        public int size;
        /// <summary>
        /// Both layers are cleared together: each slot gets its type code and a zero value, and its
        /// public field is zeroed too. This means a reused instance carries nothing over from the
        /// last message it held.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            // Type code 1 goes with int32_value for every slot in this class. A slot's code and
            // the value member it uses are set side by side, so changing one means changing the
            // other.
            field.field_type = 1;
            field.int32_value = 0;
            this.bagId = 0;
            field = this.m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.MaxSize = 0;
            field = this.m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.size = 0;
        }
        /// <summary>
        /// Hands this instance to recycle_instance under the string "UpdateBagSize". It does not
        /// call reset, so bagId, MaxSize and size keep their last values until reset or Deserialize
        /// runs again.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UpdateBagSize", this);
        }
        /// <summary>
        /// Callers edit the public fields, but serialize_stream works from the slots, so every
        /// field is copied into its slot first. For example, bagId 2, MaxSize 60 and size 45 put 2,
        /// 60 and 45 into slots 0, 1 and 2 before writing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.bagId;
            this.m_field_list[1].int32_value = this.MaxSize;
            this.m_field_list[2].int32_value = this.size;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading, so a slot that unserialize_stream leaves alone reads back
            // as zero. Without it, the slot would hold whatever this instance last carried.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            // Values are read back by slot index in the same order Serialize wrote them. Swapping
            // two indices here without swapping them in Serialize would exchange, say, MaxSize and
            // size on a round trip.
            field = this.m_field_list[0];
            this.bagId = field.int32_value;
            field = this.m_field_list[1];
            this.MaxSize = field.int32_value;
            field = this.m_field_list[2];
            this.size = field.int32_value;
        }
    }
//COMMON MESSAGE=GMCommand
    public class GMCommand:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two slots: slot 0 carries objId and slot 1 carries command.
        /// </summary>
        public GMCommand()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// objId travels as a double. Whole numbers stay exact only up to 9,007,199,254,740,992 (2
        /// to the 53rd), so 9,007,199,254,740,993 rounds to its lower neighbour on assignment.
        /// </summary>
        public double objId;
        public string command = "";
        /// <summary>
        /// Slot 0 uses type code 6 with double_value and slot 1 uses code 7 with string_value.
        /// command is reset to an empty string rather than null.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.objId = 0.0;
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.command = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("GMCommand", this);
        }
        /// <summary>
        /// command is copied into string_value as a reference to the same string. Strings cannot be
        /// changed in place, so later edits to command do not reach the slot until Serialize runs
        /// again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.objId;
            this.m_field_list[1].string_value = this.command;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// After reset and unserialize_stream, objId and command are taken from slots 0 and 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.objId = field.double_value;
            field = this.m_field_list[1];
            this.command = field.string_value;
        }
    }
//COMMON MESSAGE=SynthetizeTicket
    public class SynthetizeTicket:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Sets up the slots through init_fields and then calls reset, which fills slot 0 with type
        /// code 1 and a zero value.
        /// </summary>
        public SynthetizeTicket()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public int index;
        /// <summary>
        /// Only slot 0 is given a type code and value here, and it is tied to index.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("SynthetizeTicket", this);
        }
        /// <summary>
        /// index is written through slot 0 as an int32 value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.index;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// index is read back from slot 0 after reset and unserialize_stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.index = field.int32_value;
        }
    }
//COMMON MESSAGE=SynthetizeWing
    public class SynthetizeWing:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Four slots: code, type, the nested wing and the equipList list, in that index order.
        /// </summary>
        public SynthetizeWing()
        {
            this.m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public int code;
        public uint type;
        /// <summary>
        /// Field initializers run before the constructor body, so wing already exists when the
        /// constructor's reset call reaches slot 2. reset then resets it instead of creating a
        /// second one.
        /// </summary>
        public SingleItem wing = ProtoFactory.Instance().create_instance("SingleItem") as SingleItem;
        /// <summary>
        /// The list is created empty here. reset disposes its entries, and Deserialize appends
        /// decoded entries to it.
        /// </summary>
        public System.Collections.Generic.List<SingleItem> equipList = new System.Collections.Generic.List<SingleItem>();
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            field = this.m_field_list[1];
            // type is unsigned and uses code 3 with uint32_value, while code uses code 1 with
            // int32_value. A type of 4,294,967,295 fits here but would not fit in an int32 slot.
            field.field_type = 3;
            field.uint32_value = 0;
            this.type = 0;
            // Slot 2 holds one nested message. Its object_value is set to the same SingleItem
            // object as wing, so the slot and the field share that object rather than each having
            // a copy.
            field = this.m_field_list[2];
            field.field_type = 8;
            field.field_type_name = "SingleItem";
            // An existing wing is reused by resetting it. A new one comes from the factory only
            // when wing is null, for example after Deserialize found no SingleItem in slot 2.
            if(this.wing != null)
            {
                this.wing.reset();
            }
            else
            {
                this.wing = ProtoFactory.Instance().create_instance("SingleItem") as SingleItem;
            }
            field.object_value = this.wing;
            // Slot 3 holds the list, with field_type_name "SingleItem" naming its element type.
            field = this.m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "SingleItem";
            // Each entry is disposed before the list is cleared, so entries go through their own
            // Dispose rather than being dropped. With three entries, Dispose runs three times and
            // Count then becomes 0.
            if(this.equipList!=null && this.equipList.Count>0)
            {
                for(int i=0;i<this.equipList.Count;i++)
                {
                    this.equipList[i].Dispose();
                }
                this.equipList.Clear();
            }
            // A slot with no list yet is pointed at equipList itself. If the slot already holds a
            // list, that list is emptied instead, and it may be a different list object from
            // equipList.
            if(field.object_value==null)
            {
                field.object_value = this.equipList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }
        /// <summary>
        /// Hands this instance to recycle_instance under "SynthetizeWing". The wing and equipList
        /// entries are not disposed here; that happens only in reset and Deserialize.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("SynthetizeWing", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            this.m_field_list[1].uint32_value = this.type;
            // The wing and equipList references are put back into slots 2 and 3 because
            // Deserialize leaves both slots null. Without this, serialize_stream would find null
            // there whenever Serialize follows Deserialize with no reset in between.
            this.m_field_list[2].object_value = this.wing;
            this.m_field_list[3].object_value = this.equipList;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            this.code = field.int32_value;
            field = this.m_field_list[1];
            this.type = field.uint32_value;
            field = this.m_field_list[2];
            // The current wing is disposed before being replaced by the object decoded into slot
            // 2. Then the slot is set to null so that only wing refers to it. If the slot held no
            // SingleItem, the as-cast leaves wing null, and the next reset makes a fresh one.
            if(this.wing!=null)
            {
                this.wing.Dispose();
            }
            this.wing = field.object_value as SingleItem;
            field.object_value = null;
            field = this.m_field_list[3];
            // Entries in slot 3's list are appended to equipList in order. The source list is then
            // cleared and the slot detached, so equipList alone refers to them. A decoded list of
            // two items leaves two more entries in equipList and an empty source list.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(list!=null)
            {
                for(int i=0;i<list.Count;i++)
                {
                    this.equipList.Add(list[i] as SingleItem);
                }
                list.Clear();
            }
        }
    }
//COMMON MESSAGE=RefineWing
    public class RefineWing:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two slots: code as an int32 and the nested wing message.
        /// </summary>
        public RefineWing()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public int code;
        /// <summary>
        /// wing is built by the factory before the constructor body runs, so the reset called from
        /// the constructor only resets it.
        /// </summary>
        public SingleItem wing = ProtoFactory.Instance().create_instance("SingleItem") as SingleItem;
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            // Slot 1 gets type code 8 and the name "SingleItem", and its object_value is set to
            // the wing object itself. That lets serialize_stream reach the nested message through
            // the slot.
            field = this.m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "SingleItem";
            if(this.wing != null)
            {
                this.wing.reset();
            }
            else
            {
                this.wing = ProtoFactory.Instance().create_instance("SingleItem") as SingleItem;
            }
            field.object_value = this.wing;
        }
        /// <summary>
        /// Hands this instance to recycle_instance under "RefineWing". It does not dispose or reset
        /// wing.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("RefineWing", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            // wing is stored into slot 1 again each time, since Deserialize sets that slot to
            // null.
            this.m_field_list[1].object_value = this.wing;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.code = field.int32_value;
            field = this.m_field_list[1];
            // The old wing is disposed before the decoded one takes its place. Setting the slot to
            // null afterwards means that when reset runs next, it re-links the slot to whatever
            // wing is then.
            if(this.wing!=null)
            {
                this.wing.Dispose();
            }
            this.wing = field.object_value as SingleItem;
            field.object_value = null;
        }
    }
//COMMON MESSAGE=SynthetizeMaterial
    public class SynthetizeMaterial:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two int32 slots: mID in slot 0 and sID in slot 1.
        /// </summary>
        public SynthetizeMaterial()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public int mID;
        public int sID;
        /// <summary>
        /// Both slots get type code 1 and zero, and mID and sID are zeroed alongside them.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.mID = 0;
            field = this.m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.sID = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("SynthetizeMaterial", this);
        }
        /// <summary>
        /// The values go out in slot order, mID then sID. For example, mID 12 and sID 5 write 12
        /// first and 5 second.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.mID;
            this.m_field_list[1].int32_value = this.sID;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// mID and sID are read back from slots 0 and 1 after reset has cleared both.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.mID = field.int32_value;
            field = this.m_field_list[1];
            this.sID = field.int32_value;
        }
    }
//COMMON MESSAGE=SoldItem
    public class SoldItem:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two int32 slots: code in slot 0 and copper in slot 1.
        /// </summary>
        public SoldItem()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public int code;
        /// <summary>
        /// copper is a signed int32, so it ranges from -2,147,483,648 to 2,147,483,647 and a
        /// negative value is carried as is.
        /// </summary>
        public int copper;
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            field = this.m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.copper = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("SoldItem", this);
        }
        /// <summary>
        /// code and copper are copied into their slots before serialize_stream writes them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            this.m_field_list[1].int32_value = this.copper;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// reset runs first, so a copper slot the stream does not set reads back as zero.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.code = field.int32_value;
            field = this.m_field_list[1];
            this.copper = field.int32_value;
        }
    }
//COMMON MESSAGE=GoldStrong
    public class GoldStrong:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Seven slots: code as int32 at index 0, then six uint32 values at indices 1 to 6.
        /// </summary>
        public GoldStrong()
        {
            this.m_field_size = 7;
            this.init_fields();
            this.reset();
        }
        public int code;
        /// <summary>
        /// number, curValue, curLevel, maxValue, money and unitValue are all unsigned and use
        /// uint32_value with code 3. A value below zero cannot be stored in them.
        /// </summary>
        public uint number;
        public uint curValue;
        public uint curLevel;
        public uint maxValue;
        public uint money;
        public uint unitValue;
        /// <summary>
        /// Each of the seven slots is cleared with its own code, in index order. Adding a value
        /// means raising m_field_size in the constructor to match, because reset and the copy
        /// methods index every slot directly.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curValue = 0;
            field = this.m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curLevel = 0;
            field = this.m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.maxValue = 0;
            field = this.m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            this.money = 0;
            field = this.m_field_list[6];
            field.field_type = 3;
            field.uint32_value = 0;
            this.unitValue = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("GoldStrong", this);
        }
        /// <summary>
        /// The copy order follows the slot indices 0 to 6. For example, curValue 150, curLevel 3
        /// and maxValue 200 land in slots 2, 3 and 4.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            this.m_field_list[1].uint32_value = this.number;
            this.m_field_list[2].uint32_value = this.curValue;
            this.m_field_list[3].uint32_value = this.curLevel;
            this.m_field_list[4].uint32_value = this.maxValue;
            this.m_field_list[5].uint32_value = this.money;
            this.m_field_list[6].uint32_value = this.unitValue;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// The slots are read back in the same 0 to 6 order after reset and unserialize_stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.code = field.int32_value;
            field = this.m_field_list[1];
            this.number = field.uint32_value;
            field = this.m_field_list[2];
            this.curValue = field.uint32_value;
            field = this.m_field_list[3];
            this.curLevel = field.uint32_value;
            field = this.m_field_list[4];
            this.maxValue = field.uint32_value;
            field = this.m_field_list[5];
            this.money = field.uint32_value;
            field = this.m_field_list[6];
            this.unitValue = field.uint32_value;
        }
    }
//COMMON MESSAGE=GemInlay
    public class GemInlay:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: uuid, number and itemId.
        /// </summary>
        public GemInlay()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// The declaration order differs from the slot order. reset and both copy methods put uuid
        /// in slot 0, number in slot 1 and itemId in slot 2, and those indices decide where each
        /// value sits.
        /// </summary>
        public uint number;
        public double itemId;
        public string uuid = "";
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            // Slot 0 is the string slot (code 7), which ties it to uuid rather than to number, the
            // first field declared.
            field.field_type = 7;
            field.string_value = "";
            this.uuid = "";
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
            field = this.m_field_list[2];
            field.field_type = 6;
            field.double_value = 0.0;
            this.itemId = 0.0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("GemInlay", this);
        }
        /// <summary>
        /// Values go out as uuid, number, itemId, following the slot indices rather than the order
        /// of the declarations above.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].uint32_value = this.number;
            this.m_field_list[2].double_value = this.itemId;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Slots are read back into uuid, number and itemId. Any change to an index here must also
        /// be made in Serialize and reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.uuid = field.string_value;
            field = this.m_field_list[1];
            this.number = field.uint32_value;
            field = this.m_field_list[2];
            this.itemId = field.double_value;
        }
    }
//COMMON MESSAGE=GemUpgrade
    public class GemUpgrade:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two slots: uuid in slot 0 and number in slot 1.
        /// </summary>
        public GemUpgrade()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// As in GemInlay, uuid sits in slot 0 even though number is declared first.
        /// </summary>
        public uint number;
        public string uuid = "";
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            this.uuid = "";
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("GemUpgrade", this);
        }
        /// <summary>
        /// uuid goes out through string_value and number through uint32_value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.uuid;
            this.m_field_list[1].uint32_value = this.number;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// After reset, uuid is an empty string until unserialize_stream sets slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.uuid = field.string_value;
            field = this.m_field_list[1];
            this.number = field.uint32_value;
        }
    }
//COMMON MESSAGE=OpenXilian
    public class OpenXilian:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// A single slot carries number.
        /// </summary>
        public OpenXilian()
        {
            this.m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public uint number;
        /// <summary>
        /// Slot 0 gets code 3 and zero, matching the unsigned number field.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("OpenXilian", this);
        }
        /// <summary>
        /// number is copied to slot 0 and written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.number;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// number is read back from slot 0 after the usual reset and read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.number = field.uint32_value;
        }
    }
//COMMON MESSAGE=EquipXilian
    public class EquipXilian:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: number, iMsg and useDiamond.
        /// </summary>
        public EquipXilian()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public uint number;
        public string iMsg = "";
        public uint useDiamond;
        /// <summary>
        /// Slots 0 and 2 are unsigned (code 3) and slot 1 is a string (code 7). iMsg is reset to an
        /// empty string.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.iMsg = "";
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.useDiamond = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("EquipXilian", this);
        }
        /// <summary>
        /// useDiamond travels through slot 2 after iMsg in slot 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.number;
            this.m_field_list[1].string_value = this.iMsg;
            this.m_field_list[2].uint32_value = this.useDiamond;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// The three slots are read back into number, iMsg and useDiamond in index order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.number = field.uint32_value;
            field = this.m_field_list[1];
            this.iMsg = field.string_value;
            field = this.m_field_list[2];
            this.useDiamond = field.uint32_value;
        }
    }
//COMMON MESSAGE=Xilian
    public class Xilian:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Five slots. Besides standing alone, this class is the element type for Xilians' list and
        /// the nested value in UpdateXilian.
        /// </summary>
        public Xilian()
        {
            this.m_field_size = 5;
            this.init_fields();
            this.reset();
        }
        public uint number;
        public uint count;
        public string iMsg = "";
        public uint score;
        public uint openLvl;
        /// <summary>
        /// All five slots are reset. The string slot at index 2 sits between the unsigned ones, so
        /// its code 7 must stay at that index.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.number = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.count = 0;
            field = this.m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            this.iMsg = "";
            field = this.m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.score = 0;
            field = this.m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.openLvl = 0;
        }
        /// <summary>
        /// Hands this instance to recycle_instance under "Xilian". Xilians.reset calls this on each
        /// entry of its list.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Xilian", this);
        }
        /// <summary>
        /// number, count, iMsg, score and openLvl are copied to slots 0 to 4 in that order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.number;
            this.m_field_list[1].uint32_value = this.count;
            this.m_field_list[2].string_value = this.iMsg;
            this.m_field_list[3].uint32_value = this.score;
            this.m_field_list[4].uint32_value = this.openLvl;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Read back in the same order. Within a list or a nested slot, each Xilian is filled
        /// through this same method.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.number = field.uint32_value;
            field = this.m_field_list[1];
            this.count = field.uint32_value;
            field = this.m_field_list[2];
            this.iMsg = field.string_value;
            field = this.m_field_list[3];
            this.score = field.uint32_value;
            field = this.m_field_list[4];
            this.openLvl = field.uint32_value;
        }
    }
//COMMON MESSAGE=Xilians
    public class Xilians:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: two unsigned counters and a list of Xilian messages.
        /// </summary>
        public Xilians()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public uint freeCount;
        public uint freeMaxCount;
        /// <summary>
        /// The list is owned by this message. reset disposes its entries, and Deserialize appends
        /// new ones to it.
        /// </summary>
        public System.Collections.Generic.List<Xilian> xilianList = new System.Collections.Generic.List<Xilian>();
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.freeCount = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.freeMaxCount = 0;
            // The list slot uses code 108 with the element name "Xilian", the same arrangement
            // SynthetizeWing uses for its SingleItem list.
            field = this.m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "Xilian";
            // Each Xilian is disposed and then the list is cleared. Five entries mean five Dispose
            // calls and then a Count of 0.
            if(this.xilianList!=null && this.xilianList.Count>0)
            {
                for(int i=0;i<this.xilianList.Count;i++)
                {
                    this.xilianList[i].Dispose();
                }
                this.xilianList.Clear();
            }
            // If the slot has no list, it is pointed at xilianList. Otherwise the list it holds is
            // cleared in place.
            if(field.object_value==null)
            {
                field.object_value = this.xilianList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Xilians", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.freeCount;
            this.m_field_list[1].uint32_value = this.freeMaxCount;
            // xilianList is re-linked into slot 2 because Deserialize leaves that slot null.
            this.m_field_list[2].object_value = this.xilianList;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            this.freeCount = field.uint32_value;
            field = this.m_field_list[1];
            this.freeMaxCount = field.uint32_value;
            // Entries from the slot's list are appended to xilianList as Xilian. The source list
            // is then cleared and the slot set to null, so only xilianList keeps them.
            field = this.m_field_list[2];
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(list!=null)
            {
                for(int i=0;i<list.Count;i++)
                {
                    this.xilianList.Add(list[i] as Xilian);
                }
                list.Clear();
            }
        }
    }
//COMMON MESSAGE=UpdateXilian
    public class UpdateXilian:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: two unsigned counters and one nested Xilian.
        /// </summary>
        public UpdateXilian()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public uint freeCount;
        public uint freeMaxCount;
        /// <summary>
        /// xilian is made by the factory during field initialization, so the reset called from the
        /// constructor finds it and resets it.
        /// </summary>
        public Xilian xilian = ProtoFactory.Instance().create_instance("Xilian") as Xilian;
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.freeCount = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.freeMaxCount = 0;
            field = this.m_field_list[2];
            field.field_type = 8;
            field.field_type_name = "Xilian";
            // An existing xilian is reset and reused. A new one is requested only when xilian is
            // null, which can follow a Deserialize whose slot 2 held no Xilian.
            if(this.xilian != null)
            {
                this.xilian.reset();
            }
            else
            {
                this.xilian = ProtoFactory.Instance().create_instance("Xilian") as Xilian;
            }
            field.object_value = this.xilian;
        }
        /// <summary>
        /// Hands this instance to recycle_instance under "UpdateXilian", leaving xilian as it is.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UpdateXilian", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.freeCount;
            this.m_field_list[1].uint32_value = this.freeMaxCount;
            // The nested xilian is put back in slot 2 before writing, since Deserialize leaves
            // that slot null.
            this.m_field_list[2].object_value = this.xilian;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.freeCount = field.uint32_value;
            field = this.m_field_list[1];
            this.freeMaxCount = field.uint32_value;
            // The old xilian is disposed, the decoded one is taken from slot 2, and the slot is
            // cleared so that only this field refers to it.
            field = this.m_field_list[2];
            if(this.xilian!=null)
            {
                this.xilian.Dispose();
            }
            this.xilian = field.object_value as Xilian;
            field.object_value = null;
        }
    }
//COMMON MESSAGE=StoreReqId
    public class StoreReqId:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// A single double slot carries catalogId.
        /// </summary>
        public StoreReqId()
        {
            this.m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// catalogId is a double, so an id above 2 to the 53rd may not survive exactly.
        /// </summary>
        public double catalogId;
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.catalogId = 0.0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("StoreReqId", this);
        }
        /// <summary>
        /// catalogId goes out through double_value in slot 0.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.catalogId;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// catalogId is read back from slot 0, or left at 0.0 by reset if the stream does not set
        /// it.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.catalogId = field.double_value;
        }
    }
//COMMON MESSAGE=Goods
    public class Goods:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Eight slots, one of them a nested Money message at index 4.
        /// </summary>
        public Goods()
        {
            this.m_field_size = 8;
            this.init_fields();
            this.reset();
        }
        public double goodsId;
        public double itemId;
        public uint limitBuyCount;
        public uint hot;
        /// <summary>
        /// money is created by the factory at field initialization. Slot 4 points at this same
        /// object after each reset.
        /// </summary>
        public Money money = ProtoFactory.Instance().create_instance("Money") as Money;
        public uint discount;
        public uint buyCount;
        public string name = "";
        /// <summary>
        /// All eight slots are cleared in index order. The nested Money sits between the unsigned
        /// hot and discount slots, so its index 4 is fixed by the order here.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.goodsId = 0.0;
            field = this.m_field_list[1];
            field.field_type = 6;
            field.double_value = 0.0;
            this.itemId = 0.0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.limitBuyCount = 0;
            field = this.m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.hot = 0;
            field = this.m_field_list[4];
            field.field_type = 8;
            field.field_type_name = "Money";
            // An existing money is reset and reused, and a new one is requested only when money is
            // null.
            if(this.money != null)
            {
                this.money.reset();
            }
            else
            {
                this.money = ProtoFactory.Instance().create_instance("Money") as Money;
            }
            field.object_value = this.money;
            field = this.m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            this.discount = 0;
            field = this.m_field_list[6];
            field.field_type = 3;
            field.uint32_value = 0;
            this.buyCount = 0;
            field = this.m_field_list[7];
            field.field_type = 7;
            field.string_value = "";
            this.name = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Goods", this);
        }
        /// <summary>
        /// money is placed back in slot 4 alongside the plain values, because Deserialize leaves
        /// that slot null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.goodsId;
            this.m_field_list[1].double_value = this.itemId;
            this.m_field_list[2].uint32_value = this.limitBuyCount;
            this.m_field_list[3].uint32_value = this.hot;
            this.m_field_list[4].object_value = this.money;
            this.m_field_list[5].uint32_value = this.discount;
            this.m_field_list[6].uint32_value = this.buyCount;
            this.m_field_list[7].string_value = this.name;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.goodsId = field.double_value;
            field = this.m_field_list[1];
            this.itemId = field.double_value;
            field = this.m_field_list[2];
            this.limitBuyCount = field.uint32_value;
            field = this.m_field_list[3];
            this.hot = field.uint32_value;
            // The previous money is disposed and replaced by the decoded one. The slot is then
            // cleared, and if it held no Money, money becomes null until the next reset.
            field = this.m_field_list[4];
            if(this.money!=null)
            {
                this.money.Dispose();
            }
            this.money = field.object_value as Money;
            field.object_value = null;
            field = this.m_field_list[5];
            this.discount = field.uint32_value;
            field = this.m_field_list[6];
            this.buyCount = field.uint32_value;
            field = this.m_field_list[7];
            this.name = field.string_value;
        }
    }
//COMMON MESSAGE=Store
    public class Store:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Five slots: code, storeId, two unsigned limit values and a list of Goods.
        /// </summary>
        public Store()
        {
            this.m_field_size = 5;
            this.init_fields();
            this.reset();
        }
        public int code;
        public double storeId;
        public uint limitBuyType;
        public uint limitTimeType;
        /// <summary>
        /// The list of Goods belongs to this message. reset disposes each Goods, and Deserialize
        /// appends new ones.
        /// </summary>
        public System.Collections.Generic.List<Goods> goodsList = new System.Collections.Generic.List<Goods>();
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            field = this.m_field_list[1];
            field.field_type = 6;
            field.double_value = 0.0;
            this.storeId = 0.0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.limitBuyType = 0;
            field = this.m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.limitTimeType = 0;
            // Slot 4 is a list slot (code 108) whose element name is "Goods".
            field = this.m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "Goods";
            // Each Goods entry is disposed before the list is cleared. Ten entries mean ten
            // Dispose calls.
            if(this.goodsList!=null && this.goodsList.Count>0)
            {
                for(int i=0;i<this.goodsList.Count;i++)
                {
                    this.goodsList[i].Dispose();
                }
                this.goodsList.Clear();
            }
            // The slot is linked to goodsList if it has no list yet. Otherwise its current list is
            // emptied.
            if(field.object_value==null)
            {
                field.object_value = this.goodsList;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Store", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.code;
            this.m_field_list[1].double_value = this.storeId;
            this.m_field_list[2].uint32_value = this.limitBuyType;
            this.m_field_list[3].uint32_value = this.limitTimeType;
            // goodsList is re-linked into slot 4 before writing, because Deserialize sets that
            // slot to null.
            this.m_field_list[4].object_value = this.goodsList;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = this.m_field_list[0];
            this.code = field.int32_value;
            field = this.m_field_list[1];
            this.storeId = field.double_value;
            field = this.m_field_list[2];
            this.limitBuyType = field.uint32_value;
            field = this.m_field_list[3];
            this.limitTimeType = field.uint32_value;
            // Decoded Goods are appended to goodsList in order. The slot's list is cleared and the
            // slot detached, so a list of four goods leaves four more entries in goodsList and an
            // empty source.
            field = this.m_field_list[4];
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(list!=null)
            {
                for(int i=0;i<list.Count;i++)
                {
                    this.goodsList.Add(list[i] as Goods);
                }
                list.Clear();
            }
        }
    }
//COMMON MESSAGE=BuyGoods
    public class BuyGoods:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: storeId, goodsId and count.
        /// </summary>
        public BuyGoods()
        {
            this.m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// storeId and goodsId are doubles, so whole ids are exact only up to
        /// 9,007,199,254,740,992, while count is unsigned.
        /// </summary>
        public double storeId;
        public double goodsId;
        public uint count;
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.storeId = 0.0;
            field = this.m_field_list[1];
            field.field_type = 6;
            field.double_value = 0.0;
            this.goodsId = 0.0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.count = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("BuyGoods", this);
        }
        /// <summary>
        /// For example, storeId 3, goodsId 17 and count 2 go into slots 0, 1 and 2 in that order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.storeId;
            this.m_field_list[1].double_value = this.goodsId;
            this.m_field_list[2].uint32_value = this.count;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// The three values are read back from slots 0 to 2 after reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.storeId = field.double_value;
            field = this.m_field_list[1];
            this.goodsId = field.double_value;
            field = this.m_field_list[2];
            this.count = field.uint32_value;
        }
    }
//COMMON MESSAGE=RideStone
    public class RideStone:ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two slots: itemId as a double and count as unsigned.
        /// </summary>
        public RideStone()
        {
            this.m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public double itemId;
        public uint count;
        /// <summary>
        /// Slot 0 gets code 6 and 0.0, and slot 1 gets code 3 and zero.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.itemId = 0.0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.count = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("RideStone", this);
        }
        /// <summary>
        /// itemId and count are copied to slots 0 and 1 before writing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].double_value = this.itemId;
            this.m_field_list[1].uint32_value = this.count;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// itemId and count come back from slots 0 and 1, or stay at the zeros set by reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.itemId = field.double_value;
            field = this.m_field_list[1];
            this.count = field.uint32_value;
        }
    }

}
