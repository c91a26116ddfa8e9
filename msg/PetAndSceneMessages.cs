/*
 * Defines pooled message classes for pets, scenes and movement, each keeping its public fields
 * mirrored in a fixed array of ProtoField slots inherited from ProtoMessage. A constructor sets
 * the slot count, builds the slots and calls reset, which gives each slot a type code and a zero,
 * empty or freshly reset value. Serialize copies the public fields into their slots before
 * serialize_stream is called. Deserialize runs reset, lets unserialize_stream fill the slots, then
 * copies the slots back into the fields. Nested messages and lists are moved out of their slots
 * after decoding, and Dispose hands an instance to ProtoFactory's pool under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace msg {
	/// <summary>
	/// Eight scalar fields, each bound to one slot index from 0 to 7. The same index must be used
	/// in reset, Serialize and Deserialize, or a value would land in the wrong field after a round
	/// trip.
	/// </summary>
	public class ReikiSkill: ProtoMessage, IDisposable, IObjectInPool {
		public int code;
		public int lv;
		public double exp;
		public double nextExp;
		public int minAttack;
		public int maxAttack;
		public int nextMinAttack;
		public int nextMaxAttack;
		/// <summary>
		/// m_field_size is assigned before init_fields, and reset then indexes m_field_list up to
		/// slot 7, so these three calls have to stay in this order.
		/// </summary>
		public ReikiSkill() {
			m_field_size = 8;
			init_fields();
			reset();
		}
		/// <summary>
		/// Gives every slot its type code and a zero value, and zeroes the matching public field,
		/// so a pooled instance carries nothing over from its previous use.
		/// </summary>
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			code = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			lv = 0;
			field = m_field_list[2];
			// The two experience slots use a different type code from the integer slots and are
			// written through double_value instead of int32_value.
			field.field_type = 6;
			field.double_value = 0.0;
			exp = 0.0;
			field = m_field_list[3];
			field.field_type = 6;
			field.double_value = 0.0;
			nextExp = 0.0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			minAttack = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			maxAttack = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			nextMinAttack = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			nextMaxAttack = 0;
		}
		/// <summary>
		/// Only hands this instance to the factory pool under the name "ReikiSkill"; it does not
		/// reset the fields itself.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ReikiSkill>("ReikiSkill", this);
		}
		/// <summary>
		/// The public fields are the working copy and the slots are refreshed only here. For
		/// example, code 3 and lv 2 are written into slots 0 and 1 just before serialize_stream is
		/// called.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = code;
			m_field_list[1].int32_value = lv;
			m_field_list[2].double_value = exp;
			m_field_list[3].double_value = nextExp;
			m_field_list[4].int32_value = minAttack;
			m_field_list[5].int32_value = maxAttack;
			m_field_list[6].int32_value = nextMinAttack;
			m_field_list[7].int32_value = nextMaxAttack;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			// reset zeroes every slot first, so any slot the stream leaves untouched comes back as
			// 0 rather than as a value from an earlier message.
			reset();
			unserialize_stream(stream);
			// After decoding, each slot is copied back into its public field. The slots keep the
			// decoded values until the next reset or Serialize.
			ProtoField field;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			lv = field.int32_value;
			field = m_field_list[2];
			exp = field.double_value;
			field = m_field_list[3];
			nextExp = field.double_value;
			field = m_field_list[4];
			minAttack = field.int32_value;
			field = m_field_list[5];
			maxAttack = field.int32_value;
			field = m_field_list[6];
			nextMinAttack = field.int32_value;
			field = m_field_list[7];
			nextMaxAttack = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Wraps a single list of unsigned integers in slot 0. The slot holds a reference to the list
	/// object itself, not a copy.
	/// </summary>
	public class SpiritStone: ProtoMessage, IDisposable, IObjectInPool {
		public List<uint> stoneList = new List<uint>();
		public SpiritStone() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 103;
			// stoneList is emptied first. The slot is then pointed at it only when the slot is
			// empty; otherwise whatever list the slot already holds is cleared instead.
			stoneList.Clear();
			// The slot is null after a Deserialize, because Deserialize detaches the list. This
			// branch re-attaches stoneList so that the slot and the field share one list again.
			if (field.object_value == null) {
				field.object_value = stoneList;
			} else {
				// If the slot still references a list, it is cleared through the non-generic IList
				// interface, so the slot and stoneList both start empty even when they are
				// different list objects.
				IList list = field.object_value as IList;
				list.Clear();
			}
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SpiritStone>("SpiritStone", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			// The slot is reassigned on every call because the field may have been replaced by
			// another list since the last reset.
			m_field_list[0].object_value = stoneList;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// The decoded list becomes the field and the slot is set to null, so only the field
			// keeps the list. For example, a decoded [5, 9] ends up in stoneList, and the next
			// reset re-attaches that list to the slot and empties it. The as cast gives null if
			// the slot holds anything other than a List<uint>.
			stoneList = field.object_value as List<uint>;
			field.object_value = null;
		}
	}
}

namespace msg {
	/// <summary>
	/// Carries one integer, srcId, in slot 0. It follows the same reset, copy-in and copy-out cycle
	/// as the other scalar messages.
	/// </summary>
	public class PetShow: ProtoMessage, IDisposable, IObjectInPool {
		public int srcId;
		public PetShow() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			srcId = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PetShow>("PetShow", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = srcId;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			srcId = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Thirteen slots mixing signed and unsigned integers, two doubles for experience, and, at slot
	/// 6, a list of unsigned integers handled the same way as in SpiritStone.
	/// </summary>
	public class PetBaseInfo: ProtoMessage, IDisposable, IObjectInPool {
		public int code;
		public uint level;
		public double exp;
		public double maxExp;
		public uint star;
		public uint grade;
		public List<uint> spiritStone = new List<uint>();
		public int attackMin;
		public int attackMax;
		public uint essence;
		public uint maxEssence;
		public int showGrade;
		public int srcId;
		public PetBaseInfo() {
			m_field_size = 13;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			code = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			level = 0;
			field = m_field_list[2];
			field.field_type = 6;
			field.double_value = 0.0;
			exp = 0.0;
			field = m_field_list[3];
			field.field_type = 6;
			field.double_value = 0.0;
			maxExp = 0.0;
			field = m_field_list[4];
			field.field_type = 3;
			field.uint32_value = 0;
			star = 0;
			field = m_field_list[5];
			field.field_type = 3;
			field.uint32_value = 0;
			grade = 0;
			// Slot 6 shares the spiritStone list with the field. When a list is already attached,
			// that list is cleared instead of replaced.
			field = m_field_list[6];
			field.field_type = 103;
			spiritStone.Clear();
			if (field.object_value == null) {
				field.object_value = spiritStone;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			attackMin = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			attackMax = 0;
			field = m_field_list[9];
			field.field_type = 3;
			field.uint32_value = 0;
			essence = 0;
			field = m_field_list[10];
			field.field_type = 3;
			field.uint32_value = 0;
			maxEssence = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			showGrade = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			srcId = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PetBaseInfo>("PetBaseInfo", this);
		}
		/// <summary>
		/// Every slot, including the list reference in slot 6, is refreshed from the public fields
		/// before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = code;
			m_field_list[1].uint32_value = level;
			m_field_list[2].double_value = exp;
			m_field_list[3].double_value = maxExp;
			m_field_list[4].uint32_value = star;
			m_field_list[5].uint32_value = grade;
			m_field_list[6].object_value = spiritStone;
			m_field_list[7].int32_value = attackMin;
			m_field_list[8].int32_value = attackMax;
			m_field_list[9].uint32_value = essence;
			m_field_list[10].uint32_value = maxEssence;
			m_field_list[11].int32_value = showGrade;
			m_field_list[12].int32_value = srcId;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			level = field.uint32_value;
			field = m_field_list[2];
			exp = field.double_value;
			field = m_field_list[3];
			maxExp = field.double_value;
			field = m_field_list[4];
			star = field.uint32_value;
			field = m_field_list[5];
			grade = field.uint32_value;
			field = m_field_list[6];
			// The decoded list is moved into spiritStone and slot 6 is emptied, so the next reset
			// re-attaches spiritStone as the slot's list.
			spiritStone = field.object_value as List<uint>;
			field.object_value = null;
			field = m_field_list[7];
			attackMin = field.int32_value;
			field = m_field_list[8];
			attackMax = field.int32_value;
			field = m_field_list[9];
			essence = field.uint32_value;
			field = m_field_list[10];
			maxEssence = field.uint32_value;
			field = m_field_list[11];
			showGrade = field.int32_value;
			field = m_field_list[12];
			srcId = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Two slots: a signed code in slot 0 and an unsigned pkMode in slot 1, each written through
	/// the value member that matches its type code.
	/// </summary>
	public class PkMode: ProtoMessage, IDisposable, IObjectInPool {
		public int code;
		public uint pkMode;
		public PkMode() {
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			code = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			pkMode = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkMode>("PkMode", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = code;
			m_field_list[1].uint32_value = pkMode;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			pkMode = field.uint32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Identifies a scene by two integers and the string fbId. reset sets the string slot and the
	/// field to an empty string rather than null.
	/// </summary>
	public class SceneID: ProtoMessage, IDisposable, IObjectInPool {
		public int entryId;
		public string fbId = "";
		public int mapId;
		public SceneID() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			entryId = 0;
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			fbId = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			mapId = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SceneID>("SceneID", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = entryId;
			m_field_list[1].string_value = fbId;
			m_field_list[2].int32_value = mapId;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			entryId = field.int32_value;
			field = m_field_list[1];
			// fbId takes whatever string the slot holds after decoding. If the stream leaves that
			// slot untouched, it comes back as the "" set by reset.
			fbId = field.string_value;
			field = m_field_list[2];
			mapId = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Holds a nested SceneID in slot 0 plus the integers x and y. The nested message is a pooled
	/// object that this instance keeps and swaps on each decode.
	/// </summary>
	public class SceneInfo: ProtoMessage, IDisposable, IObjectInPool {
		/// <summary>
		/// Field initializers run before the constructor body, so the first reset finds sceneId
		/// already created by the factory and only resets it.
		/// </summary>
		public SceneID sceneId = ProtoFactory.Instance().create_instance("SceneID") as SceneID;
		public int x;
		public int y;
		public SceneInfo() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			// A nested-message slot also records a type name, the same name that is passed to
			// create_instance below.
			field.field_type = 8;
			field.field_type_name = "SceneID";
			// sceneId can be null after a Deserialize whose slot held no SceneID, or if a caller
			// cleared it. In that case a fresh instance is taken from the factory, so the field is
			// set after reset.
			if (sceneId != null) {
				sceneId.reset();
			} else {
				sceneId = ProtoFactory.Instance().create_instance("SceneID") as SceneID;
			}
			// The slot and the field refer to the same SceneID until Deserialize detaches it.
			field.object_value = sceneId;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			x = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			y = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SceneInfo>("SceneInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			// The slot is re-linked in case a caller replaced sceneId with another instance since
			// reset.
			m_field_list[0].object_value = sceneId;
			m_field_list[1].int32_value = x;
			m_field_list[2].int32_value = y;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// The SceneID held before decoding is returned to the pool. Whatever the slot holds
			// then becomes the field, and the slot is cleared, so this object keeps its nested
			// message only in sceneId.
			if (sceneId != null) {
				sceneId.Dispose();
			}
			sceneId = field.object_value as SceneID;
			field.object_value = null;
			field = m_field_list[1];
			x = field.int32_value;
			field = m_field_list[2];
			y = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Same layout as SceneInfo with a double objId in front, which moves the nested SceneID to
	/// slot 1 and x and y to slots 2 and 3.
	/// </summary>
	public class SceneObjInfo: ProtoMessage, IDisposable, IObjectInPool {
		public double objId;
		public SceneID sceneId = ProtoFactory.Instance().create_instance("SceneID") as SceneID;
		public int x;
		public int y;
		public SceneObjInfo() {
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 6;
			field.double_value = 0.0;
			objId = 0.0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "SceneID";
			if (sceneId != null) {
				sceneId.reset();
			} else {
				sceneId = ProtoFactory.Instance().create_instance("SceneID") as SceneID;
			}
			field.object_value = sceneId;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			x = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			y = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SceneObjInfo>("SceneObjInfo", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].double_value = objId;
			m_field_list[1].object_value = sceneId;
			m_field_list[2].int32_value = x;
			m_field_list[3].int32_value = y;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			// Here the nested SceneID sits in slot 1, not slot 0. The old instance is disposed
			// before the decoded one is taken over.
			if (sceneId != null) {
				sceneId.Dispose();
			}
			sceneId = field.object_value as SceneID;
			field.object_value = null;
			field = m_field_list[2];
			x = field.int32_value;
			field = m_field_list[3];
			y = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Holds a list of SceneObjInfo messages in slot 0. Unlike the lists of plain integers, its
	/// elements are pooled objects, and reset returns them to the pool.
	/// </summary>
	public class SceneObjInfoList: ProtoMessage, IDisposable, IObjectInPool {
		public List<SceneObjInfo> sceneObj = new List<SceneObjInfo>();
		public SceneObjInfoList() {
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "SceneObjInfo";
			// Every element is disposed before the list is cleared, so each SceneObjInfo goes back
			// to the factory pool. With three entries, Dispose runs three times and Count then
			// drops to 0.
			if (sceneObj != null && sceneObj.Count > 0) {
				for (int i = 0; i < sceneObj.Count; ++i) {
					sceneObj[i].Dispose();
				}
				sceneObj.Clear();
			}
			// As with the integer lists, the slot is attached to sceneObj only when it is empty.
			// An existing slot list is cleared without disposing its elements.
			if (field.object_value == null) {
				field.object_value = sceneObj;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<SceneObjInfoList>("SceneObjInfoList", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = sceneObj;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset leaves sceneObj empty, and the decoded entries are then appended one by one
		/// instead of replacing the field. As a result, sceneObj stays the same list object across
		/// decodes.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			IList list;
			field = m_field_list[0];
			list = field.object_value as IList;
			field.object_value = null;
			if (list != null) {
				// Each entry is cast with as, so an entry that is not a SceneObjInfo is added as
				// null.
				for (int i = 0; i < list.Count; ++i) {
					sceneObj.Add(list[i] as SceneObjInfo);
				}
				// The slot's list is emptied after the copy, so the decoded elements are held only
				// by sceneObj. Because the slot was set to null above, the next reset re-attaches
				// sceneObj to it.
				list.Clear();
			}
		}
	}
}

namespace msg {
	/// <summary>
	/// Six slots describing a move: current and destination coordinates and moveType as integers,
	/// and speed as a float in slot 5, written through float_value.
	/// </summary>
	public class PkMove: ProtoMessage, IDisposable, IObjectInPool {
		public int curX;
		public int curY;
		public int desX;
		public int desY;
		public int moveType;
		public float speed;
		public PkMove() {
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			curX = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			curY = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			desX = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			desY = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			moveType = 0;
			field = m_field_list[5];
			field.field_type = 5;
			field.float_value = 0.0f;
			speed = 0.0f;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkMove>("PkMove", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = curX;
			m_field_list[1].int32_value = curY;
			m_field_list[2].int32_value = desX;
			m_field_list[3].int32_value = desY;
			m_field_list[4].int32_value = moveType;
			m_field_list[5].float_value = speed;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			curX = field.int32_value;
			field = m_field_list[1];
			curY = field.int32_value;
			field = m_field_list[2];
			desX = field.int32_value;
			field = m_field_list[3];
			desY = field.int32_value;
			field = m_field_list[4];
			moveType = field.int32_value;
			field = m_field_list[5];
			speed = field.float_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Nine slots: objId is a double in slot 0 and speed is a float in slot 6. startX and startY
	/// come last, at slots 7 and 8, after speed rather than next to the other coordinates.
	/// </summary>
	public class PkShowMove: ProtoMessage, IDisposable, IObjectInPool {
		public double objId;
		public int moveType;
		public int curX;
		public int curY;
		public int desX;
		public int desY;
		public float speed;
		public int startX;
		public int startY;
		public PkShowMove() {
			m_field_size = 9;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 6;
			field.double_value = 0.0;
			objId = 0.0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			moveType = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			curX = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			curY = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			desX = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			desY = 0;
			field = m_field_list[6];
			field.field_type = 5;
			field.float_value = 0.0f;
			speed = 0.0f;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			startX = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			startY = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkShowMove>("PkShowMove", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].double_value = objId;
			m_field_list[1].int32_value = moveType;
			m_field_list[2].int32_value = curX;
			m_field_list[3].int32_value = curY;
			m_field_list[4].int32_value = desX;
			m_field_list[5].int32_value = desY;
			m_field_list[6].float_value = speed;
			m_field_list[7].int32_value = startX;
			m_field_list[8].int32_value = startY;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			moveType = field.int32_value;
			field = m_field_list[2];
			curX = field.int32_value;
			field = m_field_list[3];
			curY = field.int32_value;
			field = m_field_list[4];
			desX = field.int32_value;
			field = m_field_list[5];
			desY = field.int32_value;
			field = m_field_list[6];
			speed = field.float_value;
			field = m_field_list[7];
			startX = field.int32_value;
			field = m_field_list[8];
			startY = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Wraps a PkShowMove in slot 2, with a 64-bit curTime in slot 0 and a double objId in slot 1.
	/// The nested move is pooled and handled like SceneInfo's sceneId.
	/// </summary>
	public class PkMoveR: ProtoMessage, IDisposable, IObjectInPool {
		public ulong curTime;
		public double objId;
		/// <summary>
		/// Created by the factory before the constructor runs, so the constructor's reset only
		/// resets it.
		/// </summary>
		public PkShowMove move = ProtoFactory.Instance().create_instance("PkShowMove") as PkShowMove;
		public PkMoveR() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			curTime = 0;
			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0.0;
			objId = 0.0;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "PkShowMove";
			if (move != null) {
				move.reset();
			} else {
				move = ProtoFactory.Instance().create_instance("PkShowMove") as PkShowMove;
			}
			field.object_value = move;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkMoveR>("PkMoveR", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].uint64_value = curTime;
			m_field_list[1].double_value = objId;
			m_field_list[2].object_value = move;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			curTime = field.uint64_value;
			field = m_field_list[1];
			objId = field.double_value;
			field = m_field_list[2];
			// The move held before decoding is disposed back to the pool, and the slot's
			// PkShowMove becomes the field. If the slot holds something else, the as cast leaves
			// move null, and the next reset creates a new one.
			if (move != null) {
				move.Dispose();
			}
			move = field.object_value as PkShowMove;
			field.object_value = null;
		}
	}
}

namespace msg {
	/// <summary>
	/// Twenty flat slots covering identity, name, position and movement, direction, maxHp, curHp,
	/// maxMp, curMp and attackSpeed. Since there are no nested messages, reset and Deserialize only
	/// copy values.
	/// </summary>
	public class PkShowBase: ProtoMessage, IDisposable, IObjectInPool {
		public ulong curTime;
		public double objId;
		public int objType;
		public int occ;
		public int level;
		public string name = "";
		public int moveType;
		public int curX;
		public int curY;
		public int desX;
		public int desY;
		public int startX;
		public int startY;
		public float speed;
		public int direction;
		public double maxHp;
		public uint maxMp;
		public double curHp;
		public uint curMp;
		public float attackSpeed;
		public PkShowBase() {
			m_field_size = 20;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			curTime = 0;
			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0.0;
			objId = 0.0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			objType = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			occ = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[5];
			// name is the only string slot. It is reset to "", so both the slot and the field are
			// non-null before decoding.
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			moveType = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			curX = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			curY = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			desX = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			desY = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			startX = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			startY = 0;
			field = m_field_list[13];
			field.field_type = 5;
			field.float_value = 0.0f;
			speed = 0.0f;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			direction = 0;
			// maxHp and curHp use double slots while maxMp and curMp use uint32 slots, so they go
			// through double_value and uint32_value respectively.
			field = m_field_list[15];
			field.field_type = 6;
			field.double_value = 0.0;
			maxHp = 0.0;
			field = m_field_list[16];
			field.field_type = 3;
			field.uint32_value = 0;
			maxMp = 0;
			field = m_field_list[17];
			field.field_type = 6;
			field.double_value = 0.0;
			curHp = 0.0;
			field = m_field_list[18];
			field.field_type = 3;
			field.uint32_value = 0;
			curMp = 0;
			field = m_field_list[19];
			field.field_type = 5;
			field.float_value = 0.0f;
			attackSpeed = 0.0f;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkShowBase>("PkShowBase", this);
		}
		/// <summary>
		/// Slots 0 to 19 are filled in declaration order, matching the indices used by reset and
		/// Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].uint64_value = curTime;
			m_field_list[1].double_value = objId;
			m_field_list[2].int32_value = objType;
			m_field_list[3].int32_value = occ;
			m_field_list[4].int32_value = level;
			m_field_list[5].string_value = name;
			m_field_list[6].int32_value = moveType;
			m_field_list[7].int32_value = curX;
			m_field_list[8].int32_value = curY;
			m_field_list[9].int32_value = desX;
			m_field_list[10].int32_value = desY;
			m_field_list[11].int32_value = startX;
			m_field_list[12].int32_value = startY;
			m_field_list[13].float_value = speed;
			m_field_list[14].int32_value = direction;
			m_field_list[15].double_value = maxHp;
			m_field_list[16].uint32_value = maxMp;
			m_field_list[17].double_value = curHp;
			m_field_list[18].uint32_value = curMp;
			m_field_list[19].float_value = attackSpeed;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			curTime = field.uint64_value;
			field = m_field_list[1];
			objId = field.double_value;
			field = m_field_list[2];
			objType = field.int32_value;
			field = m_field_list[3];
			occ = field.int32_value;
			field = m_field_list[4];
			level = field.int32_value;
			field = m_field_list[5];
			name = field.string_value;
			field = m_field_list[6];
			moveType = field.int32_value;
			field = m_field_list[7];
			curX = field.int32_value;
			field = m_field_list[8];
			curY = field.int32_value;
			field = m_field_list[9];
			desX = field.int32_value;
			field = m_field_list[10];
			desY = field.int32_value;
			field = m_field_list[11];
			startX = field.int32_value;
			field = m_field_list[12];
			startY = field.int32_value;
			field = m_field_list[13];
			speed = field.float_value;
			field = m_field_list[14];
			direction = field.int32_value;
			field = m_field_list[15];
			maxHp = field.double_value;
			field = m_field_list[16];
			maxMp = field.uint32_value;
			field = m_field_list[17];
			curHp = field.double_value;
			field = m_field_list[18];
			curMp = field.uint32_value;
			field = m_field_list[19];
			attackSpeed = field.float_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Combines three nested messages, a PkShowBase, a HumanShow and an ObjState in slots 0 to 2,
	/// with an integer bossOwner in slot 3. Each nested object is reused on reset and swapped on
	/// Deserialize.
	/// </summary>
	public class PkShowHuman: ProtoMessage, IDisposable, IObjectInPool {
		/// <summary>
		/// All three nested objects are created by the factory in field initializers, before the
		/// constructor body calls reset.
		/// </summary>
		public PkShowBase baseInfo = ProtoFactory.Instance().create_instance("PkShowBase") as PkShowBase;
		public HumanShow show = ProtoFactory.Instance().create_instance("HumanShow") as HumanShow;
		public ObjState state = ProtoFactory.Instance().create_instance("ObjState") as ObjState;
		public int bossOwner;
		public PkShowHuman() {
			m_field_size = 4;
			init_fields();
			reset();
		}
		/// <summary>
		/// Each nested slot is set up the same way: the type name is recorded, the existing
		/// instance is reset or a new one is created, and the slot is linked to it.
		/// </summary>
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "PkShowBase";
			if (baseInfo != null) {
				baseInfo.reset();
			} else {
				baseInfo = ProtoFactory.Instance().create_instance("PkShowBase") as PkShowBase;
			}
			field.object_value = baseInfo;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "HumanShow";
			if (show != null) {
				show.reset();
			} else {
				show = ProtoFactory.Instance().create_instance("HumanShow") as HumanShow;
			}
			field.object_value = show;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ObjState";
			if (state != null) {
				state.reset();
			} else {
				state = ProtoFactory.Instance().create_instance("ObjState") as ObjState;
			}
			field.object_value = state;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			bossOwner = 0;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkShowHuman>("PkShowHuman", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = baseInfo;
			m_field_list[1].object_value = show;
			m_field_list[2].object_value = state;
			m_field_list[3].int32_value = bossOwner;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			// For each nested slot in turn, the old object goes back to the pool before the
			// decoded one is taken and the slot is cleared. A slot holding the wrong type leaves
			// that field null until the next reset recreates it.
			field = m_field_list[0];
			if (baseInfo != null) {
				baseInfo.Dispose();
			}
			baseInfo = field.object_value as PkShowBase;
			field.object_value = null;
			field = m_field_list[1];
			if (show != null) {
				show.Dispose();
			}
			show = field.object_value as HumanShow;
			field.object_value = null;
			field = m_field_list[2];
			if (state != null) {
				state.Dispose();
			}
			state = field.object_value as ObjState;
			field.object_value = null;
			field = m_field_list[3];
			bossOwner = field.int32_value;
		}
	}
}

namespace msg {
	/// <summary>
	/// Like PkShowHuman without a HumanShow: PkShowBase in slot 0, the integer model in slot 1 and
	/// ObjState in slot 2, so the two nested slots are not adjacent.
	/// </summary>
	public class PkShowMonster: ProtoMessage, IDisposable, IObjectInPool {
		public PkShowBase baseInfo = ProtoFactory.Instance().create_instance("PkShowBase") as PkShowBase;
		public int model;
		public ObjState state = ProtoFactory.Instance().create_instance("ObjState") as ObjState;
		public PkShowMonster() {
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "PkShowBase";
			if (baseInfo != null) {
				baseInfo.reset();
			} else {
				baseInfo = ProtoFactory.Instance().create_instance("PkShowBase") as PkShowBase;
			}
			field.object_value = baseInfo;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			model = 0;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ObjState";
			if (state != null) {
				state.reset();
			} else {
				state = ProtoFactory.Instance().create_instance("ObjState") as ObjState;
			}
			field.object_value = state;
		}
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<PkShowMonster>("PkShowMonster", this);
		}
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = baseInfo;
			m_field_list[1].int32_value = model;
			m_field_list[2].object_value = state;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			if (baseInfo != null) {
				baseInfo.Dispose();
			}
			baseInfo = field.object_value as PkShowBase;
			field.object_value = null;
			field = m_field_list[1];
			model = field.int32_value;
			// state sits at slot 2, after the scalar model, so this index must match the one used
			// in reset and Serialize.
			field = m_field_list[2];
			if (state != null) {
				state.Dispose();
			}
			state = field.object_value as ObjState;
			field.object_value = null;
		}
	}
}
