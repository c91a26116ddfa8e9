/*
 * Holds the pooled message classes. Each one is a ProtoMessage whose public field is copied into
 * and out of numbered slots around the shared serialize_stream and unserialize_stream. A
 * constructor sets the slot count, builds the slots with init_fields and sets their types through
 * reset. Serialize copies the public value into slot 0 before writing. Deserialize resets, reads,
 * and then copies slot 0 back out. Most classes here have no slots and encode to nothing; Double,
 * Int, MyString, MyStringList, ObjId and RetCode have one slot each, and Dispose hands any
 * instance to the factory's recycle_instance under its class name.
 */
#pragma warning disable 0108

namespace msg
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// AchievementCommon has no slots. m_field_size is 0, so init_fields makes an empty array,
    /// Serialize writes no bytes, and Deserialize skips each field it meets and keeps nothing.
    /// </summary>
    public class AchievementCommon : ProtoMessage, IDisposable, IObjectInPool
    {
        public AchievementCommon()
        {
            // The slot count must be set before init_fields, which sizes the array from it. reset
            // runs last because in messages with slots it indexes that array.
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<AchievementCommon>("AchievementCommon", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Serialize on AchievementOverview emits nothing. Nested as message field 1 of a parent, it is
    /// written as just the tag byte 0x0A and a length byte 0x00.
    /// </summary>
    public class AchievementOverview : ProtoMessage, IDisposable, IObjectInPool
    {
        public AchievementOverview()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<AchievementOverview>("AchievementOverview", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on ActivityDaily runs unserialize_stream over an empty slot array. Every field
    /// number exceeds the length 0, so each field is skipped until read_field_number returns 0 at
    /// the end of the stream.
    /// </summary>
    public class ActivityDaily : ProtoMessage, IDisposable, IObjectInPool
    {
        public ActivityDaily()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActivityDaily>("ActivityDaily", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose passes an ActivityList to recycle_instance under the key "ActivityList". Its empty
    /// reset leaves nothing to clear, so a recycled instance behaves like a new one.
    /// </summary>
    public class ActivityList : ProtoMessage, IDisposable, IObjectInPool
    {
        public ActivityList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ActivityList>("ActivityList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ArenaAward keeps no data, so reading it from any stream and writing it back gives zero
    /// bytes. Fields that were in the input are dropped, not carried over.
    /// </summary>
    public class ArenaAward : ProtoMessage, IDisposable, IObjectInPool
    {
        public ArenaAward()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ArenaAward>("ArenaAward", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ArenaPanel still calls reset before unserialize_stream in Deserialize, the same order that
    /// messages with slots rely on to clear a pooled instance's old values.
    /// </summary>
    public class ArenaPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public ArenaPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ArenaPanel>("ArenaPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Once ArenaRankItem is disposed it has been given to the factory's recycle_instance keyed
    /// "ArenaRankItem". The caller should treat the instance as given up.
    /// </summary>
    public class ArenaRankItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public ArenaRankItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ArenaRankItem>("ArenaRankItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ArenaRankList has an empty slot array. Nested as message field 2 of a parent, it is written
    /// as tag 0x12 followed by length 0x00. The reader copies those zero bytes into a block and
    /// finds the end of the stream at once.
    /// </summary>
    public class ArenaRankList : ProtoMessage, IDisposable, IObjectInPool
    {
        public ArenaRankList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ArenaRankList>("ArenaRankList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// AutoPickUp has no slots, so init_fields makes an empty array and Serialize loops zero times,
    /// adding no bytes to the writer's stream.
    /// </summary>
    public class AutoPickUp : ProtoMessage, IDisposable, IObjectInPool
    {
        public AutoPickUp()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<AutoPickUp>("AutoPickUp", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on Award reads only tags and skips their values. Every field number is out of
    /// range for zero slots, so nothing from the stream is kept.
    /// </summary>
    public class Award : ProtoMessage, IDisposable, IObjectInPool
    {
        public Award()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Award>("Award", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// BlackOperInfo is returned through recycle_instance under "BlackOperInfo". Its reset is
    /// empty, so disposing it drops no state beyond what the base holds.
    /// </summary>
    public class BlackOperInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public BlackOperInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BlackOperInfo>("BlackOperInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// BlackPanel encodes to an empty message. Written as nested field 3 of a parent, it becomes
    /// 0x1A 0x00.
    /// </summary>
    public class BlackPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public BlackPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BlackPanel>("BlackPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// In BossItem the constructor's reset call and the reset inside Deserialize both do nothing,
    /// because no slot exists to retype or zero.
    /// </summary>
    public class BossItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public BossItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BossItem>("BossItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// BossList has zero slots, so unserialize_stream's first loop over the slots does nothing, and
    /// its second loop skips each field up to the end of the stream.
    /// </summary>
    public class BossList : ProtoMessage, IDisposable, IObjectInPool
    {
        public BossList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BossList>("BossList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Serialize on BoxInfo produces no bytes, so a writer used only for it flushes nothing into
    /// its MemoryStream.
    /// </summary>
    public class BoxInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public BoxInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BoxInfo>("BoxInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// BuyInfo is pooled by name. Dispose hands this instance to recycle_instance with the string
    /// "BuyInfo", which is the same form of key that create_instance takes in Program.
    /// </summary>
    public class BuyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public BuyInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<BuyInfo>("BuyInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ChangeOccInfo has m_field_size 0, so an instance holds only an empty slot array. It reads
    /// and writes the same as the other slotless messages here.
    /// </summary>
    public class ChangeOccInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public ChangeOccInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ChangeOccInfo>("ChangeOccInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on ChatContent consumes the whole stream it is given, skipping each field, and
    /// leaves the instance unchanged.
    /// </summary>
    public class ChatContent : ProtoMessage, IDisposable, IObjectInPool
    {
        public ChatContent()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ChatContent>("ChatContent", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ChatEquip encodes to zero bytes. Nested inside a parent as field 1, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class ChatEquip : ProtoMessage, IDisposable, IObjectInPool
    {
        public ChatEquip()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ChatEquip>("ChatEquip", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// CheckInAchieve has no slots. Its Serialize calls serialize_stream over an empty array, and
    /// its Deserialize skips every field it meets.
    /// </summary>
    public class CheckInAchieve : ProtoMessage, IDisposable, IObjectInPool
    {
        public CheckInAchieve()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CheckInAchieve>("CheckInAchieve", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose sends CombatHp to recycle_instance keyed "CombatHp". The empty reset means a pooled
    /// instance carries nothing over into its next use.
    /// </summary>
    public class CombatHp : ProtoMessage, IDisposable, IObjectInPool
    {
        public CombatHp()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CombatHp>("CombatHp", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ConfirmFriendInfo keeps no fields, so whatever a stream holds for it is skipped field by
    /// field and lost on a round trip.
    /// </summary>
    public class ConfirmFriendInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public ConfirmFriendInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ConfirmFriendInfo>("ConfirmFriendInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// The constructor of ConfirmNotice sets a slot count of 0 before init_fields, which allocates
    /// an empty array from it, and then runs the empty reset.
    /// </summary>
    public class ConfirmNotice : ProtoMessage, IDisposable, IObjectInPool
    {
        public ConfirmNotice()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ConfirmNotice>("ConfirmNotice", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// CopperSupplicate writes nothing when serialized. Nested as field 2 of a parent, it is
    /// written as 0x12 0x00.
    /// </summary>
    public class CopperSupplicate : ProtoMessage, IDisposable, IObjectInPool
    {
        public CopperSupplicate()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CopperSupplicate>("CopperSupplicate", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on CopyInfo resets and then reads to the end of the stream. With no slots, every
    /// field number leads to skip_field.
    /// </summary>
    public class CopyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public CopyInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CopyInfo>("CopyInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// CopyQuickFinishResult is pooled under "CopyQuickFinishResult" through recycle_instance when
    /// disposed. There are no values for reset to clear.
    /// </summary>
    public class CopyQuickFinishResult : ProtoMessage, IDisposable, IObjectInPool
    {
        public CopyQuickFinishResult()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CopyQuickFinishResult>("CopyQuickFinishResult", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// CopyWinResult has no slots and encodes to zero bytes. Reading any stream into it keeps
    /// nothing.
    /// </summary>
    public class CopyWinResult : ProtoMessage, IDisposable, IObjectInPool
    {
        public CopyWinResult()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<CopyWinResult>("CopyWinResult", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// DailyInfo's Serialize adds nothing to the stream, so its encoded length is 0 wherever it is
    /// written.
    /// </summary>
    public class DailyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public DailyInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DailyInfo>("DailyInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// DelMemberInfo skips every field in Deserialize, because no field number fits within an empty
    /// slot array.
    /// </summary>
    public class DelMemberInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public DelMemberInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DelMemberInfo>("DelMemberInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Designation goes to recycle_instance under "Designation" on Dispose. Its reset has nothing
    /// to reset.
    /// </summary>
    public class Designation : ProtoMessage, IDisposable, IObjectInPool
    {
        public Designation()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Designation>("Designation", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// DesignationAttr is slotless. Nested as field 3 of a parent it is written as 0x1A 0x00, and
    /// reading it back keeps nothing.
    /// </summary>
    public class DesignationAttr : ProtoMessage, IDisposable, IObjectInPool
    {
        public DesignationAttr()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DesignationAttr>("DesignationAttr", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// DesignationInfo builds an empty slot array in its constructor. Serialize and Deserialize
    /// then pass over it without touching any data.
    /// </summary>
    public class DesignationInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public DesignationInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DesignationInfo>("DesignationInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Double carries one double in slot 0 with type 6, written as field 1 with a fixed64 tag. A
    /// value of 1.5 encodes as tag byte 0x09 followed by eight bytes.
    /// </summary>
    public class Double : ProtoMessage, IDisposable, IObjectInPool
    {
        public double value;

        public Double()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// reset sets the slot type each time, so a pooled instance keeps encoding as a double. It
        /// zeroes both the slot and value, which is what Deserialize leaves when field 1 is absent.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 6;
            field.double_value = 0;
            value = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Double>("Double", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The writer reads only the slot, so value is copied in first. Zero is still written,
            // because every typed slot is emitted, giving 0x09 and eight zero bytes.
            m_field_list[0].double_value = value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // If field 1 appears more than once, read_field overwrites the slot each time, so the
            // last occurrence becomes value.
            value = m_field_list[0].double_value;
        }
    }

    /// <summary>
    /// DropInfo has no slots, so it serializes to nothing, and Deserialize skips each field up to
    /// the end of the stream.
    /// </summary>
    public class DropInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public DropInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DropInfo>("DropInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on DropItem hands it to recycle_instance keyed "DropItem". With an empty reset,
    /// nothing is cleared first.
    /// </summary>
    public class DropItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public DropItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DropItem>("DropItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// DropList encodes to zero bytes. Nested as field 1 of a parent, it takes just 0x0A 0x00.
    /// </summary>
    public class DropList : ProtoMessage, IDisposable, IObjectInPool
    {
        public DropList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<DropList>("DropList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// In Deserialize on Effect, every field number exceeds the empty slot array, so skip_field
    /// consumes each one and the instance stays unchanged.
    /// </summary>
    public class Effect : ProtoMessage, IDisposable, IObjectInPool
    {
        public Effect()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Effect>("Effect", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Email's constructor sets m_field_size to 0 before init_fields, because that method sizes the
    /// slot array from it. The array it makes is empty.
    /// </summary>
    public class Email : ProtoMessage, IDisposable, IObjectInPool
    {
        public Email()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Email>("Email", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EmailAttachment keeps no data. A round trip through Deserialize and Serialize turns any
    /// input into an empty encoding.
    /// </summary>
    public class EmailAttachment : ProtoMessage, IDisposable, IObjectInPool
    {
        public EmailAttachment()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EmailAttachment>("EmailAttachment", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EmailContent is recycled under "EmailContent" when disposed. The caller gives the instance
    /// up to the factory at that point.
    /// </summary>
    public class EmailContent : ProtoMessage, IDisposable, IObjectInPool
    {
        public EmailContent()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EmailContent>("EmailContent", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EmailIdList has zero slots. Nested as field 2 of a parent, it is written as 0x12 0x00.
    /// </summary>
    public class EmailIdList : ProtoMessage, IDisposable, IObjectInPool
    {
        public EmailIdList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EmailIdList>("EmailIdList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Serialize on EmailList loops over no slots and writes no bytes, so nothing needs flushing on
    /// its account.
    /// </summary>
    public class EmailList : ProtoMessage, IDisposable, IObjectInPool
    {
        public EmailList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EmailList>("EmailList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on EmailUuid reads tags until read_field_number returns 0, skipping each field,
    /// because no slot exists to receive it.
    /// </summary>
    public class EmailUuid : ProtoMessage, IDisposable, IObjectInPool
    {
        public EmailUuid()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EmailUuid>("EmailUuid", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EnemyPanel goes back through recycle_instance keyed "EnemyPanel". reset is empty, so no
    /// state is wiped before that.
    /// </summary>
    public class EnemyPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public EnemyPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EnemyPanel>("EnemyPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipBuild is a slotless message. Its encoded form is empty, and any stream read into it is
    /// skipped field by field.
    /// </summary>
    public class EquipBuild : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipBuild()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipBuild>("EquipBuild", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipCJAffiche calls reset and then unserialize_stream. With nothing to reset, the order
    /// matters only for consistency with the messages that have slots.
    /// </summary>
    public class EquipCJAffiche : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJAffiche()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJAffiche>("EquipCJAffiche", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipCJBag writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class EquipCJBag : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJBag()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJBag>("EquipCJBag", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipCJInfo allocates an empty slot array. Serialize then adds no bytes, and Deserialize
    /// keeps none of what it reads.
    /// </summary>
    public class EquipCJInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJInfo>("EquipCJInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Disposing EquipCJList passes it to recycle_instance under "EquipCJList". No values exist to
    /// reset.
    /// </summary>
    public class EquipCJList : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJList>("EquipCJList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipCJRecord has m_field_size 0, so each field number in a stream is out of range and is
    /// skipped.
    /// </summary>
    public class EquipCJRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJRecord()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJRecord>("EquipCJRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EquipCJScoreStore serializes to zero bytes. Nested as field 1 of a parent, it is written as
    /// 0x0A 0x00.
    /// </summary>
    public class EquipCJScoreStore : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipCJScoreStore()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipCJScoreStore>("EquipCJScoreStore", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on EquipScore drains the stream of fields without storing any, because the slot
    /// array is empty.
    /// </summary>
    public class EquipScore : ProtoMessage, IDisposable, IObjectInPool
    {
        public EquipScore()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EquipScore>("EquipScore", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// EvilBossPanel is handed to recycle_instance keyed "EvilBossPanel" on Dispose. Its empty
    /// reset leaves nothing behind to clear.
    /// </summary>
    public class EvilBossPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public EvilBossPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<EvilBossPanel>("EvilBossPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ExchangeFayin has no slots. Reading any stream into it and writing it out again yields an
    /// empty encoding.
    /// </summary>
    public class ExchangeFayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public ExchangeFayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ExchangeFayin>("ExchangeFayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ExpPanel's Serialize passes over an empty slot array and writes nothing at all.
    /// </summary>
    public class ExpPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public ExpPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ExpPanel>("ExpPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ExpSupplicate encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class ExpSupplicate : ProtoMessage, IDisposable, IObjectInPool
    {
        public ExpSupplicate()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ExpSupplicate>("ExpSupplicate", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionBag skips every field during Deserialize, because no field number fits within its
    /// empty slot array.
    /// </summary>
    public class FactionBag : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionBag()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionBag>("FactionBag", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on FactionBagLog calls recycle_instance with "FactionBagLog". reset does nothing,
    /// since the class has no values.
    /// </summary>
    public class FactionBagLog : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionBagLog()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionBagLog>("FactionBagLog", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionBagLogList keeps no data. Any fields in its input are consumed by skip_field and are
    /// not stored.
    /// </summary>
    public class FactionBagLogList : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionBagLogList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionBagLogList>("FactionBagLogList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionInfo's constructor builds an empty slot array before calling reset, which is also
    /// empty for this class.
    /// </summary>
    public class FactionInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionInfo>("FactionInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionIntroduce writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class FactionIntroduce : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionIntroduce()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionIntroduce>("FactionIntroduce", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on FactionIntroduceList reads to the end of the stream, skipping each field, and
    /// leaves the instance as it was.
    /// </summary>
    public class FactionIntroduceList : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionIntroduceList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionIntroduceList>("FactionIntroduceList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionItem is recycled under "FactionItem" when disposed. A pooled instance has no old
    /// values to carry over.
    /// </summary>
    public class FactionItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionItem>("FactionItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionMember has zero slots, so Serialize leaves the writer's stream untouched.
    /// </summary>
    public class FactionMember : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionMember()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionMember>("FactionMember", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionMemberEx encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class FactionMemberEx : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionMemberEx()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionMemberEx>("FactionMemberEx", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionPosition keeps nothing from a stream. Each field number exceeds the empty slot array
    /// and is skipped.
    /// </summary>
    public class FactionPosition : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionPosition()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionPosition>("FactionPosition", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Disposing FactionRequest hands it to recycle_instance keyed "FactionRequest". Its empty
    /// reset clears nothing.
    /// </summary>
    public class FactionRequest : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionRequest()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionRequest>("FactionRequest", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionRequestList is slotless, so a round trip drops every field that its input carried.
    /// </summary>
    public class FactionRequestList : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionRequestList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionRequestList>("FactionRequestList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionSkill's Serialize loops zero times over the empty slot array and writes nothing.
    /// </summary>
    public class FactionSkill : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionSkill()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionSkill>("FactionSkill", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FactionSkillList writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class FactionSkillList : ProtoMessage, IDisposable, IObjectInPool
    {
        public FactionSkillList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FactionSkillList>("FactionSkillList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on Fayin resets and then skips each field until the stream ends, because no slot
    /// receives any field.
    /// </summary>
    public class Fayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public Fayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Fayin>("Fayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FayinBag goes to recycle_instance under "FayinBag" on Dispose. There is no data to reset
    /// first.
    /// </summary>
    public class FayinBag : ProtoMessage, IDisposable, IObjectInPool
    {
        public FayinBag()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FayinBag>("FayinBag", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FayinCJ has m_field_size 0. Its constructor allocates an empty slot array, so the class
    /// reads and writes no values.
    /// </summary>
    public class FayinCJ : ProtoMessage, IDisposable, IObjectInPool
    {
        public FayinCJ()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FayinCJ>("FayinCJ", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FayinCJInfo encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class FayinCJInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public FayinCJInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FayinCJInfo>("FayinCJInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FayinGrids skips every field it reads in Deserialize, because no field number fits within
    /// its empty slot array.
    /// </summary>
    public class FayinGrids : ProtoMessage, IDisposable, IObjectInPool
    {
        public FayinGrids()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FayinGrids>("FayinGrids", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on FayinInfo recycles it with the key "FayinInfo". Its empty reset means nothing is
    /// wiped.
    /// </summary>
    public class FayinInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public FayinInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FayinInfo>("FayinInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FocusBoss keeps no data, so serializing any instance gives an empty encoding.
    /// </summary>
    public class FocusBoss : ProtoMessage, IDisposable, IObjectInPool
    {
        public FocusBoss()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FocusBoss>("FocusBoss", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FriendPanel's Deserialize calls reset before unserialize_stream. With no slots, both steps
    /// leave the instance unchanged.
    /// </summary>
    public class FriendPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public FriendPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FriendPanel>("FriendPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// FriendPanelAllInfo writes nothing. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class FriendPanelAllInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public FriendPanelAllInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<FriendPanelAllInfo>("FriendPanelAllInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// GeneralInfo is handed to recycle_instance keyed "GeneralInfo" when disposed. Once disposed,
    /// the caller gives the instance up.
    /// </summary>
    public class GeneralInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public GeneralInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GeneralInfo>("GeneralInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// GetResTips has zero slots. Serialize adds no bytes, and Deserialize drops every field.
    /// </summary>
    public class GetResTips : ProtoMessage, IDisposable, IObjectInPool
    {
        public GetResTips()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GetResTips>("GetResTips", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// GiftPackLevelInfo reads a stream by skipping each field, because every field number is above
    /// the slot count 0.
    /// </summary>
    public class GiftPackLevelInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public GiftPackLevelInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GiftPackLevelInfo>("GiftPackLevelInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// GiftPackState encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class GiftPackState : ProtoMessage, IDisposable, IObjectInPool
    {
        public GiftPackState()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GiftPackState>("GiftPackState", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on GoldRebate calls recycle_instance with "GoldRebate". reset has nothing to clear.
    /// </summary>
    public class GoldRebate : ProtoMessage, IDisposable, IObjectInPool
    {
        public GoldRebate()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GoldRebate>("GoldRebate", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// GroupBossPanel is slotless. A round trip from any stream gives back an empty encoding.
    /// </summary>
    public class GroupBossPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public GroupBossPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<GroupBossPanel>("GroupBossPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Human's constructor builds an empty slot array and then runs its empty reset, so an instance
    /// holds no values.
    /// </summary>
    public class Human : ProtoMessage, IDisposable, IObjectInPool
    {
        public Human()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Human>("Human", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// HumanTitle writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class HumanTitle : ProtoMessage, IDisposable, IObjectInPool
    {
        public HumanTitle()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<HumanTitle>("HumanTitle", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// InlayFayin is recycled under "InlayFayin" on Dispose. Its Deserialize skips every field it
    /// meets.
    /// </summary>
    public class InlayFayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public InlayFayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<InlayFayin>("InlayFayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Int carries one int in slot 0 with type 1, written as varint field 1. Value 21, as Program
    /// sends it, encodes as 0x08 0x15. A negative value takes ten bytes, following the protocol
    /// buffers rule for int32.
    /// </summary>
    public class Int : ProtoMessage, IDisposable, IObjectInPool
    {
        public int value;

        public Int()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// reset restores the slot type to 1 and zeroes both the slot and value, so a pooled Int
        /// starts the same as a new one.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            value = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Int>("Int", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The writer reads only the slot, so value is copied in here. A value of 0 is still
            // written, as 0x08 0x00.
            m_field_list[0].int32_value = value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before reading means an absent field 1 gives value 0, not a stale number
            // left in a pooled instance.
            reset();
            unserialize_stream(stream);
            value = m_field_list[0].int32_value;
        }
    }

    /// <summary>
    /// InviteFriend has no slots, so Serialize writes nothing, and Deserialize skips each field
    /// until the stream ends.
    /// </summary>
    public class InviteFriend : ProtoMessage, IDisposable, IObjectInPool
    {
        public InviteFriend()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<InviteFriend>("InviteFriend", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// JingJiePanel goes through recycle_instance keyed "JingJiePanel" when disposed. Its empty
    /// reset clears nothing.
    /// </summary>
    public class JingJiePanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public JingJiePanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<JingJiePanel>("JingJiePanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHCeInfo encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class KaifuKHCeInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHCeInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHCeInfo>("KaifuKHCeInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHDiamond keeps no data. Every field number in its input exceeds the empty slot array
    /// and is skipped.
    /// </summary>
    public class KaifuKHDiamond : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHDiamond()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHDiamond>("KaifuKHDiamond", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on KaifuKHDiamondInfo recycles it under "KaifuKHDiamondInfo". No values exist for
    /// reset to clear.
    /// </summary>
    public class KaifuKHDiamondInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHDiamondInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHDiamondInfo>("KaifuKHDiamondInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHGem's Serialize loops over zero slots, so the encoded message is empty.
    /// </summary>
    public class KaifuKHGem : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHGem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHGem>("KaifuKHGem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHGemInfo writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class KaifuKHGemInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHGemInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHGemInfo>("KaifuKHGemInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Deserialize on KaifuKHHumanCe drains the stream's fields with skip_field and stores none of
    /// them.
    /// </summary>
    public class KaifuKHHumanCe : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHHumanCe()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHHumanCe>("KaifuKHHumanCe", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHHumanLevel is handed to recycle_instance keyed "KaifuKHHumanLevel" on Dispose. The
    /// caller gives the instance up at that point.
    /// </summary>
    public class KaifuKHHumanLevel : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHHumanLevel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHHumanLevel>("KaifuKHHumanLevel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHLevelInfo is slotless. A round trip drops whatever fields its input held.
    /// </summary>
    public class KaifuKHLevelInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHLevelInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHLevelInfo>("KaifuKHLevelInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHRide encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class KaifuKHRide : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHRide()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHRide>("KaifuKHRide", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KaifuKHRideInfo has m_field_size 0, so its Deserialize skips every field up to the end of
    /// the stream.
    /// </summary>
    public class KaifuKHRideInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public KaifuKHRideInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KaifuKHRideInfo>("KaifuKHRideInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KillItem is recycled under "KillItem" when disposed. Its reset is empty, so nothing is
    /// cleared.
    /// </summary>
    public class KillItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public KillItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KillItem>("KillItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// KindJourney keeps no values. Serialize adds no bytes, and Deserialize keeps nothing it
    /// reads.
    /// </summary>
    public class KindJourney : ProtoMessage, IDisposable, IObjectInPool
    {
        public KindJourney()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<KindJourney>("KindJourney", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// LevelAchieve writes nothing. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class LevelAchieve : ProtoMessage, IDisposable, IObjectInPool
    {
        public LevelAchieve()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<LevelAchieve>("LevelAchieve", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on MonsterAppear calls recycle_instance with "MonsterAppear". Its Deserialize skips
    /// each field, because no slots exist.
    /// </summary>
    public class MonsterAppear : ProtoMessage, IDisposable, IObjectInPool
    {
        public MonsterAppear()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<MonsterAppear>("MonsterAppear", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// MyString carries one string in slot 0 with type 7, written as length-delimited field 1. "ab"
    /// encodes as 0x0A 0x02 0x61 0x62. An empty string is still written, as 0x0A 0x00.
    /// </summary>
    public class MyString : ProtoMessage, IDisposable, IObjectInPool
    {
        public string value = "";

        public MyString()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            // Setting both the slot and value to "" means a stream without field 1 leaves value
            // empty instead of keeping a pooled instance's old text.
            field.string_value = "";
            value = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<MyString>("MyString", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // value is copied into the slot first, because serialize_stream writes from the slot,
            // not from the public field.
            m_field_list[0].string_value = value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            value = m_field_list[0].string_value;
        }
    }

    /// <summary>
    /// MyStringList carries a repeated string in slot 0 with type 107, written with one tag per
    /// element. ["a", "b"] encodes as 0x0A 0x01 0x61 0x0A 0x01 0x62, and an empty list writes
    /// nothing.
    /// </summary>
    public class MyStringList : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<string> values = new List<string>();

        public MyStringList()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// values.Clear empties the list object itself, so a list a caller got from an earlier
        /// Deserialize is emptied too. An empty slot takes values, and a slot that holds a list has
        /// that list cleared.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 107;
            values.Clear();
            if (field.object_value == null)
            {
                field.object_value = values;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<MyStringList>("MyStringList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is pointed at values so the writer walks it. It stays attached afterwards,
            // so a later reset clears that list through both references.
            m_field_list[0].object_value = values;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // unserialize_stream gives the slot a new List<string> before reading, because the
            // type is above 100, and read_field appends each string to it.
            reset();
            unserialize_stream(stream);
            values = m_field_list[0].object_value as List<string>;
            // values takes over that new list and the slot is emptied, so the next reset goes down
            // the null branch and attaches values again.
            m_field_list[0].object_value = null;
        }
    }

    /// <summary>
    /// NearbyHumanArry has no slots. It serializes to zero bytes and skips every field when
    /// deserialized.
    /// </summary>
    public class NearbyHumanArry : ProtoMessage, IDisposable, IObjectInPool
    {
        public NearbyHumanArry()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<NearbyHumanArry>("NearbyHumanArry", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ObjArray is recycled under "ObjArray" on Dispose. reset does nothing, since no data is kept.
    /// </summary>
    public class ObjArray : ProtoMessage, IDisposable, IObjectInPool
    {
        public ObjArray()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ObjArray>("ObjArray", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ObjId holds one double, objId, in slot 0 with type 6. It is written as fixed64 field 1, the
    /// same encoding as Double, so 0 is written as 0x09 and eight zero bytes.
    /// </summary>
    public class ObjId : ProtoMessage, IDisposable, IObjectInPool
    {
        public double objId;

        public ObjId()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 6;
            field.double_value = 0;
            objId = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ObjId>("ObjId", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // objId is copied into the slot before writing, because the writer reads only the
            // slot.
            m_field_list[0].double_value = objId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // An absent field 1 leaves objId at the 0 that reset set. A repeated field 1 leaves
            // the last value read.
            objId = m_field_list[0].double_value;
        }
    }

    /// <summary>
    /// OfflineSetting writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class OfflineSetting : ProtoMessage, IDisposable, IObjectInPool
    {
        public OfflineSetting()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<OfflineSetting>("OfflineSetting", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PersonGrownUp's Deserialize skips every field, because no field number fits within an empty
    /// slot array.
    /// </summary>
    public class PersonGrownUp : ProtoMessage, IDisposable, IObjectInPool
    {
        public PersonGrownUp()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PersonGrownUp>("PersonGrownUp", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on PetCulture hands it to recycle_instance keyed "PetCulture". There is no state for
    /// reset to clear.
    /// </summary>
    public class PetCulture : ProtoMessage, IDisposable, IObjectInPool
    {
        public PetCulture()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PetCulture>("PetCulture", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PetPanel keeps no data, so its encoding is empty whatever stream it was read from.
    /// </summary>
    public class PetPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public PetPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PetPanel>("PetPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PkEnterScene encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class PkEnterScene : ProtoMessage, IDisposable, IObjectInPool
    {
        public PkEnterScene()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PkEnterScene>("PkEnterScene", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PkLeaveScreenInfoArray has m_field_size 0. Deserialize consumes each field with skip_field
    /// until read_field_number returns 0.
    /// </summary>
    public class PkLeaveScreenInfoArray : ProtoMessage, IDisposable, IObjectInPool
    {
        public PkLeaveScreenInfoArray()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PkLeaveScreenInfoArray>("PkLeaveScreenInfoArray", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PkShowBox is recycled under "PkShowBox" when disposed. The caller gives the instance up to
    /// the factory.
    /// </summary>
    public class PkShowBox : ProtoMessage, IDisposable, IObjectInPool
    {
        public PkShowBox()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PkShowBox>("PkShowBox", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PkShowInfoArray is slotless. Serialize loops zero times and writes no bytes.
    /// </summary>
    public class PkShowInfoArray : ProtoMessage, IDisposable, IObjectInPool
    {
        public PkShowInfoArray()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PkShowInfoArray>("PkShowInfoArray", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PkShowNpc writes nothing. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class PkShowNpc : ProtoMessage, IDisposable, IObjectInPool
    {
        public PkShowNpc()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PkShowNpc>("PkShowNpc", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// PlayerInfo drops every field on Deserialize, because its slot array is empty.
    /// </summary>
    public class PlayerInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public PlayerInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PlayerInfo>("PlayerInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on PrivateChatContent recycles it under "PrivateChatContent". Its empty reset clears
    /// nothing.
    /// </summary>
    public class PrivateChatContent : ProtoMessage, IDisposable, IObjectInPool
    {
        public PrivateChatContent()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PrivateChatContent>("PrivateChatContent", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Prompt keeps no values. A round trip through Deserialize and Serialize produces an empty
    /// encoding.
    /// </summary>
    public class Prompt : ProtoMessage, IDisposable, IObjectInPool
    {
        public Prompt()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Prompt>("Prompt", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// QitianList encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class QitianList : ProtoMessage, IDisposable, IObjectInPool
    {
        public QitianList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<QitianList>("QitianList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// QitianNode's Deserialize resets and then skips each field up to the end of the stream,
    /// storing nothing.
    /// </summary>
    public class QitianNode : ProtoMessage, IDisposable, IObjectInPool
    {
        public QitianNode()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<QitianNode>("QitianNode", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankCE is handed to recycle_instance keyed "RankCE" on Dispose. reset has nothing to do.
    /// </summary>
    public class RankCE : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankCE()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankCE>("RankCE", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankCEList has zero slots, so Serialize leaves the writer's stream unchanged.
    /// </summary>
    public class RankCEList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankCEList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankCEList>("RankCEList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankCJ writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class RankCJ : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankCJ()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankCJ>("RankCJ", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankCJList skips every field in Deserialize, because each field number is above the slot
    /// count 0.
    /// </summary>
    public class RankCJList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankCJList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankCJList>("RankCJList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on RankDiamond calls recycle_instance with "RankDiamond". No data is cleared before
    /// pooling.
    /// </summary>
    public class RankDiamond : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankDiamond()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankDiamond>("RankDiamond", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankDiamondList is slotless. Any fields in its input are skipped and lost on a round trip.
    /// </summary>
    public class RankDiamondList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankDiamondList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankDiamondList>("RankDiamondList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankFayin encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class RankFayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankFayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankFayin>("RankFayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankFayinList's Serialize passes over an empty slot array and emits nothing.
    /// </summary>
    public class RankFayinList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankFayinList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankFayinList>("RankFayinList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankGem is recycled under "RankGem" when disposed. Deserialize on it keeps nothing from the
    /// stream.
    /// </summary>
    public class RankGem : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankGem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankGem>("RankGem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankGemList has m_field_size 0, so unserialize_stream skips each field until the stream
    /// ends.
    /// </summary>
    public class RankGemList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankGemList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankGemList>("RankGemList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankLvl writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class RankLvl : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankLvl()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankLvl>("RankLvl", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on RankLvlList hands it to recycle_instance keyed "RankLvlList". Its empty reset
    /// leaves nothing to clear.
    /// </summary>
    public class RankLvlList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankLvlList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankLvlList>("RankLvlList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankOffline keeps no data, so its encoding is empty and every field in its input is skipped.
    /// </summary>
    public class RankOffline : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankOffline()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankOffline>("RankOffline", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankOfflineList's Deserialize calls reset first, then skips every field, because no slot can
    /// take one.
    /// </summary>
    public class RankOfflineList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankOfflineList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankOfflineList>("RankOfflineList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankPet encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class RankPet : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankPet()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankPet>("RankPet", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankPetList is recycled under "RankPetList" on Dispose. The caller gives the instance up at
    /// that point.
    /// </summary>
    public class RankPetList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankPetList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankPetList>("RankPetList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankRide has zero slots. Serialize adds no bytes, and Deserialize stores nothing.
    /// </summary>
    public class RankRide : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankRide()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankRide>("RankRide", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankRideList writes nothing. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class RankRideList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankRideList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankRideList>("RankRideList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RankType drops each field on Deserialize, because every field number is out of range for an
    /// empty slot array.
    /// </summary>
    public class RankType : ProtoMessage, IDisposable, IObjectInPool
    {
        public RankType()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RankType>("RankType", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on RecentContactPanel calls recycle_instance with "RecentContactPanel". reset has no
    /// values to clear.
    /// </summary>
    public class RecentContactPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public RecentContactPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RecentContactPanel>("RecentContactPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RechargeInfo is slotless. A round trip from any stream produces an empty encoding.
    /// </summary>
    public class RechargeInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public RechargeInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RechargeInfo>("RechargeInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RecommendPlayerList encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12
    /// 0x00.
    /// </summary>
    public class RecommendPlayerList : ProtoMessage, IDisposable, IObjectInPool
    {
        public RecommendPlayerList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RecommendPlayerList>("RecommendPlayerList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RequestTradeLogin skips every field in Deserialize, reading until read_field_number returns
    /// 0.
    /// </summary>
    public class RequestTradeLogin : ProtoMessage, IDisposable, IObjectInPool
    {
        public RequestTradeLogin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RequestTradeLogin>("RequestTradeLogin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// ResolveFayin is handed to recycle_instance keyed "ResolveFayin" when disposed. Its empty
    /// reset clears nothing.
    /// </summary>
    public class ResolveFayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public ResolveFayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ResolveFayin>("ResolveFayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    public class RetCode : ProtoMessage, IDisposable, IObjectInPool
    {
        public int code;

        public RetCode()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            code = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RetCode>("RetCode", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // code is copied into the slot before writing, because the writer reads only the slot.
            // Code 0 is still sent, as 0x08 0x00.
            m_field_list[0].int32_value = code;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            // reset ran first, so a reply without field 1 gives code 0, not a stale value from a
            // pooled instance.
            code = m_field_list[0].int32_value;
        }
    }

    /// <summary>
    /// Retrieve has no slots. It serializes to nothing and skips each field on Deserialize.
    /// </summary>
    public class Retrieve : ProtoMessage, IDisposable, IObjectInPool
    {
        public Retrieve()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Retrieve>("Retrieve", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RetrieveInfo writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class RetrieveInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public RetrieveInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RetrieveInfo>("RetrieveInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on RideInfo recycles it under "RideInfo". No values exist for reset to clear.
    /// </summary>
    public class RideInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public RideInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RideInfo>("RideInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RideShow keeps no data. Every field in its input exceeds the empty slot array and is
    /// skipped.
    /// </summary>
    public class RideShow : ProtoMessage, IDisposable, IObjectInPool
    {
        public RideShow()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RideShow>("RideShow", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// RideState's Serialize loops over zero slots and adds no bytes.
    /// </summary>
    public class RideState : ProtoMessage, IDisposable, IObjectInPool
    {
        public RideState()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<RideState>("RideState", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SceneBranch encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class SceneBranch : ProtoMessage, IDisposable, IObjectInPool
    {
        public SceneBranch()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SceneBranch>("SceneBranch", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SignInDay is recycled under "SignInDay" when disposed. Its Deserialize stores nothing it
    /// reads.
    /// </summary>
    public class SignInDay : ProtoMessage, IDisposable, IObjectInPool
    {
        public SignInDay()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SignInDay>("SignInDay", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SignInInfo has m_field_size 0, so a round trip turns any input into an empty encoding.
    /// </summary>
    public class SignInInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public SignInInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SignInInfo>("SignInInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillFinish skips every field during Deserialize, because no slot matches any field number.
    /// </summary>
    public class SkillFinish : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillFinish()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillFinish>("SkillFinish", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillId writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class SkillId : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillId()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillId>("SkillId", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on SkillPanel hands it to recycle_instance keyed "SkillPanel". Its empty reset
    /// clears nothing.
    /// </summary>
    public class SkillPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillPanel>("SkillPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillPlay is slotless. Serialize emits nothing, and Deserialize drains the stream of fields.
    /// </summary>
    public class SkillPlay : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillPlay()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillPlay>("SkillPlay", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillPlayTime's Deserialize runs reset and then skips each field until the stream ends.
    /// </summary>
    public class SkillPlayTime : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillPlayTime()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillPlayTime>("SkillPlayTime", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillTime encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class SkillTime : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillTime()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillTime>("SkillTime", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillWarning is recycled under "SkillWarning" on Dispose. The caller gives the instance up
    /// to the factory.
    /// </summary>
    public class SkillWarning : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillWarning()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillWarning>("SkillWarning", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SkillWarningResult has zero slots, so it keeps none of the fields it reads.
    /// </summary>
    public class SkillWarningResult : ProtoMessage, IDisposable, IObjectInPool
    {
        public SkillWarningResult()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SkillWarningResult>("SkillWarningResult", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SocialRelation's Serialize passes over an empty slot array and writes no bytes.
    /// </summary>
    public class SocialRelation : ProtoMessage, IDisposable, IObjectInPool
    {
        public SocialRelation()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SocialRelation>("SocialRelation", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// StrengThenInfo writes nothing. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class StrengThenInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public StrengThenInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<StrengThenInfo>("StrengThenInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on SupGetResTips calls recycle_instance with "SupGetResTips". reset has nothing to
    /// clear.
    /// </summary>
    public class SupGetResTips : ProtoMessage, IDisposable, IObjectInPool
    {
        public SupGetResTips()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SupGetResTips>("SupGetResTips", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SupplicateInfo skips each field on Deserialize, because every field number is above its slot
    /// count 0.
    /// </summary>
    public class SupplicateInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public SupplicateInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SupplicateInfo>("SupplicateInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// SysTime keeps no values. A round trip from any stream gives an empty encoding.
    /// </summary>
    public class SysTime : ProtoMessage, IDisposable, IObjectInPool
    {
        public SysTime()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<SysTime>("SysTime", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TaskGetResTips encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class TaskGetResTips : ProtoMessage, IDisposable, IObjectInPool
    {
        public TaskGetResTips()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TaskGetResTips>("TaskGetResTips", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamAsk is handed to recycle_instance keyed "TeamAsk" when disposed. Its empty reset clears
    /// nothing.
    /// </summary>
    public class TeamAsk : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamAsk()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamAsk>("TeamAsk", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamAskList has m_field_size 0, so Serialize adds no bytes and Deserialize skips every
    /// field.
    /// </summary>
    public class TeamAskList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamAskList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamAskList>("TeamAskList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamCopyList's Deserialize resets and then reads tags until the end of the stream, skipping
    /// each field.
    /// </summary>
    public class TeamCopyList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamCopyList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamCopyList>("TeamCopyList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamInfo writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class TeamInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamInfo>("TeamInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on TeamInfoList recycles it under "TeamInfoList". No state is cleared before
    /// pooling.
    /// </summary>
    public class TeamInfoList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamInfoList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamInfoList>("TeamInfoList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamLimit is slotless. Whatever fields its input carried are skipped and lost on a round
    /// trip.
    /// </summary>
    public class TeamLimit : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamLimit()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamLimit>("TeamLimit", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamList's Serialize loops zero times and leaves the writer's stream unchanged.
    /// </summary>
    public class TeamList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamList>("TeamList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamMatching encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class TeamMatching : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamMatching()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamMatching>("TeamMatching", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamMember is recycled under "TeamMember" on Dispose. Its Deserialize keeps nothing from the
    /// stream.
    /// </summary>
    public class TeamMember : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamMember()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamMember>("TeamMember", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TeamRequest has no slots, so each field number in a stream is out of range and is skipped.
    /// </summary>
    public class TeamRequest : ProtoMessage, IDisposable, IObjectInPool
    {
        public TeamRequest()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TeamRequest>("TeamRequest", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeCondition writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class TradeCondition : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeCondition()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeCondition>("TradeCondition", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on TradeConditionString hands it to recycle_instance keyed "TradeConditionString".
    /// reset has no values.
    /// </summary>
    public class TradeConditionString : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeConditionString()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeConditionString>("TradeConditionString", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItem keeps no data, so serializing it gives an empty encoding however it was filled.
    /// </summary>
    public class TradeItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItem>("TradeItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItemIntroduce's Deserialize calls reset and then skips every field, because its slot
    /// array is empty.
    /// </summary>
    public class TradeItemIntroduce : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItemIntroduce()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItemIntroduce>("TradeItemIntroduce", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItemIntroduceList encodes to zero bytes. Nested as field 3 of a parent, it becomes 0x1A
    /// 0x00.
    /// </summary>
    public class TradeItemIntroduceList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItemIntroduceList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItemIntroduceList>("TradeItemIntroduceList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItemPrice is recycled under "TradeItemPrice" when disposed. Its empty reset clears
    /// nothing.
    /// </summary>
    public class TradeItemPrice : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItemPrice()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItemPrice>("TradeItemPrice", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItemReference has zero slots. Serialize writes nothing, and Deserialize stores nothing.
    /// </summary>
    public class TradeItemReference : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItemReference()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItemReference>("TradeItemReference", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeItemWithdraw skips each field on Deserialize until read_field_number returns 0.
    /// </summary>
    public class TradeItemWithdraw : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeItemWithdraw()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeItemWithdraw>("TradeItemWithdraw", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeLog writes nothing. Nested as field 1 of a parent, it is written as 0x0A 0x00.
    /// </summary>
    public class TradeLog : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeLog()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeLog>("TradeLog", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on TradeLogList calls recycle_instance with "TradeLogList". The caller gives the
    /// instance up.
    /// </summary>
    public class TradeLogList : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeLogList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeLogList>("TradeLogList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeLogin is slotless. A round trip drops every field that its input held.
    /// </summary>
    public class TradeLogin : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeLogin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeLogin>("TradeLogin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeProfit's Serialize passes over an empty slot array and emits no bytes.
    /// </summary>
    public class TradeProfit : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeProfit()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeProfit>("TradeProfit", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// TradeRequestItem encodes to zero bytes. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class TradeRequestItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public TradeRequestItem()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<TradeRequestItem>("TradeRequestItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// UnlockFayin is handed to recycle_instance keyed "UnlockFayin" on Dispose. reset has nothing
    /// to clear.
    /// </summary>
    public class UnlockFayin : ProtoMessage, IDisposable, IObjectInPool
    {
        public UnlockFayin()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UnlockFayin>("UnlockFayin", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// UseItemInfo has m_field_size 0, so Deserialize skips every field it reads and keeps none.
    /// </summary>
    public class UseItemInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public UseItemInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UseItemInfo>("UseItemInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// VipInfo has no slots. The updateVipInfo push in Program sends an instance created under
    /// "VipInfo", and on reading, this class keeps none of the fields it is given.
    /// </summary>
    public class VipInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public VipInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<VipInfo>("VipInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            // With an empty slot array, every field in the pushed payload is skipped here.
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// XiLianPanel writes nothing. Nested as field 3 of a parent, it becomes 0x1A 0x00.
    /// </summary>
    public class XiLianPanel : ProtoMessage, IDisposable, IObjectInPool
    {
        public XiLianPanel()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<XiLianPanel>("XiLianPanel", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on XuwuResTips recycles it under "XuwuResTips". No values exist for reset to clear.
    /// </summary>
    public class XuwuResTips : ProtoMessage, IDisposable, IObjectInPool
    {
        public XuwuResTips()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<XuwuResTips>("XuwuResTips", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// YulingList keeps no data. Each field in its input exceeds the empty slot array and is
    /// skipped.
    /// </summary>
    public class YulingList : ProtoMessage, IDisposable, IObjectInPool
    {
        public YulingList()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<YulingList>("YulingList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// YulingNode's Serialize loops zero times, so it adds nothing to the writer's stream.
    /// </summary>
    public class YulingNode : ProtoMessage, IDisposable, IObjectInPool
    {
        public YulingNode()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<YulingNode>("YulingNode", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// addShenbingExp encodes to zero bytes. Nested as field 1 of a parent, it is written as 0x0A
    /// 0x00.
    /// </summary>
    public class addShenbingExp : ProtoMessage, IDisposable, IObjectInPool
    {
        public addShenbingExp()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<addShenbingExp>("addShenbingExp", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// offlineIncome is recycled under "offlineIncome" when disposed. Its Deserialize skips each
    /// field until the stream ends.
    /// </summary>
    public class offlineIncome : ProtoMessage, IDisposable, IObjectInPool
    {
        public offlineIncome()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<offlineIncome>("offlineIncome", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// personCommonInfo has no slots, so a round trip from any stream produces an empty encoding.
    /// </summary>
    public class personCommonInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public personCommonInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<personCommonInfo>("personCommonInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// Dispose on richesAchieve hands it to recycle_instance keyed "richesAchieve". Its empty reset
    /// clears nothing.
    /// </summary>
    public class richesAchieve : ProtoMessage, IDisposable, IObjectInPool
    {
        public richesAchieve()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<richesAchieve>("richesAchieve", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// shenbing writes nothing. Nested as field 2 of a parent, it takes 0x12 0x00.
    /// </summary>
    public class shenbing : ProtoMessage, IDisposable, IObjectInPool
    {
        public shenbing()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<shenbing>("shenbing", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// shenbingAttr skips every field in Deserialize, because no field number fits within an empty
    /// slot array.
    /// </summary>
    public class shenbingAttr : ProtoMessage, IDisposable, IObjectInPool
    {
        public shenbingAttr()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<shenbingAttr>("shenbingAttr", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

    /// <summary>
    /// shenbingInfo is slotless and is recycled under "shenbingInfo". It encodes to zero bytes and
    /// keeps nothing it reads.
    /// </summary>
    public class shenbingInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public shenbingInfo()
        {
            m_field_size = 0;
            init_fields();
            reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<shenbingInfo>("shenbingInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
        }
    }

}
