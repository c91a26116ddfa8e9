/*
 * Defines pooled network messages for combat values, character appearance, login data and skills,
 * each mapping its public fields onto numbered slots in the inherited m_field_list. Every class
 * follows one cycle. The constructor sets the slot count, then calls init_fields and reset. reset
 * writes a type code and a default into each slot and its field. Serialize copies the fields into
 * the slots and calls serialize_stream, while Deserialize resets, calls unserialize_stream and
 * copies the slots back. Nested messages are created by type name through ProtoFactory, and
 * Dispose passes each object to recycle_instance. Slot indexes and type codes must agree across
 * reset, Serialize and Deserialize of a class, since those three methods meet only through the
 * indexes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace msg
{
    /// <summary>
    /// Carries 43 combat values in slots 0 to 42, in the same order as the fields are declared: 33
    /// floats and 10 ints. Float slots get type code 5 with float_value, and int slots get type
    /// code 1 with int32_value. To add a value, raise m_field_size and add one matching line at the
    /// same new index to reset, Serialize and Deserialize. Declaration order itself fixes no slot.
    /// </summary>
    public class CombatExtendAttr : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0, float.
        /// </summary>
        public float crit;

        // critical damage
        public int critHurt;

        // attack speed
        public float attackSpeed;

        // move speed
        public float moveSpeed;

        /// <summary>
        /// Slot 4, float. Before slot 9, the int slots are critHurt in slot 1 and hpRecover in slot
        /// 7.
        /// </summary>
        public float hurtAvoid;

        // extra damage
        public float hurtAttach;

        // dmg return
        public float hurtRebound;

        // hp recover
        public int hpRecover;

        // pet dmg
        public float hurtPet;

        /// <summary>
        /// Slots 9 and 10 are ints, unlike the float slots around them, so both travel in
        /// int32_value.
        /// </summary>
        public int elementAttack;
        public int elementDefense;

        // Ignore defense
        public float immuneDefense;

        /// <summary>
        /// Slot 12, float.
        /// </summary>
        public float block;

        // bleed
        public float bleeding;

        // life steal
        public float vampire;

        /// <summary>
        /// Slot 15, float.
        /// </summary>
        public float lounder;

        /// <summary>
        /// Slots 16 and 17 are floats. forceHurtPer further down is a separate slot, 32.
        /// </summary>
        public float force;
        public float forceHurt;

        // total dmg %
        public float attackTotalPer;
        
        // total def %
        public float defenseTotalPer;

        // total hp %
        public float hpTotalPer;

        // total mp %
        public float mpTotalPer;

        // weapon dmg %
        public float attackWeaponPer;
        
        // armor def %
        public float defenseArmorPer;

        // armor hp %
        public float hpArmorPer;

        // ornament dmg %
        public float attackOrnamentPer;

        // base dmg %
        public float attackBasePer;
        /// <summary>
        /// Slots 27 to 32 run from defenseBasePer to forceHurtPer, and all of them are floats.
        /// </summary>
        public float defenseBasePer;
        public float hpBasePer;
        public float mpRecoverKillMonsterPer;
        public float equipDropPer;
        public float goldDropPer;
        public float forceHurtPer;

        /// <summary>
        /// Slots 33 to 36 hold the four level counts, the only run of ints inside the float block.
        /// They go through int32_value under type code 1, so they carry no fraction.
        /// </summary>
        public int attackThreeLevel;
        
        public int attackFiveLevel;
        
        public int defenseThreeLevel;
        
        public int defenseFiveLevel;
        
        /// <summary>
        /// Slot 37, float. dodgePer and hitPer follow in slots 38 and 39.
        /// </summary>
        public float skillPer;

        // Dodge
        public float dodgePer;

        // Hit
        public float hitPer;

        /// <summary>
        /// Slots 40 and 41 are ints, while their neighbours are floats. Changing the type of one of
        /// them means changing the field_type in reset and the value member used by both Serialize
        /// and Deserialize.
        /// </summary>
        public int outputHurtAttach;

        public int outputHurtAvoid;

        /// <summary>
        /// Slot 42, the last one. An m_field_size of 43 counts slots 0 to 42.
        /// </summary>
        public float expPer;

        /// <summary>
        /// m_field_size is set before init_fields and must cover the highest index that reset uses,
        /// which is 42. reset then gives every slot its type and a zero.
        /// </summary>
        public CombatExtendAttr()
        {
            m_field_size = 43;
            init_fields();
            reset();
        }

        /// <summary>
        /// Sets the type code and a zero in every slot and zeroes the matching public field, so
        /// slots and fields agree after construction and before each Deserialize. Each slot's type
        /// is chosen only here. Serialize and Deserialize only move values through the member that
        /// matches that type.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 5;
            field.float_value = 0;
            this.crit = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.critHurt = 0;
            field = m_field_list[2];
            field.field_type = 5;
            field.float_value = 0;
            this.attackSpeed = 0;
            field = m_field_list[3];
            field.field_type = 5;
            field.float_value = 0;
            this.moveSpeed = 0;
            field = m_field_list[4];
            field.field_type = 5;
            field.float_value = 0;
            this.hurtAvoid = 0;
            field = m_field_list[5];
            field.field_type = 5;
            field.float_value = 0;
            this.hurtAttach = 0;
            field = m_field_list[6];
            field.field_type = 5;
            field.float_value = 0;
            this.hurtRebound = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.hpRecover = 0;
            field = m_field_list[8];
            field.field_type = 5;
            field.float_value = 0;
            this.hurtPet = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            this.elementAttack = 0;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            this.elementDefense = 0;
            field = m_field_list[11];
            field.field_type = 5;
            field.float_value = 0;
            this.immuneDefense = 0;
            field = m_field_list[12];
            field.field_type = 5;
            field.float_value = 0;
            this.block = 0;
            field = m_field_list[13];
            field.field_type = 5;
            field.float_value = 0;
            this.bleeding = 0;
            field = m_field_list[14];
            field.field_type = 5;
            field.float_value = 0;
            this.vampire = 0;
            field = m_field_list[15];
            field.field_type = 5;
            field.float_value = 0;
            this.lounder = 0;
            field = m_field_list[16];
            field.field_type = 5;
            field.float_value = 0;
            this.force = 0;
            field = m_field_list[17];
            field.field_type = 5;
            field.float_value = 0;
            this.forceHurt = 0;
            field = m_field_list[18];
            field.field_type = 5;
            field.float_value = 0;
            this.attackTotalPer = 0;
            field = m_field_list[19];
            field.field_type = 5;
            field.float_value = 0;
            this.defenseTotalPer = 0;
            field = m_field_list[20];
            field.field_type = 5;
            field.float_value = 0;
            this.hpTotalPer = 0;
            field = m_field_list[21];
            field.field_type = 5;
            field.float_value = 0;
            this.mpTotalPer = 0;
            field = m_field_list[22];
            field.field_type = 5;
            field.float_value = 0;
            this.attackWeaponPer = 0;
            field = m_field_list[23];
            field.field_type = 5;
            field.float_value = 0;
            this.defenseArmorPer = 0;
            field = m_field_list[24];
            field.field_type = 5;
            field.float_value = 0;
            this.hpArmorPer = 0;
            field = m_field_list[25];
            field.field_type = 5;
            field.float_value = 0;
            this.attackOrnamentPer = 0;
            field = m_field_list[26];
            field.field_type = 5;
            field.float_value = 0;
            this.attackBasePer = 0;
            field = m_field_list[27];
            field.field_type = 5;
            field.float_value = 0;
            this.defenseBasePer = 0;
            field = m_field_list[28];
            field.field_type = 5;
            field.float_value = 0;
            this.hpBasePer = 0;
            field = m_field_list[29];
            field.field_type = 5;
            field.float_value = 0;
            this.mpRecoverKillMonsterPer = 0;
            field = m_field_list[30];
            field.field_type = 5;
            field.float_value = 0;
            this.equipDropPer = 0;
            field = m_field_list[31];
            field.field_type = 5;
            field.float_value = 0;
            this.goldDropPer = 0;
            field = m_field_list[32];
            field.field_type = 5;
            field.float_value = 0;
            this.forceHurtPer = 0;
            field = m_field_list[33];
            field.field_type = 1;
            field.int32_value = 0;
            this.attackThreeLevel = 0;
            field = m_field_list[34];
            field.field_type = 1;
            field.int32_value = 0;
            this.attackFiveLevel = 0;
            field = m_field_list[35];
            field.field_type = 1;
            field.int32_value = 0;
            this.defenseThreeLevel = 0;
            field = m_field_list[36];
            field.field_type = 1;
            field.int32_value = 0;
            this.defenseFiveLevel = 0;
            field = m_field_list[37];
            field.field_type = 5;
            field.float_value = 0;
            this.skillPer = 0;
            field = m_field_list[38];
            field.field_type = 5;
            field.float_value = 0;
            this.dodgePer = 0;
            field = m_field_list[39];
            field.field_type = 5;
            field.float_value = 0;
            this.hitPer = 0;
            field = m_field_list[40];
            field.field_type = 1;
            field.int32_value = 0;
            this.outputHurtAttach = 0;
            field = m_field_list[41];
            field.field_type = 1;
            field.int32_value = 0;
            this.outputHurtAvoid = 0;
            field = m_field_list[42];
            field.field_type = 5;
            field.float_value = 0;
            this.expPer = 0;
        }

        /// <summary>
        /// Passes this instance to ProtoFactory.recycle_instance under the same name that
        /// CombatAttr gives to create_instance. Dispose clears no field itself, and callers should
        /// not keep using the object afterwards.
        /// </summary>
        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<CombatExtendAttr>("CombatExtendAttr", this);
        }

        /// <summary>
        /// Copies every public field into its slot, then lets serialize_stream write the slots. The
        /// copy must come first. Until then the slots still hold whatever reset or the last
        /// Deserialize left, so a field changed since then would otherwise not be written.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].float_value = this.crit;
            m_field_list[1].int32_value = this.critHurt;
            m_field_list[2].float_value = this.attackSpeed;
            m_field_list[3].float_value = this.moveSpeed;
            m_field_list[4].float_value = this.hurtAvoid;
            m_field_list[5].float_value = this.hurtAttach;
            m_field_list[6].float_value = this.hurtRebound;
            m_field_list[7].int32_value = this.hpRecover;
            m_field_list[8].float_value = this.hurtPet;
            m_field_list[9].int32_value = this.elementAttack;
            m_field_list[10].int32_value = this.elementDefense;
            m_field_list[11].float_value = this.immuneDefense;
            m_field_list[12].float_value = this.block;
            m_field_list[13].float_value = this.bleeding;
            m_field_list[14].float_value = this.vampire;
            m_field_list[15].float_value = this.lounder;
            m_field_list[16].float_value = this.force;
            m_field_list[17].float_value = this.forceHurt;
            m_field_list[18].float_value = this.attackTotalPer;
            m_field_list[19].float_value = this.defenseTotalPer;
            m_field_list[20].float_value = this.hpTotalPer;
            m_field_list[21].float_value = this.mpTotalPer;
            m_field_list[22].float_value = this.attackWeaponPer;
            m_field_list[23].float_value = this.defenseArmorPer;
            m_field_list[24].float_value = this.hpArmorPer;
            m_field_list[25].float_value = this.attackOrnamentPer;
            m_field_list[26].float_value = this.attackBasePer;
            m_field_list[27].float_value = this.defenseBasePer;
            m_field_list[28].float_value = this.hpBasePer;
            m_field_list[29].float_value = this.mpRecoverKillMonsterPer;
            m_field_list[30].float_value = this.equipDropPer;
            m_field_list[31].float_value = this.goldDropPer;
            m_field_list[32].float_value = this.forceHurtPer;
            m_field_list[33].int32_value = this.attackThreeLevel;
            m_field_list[34].int32_value = this.attackFiveLevel;
            m_field_list[35].int32_value = this.defenseThreeLevel;
            m_field_list[36].int32_value = this.defenseFiveLevel;
            m_field_list[37].float_value = this.skillPer;
            m_field_list[38].float_value = this.dodgePer;
            m_field_list[39].float_value = this.hitPer;
            m_field_list[40].int32_value = this.outputHurtAttach;
            m_field_list[41].int32_value = this.outputHurtAvoid;
            m_field_list[42].float_value = this.expPer;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs before unserialize_stream so that every slot starts at zero. A slot the
        /// stream leaves untouched therefore reads back as 0 rather than as a value from an earlier
        /// use of this pooled object. Each slot is then copied into its field from the same member
        /// that Serialize writes, either int32_value or float_value.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.crit = field.float_value;
            field = m_field_list[1];
            this.critHurt = field.int32_value;
            field = m_field_list[2];
            this.attackSpeed = field.float_value;
            field = m_field_list[3];
            this.moveSpeed = field.float_value;
            field = m_field_list[4];
            this.hurtAvoid = field.float_value;
            field = m_field_list[5];
            this.hurtAttach = field.float_value;
            field = m_field_list[6];
            this.hurtRebound = field.float_value;
            field = m_field_list[7];
            this.hpRecover = field.int32_value;
            field = m_field_list[8];
            this.hurtPet = field.float_value;
            field = m_field_list[9];
            this.elementAttack = field.int32_value;
            field = m_field_list[10];
            this.elementDefense = field.int32_value;
            field = m_field_list[11];
            this.immuneDefense = field.float_value;
            field = m_field_list[12];
            this.block = field.float_value;
            field = m_field_list[13];
            this.bleeding = field.float_value;
            field = m_field_list[14];
            this.vampire = field.float_value;
            field = m_field_list[15];
            this.lounder = field.float_value;
            field = m_field_list[16];
            this.force = field.float_value;
            field = m_field_list[17];
            this.forceHurt = field.float_value;
            field = m_field_list[18];
            this.attackTotalPer = field.float_value;
            field = m_field_list[19];
            this.defenseTotalPer = field.float_value;
            field = m_field_list[20];
            this.hpTotalPer = field.float_value;
            field = m_field_list[21];
            this.mpTotalPer = field.float_value;
            field = m_field_list[22];
            this.attackWeaponPer = field.float_value;
            field = m_field_list[23];
            this.defenseArmorPer = field.float_value;
            field = m_field_list[24];
            this.hpArmorPer = field.float_value;
            field = m_field_list[25];
            this.attackOrnamentPer = field.float_value;
            field = m_field_list[26];
            this.attackBasePer = field.float_value;
            field = m_field_list[27];
            this.defenseBasePer = field.float_value;
            field = m_field_list[28];
            this.hpBasePer = field.float_value;
            field = m_field_list[29];
            this.mpRecoverKillMonsterPer = field.float_value;
            field = m_field_list[30];
            this.equipDropPer = field.float_value;
            field = m_field_list[31];
            this.goldDropPer = field.float_value;
            field = m_field_list[32];
            this.forceHurtPer = field.float_value;
            field = m_field_list[33];
            this.attackThreeLevel = field.int32_value;
            field = m_field_list[34];
            this.attackFiveLevel = field.int32_value;
            field = m_field_list[35];
            this.defenseThreeLevel = field.int32_value;
            field = m_field_list[36];
            this.defenseFiveLevel = field.int32_value;
            field = m_field_list[37];
            this.skillPer = field.float_value;
            field = m_field_list[38];
            this.dodgePer = field.float_value;
            field = m_field_list[39];
            this.hitPer = field.float_value;
            field = m_field_list[40];
            this.outputHurtAttach = field.int32_value;
            field = m_field_list[41];
            this.outputHurtAvoid = field.int32_value;
            field = m_field_list[42];
            this.expPer = field.float_value;
        }
    }

    /// <summary>
    /// Groups three nested messages in slots 0 to 2, each with type code 8 and a type name. The
    /// message holds its children across uses: reset resets them in place, and Deserialize disposes
    /// them and swaps in the instances found in the slots.
    /// </summary>
    public class CombatAttr : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0. The field becomes null after Deserialize when slot 0 holds no CombatBaseAttr,
        /// because the assignment uses as.
        /// </summary>
        public CombatBaseAttr baseAttr;
        public CombatExtendAttr extendAttr;
        public CombatInfo info;

        /// <summary>
        /// The children are created by name before reset runs. On its first run, reset therefore
        /// calls reset on each child rather than creating one.
        /// </summary>
        public CombatAttr()
        {
            m_field_size = 3;
            init_fields();
            baseAttr = (ProtoFactory.Instance().create_instance("CombatBaseAttr") as CombatBaseAttr);
            extendAttr = (ProtoFactory.Instance().create_instance("CombatExtendAttr") as CombatExtendAttr);
            info = (ProtoFactory.Instance().create_instance("CombatInfo") as CombatInfo);
            reset();
        }

        /// <summary>
        /// For each nested slot, this sets type code 8 and the name, resets the existing child or
        /// creates one when the field is null, and stores the child in object_value. Example: after
        /// a Deserialize that left info null, the next reset creates a fresh CombatInfo instead of
        /// calling reset on null.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 8;
            // This name string is the same one passed to create_instance for this child. Keep the
            // two in step when renaming a type.
            field.field_type_name = "CombatBaseAttr";
            if (this.baseAttr != null)
            {
                this.baseAttr.reset();
            }
            else
            {
                this.baseAttr = (ProtoFactory.Instance().create_instance("CombatBaseAttr") as CombatBaseAttr);
            }
            field.object_value = this.baseAttr;
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "CombatExtendAttr";
            if (this.extendAttr != null)
            {
                this.extendAttr.reset();
            }
            else
            {
                this.extendAttr = (ProtoFactory.Instance().create_instance("CombatExtendAttr") as CombatExtendAttr);
            }
            field.object_value = this.extendAttr;
            field = m_field_list[2];
            field.field_type = 8;
            field.field_type_name = "CombatInfo";
            if (this.info != null)
            {
                this.info.reset();
            }
            else
            {
                this.info = (ProtoFactory.Instance().create_instance("CombatInfo") as CombatInfo);
            }
            field.object_value = this.info;
        }

        /// <summary>
        /// Recycles this object only. The three children stay in its fields and are not disposed
        /// here.
        /// </summary>
        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<CombatAttr>("CombatAttr", this);
        }

        /// <summary>
        /// Points each slot at the current child, so a child assigned after reset is the one that
        /// gets written.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseAttr;
            m_field_list[1].object_value = this.extendAttr;
            m_field_list[2].object_value = this.info;
            serialize_stream(stream);
        }

        /// <summary>
        /// After reset and unserialize_stream, each child field is replaced by the object in its
        /// slot. The old child is disposed first, then the slot's object is cast with as, and the
        /// slot is set to null so the field list no longer refers to the new child. A slot holding
        /// anything other than the expected type leaves that field null.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            if (this.baseAttr != null)
            {
                this.baseAttr.Dispose();
            }
            this.baseAttr = (field.object_value as CombatBaseAttr);
            field.object_value = null;
            field = m_field_list[1];
            if (this.extendAttr != null)
            {
                this.extendAttr.Dispose();
            }
            this.extendAttr = (field.object_value as CombatExtendAttr);
            field.object_value = null;
            field = m_field_list[2];
            if (this.info != null)
            {
                this.info.Dispose();
            }
            this.info = (field.object_value as CombatInfo);
            field.object_value = null;
        }
    }

    /// <summary>
    /// Describes one character's look and status in 14 scalar slots: doubles, ints, two strings and
    /// two flags. Flags use type code 10 and travel through int32_value as 1 or 0.
    /// </summary>
    public class HumanShow : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0 is a double, as are weaponMain, weaponExtend and cloth in slots 1 to 3 and wing
        /// in slot 6.
        /// </summary>
        public double objId;

        public double weaponMain;
        public double weaponExtend;
        public double cloth;

        // mount
        public int mount;

        // pet
        public int pet;
        
        // wing
        public double wing;
        
        /// <summary>
        /// Slot 7, int. designation is slot 9, and faction sits between them in slot 8.
        /// </summary>
        public int title;
        /// <summary>
        /// Slot 8. reset sets it to an empty string, and Deserialize takes slot 8's string_value as
        /// it is.
        /// </summary>
        public string faction;
        public int designation;

		//0-false
		//1-true
        public bool changeShape;
        /// <summary>
        /// Slot 11, sent as 1 or 0 like changeShape in slot 10.
        /// </summary>
        public bool offline;

        /// <summary>
        /// Slot 12 is a plain int, not a flag, so values above 1 are kept.
        /// </summary>
        public int redName;
        /// <summary>
        /// Slot 13, the second string slot, is reset to an empty string like faction.
        /// </summary>
        public string factionId;

        /// <summary>
        /// Sets 14 slots, indexes 0 to 13, which matches the last index that reset touches.
        /// </summary>
        public HumanShow()
        {
            m_field_size = 14;
            init_fields();
            reset();
        }

        /// <summary>
        /// Sets doubles and ints to 0, both strings to an empty string, and both flags to false
        /// with their slots zeroed in int32_value.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 6;
            field.double_value = 0;
            this.objId = 0;
            field = m_field_list[1];
            field.field_type = 6;
            field.double_value = 0;
            this.weaponMain = 0;
            field = m_field_list[2];
            field.field_type = 6;
            field.double_value = 0;
            this.weaponExtend = 0;
            field = m_field_list[3];
            field.field_type = 6;
            field.double_value = 0;
            this.cloth = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.mount = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.pet = 0;
            field = m_field_list[6];
            field.field_type = 6;
            field.double_value = 0;
            this.wing = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.title = 0;
            field = m_field_list[8];
            field.field_type = 7;
            field.string_value = "";
            this.faction = "";
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            this.designation = 0;
            field = m_field_list[10];
            field.field_type = 10;
            field.int32_value = 0;
            this.changeShape = false;
            field = m_field_list[11];
            field.field_type = 10;
            field.int32_value = 0;
            this.offline = false;
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            this.redName = 0;
            field = m_field_list[13];
            field.field_type = 7;
            field.string_value = "";
            this.factionId = "";
        }

        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<HumanShow>("HumanShow", this);
        }

        /// <summary>
        /// Flags become 1 for true and 0 for false. Every other value is copied into its slot
        /// unchanged.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].double_value = this.objId;
            m_field_list[1].double_value = this.weaponMain;
            m_field_list[2].double_value = this.weaponExtend;
            m_field_list[3].double_value = this.cloth;
            m_field_list[4].int32_value = this.mount;
            m_field_list[5].int32_value = this.pet;
            m_field_list[6].double_value = this.wing;
            m_field_list[7].int32_value = this.title;
            m_field_list[8].string_value = this.faction;
            m_field_list[9].int32_value = this.designation;
            m_field_list[10].int32_value = (this.changeShape ? 1 : 0);
            m_field_list[11].int32_value = (this.offline ? 1 : 0);
            m_field_list[12].int32_value = this.redName;
            m_field_list[13].string_value = this.factionId;
            serialize_stream(stream);
        }

        /// <summary>
        /// Any non-zero int reads back as true, so a flag slot holding 2 gives changeShape true.
        /// Because reset runs first, a flag the stream leaves alone reads as false.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.objId = field.double_value;
            field = m_field_list[1];
            this.weaponMain = field.double_value;
            field = m_field_list[2];
            this.weaponExtend = field.double_value;
            field = m_field_list[3];
            this.cloth = field.double_value;
            field = m_field_list[4];
            this.mount = field.int32_value;
            field = m_field_list[5];
            this.pet = field.int32_value;
            field = m_field_list[6];
            this.wing = field.double_value;
            field = m_field_list[7];
            this.title = field.int32_value;
            field = m_field_list[8];
            this.faction = field.string_value;
            field = m_field_list[9];
            this.designation = field.int32_value;
            field = m_field_list[10];
            this.changeShape = field.int32_value != 0;
            field = m_field_list[11];
            this.offline = field.int32_value != 0;
            field = m_field_list[12];
            this.redName = field.int32_value;
            field = m_field_list[13];
            this.factionId = field.string_value;
        }
    }

    /// <summary>
    /// Bundles a result code in slot 0 with five nested messages in slots 1 to 5. It follows the
    /// same cycle as CombatAttr: children are created in the constructor, reset in place by reset,
    /// and disposed and replaced by Deserialize.
    /// </summary>
    public class HumanLoginInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0 is the only scalar in this message. The nested fields follow in slots 1 to 5.
        /// </summary>
        public int code;

        public BaseInfo baseInfo;

        /// <summary>
        /// Slot 2, under the name CombatRoleAttr, which is a different type from CombatAttr above.
        /// </summary>
        public CombatRoleAttr roleAttr;
        
        //shape and title, etc
        public HumanShow humanShow;
        
        public SceneInfo sceneInfo;
        /// <summary>
        /// Slot 5 holds the SkillInfo defined below, whose reset disposes each Skill it holds.
        /// </summary>
        public SkillInfo skillInfo;

        /// <summary>
        /// Creates all five children by name before reset, so the first run of reset resets them
        /// rather than creating them.
        /// </summary>
        public HumanLoginInfo()
        {
            m_field_size = 6;
            init_fields();
            baseInfo = (ProtoFactory.Instance().create_instance("BaseInfo") as BaseInfo);
            roleAttr = (ProtoFactory.Instance().create_instance("CombatRoleAttr") as CombatRoleAttr);
            humanShow = (ProtoFactory.Instance().create_instance("HumanShow") as HumanShow);
            sceneInfo = (ProtoFactory.Instance().create_instance("SceneInfo") as SceneInfo);
            skillInfo = (ProtoFactory.Instance().create_instance("SkillInfo") as SkillInfo);
            reset();
        }

        /// <summary>
        /// Zeroes code. Then, for slots 1 to 5, it sets type code 8 and the child's name, resets or
        /// creates the child and stores it in object_value. Resetting humanShow empties its strings
        /// and clears its flags, and resetting skillInfo disposes its Skill objects.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.code = 0;
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "BaseInfo";
            if (this.baseInfo != null)
            {
                this.baseInfo.reset();
            }
            else
            {
                this.baseInfo = (ProtoFactory.Instance().create_instance("BaseInfo") as BaseInfo);
            }
            field.object_value = this.baseInfo;
            field = m_field_list[2];
            field.field_type = 8;
            field.field_type_name = "CombatRoleAttr";
            if (this.roleAttr != null)
            {
                this.roleAttr.reset();
            }
            else
            {
                this.roleAttr = (ProtoFactory.Instance().create_instance("CombatRoleAttr") as CombatRoleAttr);
            }
            field.object_value = this.roleAttr;
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "HumanShow";
            if (this.humanShow != null)
            {
                this.humanShow.reset();
            }
            else
            {
                this.humanShow = (ProtoFactory.Instance().create_instance("HumanShow") as HumanShow);
            }
            field.object_value = this.humanShow;
            field = m_field_list[4];
            field.field_type = 8;
            field.field_type_name = "SceneInfo";
            if (this.sceneInfo != null)
            {
                this.sceneInfo.reset();
            }
            else
            {
                this.sceneInfo = (ProtoFactory.Instance().create_instance("SceneInfo") as SceneInfo);
            }
            field.object_value = this.sceneInfo;
            field = m_field_list[5];
            field.field_type = 8;
            field.field_type_name = "SkillInfo";
            if (this.skillInfo != null)
            {
                this.skillInfo.reset();
            }
            else
            {
                this.skillInfo = (ProtoFactory.Instance().create_instance("SkillInfo") as SkillInfo);
            }
            field.object_value = this.skillInfo;
        }

        /// <summary>
        /// Recycles this message only. Its five children are left in its fields and are not
        /// disposed.
        /// </summary>
        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<HumanLoginInfo>("HumanLoginInfo", this);
        }

        /// <summary>
        /// Writes code, then points slots 1 to 5 at the current children before calling
        /// serialize_stream.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.code;
            m_field_list[1].object_value = this.baseInfo;
            m_field_list[2].object_value = this.roleAttr;
            m_field_list[3].object_value = this.humanShow;
            m_field_list[4].object_value = this.sceneInfo;
            m_field_list[5].object_value = this.skillInfo;
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads code from slot 0. For each nested slot it then disposes the old child, takes the
        /// slot's object cast to the expected type, and clears the slot. The old child must be
        /// disposed before its field is overwritten, because afterwards nothing in this message
        /// refers to it.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.code = field.int32_value;
            field = m_field_list[1];
            if (this.baseInfo != null)
            {
                this.baseInfo.Dispose();
            }
            this.baseInfo = (field.object_value as BaseInfo);
            field.object_value = null;
            field = m_field_list[2];
            if (this.roleAttr != null)
            {
                this.roleAttr.Dispose();
            }
            this.roleAttr = (field.object_value as CombatRoleAttr);
            field.object_value = null;
            field = m_field_list[3];
            if (this.humanShow != null)
            {
                this.humanShow.Dispose();
            }
            this.humanShow = (field.object_value as HumanShow);
            field.object_value = null;
            field = m_field_list[4];
            if (this.sceneInfo != null)
            {
                this.sceneInfo.Dispose();
            }
            this.sceneInfo = (field.object_value as SceneInfo);
            field.object_value = null;
            field = m_field_list[5];
            if (this.skillInfo != null)
            {
                this.skillInfo.Dispose();
            }
            this.skillInfo = (field.object_value as SkillInfo);
            field.object_value = null;
        }
    }

    /// <summary>
    /// Holds one skill entry: the main skill id in slot 0, a list of ints in slot 1 and the level
    /// in slot 2. Slot order differs from declaration order, because childSkillsLv is declared
    /// first but lives in slot 1.
    /// </summary>
    public class Skill : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 1, type code 101. Deserialize replaces this list object with the one held in the
        /// slot, so a caller holding the old list sees it emptied by reset and not refilled.
        /// </summary>
        public List<int> childSkillsLv;
        public int mainSkillId;
        public int mainSkillLv;

        /// <summary>
        /// The list is created before init_fields and reset, because reset calls Clear on it and
        /// would throw on null.
        /// </summary>
        public Skill()
        {
            m_field_size = 3;
            childSkillsLv = new List<int>();
            init_fields();
            reset();
        }

        /// <summary>
        /// Clears the list field. If slot 1 is empty, reset stores that list there; otherwise it
        /// clears whatever list the slot already holds, which may be a different object. Example:
        /// after Deserialize has set the slot to null, the next reset puts childSkillsLv back into
        /// it.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.mainSkillId = 0;
            field = m_field_list[1];
            field.field_type = 101;
            this.childSkillsLv.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.childSkillsLv;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.mainSkillLv = 0;
        }

        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<Skill>("Skill", this);
        }

        /// <summary>
        /// Points slot 1 at the current list, so a new List assigned to childSkillsLv between calls
        /// is still written.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.mainSkillId;
            m_field_list[1].object_value = this.childSkillsLv;
            m_field_list[2].int32_value = this.mainSkillLv;
            serialize_stream(stream);
        }

        /// <summary>
        /// Takes the list from slot 1 by reference, cast with as, and then clears the slot. If the
        /// slot holds no List&lt;int&gt;, childSkillsLv becomes null.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.mainSkillId = field.int32_value;
            field = m_field_list[1];
            this.childSkillsLv = (field.object_value as List<int>);
            field.object_value = null;
            field = m_field_list[2];
            this.mainSkillLv = field.int32_value;
        }
    }

    ///
    ///技能信息
    ///
    public class SkillInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0, type code 108 with element name Skill. The Skill objects in this list are
        /// disposed by reset.
        /// </summary>
        public List<Skill> activeSkills;
        /// <summary>
        /// Slot 1 holds ints, handled the same way as Skill.childSkillsLv.
        /// </summary>
        public List<int> panelSkills;
        public double sp;	//当前能量

        /// <summary>
        /// Both lists are created before init_fields and reset, since reset reads their Count and
        /// calls Clear on them.
        /// </summary>
        public SkillInfo()
        {
            m_field_size = 3;
            activeSkills = new List<Skill>();
            panelSkills = new List<int>();
            init_fields();
            reset();
        }

        /// <summary>
        /// Disposes every Skill in activeSkills before clearing the list, so each one goes to
        /// recycle_instance instead of being dropped. An empty list skips that loop. Each list slot
        /// then either receives its field's list, when the slot is empty, or has its current list
        /// cleared. sp in slot 2 goes back to 0.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "Skill";
            if (this.activeSkills != null && this.activeSkills.Count > 0)
            {
                for (int i = 0; i < this.activeSkills.Count; i++)
                {
                    this.activeSkills[i].Dispose();
                }
                this.activeSkills.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.activeSkills;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 101;
            this.panelSkills.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.panelSkills;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 6;
            field.double_value = 0;
            this.sp = 0;
        }

        /// <summary>
        /// Does not dispose the Skill objects in activeSkills. Only reset does that.
        /// </summary>
        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<SkillInfo>("SkillInfo", this);
        }

        /// <summary>
        /// Points slots 0 and 1 at the current lists and copies sp into slot 2, then writes.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.activeSkills;
            m_field_list[1].object_value = this.panelSkills;
            m_field_list[2].double_value = this.sp;
            serialize_stream(stream);
        }

        /// <summary>
        /// activeSkills keeps its own list object. Items from slot 0 are added to it one by one,
        /// each cast with as, so a non-Skill entry adds a null. panelSkills, by contrast, is
        /// replaced by the list object held in slot 1. Slot 0 is set to null before the copy, so
        /// the field list no longer holds the source list.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            IList items = field.object_value as IList;
            field.object_value = null;
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    this.activeSkills.Add((items[i] as Skill));
                }
                // Clearing the source list drops its references once the Skill objects have been
                // added to activeSkills.
                items.Clear();
            }
            field = m_field_list[1];
            this.panelSkills = (field.object_value as List<int>);
            field.object_value = null;
            field = m_field_list[2];
            this.sp = field.double_value;
        }
    }

    ///对技能进行升级

    public class AddSkillLv : ProtoMessage, IDisposable, IObjectInPool
    {
        public int mainSkillId;		//技能id
        public int index;			//技能组索引
        public int group;			//技能组id

        /// <summary>
        /// Three int slots: mainSkillId in slot 0, index in slot 1 and group in slot 2.
        /// </summary>
        public AddSkillLv()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        /// <summary>
        /// All three values start at 0, so a reset message cannot be told apart from one whose
        /// caller set all three to 0.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.mainSkillId = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.index = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.group = 0;
        }

        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<AddSkillLv>("AddSkillLv", this);
        }

        /// <summary>
        /// Copies the three ints into slots 0 to 2, then writes them.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.mainSkillId;
            m_field_list[1].int32_value = this.index;
            m_field_list[2].int32_value = this.group;
            serialize_stream(stream);
        }

        /// <summary>
        /// Resets, reads the stream, then copies slots 0 to 2 back into the fields.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.mainSkillId = field.int32_value;
            field = m_field_list[1];
            this.index = field.int32_value;
            field = m_field_list[2];
            this.group = field.int32_value;
        }
    }

    /// <summary>
    /// Carries a single int list in slot 0, handled the same way as SkillInfo.panelSkills.
    /// </summary>
    public class UpdatePanelSkill : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<int> panelSkills;

        /// <summary>
        /// The list exists before init_fields and reset, because reset calls Clear on it.
        /// </summary>
        public UpdatePanelSkill()
        {
            m_field_size = 1;
            panelSkills = new List<int>();
            init_fields();
            reset();
        }

        /// <summary>
        /// Clears panelSkills. It then either stores that list in an empty slot 0 or clears the
        /// list the slot already holds.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 101;
            this.panelSkills.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.panelSkills;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<UpdatePanelSkill>("UpdatePanelSkill", this);
        }

        /// <summary>
        /// Points slot 0 at the current panelSkills, so a replaced list is still the one written.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.panelSkills;
            serialize_stream(stream);
        }

        /// <summary>
        /// Replaces panelSkills with the slot's list object and then clears the slot. A caller
        /// still holding the old list sees it empty, since reset cleared it.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.panelSkills = (field.object_value as List<int>);
            field.object_value = null;
        }
    }

    /// <summary>
    /// Two doubles: curSp in slot 0 and sp in slot 1, both with type code 6 and double_value.
    /// </summary>
    public class UpdateSp : ProtoMessage, IDisposable, IObjectInPool
    {
        public double curSp;
        public double sp;

        /// <summary>
        /// An m_field_size of 2 matches the two slots that reset writes.
        /// </summary>
        public UpdateSp()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Sets both slots and both fields to 0.
        /// </summary>
        public void 
        reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 6;
            field.double_value = 0;
            this.curSp = 0;
            field = m_field_list[1];
            field.field_type = 6;
            field.double_value = 0;
            this.sp = 0;
        }

        public void 
        Dispose()
        {
                ProtoFactory.Instance().recycle_instance<UpdateSp>("UpdateSp", this);
        }

        /// <summary>
        /// Copies curSp and sp into slots 0 and 1, then writes.
        /// </summary>
        public override void 
        Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].double_value = this.curSp;
            m_field_list[1].double_value = this.sp;
            serialize_stream(stream);
        }

        /// <summary>
        /// Resets, reads the stream, then copies slots 0 and 1 back, so a value the stream leaves
        /// alone stays 0.
        /// </summary>
        public override void 
        Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.curSp = field.double_value;
            field = m_field_list[1];
            this.sp = field.double_value;
        }
    }
}
