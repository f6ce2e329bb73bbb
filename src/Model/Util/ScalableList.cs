/*
 * A list wrapper whose indexer does not throw for non-negative indexes at or past the end: reads
 * there return default(T), and writes grow the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Obnedor.Model.Util
{
    public class ScalableList<T>
    {
        List<T> _list = new List<T>();

        public int Count { get { return _list.Count; } }

        public void Add(T item)
        {
            _list.Add(item);
        }

        public T this[int i]
        {
            get
            {
                if (i < _list.Count)
                    return _list[i];
                return default(T);
            }
            set
            {
                // Pads with default(T) up to index i: with Count 2, setting [4] adds three entries
                // so Count becomes 5, then stores the value at 4; a negative index throws from
                // List.
                for (int k = _list.Count; k <= i; k++)
                {
                    _list.Add(default(T));
                }
                _list[i] = value;
            }
        }

        /// <summary>
        /// Lets foreach iterate the stored items, padding entries included.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
