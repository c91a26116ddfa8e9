/*
 * Defines pooled message classes that copy their public fields into the base ProtoMessage's
 * m_field_list slots, where a slot's index matches the field's declared order. Each constructor
 * sets m_field_size, calls init_fields, then reset, which gives every slot its type code and
 * zeroes both the slot and the field. Serialize copies the fields into the slots and calls
 * serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slots back
 * into the fields. The parent owns its nested messages and list elements, and Dispose returns an
 * instance to the ProtoFactory pool by name rather than freeing it.
 */
#region using
using System;
using System.Collections.Generic;
#endregion

namespace msg
{

/// <summary>
/// Carries a double objId in slot 0 and a list of Effect messages in slot 1; the list is the part
/// that needs care, because its elements are pooled objects this message owns.
/// </summary>
public class EffectList : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	/// <summary>
	/// Kept as a double and paired with double_value in slot 0 everywhere it is read or written.
	/// </summary>
	public double	objId;								
	/// <summary>
	/// This message owns the list and its elements: reset disposes every element, and Deserialize
	/// appends decoded elements to this same list object instead of replacing it.
	/// </summary>
	public List<msg.Effect>	effectList = new List<msg.Effect>();								

	#endregion

	#region constructor
	 public  EffectList ()
	{
		// m_field_size is 2, matching the two slots that reset, Serialize and Deserialize index,
		// and reset runs only after init_fields has been called.
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Returns the message to its empty state, and is called both by the constructor and at the
	/// start of every Deserialize.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.objId = 0;
		p = m_field_list[1];
		// 108 is the code this file pairs with list-valued slots, and field_type_name gives the
		// element message name, "Effect" here.
		p.field_type = 108;		// 消息类型
		p.field_type_name = "Effect";
		// Each element goes back to the pool before the list is cleared; with 3 effects that means
		// 3 Dispose calls and then Count is 0, so callers must not keep references to old elements
		// across a reset.
		if (this.effectList != null && this.effectList.Count > 0)
		{
			for (var i = 0; i < this.effectList.Count; i++)
			{
				this.effectList[i].Dispose();
			}
			this.effectList.Clear();
		}
		// On the first reset the slot is bound to effectList. If the slot already holds a list,
		// that list is only cleared and not rebound; Serialize rebinds the slot to effectList
		// before writing, so the output still comes from the member list.
		if (p.object_value == null)
		{
			p.object_value = this.effectList;
		}
		else
		{
			(p.object_value as System.Collections.IList).Clear();
		}
	}
	#endregion

	#region interface method
	/// <summary>
	/// Hands this instance back to the factory pool under the name "EffectList"; the list and its
	/// elements are left as they are until the next reset, and the caller must not use the object
	/// afterwards.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<EffectList>("EffectList", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slots are written here because they only hold values from the last reset or read,
		// and the member fields are the source of truth.
		m_field_list[0].double_value = this.objId;

		m_field_list[1].object_value = this.effectList;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first returns the old elements to the pool and zeroes the slots before new
		// data is read.
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		System.Collections.IList array = null;
		p = m_field_list[0];
		this.objId= p.double_value; 
		p = m_field_list[1];
		// The decoded list is taken from the slot and the slot is set to null, so the next reset
		// binds the slot back to effectList instead of clearing a foreign list.
		array = p.object_value as System.Collections.IList;
		p.object_value = null;
		if (array != null)
		{
			for (var i = 0; i < array.Count; i++)
			{
				// Elements are moved, not copied: "as" turns any entry that is not an Effect into
				// a null entry, and array.Clear then drops the decoded list's references so only
				// effectList holds them.
				this.effectList.Add(array[i] as msg.Effect);
			}
			array.Clear();
		}
	}
	#endregion
}

/// <summary>
/// Carries two double object ids, source in slot 0 and destination in slot 1, with no nested or
/// list data.
/// </summary>
public class Thunderstreak : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public double	srcObjId;								
	public double	destObjId;								

	#endregion

	#region constructor
	 public  Thunderstreak ()
	{
		// Two slots, both paired with double_value by reset.
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Clears both slot values and both fields, so a pooled instance starts again from zeros.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.srcObjId = 0;
		p = m_field_list[1];
		p.field_type = 6;
		p.double_value = 0;
		this.destObjId = 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Thunderstreak>("Thunderstreak", this);
	}

	/// <summary>
	/// Slot 0 must take srcObjId and slot 1 destObjId, the same order Deserialize reads them back.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].double_value = this.srcObjId;
		m_field_list[1].double_value = this.destObjId;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before unserialize_stream so both slots start at 0 before reading.
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.srcObjId= p.double_value; 
		p = m_field_list[1];
		this.destObjId= p.double_value; 
	}
	#endregion
}

/// <summary>
/// Carries a single int type in slot 0, typed with code 1, which pairs with int32_value throughout
/// this file.
/// </summary>
public class Relive : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	type;								

	#endregion

	#region constructor
	 public  Relive ()
	{
		m_field_size = 1;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Zeroes slot 0 and the type field.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.type= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Relive>("Relive", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Only int32_value of slot 0 is written, matching the slot's code set in reset.
		m_field_list[0].int32_value = this.type;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resets, reads, then copies slot 0 back into type.
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.type= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Mixes slot kinds: slots 0 and 2 use double_value and slot 1 uses int32_value, so reset,
/// Serialize and Deserialize must agree index by index.
/// </summary>
public class RelivePanel : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public double	objId;								
	public int	reliveTired;								
	public double	reliveTiredTm;								

	#endregion

	#region constructor
	 public  RelivePanel ()
	{
		m_field_size = 3;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Sets each slot's code to match the value member it is later read from: 6 for doubles, 1 for
	/// the int.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.objId = 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.reliveTired= 0;
		p = m_field_list[2];
		p.field_type = 6;
		p.double_value = 0;
		this.reliveTiredTm = 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<RelivePanel>("RelivePanel", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].double_value = this.objId;
		m_field_list[1].int32_value = this.reliveTired;
		// reliveTiredTm goes to slot 2 as a double; writing it to int32_value would leave the
		// double slot unchanged.
		m_field_list[2].double_value = this.reliveTiredTm;

		serialize_stream(stream);
	}

	/// <summary>
	/// Follows the same reset, read, then copy order as the other classes, with each slot read
	/// through the same value member it was typed for.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.objId= p.double_value; 
		p = m_field_list[1];
		this.reliveTired= p.int32_value; 
		p = m_field_list[2];
		this.reliveTiredTm= p.double_value; 
	}
	#endregion
}

/// <summary>
/// Carries an object id as a double plus three ints (skill id and two destination coordinates) in
/// slots 0 to 3.
/// </summary>
public class InstantMove : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public double	objId;								
	public int	skillId;								
	public int	desX;								
	public int	desY;								

	#endregion

	#region constructor
	 public  InstantMove ()
	{
		// Four slots, one for each public field, in declared order.
		m_field_size = 4;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Only slot 0 is a double; slots 1 to 3 are int32 with code 1.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.objId = 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.skillId= 0;
		p = m_field_list[2];
		p.field_type = 1;
		p.int32_value = 0;
		this.desX= 0;
		p = m_field_list[3];
		p.field_type = 1;
		p.int32_value = 0;
		this.desY= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<InstantMove>("InstantMove", this);
	}

	/// <summary>
	/// The coordinates go to slots 2 and 3 in that order, and Deserialize reads desX from 2 and
	/// desY from 3.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].double_value = this.objId;
		m_field_list[1].int32_value = this.skillId;
		m_field_list[2].int32_value = this.desX;
		m_field_list[3].int32_value = this.desY;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.objId= p.double_value; 
		p = m_field_list[1];
		this.skillId= p.int32_value; 
		p = m_field_list[2];
		this.desX= p.int32_value; 
		p = m_field_list[3];
		this.desY= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Carries three int32 values in slots 0 to 2: a result code and two coordinates.
/// </summary>
public class InstantMoveResult : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	code;								
	public int	curX;								
	public int	curY;								

	#endregion

	#region constructor
	 public  InstantMoveResult ()
	{
		m_field_size = 3;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// All three slots get code 1 and zero, so a recycled instance reports code 0 until new data is
	/// read.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.code= 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.curX= 0;
		p = m_field_list[2];
		p.field_type = 1;
		p.int32_value = 0;
		this.curY= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<InstantMoveResult>("InstantMoveResult", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.code;
		m_field_list[1].int32_value = this.curX;
		m_field_list[2].int32_value = this.curY;

		serialize_stream(stream);
	}

	/// <summary>
	/// Copies slots back in the same index order Serialize wrote them.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.code= p.int32_value; 
		p = m_field_list[1];
		this.curX= p.int32_value; 
		p = m_field_list[2];
		this.curY= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Pairs a double object id in slot 0 with an int bossOwner in slot 1.
/// </summary>
public class BossDropOwnerInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public double	objId;								
	public int	bossOwner;								

	#endregion

	#region constructor
	 public  BossDropOwnerInfo ()
	{
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Zeroes the double slot and the int slot along with their fields.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.objId = 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.bossOwner= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<BossDropOwnerInfo>("BossDropOwnerInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].double_value = this.objId;
		m_field_list[1].int32_value = this.bossOwner;

		serialize_stream(stream);
	}

	/// <summary>
	/// reset runs before reading, so both values start at zero.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.objId= p.double_value; 
		p = m_field_list[1];
		this.bossOwner= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Carries a string key in slot 0 (code 7, string_value) and a float value in slot 1 (code 5,
/// float_value); it is used as the list element type in EquipAttr.
/// </summary>
public class LegendAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	/// <summary>
	/// Starts as the empty string, and reset puts it back to "" rather than null.
	/// </summary>
	public string	key = "";								
	public float	value;								

	#endregion

	#region constructor
	 public  LegendAttr ()
	{
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Sets both the slot string and the field to "", and the float to 0.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 7;
		p.string_value = "";
		this.key = "";
		p = m_field_list[1];
		p.field_type = 5;
		p.float_value = 0;
		this.value = 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<LegendAttr>("LegendAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = this.key;
		m_field_list[1].float_value = this.value;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		// key takes whatever string_value holds after reading.
		this.key= p.string_value; 
		p = m_field_list[1];
		this.value= p.float_value; 
	}
	#endregion
}

/// <summary>
/// Holds an int maxLevel and two nested CombatBaseAttr messages, one per slot (1 and 2), each owned
/// by this instance.
/// </summary>
public class StrongAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	maxLevel;								
	/// <summary>
	/// Both children come from the factory by type name, so they may be pooled instances; reset
	/// reuses them instead of creating new ones.
	/// </summary>
	public msg.CombatBaseAttr	curLvlAttr = ProtoFactory.Instance().create_instance("CombatBaseAttr") as msg.CombatBaseAttr;
	public msg.CombatBaseAttr	nextLvlAttr = ProtoFactory.Instance().create_instance("CombatBaseAttr") as msg.CombatBaseAttr;								

	#endregion

	#region constructor
	 public  StrongAttr ()
	{
		// Three slots: one int and two nested messages.
		m_field_size = 3;		init_fields();		reset();	}

	#endregion

	#region properity method
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.maxLevel= 0;
		p = m_field_list[1];
		// Code 8 is the single nested message form here, and field_type_name names its type for
		// the slot.
		p.field_type = 8;		// 消息类型
		p.field_type_name = "CombatBaseAttr";
		// An existing child is reset in place; a new one is created through the factory only when
		// the field is null, for example after Deserialize adopted a slot that did not hold a
		// CombatBaseAttr.
		if (this.curLvlAttr != null) 
		{
			this.curLvlAttr.reset();
		} else {
			this.curLvlAttr = ProtoFactory.Instance().create_instance("CombatBaseAttr") as msg.CombatBaseAttr;
		}
		// The slot is rebound to the child on every reset, because Deserialize sets it to null.
		p.object_value = this.curLvlAttr;
		p = m_field_list[2];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "CombatBaseAttr";
		if (this.nextLvlAttr != null) 
		{
			this.nextLvlAttr.reset();
		} else {
			this.nextLvlAttr = ProtoFactory.Instance().create_instance("CombatBaseAttr") as msg.CombatBaseAttr;
		}
		p.object_value = this.nextLvlAttr;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<StrongAttr>("StrongAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.maxLevel;

		// Binding the slot to the live child means serialize_stream writes the child's current
		// state.
		m_field_list[1].object_value = this.curLvlAttr;

		m_field_list[2].object_value = this.nextLvlAttr;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.maxLevel= p.int32_value; 
		p = m_field_list[1];
		// The current child is returned to the pool before the field takes the object left in the
		// slot by reading; "as" yields null if the slot holds something else.
		if (this.curLvlAttr != null) 
		{
			this.curLvlAttr.Dispose();
		}
		this.curLvlAttr = p.object_value as msg.CombatBaseAttr; 
		// Setting the slot to null leaves this field as the only reference, which the next reset
		// relies on to rebind.
		p.object_value = null;
		p = m_field_list[2];
		if (this.nextLvlAttr != null) 
		{
			this.nextLvlAttr.Dispose();
		}
		this.nextLvlAttr = p.object_value as msg.CombatBaseAttr; 
		p.object_value = null;
	}
	#endregion
}

/// <summary>
/// Carries an item id as a double in slot 0, then int and float stats: slots 3 and 6 are floats,
/// and the others are int32.
/// </summary>
public class GemAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public double	itemId;								
	public int	attack;								
	public int	critHurt;								
	public float	crit;								
	public int	hp;								
	public int	defense;								
	public float	hurtAvoid;								
	public int	index;								

	#endregion

	#region constructor
	 public  GemAttr ()
	{
		// Eight slots, indexed 0 to 7 in field order.
		m_field_size = 8;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Each slot's code must match the member used in Serialize and Deserialize: 6 with
	/// double_value, 1 with int32_value, 5 with float_value.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 6;
		p.double_value = 0;
		this.itemId = 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.attack= 0;
		p = m_field_list[2];
		p.field_type = 1;
		p.int32_value = 0;
		this.critHurt= 0;
		p = m_field_list[3];
		p.field_type = 5;
		p.float_value = 0;
		this.crit = 0;
		p = m_field_list[4];
		p.field_type = 1;
		p.int32_value = 0;
		this.hp= 0;
		p = m_field_list[5];
		p.field_type = 1;
		p.int32_value = 0;
		this.defense= 0;
		p = m_field_list[6];
		p.field_type = 5;
		p.float_value = 0;
		this.hurtAvoid = 0;
		p = m_field_list[7];
		p.field_type = 1;
		p.int32_value = 0;
		this.index= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<GemAttr>("GemAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].double_value = this.itemId;
		m_field_list[1].int32_value = this.attack;
		m_field_list[2].int32_value = this.critHurt;
		m_field_list[3].float_value = this.crit;
		m_field_list[4].int32_value = this.hp;
		m_field_list[5].int32_value = this.defense;
		m_field_list[6].float_value = this.hurtAvoid;
		m_field_list[7].int32_value = this.index;

		// Runs after all eight slots are filled from the fields.
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Starts from zeros, then copies each slot back by the same index Serialize used.
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.itemId= p.double_value; 
		p = m_field_list[1];
		this.attack= p.int32_value; 
		p = m_field_list[2];
		this.critHurt= p.int32_value; 
		p = m_field_list[3];
		this.crit= p.float_value; 
		p = m_field_list[4];
		this.hp= p.int32_value; 
		p = m_field_list[5];
		this.defense= p.int32_value; 
		p = m_field_list[6];
		this.hurtAvoid= p.float_value; 
		p = m_field_list[7];
		this.index= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Carries eight stats: seven int32 values in slots 0 to 6 and a float attackSpeed in slot 7;
/// EquipAttr embeds it twice.
/// </summary>
public class EquipBaseAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	hp;								
	public int	mp;								
	public int	attackMin;								
	public int	attackMax;								
	public int	defense;								
	public int	hit;								
	public int	dodge;								
	public float	attackSpeed;								

	#endregion

	#region constructor
	 public  EquipBaseAttr ()
	{
		m_field_size = 8;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Only slot 7 uses code 5; the rest use code 1.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.hp= 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.mp= 0;
		p = m_field_list[2];
		p.field_type = 1;
		p.int32_value = 0;
		this.attackMin= 0;
		p = m_field_list[3];
		p.field_type = 1;
		p.int32_value = 0;
		this.attackMax= 0;
		p = m_field_list[4];
		p.field_type = 1;
		p.int32_value = 0;
		this.defense= 0;
		p = m_field_list[5];
		p.field_type = 1;
		p.int32_value = 0;
		this.hit= 0;
		p = m_field_list[6];
		p.field_type = 1;
		p.int32_value = 0;
		this.dodge= 0;
		p = m_field_list[7];
		p.field_type = 5;
		p.float_value = 0;
		this.attackSpeed = 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<EquipBaseAttr>("EquipBaseAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.hp;
		m_field_list[1].int32_value = this.mp;
		m_field_list[2].int32_value = this.attackMin;
		m_field_list[3].int32_value = this.attackMax;
		m_field_list[4].int32_value = this.defense;
		m_field_list[5].int32_value = this.hit;
		m_field_list[6].int32_value = this.dodge;
		m_field_list[7].float_value = this.attackSpeed;

		serialize_stream(stream);
	}

	/// <summary>
	/// Reads back in slot order, with attackSpeed taken from float_value.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.hp= p.int32_value; 
		p = m_field_list[1];
		this.mp= p.int32_value; 
		p = m_field_list[2];
		this.attackMin= p.int32_value; 
		p = m_field_list[3];
		this.attackMax= p.int32_value; 
		p = m_field_list[4];
		this.defense= p.int32_value; 
		p = m_field_list[5];
		this.hit= p.int32_value; 
		p = m_field_list[6];
		this.dodge= p.int32_value; 
		p = m_field_list[7];
		this.attackSpeed= p.float_value; 
	}
	#endregion
}

/// <summary>
/// Carries the largest layout here: a float and an int in slots 0 and 1, single nested messages in
/// slots 2, 3, 6, 7 and 9, and lists in slots 4, 5 and 8, all owned by this instance.
/// </summary>
public class EquipAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public float	random;								
	public int	star;								
	public msg.EquipBaseAttr	baseAttr = ProtoFactory.Instance().create_instance("EquipBaseAttr") as msg.EquipBaseAttr;
	public msg.EquipBaseAttr	maxBaseAttr = ProtoFactory.Instance().create_instance("EquipBaseAttr") as msg.EquipBaseAttr;
	/// <summary>
	/// blueAttr and purpleAttr share the element type LegendAttr but use separate slots, 4 and 5,
	/// so the two lists never mix.
	/// </summary>
	public List<msg.LegendAttr>	blueAttr = new List<msg.LegendAttr>();
	public List<msg.LegendAttr>	purpleAttr = new List<msg.LegendAttr>();
	public msg.StrongAttr	strongAttr = ProtoFactory.Instance().create_instance("StrongAttr") as msg.StrongAttr;
	public msg.CombatRoleAttr	wearAttr = ProtoFactory.Instance().create_instance("CombatRoleAttr") as msg.CombatRoleAttr;
	public List<msg.GemAttr>	gemListAttr = new List<msg.GemAttr>();
	public msg.TaozhuangAttr	tzAttr = ProtoFactory.Instance().create_instance("TaozhuangAttr") as msg.TaozhuangAttr;								

	#endregion

	#region constructor
	 public  EquipAttr ()
	{
		// m_field_size is 10 for slots 0 to 9.
		m_field_size = 10;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Handles each nested slot like StrongAttr (reset or create, then bind) and each list slot
	/// like EffectList (dispose elements, clear, bind on first use).
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 5;
		p.float_value = 0;
		this.random = 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.star= 0;
		p = m_field_list[2];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "EquipBaseAttr";
		// baseAttr and maxBaseAttr are separate EquipBaseAttr instances; each is reset on its own.
		if (this.baseAttr != null) 
		{
			this.baseAttr.reset();
		} else {
			this.baseAttr = ProtoFactory.Instance().create_instance("EquipBaseAttr") as msg.EquipBaseAttr;
		}
		p.object_value = this.baseAttr;
		p = m_field_list[3];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "EquipBaseAttr";
		if (this.maxBaseAttr != null) 
		{
			this.maxBaseAttr.reset();
		} else {
			this.maxBaseAttr = ProtoFactory.Instance().create_instance("EquipBaseAttr") as msg.EquipBaseAttr;
		}
		p.object_value = this.maxBaseAttr;
		p = m_field_list[4];
		p.field_type = 108;		// 消息类型
		p.field_type_name = "LegendAttr";
		// Every LegendAttr in blueAttr returns to the pool here; with 2 entries that means 2
		// Dispose calls and then an empty list.
		if (this.blueAttr != null && this.blueAttr.Count > 0)
		{
			for (var i = 0; i < this.blueAttr.Count; i++)
			{
				this.blueAttr[i].Dispose();
			}
			this.blueAttr.Clear();
		}
		if (p.object_value == null)
		{
			p.object_value = this.blueAttr;
		}
		else
		{
			(p.object_value as System.Collections.IList).Clear();
		}
		p = m_field_list[5];
		p.field_type = 108;		// 消息类型
		p.field_type_name = "LegendAttr";
		if (this.purpleAttr != null && this.purpleAttr.Count > 0)
		{
			for (var i = 0; i < this.purpleAttr.Count; i++)
			{
				this.purpleAttr[i].Dispose();
			}
			this.purpleAttr.Clear();
		}
		if (p.object_value == null)
		{
			p.object_value = this.purpleAttr;
		}
		else
		{
			(p.object_value as System.Collections.IList).Clear();
		}
		p = m_field_list[6];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "StrongAttr";
		// strongAttr's own reset in turn resets its two CombatBaseAttr children, so one reset here
		// clears that whole subtree.
		if (this.strongAttr != null) 
		{
			this.strongAttr.reset();
		} else {
			this.strongAttr = ProtoFactory.Instance().create_instance("StrongAttr") as msg.StrongAttr;
		}
		p.object_value = this.strongAttr;
		p = m_field_list[7];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "CombatRoleAttr";
		if (this.wearAttr != null) 
		{
			this.wearAttr.reset();
		} else {
			this.wearAttr = ProtoFactory.Instance().create_instance("CombatRoleAttr") as msg.CombatRoleAttr;
		}
		p.object_value = this.wearAttr;
		p = m_field_list[8];
		p.field_type = 108;		// 消息类型
		p.field_type_name = "GemAttr";
		// GemAttr elements are disposed and the list emptied, just as for the LegendAttr lists
		// above.
		if (this.gemListAttr != null && this.gemListAttr.Count > 0)
		{
			for (var i = 0; i < this.gemListAttr.Count; i++)
			{
				this.gemListAttr[i].Dispose();
			}
			this.gemListAttr.Clear();
		}
		if (p.object_value == null)
		{
			p.object_value = this.gemListAttr;
		}
		else
		{
			(p.object_value as System.Collections.IList).Clear();
		}
		p = m_field_list[9];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "TaozhuangAttr";
		// tzAttr is handled like the other single nested messages: it is reset when present and
		// created when null.
		if (this.tzAttr != null) 
		{
			this.tzAttr.reset();
		} else {
			this.tzAttr = ProtoFactory.Instance().create_instance("TaozhuangAttr") as msg.TaozhuangAttr;
		}
		p.object_value = this.tzAttr;
	}
	#endregion

	#region interface method
	/// <summary>
	/// Recycles only this instance; children and list elements stay referenced by the fields until
	/// a later reset disposes or resets them.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<EquipAttr>("EquipAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].float_value = this.random;
		m_field_list[1].int32_value = this.star;

		m_field_list[2].object_value = this.baseAttr;

		m_field_list[3].object_value = this.maxBaseAttr;

		// List slots are rebound to the member lists here, because Deserialize and a non-first
		// reset can leave them pointing elsewhere or at null.
		m_field_list[4].object_value = this.blueAttr;

		m_field_list[5].object_value = this.purpleAttr;

		m_field_list[6].object_value = this.strongAttr;

		m_field_list[7].object_value = this.wearAttr;

		m_field_list[8].object_value = this.gemListAttr;

		m_field_list[9].object_value = this.tzAttr;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first clears all three lists and returns their elements to the pool, so the
		// appends below start from empty lists.
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		System.Collections.IList array = null;
		p = m_field_list[0];
		this.random= p.float_value; 
		p = m_field_list[1];
		this.star= p.int32_value; 
		p = m_field_list[2];
		// Each single child is disposed before being replaced by the decoded object, so the old
		// one goes back to the pool rather than staying referenced.
		if (this.baseAttr != null) 
		{
			this.baseAttr.Dispose();
		}
		this.baseAttr = p.object_value as msg.EquipBaseAttr; 
		p.object_value = null;
		p = m_field_list[3];
		if (this.maxBaseAttr != null) 
		{
			this.maxBaseAttr.Dispose();
		}
		this.maxBaseAttr = p.object_value as msg.EquipBaseAttr; 
		p.object_value = null;
		p = m_field_list[4];
		// The same take, null and append sequence as in EffectList, repeated for slots 4, 5 and 8
		// with their element types.
		array = p.object_value as System.Collections.IList;
		p.object_value = null;
		if (array != null)
		{
			for (var i = 0; i < array.Count; i++)
			{
				this.blueAttr.Add(array[i] as msg.LegendAttr);
			}
			array.Clear();
		}
		p = m_field_list[5];
		array = p.object_value as System.Collections.IList;
		p.object_value = null;
		if (array != null)
		{
			for (var i = 0; i < array.Count; i++)
			{
				this.purpleAttr.Add(array[i] as msg.LegendAttr);
			}
			array.Clear();
		}
		p = m_field_list[6];
		if (this.strongAttr != null) 
		{
			this.strongAttr.Dispose();
		}
		// A slot that does not hold a StrongAttr leaves strongAttr null until the next reset
		// creates one.
		this.strongAttr = p.object_value as msg.StrongAttr; 
		p.object_value = null;
		p = m_field_list[7];
		if (this.wearAttr != null) 
		{
			this.wearAttr.Dispose();
		}
		this.wearAttr = p.object_value as msg.CombatRoleAttr; 
		p.object_value = null;
		p = m_field_list[8];
		array = p.object_value as System.Collections.IList;
		p.object_value = null;
		if (array != null)
		{
			for (var i = 0; i < array.Count; i++)
			{
				this.gemListAttr.Add(array[i] as msg.GemAttr);
			}
			array.Clear();
		}
		p = m_field_list[9];
		if (this.tzAttr != null) 
		{
			this.tzAttr.Dispose();
		}
		this.tzAttr = p.object_value as msg.TaozhuangAttr; 
		p.object_value = null;
	}
	#endregion
}

/// <summary>
/// Carries a single int type in slot 0 and is nested inside EquipAttr as tzAttr.
/// </summary>
public class TaozhuangAttr : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	type;								

	#endregion

	#region constructor
	 public  TaozhuangAttr ()
	{
		m_field_size = 1;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// Zeroes slot 0 and type; EquipAttr.reset calls this on its tzAttr child.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.type= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<TaozhuangAttr>("TaozhuangAttr", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.type;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.type= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Carries three int32 values (grade, count and type) and is used as the list element type in
/// TaozhuangInfo.
/// </summary>
public class DefenseTZ : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	grade;								
	public int	count;								
	public int	type;								

	#endregion

	#region constructor
	 public  DefenseTZ ()
	{
		m_field_size = 3;		init_fields();		reset();	}

	#endregion

	#region properity method
	/// <summary>
	/// All three slots take code 1 and zero.
	/// </summary>
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.grade= 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.count= 0;
		p = m_field_list[2];
		p.field_type = 1;
		p.int32_value = 0;
		this.type= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<DefenseTZ>("DefenseTZ", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.grade;
		m_field_list[1].int32_value = this.count;
		m_field_list[2].int32_value = this.type;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.grade= p.int32_value; 
		p = m_field_list[1];
		this.count= p.int32_value; 
		p = m_field_list[2];
		this.type= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Carries two int32 values, count and type, and is nested once in TaozhuangInfo.
/// </summary>
public class OrnamentTZ : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	public int	count;								
	public int	type;								

	#endregion

	#region constructor
	 public  OrnamentTZ ()
	{
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 1;
		p.int32_value = 0;
		this.count= 0;
		p = m_field_list[1];
		p.field_type = 1;
		p.int32_value = 0;
		this.type= 0;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<OrnamentTZ>("OrnamentTZ", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = this.count;
		m_field_list[1].int32_value = this.type;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		p = m_field_list[0];
		this.count= p.int32_value; 
		p = m_field_list[1];
		this.type= p.int32_value; 
	}
	#endregion
}

/// <summary>
/// Holds a list of DefenseTZ in slot 0 and one nested OrnamentTZ in slot 1, combining the list and
/// nested-message handling used elsewhere here.
/// </summary>
public class TaozhuangInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	#region private field
	#endregion

	#region properity field

	/// <summary>
	/// This message owns the list, and reset returns its DefenseTZ elements to the pool.
	/// </summary>
	public List<msg.DefenseTZ>	defenseTZs = new List<msg.DefenseTZ>();
	public msg.OrnamentTZ	ornamentTZ = ProtoFactory.Instance().create_instance("OrnamentTZ") as msg.OrnamentTZ;								

	#endregion

	#region constructor
	 public  TaozhuangInfo ()
	{
		m_field_size = 2;		init_fields();		reset();	}

	#endregion

	#region properity method
	public void reset()
	{
		ProtoField p = null;
		p = m_field_list[0];
		p.field_type = 108;		// 消息类型
		p.field_type_name = "DefenseTZ";
		// With 3 entries, reset makes 3 Dispose calls and then clears the list.
		if (this.defenseTZs != null && this.defenseTZs.Count > 0)
		{
			for (var i = 0; i < this.defenseTZs.Count; i++)
			{
				this.defenseTZs[i].Dispose();
			}
			this.defenseTZs.Clear();
		}
		if (p.object_value == null)
		{
			p.object_value = this.defenseTZs;
		}
		else
		{
			(p.object_value as System.Collections.IList).Clear();
		}
		p = m_field_list[1];
		p.field_type = 8;		// 消息类型
		p.field_type_name = "OrnamentTZ";
		// ornamentTZ is reset in place when present and created through the factory when null,
		// then bound to slot 1.
		if (this.ornamentTZ != null) 
		{
			this.ornamentTZ.reset();
		} else {
			this.ornamentTZ = ProtoFactory.Instance().create_instance("OrnamentTZ") as msg.OrnamentTZ;
		}
		p.object_value = this.ornamentTZ;
	}
	#endregion

	#region interface method
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<TaozhuangInfo>("TaozhuangInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Both slots are rebound to the live members so serialize_stream writes current data.
		m_field_list[0].object_value = this.defenseTZs;

		m_field_list[1].object_value = this.ornamentTZ;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField p = null;
		System.Collections.IList array = null;
		p = m_field_list[0];
		// The decoded list is moved into defenseTZs and the slot is set to null, so the next reset
		// rebinds it to the member list.
		array = p.object_value as System.Collections.IList;
		p.object_value = null;
		if (array != null)
		{
			for (var i = 0; i < array.Count; i++)
			{
				this.defenseTZs.Add(array[i] as msg.DefenseTZ);
			}
			array.Clear();
		}
		p = m_field_list[1];
		// The old child returns to the pool before ornamentTZ takes the decoded one, which is null
		// if slot 1 does not hold an OrnamentTZ.
		if (this.ornamentTZ != null) 
		{
			this.ornamentTZ.Dispose();
		}
		this.ornamentTZ = p.object_value as msg.OrnamentTZ; 
		p.object_value = null;
	}
	#endregion
}

} // namespace msg
