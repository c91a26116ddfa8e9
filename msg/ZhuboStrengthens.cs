/*
 * Declares twelve small pooled messages, each a flat record of int32 values, except
 * SkillStrengthen, whose first value is a bool. All of them follow one cycle. The constructor sets
 * m_field_size to the number of public fields, then calls init_fields and reset. reset gives every
 * slot its type code and zeroes both the slot and the field. Serialize copies the fields into
 * m_field_list in declaration order and calls serialize_stream, and Deserialize resets, calls
 * unserialize_stream, then copies the slots back. In every class ce is the last slot, so adding a
 * field means raising m_field_size and editing all four methods at the same index.
 */
namespace msg
{
	/// <summary>
	/// Holds four int32 slots in the order color, star, count, ce. Serialize and Deserialize must
	/// use the same indices, or values land in the wrong field.
	/// </summary>
	public class EquipStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int color = 0;
		public int star = 0;
		public int count = 0;
		public int ce = 0;
		/// <summary>
		/// reset indexes slots 0 through 3, which matches the size of 4 set here.
		/// </summary>
		public EquipStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.color = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.star = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<EquipStrengThen>("EquipStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.color;
			m_field_list[1].int32_value = this.star;
			m_field_list[2].int32_value = this.count;
			m_field_list[3].int32_value = this.ce;
			// Every slot is refreshed from the public fields before serialize_stream runs, so the
			// values written are the fields as they stand at this call.
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first zeroes every slot, so a value that unserialize_stream leaves unset
			// reads back as 0 instead of the previous message's value.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.color = field.int32_value;
			field = m_field_list[1];
			this.star = field.int32_value;
			field = m_field_list[2];
			this.count = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds two int32 slots, with index at 0 and ce at 1.
	/// </summary>
	public class WingStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int index = 0;
		public int ce = 0;
		public WingStrengThen() : base() { m_field_size = 2; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		/// <summary>
		/// Hands this instance to ProtoFactory's recycle_instance under its own type name. Every
		/// class in this file ends with the same call for its own type.
		/// </summary>
		public void Dispose() { ProtoFactory.Instance().recycle_instance<WingStrengThen>("WingStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// The same reset, decode and copy-out order as the other classes, over two slots.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds three int32 slots in the order code, level, ce. reset zeroes all three before any
	/// decode.
	/// </summary>
	public class StrongStrengthen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int level = 0;
		public int ce = 0;
		public StrongStrengthen() : base() { m_field_size = 3; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<StrongStrengthen>("StrongStrengthen", this); }
		/// <summary>
		/// The public fields are the source of truth; the slots only hold a copy made at each
		/// Serialize call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.level;
			m_field_list[2].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// If unserialize_stream sets only slot 2, for example, code and level come back as 0
			// and only ce carries the decoded value.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.level = field.int32_value;
			field = m_field_list[2];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds three int32 slots in the order code, title, ce, the same shape as StrongStrengthen
	/// with title in place of level.
	/// </summary>
	public class TitleStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int title = 0;
		public int ce = 0;
		public TitleStrengThen() : base() { m_field_size = 3; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.title = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<TitleStrengThen>("TitleStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.title;
			m_field_list[2].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset must come before unserialize_stream; calling it afterwards would zero the
			// values that were just read.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.title = field.int32_value;
			field = m_field_list[2];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds four int32 slots in the order code, color, count, ce, the same layout as
	/// XilianStrengThen.
	/// </summary>
	public class FayinStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int color = 0;
		public int count = 0;
		public int ce = 0;
		public FayinStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.color = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<FayinStrengThen>("FayinStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.color;
			m_field_list[2].int32_value = this.count;
			m_field_list[3].int32_value = this.ce;
			serialize_stream(stream);
		}
		/// <summary>
		/// Slots are copied back in the same index order that Serialize writes them, so slot 1
		/// fills color and slot 2 fills count.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.color = field.int32_value;
			field = m_field_list[2];
			this.count = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds four int32 slots in the order code, grade, star, ce.
	/// </summary>
	public class PetStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int grade = 0;
		public int star = 0;
		public int ce = 0;
		public PetStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.grade = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.star = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<PetStrengThen>("PetStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.grade;
			m_field_list[2].int32_value = this.star;
			m_field_list[3].int32_value = this.ce;
			serialize_stream(stream);
		}
		/// <summary>
		/// Here slot 1 fills grade and slot 2 fills star, mirroring the order in Serialize.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.grade = field.int32_value;
			field = m_field_list[2];
			this.star = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds three int32 slots in the order code, level, ce, the same shape as StrongStrengthen.
	/// </summary>
	public class RideStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int level = 0;
		public int ce = 0;
		public RideStrengThen() : base() { m_field_size = 3; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<RideStrengThen>("RideStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.level;
			m_field_list[2].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.level = field.int32_value;
			field = m_field_list[2];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds four int32 slots in the order code, type, level, ce. Here level is at index 2, not 1
	/// as in RideStrengThen.
	/// </summary>
	public class ShenbingStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int type = 0;
		public int level = 0;
		public int ce = 0;
		public ShenbingStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<ShenbingStrengThen>("ShenbingStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.type;
			m_field_list[2].int32_value = this.level;
			m_field_list[3].int32_value = this.ce;
			// Writes code, type, level, ce from slots 0 to 3 in that order.
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.type = field.int32_value;
			field = m_field_list[2];
			this.level = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds two int32 slots, level then ce. Like WingStrengThen, it has no code slot.
	/// </summary>
	public class GemStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int level = 0;
		public int ce = 0;
		public GemStrengThen() : base() { m_field_size = 2; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<GemStrengThen>("GemStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.level;
			m_field_list[1].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// The two slots are zeroed and then refilled, so an instance reused from the pool does
			// not carry over an old level.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.level = field.int32_value;
			field = m_field_list[1];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds four int32 slots in the order code, type, count, ce.
	/// </summary>
	public class TaozhuangStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int type = 0;
		public int count = 0;
		public int ce = 0;
		public TaozhuangStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<TaozhuangStrengThen>("TaozhuangStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.type;
			m_field_list[2].int32_value = this.count;
			m_field_list[3].int32_value = this.ce;
			serialize_stream(stream);
		}
		/// <summary>
		/// Each of the four fields is read from the slot with the same index that Serialize wrote.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.type = field.int32_value;
			field = m_field_list[2];
			this.count = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Holds four int32 slots in the order code, color, count, ce, the same layout as
	/// FayinStrengThen.
	/// </summary>
	public class XilianStrengThen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public int color = 0;
		public int count = 0;
		public int ce = 0;
		public XilianStrengThen() : base() { m_field_size = 4; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.color = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.count = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<XilianStrengThen>("XilianStrengThen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].int32_value = this.color;
			m_field_list[2].int32_value = this.count;
			m_field_list[3].int32_value = this.ce;
			serialize_stream(stream);
		}
		/// <summary>
		/// The same reset-first decode as the other classes, so absent values come back as 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.color = field.int32_value;
			field = m_field_list[2];
			this.count = field.int32_value;
			field = m_field_list[3];
			this.ce = field.int32_value;
		}
	}
	/// <summary>
	/// Pairs a bool with an int32. The bool travels in its slot's int32_value, under its own type
	/// code set in reset.
	/// </summary>
	public class SkillStrengthen : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public bool open = false;
		public int ce = 0;
		public SkillStrengthen() : base() { m_field_size = 2; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// This slot's type code differs from that of the int32 slots, yet the value is still
			// held in int32_value.
			field.field_type = 10;
			field.int32_value = 0;
			this.open = false;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.ce = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<SkillStrengthen>("SkillStrengthen", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			// true is written as 1 and false as 0.
			m_field_list[0].int32_value = this.open ? 1 : 0;
			m_field_list[1].int32_value = this.ce;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Any nonzero value decodes as true, so a slot value of 2 gives open == true, and only
			// 0 gives false.
			this.open = field.int32_value != 0;
			field = m_field_list[1];
			this.ce = field.int32_value;
		}
	}
}
