/*
 * Defines two pooled messages whose public fields are mirrored into the base class's m_field_list
 * slots. Serialize copies the fields into the slots and then calls serialize_stream. Deserialize
 * calls reset, then unserialize_stream, then copies the slots back into the fields. JiziInfo
 * carries a list of JiziExchange entries in its third slot, and both its reset and its Deserialize
 * move those entries between the slot's list and the exchanges field.
 */
using System.Collections;
using System.Collections.Generic;

namespace msg
{
	public class JiziExchange : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int index = 0;
		public int remainCount = 0;
		/// <summary>
		/// The slot count of 2 is set before init_fields and reset run, and reset then uses slot 0
		/// for index and slot 1 for remainCount.
		/// </summary>
		public JiziExchange() : base() { m_field_size = 2; init_fields(); reset(); }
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
			this.remainCount = 0;
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<JiziExchange>("JiziExchange", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.remainCount;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.remainCount = field.int32_value;
		}
	}
	public class JiziInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int code = 0;
		public double remainTime = 0;
		public List<JiziExchange> exchanges = new List<JiziExchange>();
		public JiziInfo() : base() { m_field_size = 3; init_fields(); reset(); }
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.code = 0;
			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0;
			this.remainTime = 0;
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "JiziExchange";
			// Each old entry goes back to the pool through Dispose before the list is cleared, so
			// a reused JiziInfo keeps none of its previous entries.
			if (null != this.exchanges && this.exchanges.Count > 0) { for (int i = 0; i < this.exchanges.Count; i++) { this.exchanges[i].Dispose(); } this.exchanges.Clear(); }
			if (null == field.object_value) { field.object_value = exchanges; }
			else { ((System.Collections.IList)field.object_value).Clear(); }
		}
		public void Dispose() { ProtoFactory.Instance().recycle_instance<JiziInfo>("JiziInfo", this); }
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.code;
			m_field_list[1].double_value = this.remainTime;
			m_field_list[2].object_value = this.exchanges;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.code = field.int32_value;
			field = m_field_list[1];
			this.remainTime = field.double_value;
			field = m_field_list[2];
			list = field.object_value as System.Collections.IList;
			// The slot is detached here, so the next reset points it at exchanges again. Any item
			// that does not cast to JiziExchange is added as null.
			field.object_value = null;
			if (null != list) { for (int i = 0; i < list.Count; i++) { this.exchanges.Add(list[i] as JiziExchange); } list.Clear(); }
		}
	}
}
