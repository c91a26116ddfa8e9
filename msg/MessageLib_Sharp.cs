/*
 * Pooled message classes whose public fields mirror an indexed list of ProtoField slots held by
 * the ProtoMessage base. Each constructor sets the slot count, calls init_fields, then reset,
 * which gives each slot its type code and zeroes both the slot and the matching public field.
 * Serialize copies public fields into slots and calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, then copies slot values back out, so a field's slot index must be the same
 * in reset, Serialize and Deserialize. Message-typed lists are bound to their slot in reset,
 * emptied by disposing their elements, and detached from the slot after a read.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace msg {
  #region Messages
  /// <summary>
  /// Three slots: code at slot 0, index at slot 1, and the rebates list of GoldRebate messages at
  /// slot 2.
  /// </summary>
  public class InvestGoldInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int code;
    public int index;
    /// <summary>
    /// This message owns the list. reset disposes every element in it, so an element must not be
    /// kept or shared elsewhere once reset or Deserialize runs on this message.
    /// </summary>
    public List<GoldRebate> rebates = new List<GoldRebate>();

    /// <summary>
    /// The slot count is assigned before init_fields runs. reset comes last because it writes into
    /// m_field_list entries 0 to 2 by index.
    /// </summary>
    public InvestGoldInfo() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Returns the message to its empty state. Deserialize calls it first, so it runs before every
    /// read as well as at construction.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      code = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      index = 0;
      field = m_field_list[2];
      // The list slot gets a type code plus the element type name as a string; "GoldRebate" here
      // must stay equal to the element class name used in rebates.
      field.field_type = 108ul;
      field.field_type_name = "GoldRebate";
      // Old elements are disposed one by one before the list is cleared. With 3 rebates this makes
      // 3 Dispose calls, then Count drops to 0; an empty or null list skips the loop.
      if (rebates != null && rebates.Count > 0) {
        for (int i = 0; i < rebates.Count; i++) {
          rebates[i].Dispose();
        }
        rebates.Clear();
      }
      // If the slot holds nothing, as after construction or a Deserialize, it is pointed at
      // rebates. Otherwise the list it already holds is emptied in place; after a Serialize that
      // list is rebates itself.
      if (field.object_value == null) {
        field.object_value = rebates;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    /// <summary>
    /// Dispose clears no fields itself. It passes this instance to ProtoFactory.recycle_instance
    /// under the class name, so the instance should not be used after this call.
    /// </summary>
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<InvestGoldInfo>("InvestGoldInfo", this);
    }

    /// <summary>
    /// Public fields are copied into slots just before writing, so edits made since construction or
    /// the last read are picked up. rebates is handed to the slot by reference, not copied.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = code;
      m_field_list[1].int32_value = index;
      m_field_list[2].object_value = rebates;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // reset runs first so the previous rebates are disposed and every slot starts at its default
      // before unserialize_stream fills it.
      reset();
      unserialize_stream(stream);
      code = m_field_list[0].int32_value;
      index = m_field_list[1].int32_value;
      ProtoField field = m_field_list[2];
      // The read list is taken as a plain IList. Each entry is cast with as, so an entry of
      // another type is added to rebates as null rather than skipped.
      IList items = field.object_value as IList;
      // Clearing the slot reference detaches the read list from this message, so the next reset
      // rebinds the slot to rebates instead of clearing that list.
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          rebates.Add(items[i] as GoldRebate);
        }
        // The read list is emptied after copying. For a read list of 2 entries, rebates ends with
        // 2 entries and the read list with 0, so rebates is the only list here that keeps the new
        // elements.
        items.Clear();
      }
    }
  }

  /// <summary>
  /// Two int slots: index at 0 and state at 1. There is no nested list, so reset disposes nothing
  /// and only zeroes values.
  /// </summary>
  public class MonthCardRebate : ProtoMessage, IDisposable, IObjectInPool {
    public int index;
    public int state;

    public MonthCardRebate() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      index = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      state = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<MonthCardRebate>("MonthCardRebate", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = index;
      m_field_list[1].int32_value = state;
      serialize_stream(stream);
    }

    /// <summary>
    /// Reads back in the order Serialize writes: index from slot 0 and state from slot 1.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      index = m_field_list[0].int32_value;
      state = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// state is at slot 0 and the MonthCardRebate list at slot 1. It uses the same bind, dispose and
  /// detach steps as the other list messages.
  /// </summary>
  public class MonthCardInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int state;
    public List<MonthCardRebate> rebates = new List<MonthCardRebate>();

    public MonthCardInfo() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      state = 0;
      field = m_field_list[1];
      field.field_type = 108ul;
      field.field_type_name = "MonthCardRebate";
      if (rebates != null && rebates.Count > 0) {
        for (int i = 0; i < rebates.Count; i++) {
          // Each MonthCardRebate owned by this message is recycled here. A caller still holding
          // one of these references after reset holds an instance that has already been passed to
          // the factory.
          rebates[i].Dispose();
        }
        rebates.Clear();
      }
      if (field.object_value == null) {
        field.object_value = rebates;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<MonthCardInfo>("MonthCardInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = state;
      m_field_list[1].object_value = rebates;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      state = m_field_list[0].int32_value;
      ProtoField field = m_field_list[1];
      // Entries that are not MonthCardRebate become null entries, so rebates ends with exactly as
      // many entries as the read list had.
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          rebates.Add(items[i] as MonthCardRebate);
        }
        items.Clear();
      }
    }
  }

  /// <summary>
  /// Slot order differs from declaration order. taskId is slot 0, doubleExp slot 1 and uuid slot 2.
  /// </summary>
  public class TaskID : ProtoMessage, IDisposable, IObjectInPool {
    public bool doubleExp;
    /// <summary>
    /// Both strings start as empty rather than null, and reset returns them to empty.
    /// </summary>
    public string taskId = "";
    public string uuid = "";

    public TaskID() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 7ul;
      field.string_value = "";
      taskId = "";
      field = m_field_list[1];
      // The bool is kept in an int slot, so reset zeroes int32_value for it.
      field.field_type = 10ul;
      field.int32_value = 0;
      doubleExp = false;
      field = m_field_list[2];
      field.field_type = 7ul;
      field.string_value = "";
      uuid = "";
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskID>("TaskID", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].string_value = taskId;
      // The bool is sent as an int: true writes 1 and false writes 0.
      m_field_list[1].int32_value = doubleExp ? 1 : 0;
      m_field_list[2].string_value = uuid;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      taskId = m_field_list[0].string_value;
      // Any nonzero value reads as true. A received 2 gives true and a received 0 gives false, so
      // writing and then reading returns the same bool.
      doubleExp = m_field_list[1].int32_value != 0;
      uuid = m_field_list[2].string_value;
    }
  }

  /// <summary>
  /// Nine slots. taskId is the string at slot 0, followed by eight ints in this order: type, kind,
  /// state, curValue, totalValue, acceptLevel, curStep, totalStep.
  /// </summary>
  public class TaskContent : ProtoMessage, IDisposable, IObjectInPool {
    public int type;
    public int kind;
    public int state;
    public int curValue;
    public int totalValue;
    public int acceptLevel;
    public int curStep;
    public int totalStep;
    public string taskId = "";

    public TaskContent() {
      m_field_size = 9ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Slots are set up in index order. To add a field, raise m_field_size to match, then add one
    /// block here and one line each in Serialize and Deserialize, all at the same new index.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 7ul;
      field.string_value = "";
      taskId = "";
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      type = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      kind = 0;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      state = 0;
      field = m_field_list[4];
      field.field_type = 1ul;
      field.int32_value = 0;
      curValue = 0;
      field = m_field_list[5];
      field.field_type = 1ul;
      field.int32_value = 0;
      totalValue = 0;
      field = m_field_list[6];
      field.field_type = 1ul;
      field.int32_value = 0;
      acceptLevel = 0;
      field = m_field_list[7];
      field.field_type = 1ul;
      field.int32_value = 0;
      curStep = 0;
      field = m_field_list[8];
      field.field_type = 1ul;
      field.int32_value = 0;
      totalStep = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskContent>("TaskContent", this);
    }

    /// <summary>
    /// Values are copied as they are. Nothing here ties curValue to totalValue or curStep to
    /// totalStep, so any range rules are left to the code that fills this message.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].string_value = taskId;
      m_field_list[1].int32_value = type;
      m_field_list[2].int32_value = kind;
      m_field_list[3].int32_value = state;
      m_field_list[4].int32_value = curValue;
      m_field_list[5].int32_value = totalValue;
      m_field_list[6].int32_value = acceptLevel;
      m_field_list[7].int32_value = curStep;
      m_field_list[8].int32_value = totalStep;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      taskId = m_field_list[0].string_value;
      type = m_field_list[1].int32_value;
      kind = m_field_list[2].int32_value;
      state = m_field_list[3].int32_value;
      curValue = m_field_list[4].int32_value;
      totalValue = m_field_list[5].int32_value;
      acceptLevel = m_field_list[6].int32_value;
      curStep = m_field_list[7].int32_value;
      totalStep = m_field_list[8].int32_value;
    }
  }

  /// <summary>
  /// One slot, holding a list of TaskContent messages.
  /// </summary>
  public class TaskList : ProtoMessage, IDisposable, IObjectInPool {
    public List<TaskContent> taskList = new List<TaskContent>();

    public TaskList() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 108ul;
      field.field_type_name = "TaskContent";
      // Disposing each TaskContent here means a Deserialize into this message recycles every task
      // from the previous read before the new ones are added.
      if (taskList != null && taskList.Count > 0) {
        for (int i = 0; i < taskList.Count; i++) {
          taskList[i].Dispose();
        }
        taskList.Clear();
      }
      if (field.object_value == null) {
        field.object_value = taskList;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskList>("TaskList", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = taskList;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // If the slot holds no list after reading, items is null and taskList stays as reset left
      // it, empty.
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          taskList.Add(items[i] as TaskContent);
        }
        items.Clear();
      }
    }
  }

  /// <summary>
  /// Three int slots: code, silver and state, in that index order.
  /// </summary>
  public class TaskBountyInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int code;
    public int silver;
    public int state;

    public TaskBountyInfo() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      code = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      silver = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      state = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskBountyInfo>("TaskBountyInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = code;
      m_field_list[1].int32_value = silver;
      m_field_list[2].int32_value = state;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // Every slot is zeroed before the read, so a reused instance starts from zeros rather than
      // from its last values.
      reset();
      unserialize_stream(stream);
      code = m_field_list[0].int32_value;
      silver = m_field_list[1].int32_value;
      state = m_field_list[2].int32_value;
    }
  }

  /// <summary>
  /// itemId is a double held in a double slot, while count uses an int slot.
  /// </summary>
  public class TaskItem : ProtoMessage, IDisposable, IObjectInPool {
    public double itemId;
    public int count;

    public TaskItem() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 6ul;
      field.double_value = 0d;
      itemId = 0d;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      count = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskItem>("TaskItem", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      // itemId is written as a double, so an id read from another message type must fit a double.
      m_field_list[0].double_value = itemId;
      m_field_list[1].int32_value = count;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      itemId = m_field_list[0].double_value;
      count = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// code is at slot 0 and the list of TaskItem messages at slot 1.
  /// </summary>
  public class TaskItemList : ProtoMessage, IDisposable, IObjectInPool {
    public int code;
    public List<TaskItem> itemList = new List<TaskItem>();

    public TaskItemList() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      code = 0;
      field = m_field_list[1];
      field.field_type = 108ul;
      field.field_type_name = "TaskItem";
      if (itemList != null && itemList.Count > 0) {
        for (int i = 0; i < itemList.Count; i++) {
          // Disposing here recycles every TaskItem left from an earlier read or fill before the
          // list is cleared.
          itemList[i].Dispose();
        }
        itemList.Clear();
      }
      if (field.object_value == null) {
        field.object_value = itemList;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<TaskItemList>("TaskItemList", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = code;
      m_field_list[1].object_value = itemList;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      code = m_field_list[0].int32_value;
      ProtoField field = m_field_list[1];
      // Entries are cast to TaskItem with as, and any other type becomes a null entry in itemList.
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          itemList.Add(items[i] as TaskItem);
        }
        items.Clear();
      }
    }
  }

  /// <summary>
  /// Two int slots: jingjieId at 0 and state at 1.
  /// </summary>
  public class Jingjie : ProtoMessage, IDisposable, IObjectInPool {
    public int jingjieId;
    public int state;

    public Jingjie() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      jingjieId = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      state = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Jingjie>("Jingjie", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = jingjieId;
      m_field_list[1].int32_value = state;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      jingjieId = m_field_list[0].int32_value;
      state = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// One slot, holding a list of Jingjie messages.
  /// </summary>
  public class JingjieList : ProtoMessage, IDisposable, IObjectInPool {
    public List<Jingjie> jingjieList = new List<Jingjie>();

    public JingjieList() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 108ul;
      field.field_type_name = "Jingjie";
      if (jingjieList != null && jingjieList.Count > 0) {
        for (int i = 0; i < jingjieList.Count; i++) {
          // Each Jingjie owned by this message is disposed before the list is cleared, so old
          // elements are not reused by a caller after a reset.
          jingjieList[i].Dispose();
        }
        jingjieList.Clear();
      }
      if (field.object_value == null) {
        field.object_value = jingjieList;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<JingjieList>("JingjieList", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = jingjieList;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // The read entries move into jingjieList one by one, and the read list is then emptied and
      // detached from the slot.
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          jingjieList.Add(items[i] as Jingjie);
        }
        items.Clear();
      }
    }
  }

  /// <summary>
  /// Two plain value lists: strings at slot 0 and ints at slot 1. Unlike the message lists, their
  /// elements are cleared but not disposed.
  /// </summary>
  public class ActionOpenList : ProtoMessage, IDisposable, IObjectInPool {
    public List<string> actionList = new List<string>();
    public List<int> sceneList = new List<int>();

    public ActionOpenList() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 107ul;
      // The list is cleared directly. The slot is then bound to it, or the list the slot already
      // holds is emptied.
      actionList.Clear();
      if (field.object_value == null) {
        field.object_value = actionList;
      } else {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[1];
      field.field_type = 101ul;
      sceneList.Clear();
      if (field.object_value == null) {
        field.object_value = sceneList;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<ActionOpenList>("ActionOpenList", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = actionList;
      m_field_list[1].object_value = sceneList;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // Here the public list is replaced by the slot's list object instead of being filled. The
      // cast is as List<string>, so if the slot holds another list type or nothing, actionList
      // becomes null.
      actionList = field.object_value as List<string>;
      // The slot reference is dropped so the slot and actionList do not share the list. The next
      // reset binds the slot to whatever actionList references then.
      field.object_value = null;
      field = m_field_list[1];
      // sceneList is replaced the same way, using an as List<int> cast.
      sceneList = field.object_value as List<int>;
      field.object_value = null;
    }
  }

  /// <summary>
  /// key is the string at slot 0, then four ints at slots 1 to 4, then cdTm as a double at slot 5.
  /// </summary>
  public class DailyTask : ProtoMessage, IDisposable, IObjectInPool {
    public int useTimes;
    public int score;
    public int open;
    public int totalTimes;
    public double cdTm;
    public string key = "";

    public DailyTask() {
      m_field_size = 6ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 7ul;
      field.string_value = "";
      key = "";
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      useTimes = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      score = 0;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      open = 0;
      field = m_field_list[4];
      field.field_type = 1ul;
      field.int32_value = 0;
      totalTimes = 0;
      field = m_field_list[5];
      field.field_type = 6ul;
      field.double_value = 0d;
      cdTm = 0d;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<DailyTask>("DailyTask", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].string_value = key;
      m_field_list[1].int32_value = useTimes;
      m_field_list[2].int32_value = score;
      m_field_list[3].int32_value = open;
      m_field_list[4].int32_value = totalTimes;
      // cdTm goes through the double slot at index 5, matching the type set in reset.
      m_field_list[5].double_value = cdTm;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      key = m_field_list[0].string_value;
      useTimes = m_field_list[1].int32_value;
      score = m_field_list[2].int32_value;
      open = m_field_list[3].int32_value;
      totalTimes = m_field_list[4].int32_value;
      cdTm = m_field_list[5].double_value;
    }
  }

  /// <summary>
  /// One slot, holding a list of ints.
  /// </summary>
  public class DailyAward : ProtoMessage, IDisposable, IObjectInPool {
    public List<int> activeAwards = new List<int>();

    public DailyAward() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 101ul;
      // Plain ints need no disposal, so the list is just cleared before the slot is bound to it.
      activeAwards.Clear();
      if (field.object_value == null) {
        field.object_value = activeAwards;
      } else {
        (field.object_value as IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<DailyAward>("DailyAward", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = activeAwards;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // activeAwards is replaced by the list object read into the slot, not copied into. The list
      // it held before the read is dropped from this message.
      activeAwards = field.object_value as List<int>;
      field.object_value = null;
    }
  }

  /// <summary>
  /// Four double slots in this order: loginTm, lastLoginTm, lastLogoutTm, offlineTm. The values are
  /// carried without conversion or checks.
  /// </summary>
  public class DailyTime : ProtoMessage, IDisposable, IObjectInPool {
    public double loginTm;
    public double lastLoginTm;
    public double lastLogoutTm;
    public double offlineTm;

    public DailyTime() {
      m_field_size = 4ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 6ul;
      field.double_value = 0d;
      loginTm = 0d;
      field = m_field_list[1];
      field.field_type = 6ul;
      field.double_value = 0d;
      lastLoginTm = 0d;
      field = m_field_list[2];
      field.field_type = 6ul;
      field.double_value = 0d;
      lastLogoutTm = 0d;
      field = m_field_list[3];
      field.field_type = 6ul;
      field.double_value = 0d;
      offlineTm = 0d;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<DailyTime>("DailyTime", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].double_value = loginTm;
      m_field_list[1].double_value = lastLoginTm;
      m_field_list[2].double_value = lastLogoutTm;
      m_field_list[3].double_value = offlineTm;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      loginTm = m_field_list[0].double_value;
      lastLoginTm = m_field_list[1].double_value;
      lastLogoutTm = m_field_list[2].double_value;
      offlineTm = m_field_list[3].double_value;
    }
  }

  /// <summary>
  /// key is the string at slot 0, followed by useTimes, score, open and active as ints at slots 1
  /// to 4.
  /// </summary>
  public class LimitTask : ProtoMessage, IDisposable, IObjectInPool {
    public int useTimes;
    public int score;
    public int open;
    public int active;
    public string key = "";

    public LimitTask() {
      m_field_size = 5ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 7ul;
      field.string_value = "";
      key = "";
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      useTimes = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      score = 0;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      open = 0;
      field = m_field_list[4];
      field.field_type = 1ul;
      field.int32_value = 0;
      active = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<LimitTask>("LimitTask", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].string_value = key;
      m_field_list[1].int32_value = useTimes;
      m_field_list[2].int32_value = score;
      m_field_list[3].int32_value = open;
      m_field_list[4].int32_value = active;
      serialize_stream(stream);
    }

    /// <summary>
    /// Reads use the same index order as Serialize, with key first at slot 0.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      key = m_field_list[0].string_value;
      useTimes = m_field_list[1].int32_value;
      score = m_field_list[2].int32_value;
      open = m_field_list[3].int32_value;
      active = m_field_list[4].int32_value;
    }
  }

  /// <summary>
  /// Same layout as TaskItem, with a double itemId at slot 0 and an int count at slot 1. It is a
  /// separate pooled type with its own recycle key.
  /// </summary>
  public class RetrieveItem : ProtoMessage, IDisposable, IObjectInPool {
    public double itemId;
    public int count;

    public RetrieveItem() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 6ul;
      field.double_value = 0d;
      itemId = 0d;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      count = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<RetrieveItem>("RetrieveItem", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].double_value = itemId;
      m_field_list[1].int32_value = count;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      itemId = m_field_list[0].double_value;
      count = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// The list slot sits between scalar slots: copper at 0, exp at 1, itemList at 2 and awardCopper
  /// at 3. This is not the declaration order.
  /// </summary>
  public class CopperRetrieve : ProtoMessage, IDisposable, IObjectInPool {
    public int copper;
    public double exp;
    public int awardCopper;
    public List<RetrieveItem> itemList = new List<RetrieveItem>();

    public CopperRetrieve() {
      m_field_size = 4ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      copper = 0;
      field = m_field_list[1];
      field.field_type = 6ul;
      field.double_value = 0d;
      exp = 0d;
      field = m_field_list[2];
      // The element type name must stay "RetrieveItem" to match the items cast in Deserialize.
      field.field_type = 108ul;
      field.field_type_name = "RetrieveItem";
      if (itemList != null && itemList.Count > 0) {
        for (int i = 0; i < itemList.Count; i++) {
          itemList[i].Dispose();
        }
        itemList.Clear();
      }
      if (field.object_value == null) {
        field.object_value = itemList;
      } else {
        (field.object_value as IList).Clear();
      }
      // awardCopper's slot is set up after the list block. Its index stays 3 even though the field
      // is declared before itemList.
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      awardCopper = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<CopperRetrieve>("CopperRetrieve", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = copper;
      m_field_list[1].double_value = exp;
      m_field_list[2].object_value = itemList;
      m_field_list[3].int32_value = awardCopper;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      copper = m_field_list[0].int32_value;
      exp = m_field_list[1].double_value;
      ProtoField field = m_field_list[2];
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          itemList.Add(items[i] as RetrieveItem);
        }
        items.Clear();
      }
      // awardCopper is read from slot 3 after the list has been moved, and its value does not
      // depend on the list.
      awardCopper = m_field_list[3].int32_value;
    }
  }

  /// <summary>
  /// Same slot layout as CopperRetrieve, with gold in place of copper at slot 0, and the same
  /// RetrieveItem element type.
  /// </summary>
  public class GoldRetrieve : ProtoMessage, IDisposable, IObjectInPool {
    public int gold;
    public double exp;
    public int awardCopper;
    public List<RetrieveItem> itemList = new List<RetrieveItem>();

    public GoldRetrieve() {
      m_field_size = 4ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      gold = 0;
      field = m_field_list[1];
      field.field_type = 6ul;
      field.double_value = 0d;
      exp = 0d;
      field = m_field_list[2];
      field.field_type = 108ul;
      field.field_type_name = "RetrieveItem";
      if (itemList != null && itemList.Count > 0) {
        for (int i = 0; i < itemList.Count; i++) {
          // Every RetrieveItem owned by this message is disposed, so GoldRetrieve and
          // CopperRetrieve must not share element instances.
          itemList[i].Dispose();
        }
        itemList.Clear();
      }
      if (field.object_value == null) {
        field.object_value = itemList;
      } else {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      awardCopper = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<GoldRetrieve>("GoldRetrieve", this);
    }

    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = gold;
      m_field_list[1].double_value = exp;
      m_field_list[2].object_value = itemList;
      m_field_list[3].int32_value = awardCopper;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      gold = m_field_list[0].int32_value;
      exp = m_field_list[1].double_value;
      ProtoField field = m_field_list[2];
      IList items = field.object_value as IList;
      field.object_value = null;
      if (items != null) {
        for (int i = 0; i < items.Count; i++) {
          // A non-RetrieveItem entry becomes a null entry in itemList.
          itemList.Add(items[i] as RetrieveItem);
        }
        items.Clear();
      }
      // awardCopper is read from slot 3 last, matching the index Serialize writes it to.
      awardCopper = m_field_list[3].int32_value;
    }
  }
  #endregion
}
