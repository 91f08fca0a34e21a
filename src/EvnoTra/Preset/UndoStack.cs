using System.Collections;
using System.Collections.Generic;

namespace EvnoTra.Preset
{
    /// <summary>
    /// The undo history: the last item pushed is the first popped.
    /// </summary>
    internal class UndoStack<T>
    {
        private Stack<T> stack = new Stack<T>();

        public void Push(T item)
        {
            stack.Push(item);
        }

        public T Pop()
        {
            return stack.Pop();
        }

        public int Size
        {
            get { return stack.Count; }
        }

        public void ClearStack()
        {
            stack.Clear();
        }

        /// <summary>
        /// The items newest first.
        /// </summary>
        public ArrayList GetStack()
        {
            return new ArrayList(stack.ToArray());
        }
    }
}
