using System;
using System.Collections.Generic;
using System.Linq;

namespace Linq.Hierarchy.Ext
{
	public static class HierarchyExt
	{
		public class Node<T>
		{
			public int Level;
			public Node<T> Parent;
			public T Item;
		}
		

		/// <summary>
		/// Projects all source in the form of a T enumeration.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="source"></param>
		/// <param name="startWith">Specifies the predicate used to identify the root T.</param>
		/// <param name="connectBy">Specifies the relationship between a T and its child T.</param>
		/// <returns></returns>
		public static IEnumerable<Node<T>> ByHierarchy<T>(
			this IEnumerable<T> source, Func<T, bool> startWith, Func<T, T, bool> connectBy)
		{
			return source.ByHierarchy(startWith, connectBy, null);
		}


		/// <summary>
		/// Projects all source in the form of a T enumeration using the specified header T.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="source"></param>
		/// <param name="startWith">Specifies the predicate used to identify the root T.</param>
		/// <param name="connectBy">Specifies the relationship between a T and its child T.</param>
		/// <param name="parent">The parent item.</param>
		/// <returns></returns>
		static IEnumerable<Node<T>> ByHierarchy<T>(
			this IEnumerable<T> source, Func<T, bool> startWith, Func<T, T, bool> connectBy, Node<T> parent)
		{
			// Because this is an iterator, these checks run only when enumeration starts, not when
			// the method is called.
			if (source == null) throw new ArgumentNullException("source");
			if (startWith == null) throw new ArgumentNullException("startWith");
			if (connectBy == null) throw new ArgumentNullException("connectBy");

			// Roots get level 0 and each recursion adds one, so a root's child is level 1 and its
			// grandchild level 2.
			int level = (parent == null) ? 0 : parent.Level + 1;
			// Source is enumerated again for every node, so it must be repeatable. A connectBy
			// that forms a cycle recurses until the stack overflows.
			foreach (T value in source.Where(item => startWith(item)))
			{
				var node = new Node<T> { Level = level, Parent = parent, Item = value };
				// Each parent is yielded before its children, giving depth-first pre-order in
				// which descendants directly follow their ancestor.
				yield return node;
				foreach (var childNode in source.ByHierarchy(possibleSub => connectBy(value, possibleSub), connectBy, node))
				{
					yield return childNode;
				}
			}
		}
	}
}
