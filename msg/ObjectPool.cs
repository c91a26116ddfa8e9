using System.Collections.Generic;

namespace msg
{
    /// <summary>
    /// Marks a class whose instances are kept in an ObjectPool and handed out again.
    /// </summary>
    public interface IObjectInPool
    {
    }

    /// <summary>
    /// A pool of one kind, as ProtoFactory holds it without knowing the element type.
    /// </summary>
    public interface IPool
    {
        object pop();
    }

    /// <summary>
    /// Hands out the instance pushed last, or a new one when none is left.
    /// </summary>
    public class ObjectPool<T> : IPool where T : IObjectInPool, new()
    {
        private Stack<T> m_objects = new Stack<T>();

        public object pop()
        {
            if (m_objects.Count > 0)
                return m_objects.Pop();
            return new T();
        }

        public void push(T obj)
        {
            m_objects.Push(obj);
        }
    }

    /// <summary>
    /// Reusable memory blocks that a writer fills with a nested message to learn its length before
    /// the message is written, and that a reader fills with a nested message's bytes.
    /// </summary>
    public class BlockPool
    {
        private Stack<System.IO.MemoryStream> m_blocks = new Stack<System.IO.MemoryStream>();

        public System.IO.MemoryStream pop()
        {
            if (m_blocks.Count == 0)
                return new System.IO.MemoryStream();
            System.IO.MemoryStream block = m_blocks.Pop();
            block.SetLength(0);
            return block;
        }

        public void push(System.IO.MemoryStream block)
        {
            m_blocks.Push(block);
        }
    }
}
