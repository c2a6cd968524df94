/*
 * Wraps a List<T>: Size, At and the indexer all read the same backing list, and foreach uses the
 * list's own enumerator. An index outside 0 to Size() - 1 throws from the list.
 */
using System.Collections;
using System.Collections.Generic;

namespace RENNOTIA.Foundation
{
	public class PhantomArrayList<T> : IEnumerable<T>
	{
		private readonly List<T> pList_Items = new List<T>();

		public void Add(T item)
		{
			pList_Items.Add(item);
		}

		public int Size()
		{
			return pList_Items.Count;
		}

		public T At(int index)
		{
			return pList_Items[index];
		}

		public T this[int index]
		{
			get { return pList_Items[index]; }
			set { pList_Items[index] = value; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return pList_Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
