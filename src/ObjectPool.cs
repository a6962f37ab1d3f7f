/*
 * Reuses objects: returned items are kept in a ConcurrentBag, and when the bag is empty a new item
 * is built with the supplied generator. The pool has no size limit and does not reset items that
 * are put back.
 */
using System;
using System.Collections.Concurrent;

namespace Gallatro.Emcs.Common.Common
{
	public class ObjectPool<T>
	{
		private readonly ConcurrentBag<T> bag;
		private readonly Func<T> func;

		public ObjectPool(Func<T> objectGenerator)
		{
			if (objectGenerator == null) throw new ArgumentNullException("objectGenerator");
			bag = new ConcurrentBag<T>();
			func = objectGenerator;
		}

		public T GetObject()
		{
			T item;
			if (bag.TryTake(out item)) return item;
			else {
				item = func.Invoke();
				return item;
			}
		}

		public void PutObject(T item)
		{
			bag.Add(item);
		}
	}
}
