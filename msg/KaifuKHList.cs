/*
 * Declares a pooled message that holds one int32 state and five nested messages, each obtained
 * from ProtoFactory by type name. The nested messages sit in their own slots in the order level,
 * ce, ride, gem, diamond. reset keeps any existing nested object and resets it, creating one only
 * where the field is null. Serialize points the slots at the current objects before calling
 * serialize_stream. Deserialize hands each old nested object back to the pool and adopts whatever
 * unserialize_stream left in the matching slot.
 */
namespace msg
{
	public class KaifuKHList : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int state = 0;
		/// <summary>
		/// These initializers run before the constructor body, so the first reset finds every
		/// nested field non-null and resets it instead of creating a new one.
		/// </summary>
		public KaifuKHLevelInfo level = ProtoFactory.Instance().create_instance("KaifuKHLevelInfo") as KaifuKHLevelInfo;
		public KaifuKHCeInfo ce = ProtoFactory.Instance().create_instance("KaifuKHCeInfo") as KaifuKHCeInfo;
		public KaifuKHRideInfo ride = ProtoFactory.Instance().create_instance("KaifuKHRideInfo") as KaifuKHRideInfo;
		public KaifuKHGemInfo gem = ProtoFactory.Instance().create_instance("KaifuKHGemInfo") as KaifuKHGemInfo;
		public KaifuKHDiamondInfo diamond = ProtoFactory.Instance().create_instance("KaifuKHDiamondInfo") as KaifuKHDiamondInfo;
		public KaifuKHList() : base() { m_field_size = 6; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.state = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "KaifuKHLevelInfo";
			if (null != this.level)
			{
				this.level.reset();
			}
			else
			{
				// This branch is reached when an earlier Deserialize left the field null, for
				// example because the slot held no KaifuKHLevelInfo.
				this.level = ProtoFactory.Instance().create_instance("KaifuKHLevelInfo") as KaifuKHLevelInfo;
			}
			// After reset, the slot and the field refer to the same nested object.
			field.object_value = this.level;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "KaifuKHCeInfo";
			if (null != this.ce)
			{
				this.ce.reset();
			}
			else
			{
				this.ce = ProtoFactory.Instance().create_instance("KaifuKHCeInfo") as KaifuKHCeInfo;
			}
			field.object_value = this.ce;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "KaifuKHRideInfo";
			if (null != this.ride)
			{
				this.ride.reset();
			}
			else
			{
				this.ride = ProtoFactory.Instance().create_instance("KaifuKHRideInfo") as KaifuKHRideInfo;
			}
			field.object_value = this.ride;
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "KaifuKHGemInfo";
			if (null != this.gem)
			{
				this.gem.reset();
			}
			else
			{
				this.gem = ProtoFactory.Instance().create_instance("KaifuKHGemInfo") as KaifuKHGemInfo;
			}
			field.object_value = this.gem;
			field = m_field_list[5];
			field.field_type = 8;
			field.field_type_name = "KaifuKHDiamondInfo";
			if (null != this.diamond)
			{
				this.diamond.reset();
			}
			else
			{
				this.diamond = ProtoFactory.Instance().create_instance("KaifuKHDiamondInfo") as KaifuKHDiamondInfo;
			}
			field.object_value = this.diamond;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<KaifuKHList>("KaifuKHList", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.state;
			m_field_list[1].object_value = this.level;
			m_field_list[2].object_value = this.ce;
			m_field_list[3].object_value = this.ride;
			m_field_list[4].object_value = this.gem;
			m_field_list[5].object_value = this.diamond;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.state = field.int32_value;
			field = m_field_list[1];
			// The current object is recycled before it is replaced. If the slot holds anything
			// other than a KaifuKHLevelInfo, the field becomes null and the next reset creates a
			// fresh one.
			if (null != this.level) { this.level.Dispose(); }
			this.level = field.object_value as KaifuKHLevelInfo;
			// Clearing the slot leaves the field as the only holder of the decoded object until
			// reset or Serialize puts it back into the slot.
			field.object_value = null;
			field = m_field_list[2];
			if (null != this.ce) { this.ce.Dispose(); }
			this.ce = field.object_value as KaifuKHCeInfo;
			field.object_value = null;
			field = m_field_list[3];
			if (null != this.ride) { this.ride.Dispose(); }
			this.ride = field.object_value as KaifuKHRideInfo;
			field.object_value = null;
			field = m_field_list[4];
			if (null != this.gem) { this.gem.Dispose(); }
			this.gem = field.object_value as KaifuKHGemInfo;
			field.object_value = null;
			field = m_field_list[5];
			// The same recycle, adopt and clear steps apply to each of the five nested fields, in
			// slot order.
			if (null != this.diamond) { this.diamond.Dispose(); }
			this.diamond = field.object_value as KaifuKHDiamondInfo;
			field.object_value = null;
		}
	}
}
