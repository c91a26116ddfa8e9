/*
 * Defines pooled message classes that each mirror a fixed set of public fields into the ordered
 * ProtoField slots of the inherited m_field_list. Every constructor stores the slot count in
 * m_field_size, calls init_fields and then reset, which sets each slot's type code and zeroes both
 * the slot and its public field. Serialize copies the public fields into the slots and then calls
 * serialize_stream. Deserialize runs reset, lets unserialize_stream fill the slots, then copies
 * the slots back into the fields. A field's slot index must be the same in reset, Serialize and
 * Deserialize, and Dispose passes the instance to ProtoFactory under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace msg{
	/// <summary>
	/// Five slots in the order objId, name, level, occ, tm: objId uses the double slot, name the
	/// string slot, and the other three int32 slots. CharactorList names this class in its list
	/// slot's field_type_name, and its list holds instances of it.
	/// </summary>
	public class CharactorInfo : ProtoMessage, IDisposable, IObjectInPool{
		/// <summary>
		/// objId is a double, so integer ids are exact only up to 2^53 (9007199254740992); a larger
		/// id such as 2^53 + 1 becomes 2^53 when it is assigned here.
		/// </summary>
		public double objId;
		public string name = "";
		public int level;
		public int occ;
		public int tm;

		/// <summary>
		/// reset reads m_field_list[0] through [4] as soon as init_fields returns, so the list must
		/// hold m_field_size = 5 entries by then. Changing the field count means changing this
		/// number and reset, Serialize and Deserialize together.
		/// </summary>
		public CharactorInfo():base(){
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Deserialize calls this first, so a slot that unserialize_stream leaves alone reads back
		/// as 0 or "" rather than as a value from an earlier message held by the same pooled
		/// instance.
		/// </summary>
		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_name = m_field_list[1];
			field_name.field_type = 7;
			field_name.string_value = "";
			name = "";
			ProtoField field_level = m_field_list[2];
			field_level.field_type = 1;
			field_level.int32_value = 0;
			level = 0;
			ProtoField field_occ = m_field_list[3];
			field_occ.field_type = 1;
			field_occ.int32_value = 0;
			occ = 0;
			ProtoField field_tm = m_field_list[4];
			field_tm.field_type = 1;
			field_tm.int32_value = 0;
			tm = 0;
		}

		/// <summary>
		/// Dispose does not call reset itself. It only passes this instance and the key
		/// "CharactorInfo" to ProtoFactory.recycle_instance, and every Dispose in this file follows
		/// that pattern with its own class name.
		/// </summary>
		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CharactorInfo>("CharactorInfo", this);
		}

		/// <summary>
		/// The slot types were set in reset, so this method only pushes the current values. For
		/// example, with level 30, slot 2's int32_value becomes 30 just before serialize_stream,
		/// and a change made after this call is not written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = level;
			m_field_list[3].int32_value = occ;
			m_field_list[4].int32_value = tm;
			serialize_stream(stream);
		}

		/// <summary>
		/// The order matters. If an instance last held name "x" and level 9, reset turns them into
		/// "" and 0 first, and only then do the decoded slots overwrite them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			name = field.string_value;
			field = m_field_list[2];
			level = field.int32_value;
			field = m_field_list[3];
			occ = field.int32_value;
			field = m_field_list[4];
			tm = field.int32_value;
		}
	}

	/// <summary>
	/// Three slots: account and key are string slots 0 and 1, and time is int32 slot 2.
	/// </summary>
	public class LoginFirst : ProtoMessage, IDisposable, IObjectInPool{
		public string account = "";
		public string key = "";
		public int time;

		public LoginFirst():base(){
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// All three slots are set to their type codes here. Because Deserialize calls reset before
		/// decoding, a reused instance starts from "" and 0 each time.
		/// </summary>
		public void reset(){
			ProtoField field_account = m_field_list[0];
			field_account.field_type = 7;
			field_account.string_value = "";
			account = "";
			ProtoField field_key = m_field_list[1];
			field_key.field_type = 7;
			field_key.string_value = "";
			key = "";
			ProtoField field_time = m_field_list[2];
			field_time.field_type = 1;
			field_time.int32_value = 0;
			time = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginFirst>("LoginFirst", this);
		}

		/// <summary>
		/// account and key are both string slots, so swapping indexes 0 and 1 here would exchange
		/// their values on the wire with no type mismatch to reveal it. Keep this order the same as
		/// in Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].string_value = account;
			m_field_list[1].string_value = key;
			m_field_list[2].int32_value = time;
			serialize_stream(stream);
		}

		/// <summary>
		/// time is read from slot 2 as an int32 after reset, so a message that does not fill that
		/// slot yields time 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			account = field.string_value;
			field = m_field_list[1];
			key = field.string_value;
			field = m_field_list[2];
			time = field.int32_value;
		}
	}

	/// <summary>
	/// Two slots: code is int32 slot 0 and account is string slot 1.
	/// </summary>
	public class LoginFirstR : ProtoMessage, IDisposable, IObjectInPool{
		public int code;
		public string account = "";

		public LoginFirstR():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_code = m_field_list[0];
			field_code.field_type = 1;
			field_code.int32_value = 0;
			code = 0;
			ProtoField field_account = m_field_list[1];
			field_account.field_type = 7;
			field_account.string_value = "";
			account = "";
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginFirstR>("LoginFirstR", this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = code;
			m_field_list[1].string_value = account;
			serialize_stream(stream);
		}

		/// <summary>
		/// Decoding follows the same index order as Serialize. For example, a slot 0 holding 1 and
		/// a slot 1 holding "a" give code 1 and account "a".
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			account = field.string_value;
		}
	}

	/// <summary>
	/// The first two slots hold code and account. Slot 2 holds a list object rather than a scalar,
	/// with field_type_name "CharactorInfo", and its elements are pooled CharactorInfo instances
	/// that this message disposes on reset.
	/// </summary>
	public class CharactorList : ProtoMessage, IDisposable, IObjectInPool{
		public int code;
		public string account = "";
		/// <summary>
		/// The list is created once per instance and reused. reset and Deserialize empty and refill
		/// it in place rather than replacing it.
		/// </summary>
		public List<CharactorInfo> charList = new List<CharactorInfo>();

		public CharactorList():base(){
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Besides setting the scalar slots, reset prepares slot 2 for a list of CharactorInfo
		/// objects.
		/// </summary>
		public void reset(){
			ProtoField field_code = m_field_list[0];
			field_code.field_type = 1;
			field_code.int32_value = 0;
			code = 0;
			ProtoField field_account = m_field_list[1];
			field_account.field_type = 7;
			field_account.string_value = "";
			account = "";
			ProtoField field_charList = m_field_list[2];
			field_charList.field_type = 108;
			field_charList.field_type_name = "CharactorInfo";
			// Each CharactorInfo in the list is disposed back to the factory before the list is
			// cleared. A caller must copy out any character data it needs before this instance is
			// reset or deserialized again, because the element objects are handed back.
			if(charList != null && charList.Count > 0){
				for(int i = 0; i < charList.Count; i++){
					charList[i].Dispose();
				}
				charList.Clear();
			}
			// If the slot has no list yet, it is pointed at charList itself. Otherwise the list it
			// holds is emptied, and after Serialize that list is charList, because Serialize
			// assigns it there.
			if(field_charList.object_value == null){
				field_charList.object_value = charList;
			}else{
				(field_charList.object_value as IList).Clear();
			}
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CharactorList>("CharactorList", this);
		}

		/// <summary>
		/// Slot 2 is pointed at charList on every call because Deserialize leaves the slot's
		/// object_value null. Without this assignment the slot would hold no list after a decode.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = code;
			m_field_list[1].string_value = account;
			m_field_list[2].object_value = charList;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first, which also disposes the CharactorInfo objects decoded by any earlier
		/// Deserialize on this instance.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList temp_charList = null;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			account = field.string_value;
			field = m_field_list[2];
			// The list that unserialize_stream left in slot 2 is detached from the slot, its
			// entries are appended one by one to charList, and it is then emptied. For example,
			// three decoded entries give charList.Count 3 and leave the slot's list at Count 0. If
			// the slot holds no IList, charList stays empty.
			temp_charList = field.object_value as IList;
			field.object_value = null;
			if(temp_charList != null){
				for(int i = 0; i < temp_charList.Count; i++){
					// The `as` cast adds null for any entry that is not a CharactorInfo, so code
					// that walks charList may meet null elements.
					charList.Add(temp_charList[i] as CharactorInfo);
				}
				temp_charList.Clear();
			}
		}
	}

	/// <summary>
	/// Two slots: name is string slot 0 and occ is int32 slot 1.
	/// </summary>
	public class CreateCharactor : ProtoMessage, IDisposable, IObjectInPool{
		public string name = "";
		public int occ;

		public CreateCharactor():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset sets both slot types and clears name to "" and occ to 0. The constructor and
		/// Deserialize both depend on this starting state.
		/// </summary>
		public void reset(){
			ProtoField field_name = m_field_list[0];
			field_name.field_type = 7;
			field_name.string_value = "";
			name = "";
			ProtoField field_occ = m_field_list[1];
			field_occ.field_type = 1;
			field_occ.int32_value = 0;
			occ = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CreateCharactor>("CreateCharactor", this);
		}

		/// <summary>
		/// name goes to slot 0 and occ to slot 1. Changing either index requires the same change in
		/// reset and Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].string_value = name;
			m_field_list[1].int32_value = occ;
			serialize_stream(stream);
		}

		/// <summary>
		/// After reset and decoding, name comes from slot 0 and occ from slot 1. A slot the stream
		/// leaves alone keeps the "" or 0 set by reset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			name = field.string_value;
			field = m_field_list[1];
			occ = field.int32_value;
		}
	}

	/// <summary>
	/// A single slot: objId, a double.
	/// </summary>
	public class LoginSecond : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;

		public LoginSecond():base(){
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset puts the single double slot and objId back to 0, so a reused instance never
		/// carries the previous objId into a decode.
		/// </summary>
		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginSecond>("LoginSecond", this);
		}

		/// <summary>
		/// Only objId is written. Values outside the exact-integer range of a double are rounded
		/// when assigned, not here.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			serialize_stream(stream);
		}

		/// <summary>
		/// objId is read back from slot 0 after reset. If the stream does not fill that slot, the
		/// result is 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
		}
	}

	/// <summary>
	/// Five slots in the order code, objId, gateHost, gatePort, gateKey. code and gatePort are
	/// int32, objId is a double, and gateHost and gateKey are strings.
	/// </summary>
	public class LoginSecondR : ProtoMessage, IDisposable, IObjectInPool{
		public int code;
		public double objId;
		public string gateHost = "";
		public int gatePort;
		public string gateKey = "";

		public LoginSecondR():base(){
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// All five slots are set to their types and zeroed, so a decode of a message that fills
		/// only some slots leaves the rest at 0 or "".
		/// </summary>
		public void reset(){
			ProtoField field_code = m_field_list[0];
			field_code.field_type = 1;
			field_code.int32_value = 0;
			code = 0;
			ProtoField field_objId = m_field_list[1];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_gateHost = m_field_list[2];
			field_gateHost.field_type = 7;
			field_gateHost.string_value = "";
			gateHost = "";
			ProtoField field_gatePort = m_field_list[3];
			field_gatePort.field_type = 1;
			field_gatePort.int32_value = 0;
			gatePort = 0;
			ProtoField field_gateKey = m_field_list[4];
			field_gateKey.field_type = 7;
			field_gateKey.string_value = "";
			gateKey = "";
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginSecondR>("LoginSecondR", this);
		}

		/// <summary>
		/// gatePort is passed through as a plain int32. Nothing here limits it to a range, so any
		/// value from int.MinValue to int.MaxValue is written unchanged.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = code;
			m_field_list[1].double_value = objId;
			m_field_list[2].string_value = gateHost;
			m_field_list[3].int32_value = gatePort;
			m_field_list[4].string_value = gateKey;
			serialize_stream(stream);
		}

		/// <summary>
		/// The copy-out order matches the Serialize indexes: slot 0 gives code, slot 1 objId, slot
		/// 2 gateHost, slot 3 gatePort, and slot 4 gateKey.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			objId = field.double_value;
			field = m_field_list[2];
			gateHost = field.string_value;
			field = m_field_list[3];
			gatePort = field.int32_value;
			field = m_field_list[4];
			gateKey = field.string_value;
		}
	}

	/// <summary>
	/// A single string slot: gateKey.
	/// </summary>
	public class LoginThird : ProtoMessage, IDisposable, IObjectInPool{
		public string gateKey = "";

		public LoginThird():base(){
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset sets the string slot type and clears both the slot and gateKey to "".
		/// </summary>
		public void reset(){
			ProtoField field_gateKey = m_field_list[0];
			field_gateKey.field_type = 7;
			field_gateKey.string_value = "";
			gateKey = "";
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginThird>("LoginThird", this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].string_value = gateKey;
			serialize_stream(stream);
		}

		/// <summary>
		/// gateKey is taken from slot 0 after reset and decode, so it is "" when the slot is left
		/// unset.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			gateKey = field.string_value;
		}
	}

	/// <summary>
	/// Two slots: code is int32 slot 0 and objId is double slot 1.
	/// </summary>
	public class LoginThirdR : ProtoMessage, IDisposable, IObjectInPool{
		public int code;
		public double objId;

		public LoginThirdR():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// Both slots are set to their types and zeroed before any decode that reuses this
		/// instance.
		/// </summary>
		public void reset(){
			ProtoField field_code = m_field_list[0];
			field_code.field_type = 1;
			field_code.int32_value = 0;
			code = 0;
			ProtoField field_objId = m_field_list[1];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<LoginThirdR>("LoginThirdR", this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = code;
			m_field_list[1].double_value = objId;
			serialize_stream(stream);
		}

		/// <summary>
		/// code and objId are copied out of slots 0 and 1 in the same order Serialize filled them.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			code = field.int32_value;
			field = m_field_list[1];
			objId = field.double_value;
		}
	}

	/// <summary>
	/// Nine slots in the order objId, occ, name, level, exp, maxExp, hp, mp, fight. objId, exp and
	/// maxExp are doubles, hp and mp go through uint32_value, and occ, level and fight are int32.
	/// </summary>
	public class BaseInfo : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public int occ;
		public string name = "";
		public int level;
		public double exp;
		public double maxExp;
		public uint hp;
		public uint mp;
		public int fight;

		public BaseInfo():base(){
			m_field_size = 9;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each of the nine slots gets its type code and a zero or empty value. The hp and mp slots
		/// use uint32_value, unlike the int32 slots around them.
		/// </summary>
		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_occ = m_field_list[1];
			field_occ.field_type = 1;
			field_occ.int32_value = 0;
			occ = 0;
			ProtoField field_name = m_field_list[2];
			field_name.field_type = 7;
			field_name.string_value = "";
			name = "";
			ProtoField field_level = m_field_list[3];
			field_level.field_type = 1;
			field_level.int32_value = 0;
			level = 0;
			ProtoField field_exp = m_field_list[4];
			field_exp.field_type = 6;
			field_exp.double_value = 0;
			exp = 0;
			ProtoField field_maxExp = m_field_list[5];
			field_maxExp.field_type = 6;
			field_maxExp.double_value = 0;
			maxExp = 0;
			ProtoField field_hp = m_field_list[6];
			field_hp.field_type = 3;
			field_hp.uint32_value = 0;
			hp = 0;
			ProtoField field_mp = m_field_list[7];
			field_mp.field_type = 3;
			field_mp.uint32_value = 0;
			mp = 0;
			ProtoField field_fight = m_field_list[8];
			field_fight.field_type = 1;
			field_fight.int32_value = 0;
			fight = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<BaseInfo>("BaseInfo", this);
		}

		/// <summary>
		/// hp and mp are uint, so a negative result cannot be stored directly. An unchecked cast of
		/// -5 would wrap to 4294967291, so a caller must clamp before assigning.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].int32_value = occ;
			m_field_list[2].string_value = name;
			m_field_list[3].int32_value = level;
			m_field_list[4].double_value = exp;
			m_field_list[5].double_value = maxExp;
			m_field_list[6].uint32_value = hp;
			m_field_list[7].uint32_value = mp;
			m_field_list[8].int32_value = fight;
			serialize_stream(stream);
		}

		/// <summary>
		/// Each public field is restored from the slot with the same index that Serialize wrote. hp
		/// and mp are read through uint32_value, so they come back as unsigned values.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			occ = field.int32_value;
			field = m_field_list[2];
			name = field.string_value;
			field = m_field_list[3];
			level = field.int32_value;
			field = m_field_list[4];
			exp = field.double_value;
			field = m_field_list[5];
			maxExp = field.double_value;
			field = m_field_list[6];
			hp = field.uint32_value;
			field = m_field_list[7];
			mp = field.uint32_value;
			field = m_field_list[8];
			fight = field.int32_value;
		}
	}

	/// <summary>
	/// Five slots: curExp is a double, type is a uint, addExp and ratio are doubles, and sp is an
	/// int32.
	/// </summary>
	public class UpdateHumanExp : ProtoMessage, IDisposable, IObjectInPool{
		public double curExp;
		public uint type;
		public double addExp;
		public double ratio;
		public int sp;

		public UpdateHumanExp():base(){
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// type uses the unsigned slot while sp uses the signed one, and reset sets each slot type
		/// to match before any decode.
		/// </summary>
		public void reset(){
			ProtoField field_curExp = m_field_list[0];
			field_curExp.field_type = 6;
			field_curExp.double_value = 0;
			curExp = 0;
			ProtoField field_type = m_field_list[1];
			field_type.field_type = 3;
			field_type.uint32_value = 0;
			type = 0;
			ProtoField field_addExp = m_field_list[2];
			field_addExp.field_type = 6;
			field_addExp.double_value = 0;
			addExp = 0;
			ProtoField field_ratio = m_field_list[3];
			field_ratio.field_type = 6;
			field_ratio.double_value = 0;
			ratio = 0;
			ProtoField field_sp = m_field_list[4];
			field_sp.field_type = 1;
			field_sp.int32_value = 0;
			sp = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<UpdateHumanExp>("UpdateHumanExp", this);
		}

		/// <summary>
		/// Slot order is curExp, type, addExp, ratio, sp. Slots 0, 2 and 3 are all doubles, so
		/// mixing up their indexes would not show up as a type error.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = curExp;
			m_field_list[1].uint32_value = type;
			m_field_list[2].double_value = addExp;
			m_field_list[3].double_value = ratio;
			m_field_list[4].int32_value = sp;
			serialize_stream(stream);
		}

		/// <summary>
		/// The three double values come back from slots 0, 2 and 3 and type from unsigned slot 1,
		/// after reset has zeroed them all.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			curExp = field.double_value;
			field = m_field_list[1];
			type = field.uint32_value;
			field = m_field_list[2];
			addExp = field.double_value;
			field = m_field_list[3];
			ratio = field.double_value;
			field = m_field_list[4];
			sp = field.int32_value;
		}
	}

	/// <summary>
	/// Two slots: objId is a double and level is an int32.
	/// </summary>
	public class ObjLevel : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public int level;

		public ObjLevel():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_level = m_field_list[1];
			field_level.field_type = 1;
			field_level.int32_value = 0;
			level = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<ObjLevel>("ObjLevel", this);
		}

		/// <summary>
		/// objId goes to slot 0 and level to slot 1, matching the types set in reset.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].int32_value = level;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			level = field.int32_value;
		}
	}

	/// <summary>
	/// Two slots: worldLevel is an int32 and expAddPer is a float carried in float_value.
	/// </summary>
	public class WorldLevel : ProtoMessage, IDisposable, IObjectInPool{
		public int worldLevel;
		public float expAddPer;

		public WorldLevel():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// expAddPer uses a float slot, unlike the double fields elsewhere in this file.
		/// </summary>
		public void reset(){
			ProtoField field_worldLevel = m_field_list[0];
			field_worldLevel.field_type = 1;
			field_worldLevel.int32_value = 0;
			worldLevel = 0;
			ProtoField field_expAddPer = m_field_list[1];
			field_expAddPer.field_type = 5;
			field_expAddPer.float_value = 0;
			expAddPer = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<WorldLevel>("WorldLevel", this);
		}

		/// <summary>
		/// A double result must be narrowed before it is assigned to expAddPer. For example, 0.15
		/// becomes about 0.150000006f, and that float is what gets written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = worldLevel;
			m_field_list[1].float_value = expAddPer;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			worldLevel = field.int32_value;
			field = m_field_list[1];
			expAddPer = field.float_value;
		}
	}

	/// <summary>
	/// A single slot holding a List&lt;int&gt; object rather than a scalar.
	/// </summary>
	public class Remind : ProtoMessage, IDisposable, IObjectInPool{
		public List<int> list = new List<int>();

		public Remind():base(){
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// The list is emptied in place. If the slot has no object yet, it shares that same list.
		/// Otherwise the list already in the slot is cleared.
		/// </summary>
		public void reset(){
			ProtoField field_list = m_field_list[0];
			field_list.field_type = 101;
			list.Clear();
			if(field_list.object_value == null){
				field_list.object_value = list;
			}else{
				(field_list.object_value as IList).Clear();
			}
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<Remind>("Remind", this);
		}

		/// <summary>
		/// The slot is repointed at list before each write because Deserialize leaves object_value
		/// null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].object_value = list;
			serialize_stream(stream);
		}

		/// <summary>
		/// Unlike CharactorList, which copies entries into its own list, this method adopts the
		/// list object that unserialize_stream left in the slot and then detaches it from the slot.
		/// Code holding the previous list reference no longer sees this message's data.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// If the slot holds null or something other than a List<int>, the `as` cast sets list
			// to null.
			list = field.object_value as List<int>;
			field.object_value = null;
		}
	}

	/// <summary>
	/// Two slots: objId is a double and state is an int32.
	/// </summary>
	public class ObjState : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public int state;

		public ObjState():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_state = m_field_list[1];
			field_state.field_type = 1;
			field_state.int32_value = 0;
			state = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<ObjState>("ObjState", this);
		}

		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].int32_value = state;
			serialize_stream(stream);
		}

		/// <summary>
		/// objId and state are read from slots 0 and 1 after reset, so an unfilled slot reads as 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			state = field.int32_value;
		}
	}

	/// <summary>
	/// Two slots: objId is a double and attackSpeed is a float stored through float_value.
	/// </summary>
	public class ObjAttackSpeed : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public float attackSpeed;

		public ObjAttackSpeed():base(){
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_attackSpeed = m_field_list[1];
			field_attackSpeed.field_type = 5;
			field_attackSpeed.float_value = 0;
			attackSpeed = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<ObjAttackSpeed>("ObjAttackSpeed", this);
		}

		/// <summary>
		/// attackSpeed is written with float precision, so a value such as 1.1f is sent as the
		/// nearest float, not as an exact decimal.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].float_value = attackSpeed;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			attackSpeed = field.float_value;
		}
	}

	/// <summary>
	/// Three slots: objId is a double, type is an int32 and value is a float.
	/// </summary>
	public class ObjAttr : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public int type;
		public float value;

		public ObjAttr():base(){
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_type = m_field_list[1];
			field_type.field_type = 1;
			field_type.int32_value = 0;
			type = 0;
			ProtoField field_value = m_field_list[2];
			field_value.field_type = 5;
			field_value.float_value = 0;
			value = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<ObjAttr>("ObjAttr", this);
		}

		/// <summary>
		/// type and value go to slots 1 and 2 with different slot kinds, int32 and float, so their
		/// indexes must match the types set in reset.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].int32_value = type;
			m_field_list[2].float_value = value;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			type = field.int32_value;
			field = m_field_list[2];
			value = field.float_value;
		}
	}

	/// <summary>
	/// Six slots in the order objId, maxHp, maxMp, curHp, curMp, fight. The hp values are doubles
	/// here while the mp values are uint, which is not the same layout as BaseInfo.
	/// </summary>
	public class CombatInfo : ProtoMessage, IDisposable, IObjectInPool{
		public double objId;
		public double maxHp;
		public uint maxMp;
		public double curHp;
		public uint curMp;
		public int fight;

		public CombatInfo():base(){
			m_field_size = 6;
			init_fields();
			reset();
		}

		/// <summary>
		/// The double slots for hp and the unsigned slots for mp are set up alternately at indexes
		/// 1 to 4, following the field order.
		/// </summary>
		public void reset(){
			ProtoField field_objId = m_field_list[0];
			field_objId.field_type = 6;
			field_objId.double_value = 0;
			objId = 0;
			ProtoField field_maxHp = m_field_list[1];
			field_maxHp.field_type = 6;
			field_maxHp.double_value = 0;
			maxHp = 0;
			ProtoField field_maxMp = m_field_list[2];
			field_maxMp.field_type = 3;
			field_maxMp.uint32_value = 0;
			maxMp = 0;
			ProtoField field_curHp = m_field_list[3];
			field_curHp.field_type = 6;
			field_curHp.double_value = 0;
			curHp = 0;
			ProtoField field_curMp = m_field_list[4];
			field_curMp.field_type = 3;
			field_curMp.uint32_value = 0;
			curMp = 0;
			ProtoField field_fight = m_field_list[5];
			field_fight.field_type = 1;
			field_fight.int32_value = 0;
			fight = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CombatInfo>("CombatInfo", this);
		}

		/// <summary>
		/// For example, maxHp 500 and curHp 120.5 go to double slots 1 and 3, while maxMp and curMp
		/// go to unsigned slots 2 and 4.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = objId;
			m_field_list[1].double_value = maxHp;
			m_field_list[2].uint32_value = maxMp;
			m_field_list[3].double_value = curHp;
			m_field_list[4].uint32_value = curMp;
			m_field_list[5].int32_value = fight;
			serialize_stream(stream);
		}

		/// <summary>
		/// Values come back by the same indexes. curMp is read as unsigned, so it can never be
		/// negative after decoding.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			objId = field.double_value;
			field = m_field_list[1];
			maxHp = field.double_value;
			field = m_field_list[2];
			maxMp = field.uint32_value;
			field = m_field_list[3];
			curHp = field.double_value;
			field = m_field_list[4];
			curMp = field.uint32_value;
			field = m_field_list[5];
			fight = field.int32_value;
		}
	}

	/// <summary>
	/// Seven slots: hp is a double and the other six are int32. mp here is signed, unlike the uint
	/// mp in BaseInfo and CombatInfo.
	/// </summary>
	public class CombatBaseAttr : ProtoMessage, IDisposable, IObjectInPool{
		public double hp;
		public int mp;
		public int attackMin;
		public int attackMax;
		public int defense;
		public int hit;
		public int dodge;

		public CombatBaseAttr():base(){
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_hp = m_field_list[0];
			field_hp.field_type = 6;
			field_hp.double_value = 0;
			hp = 0;
			ProtoField field_mp = m_field_list[1];
			field_mp.field_type = 1;
			field_mp.int32_value = 0;
			mp = 0;
			ProtoField field_attackMin = m_field_list[2];
			field_attackMin.field_type = 1;
			field_attackMin.int32_value = 0;
			attackMin = 0;
			ProtoField field_attackMax = m_field_list[3];
			field_attackMax.field_type = 1;
			field_attackMax.int32_value = 0;
			attackMax = 0;
			ProtoField field_defense = m_field_list[4];
			field_defense.field_type = 1;
			field_defense.int32_value = 0;
			defense = 0;
			ProtoField field_hit = m_field_list[5];
			field_hit.field_type = 1;
			field_hit.int32_value = 0;
			hit = 0;
			ProtoField field_dodge = m_field_list[6];
			field_dodge.field_type = 1;
			field_dodge.int32_value = 0;
			dodge = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CombatBaseAttr>("CombatBaseAttr", this);
		}

		/// <summary>
		/// attackMin and attackMax are written as they are. Nothing here checks that attackMin is
		/// at most attackMax.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].double_value = hp;
			m_field_list[1].int32_value = mp;
			m_field_list[2].int32_value = attackMin;
			m_field_list[3].int32_value = attackMax;
			m_field_list[4].int32_value = defense;
			m_field_list[5].int32_value = hit;
			m_field_list[6].int32_value = dodge;
			serialize_stream(stream);
		}

		/// <summary>
		/// After reset, hp is restored from the double slot and the six int fields from slots 1 to
		/// 6 in declaration order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			hp = field.double_value;
			field = m_field_list[1];
			mp = field.int32_value;
			field = m_field_list[2];
			attackMin = field.int32_value;
			field = m_field_list[3];
			attackMax = field.int32_value;
			field = m_field_list[4];
			defense = field.int32_value;
			field = m_field_list[5];
			hit = field.int32_value;
			field = m_field_list[6];
			dodge = field.int32_value;
		}
	}

	/// <summary>
	/// Five int32 slots in the order attrFree, power, strength, agile, wisdom. Because they all
	/// share one type, an index mix-up between them would go undetected.
	/// </summary>
	public class CombatRoleAttr : ProtoMessage, IDisposable, IObjectInPool{
		public int attrFree;
		public int power;
		public int strength;
		public int agile;
		public int wisdom;

		public CombatRoleAttr():base(){
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset(){
			ProtoField field_attrFree = m_field_list[0];
			field_attrFree.field_type = 1;
			field_attrFree.int32_value = 0;
			attrFree = 0;
			ProtoField field_power = m_field_list[1];
			field_power.field_type = 1;
			field_power.int32_value = 0;
			power = 0;
			ProtoField field_strength = m_field_list[2];
			field_strength.field_type = 1;
			field_strength.int32_value = 0;
			strength = 0;
			ProtoField field_agile = m_field_list[3];
			field_agile.field_type = 1;
			field_agile.int32_value = 0;
			agile = 0;
			ProtoField field_wisdom = m_field_list[4];
			field_wisdom.field_type = 1;
			field_wisdom.int32_value = 0;
			wisdom = 0;
		}

		public void Dispose(){
			ProtoFactory.Instance().recycle_instance<CombatRoleAttr>("CombatRoleAttr", this);
		}

		/// <summary>
		/// Slot indexes 0 to 4 follow the declaration order. Reordering the fields without updating
		/// these indexes and Deserialize would swap values silently.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
			m_field_list[0].int32_value = attrFree;
			m_field_list[1].int32_value = power;
			m_field_list[2].int32_value = strength;
			m_field_list[3].int32_value = agile;
			m_field_list[4].int32_value = wisdom;
			serialize_stream(stream);
		}

		/// <summary>
		/// Each field is read from the slot index it was written to, after reset has zeroed all
		/// five.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			attrFree = field.int32_value;
			field = m_field_list[1];
			power = field.int32_value;
			field = m_field_list[2];
			strength = field.int32_value;
			field = m_field_list[3];
			agile = field.int32_value;
			field = m_field_list[4];
			wisdom = field.int32_value;
		}
	}
}
