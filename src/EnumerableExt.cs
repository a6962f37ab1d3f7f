using System;
using System.Collections.Generic;
using System.Linq;

namespace Gallatro.Emcs.Common.Common
{
	public static class EnumerableExt
	{
		/// <summary>
		/// Zwraca liczbę elementów w kolekcji obsługując null (jeżeli kolekcja jest null to zwracamy 0)
		/// </summary>
		/// <typeparam name="T">Typ elementu kolekcji</typeparam>
		/// <param name="collection">Kolekcja</param>
		/// <returns>Liczba elementów w kolekcji lub 0, gdy kolekcja jest null</returns>
		public static int NullableCount<T>(this IEnumerable<T> collection)
		{
			// A null collection counts as 0 instead of throwing. Count may enumerate the whole
			// sequence.
			return collection == null ? 0 : collection.Count();
		}

		/// <summary>
		/// Zwraca liczbę elementów w kolekcji na postawie predykatu obsługując null (jeżeli kolekcja jest null to zwracamy 0)
		/// </summary>
		/// <typeparam name="T">Typ elementu kolekcji</typeparam>
		/// <param name="collection">Kolekcja</param>
		/// <param name="predicate">Predykat</param>
		/// <returns>Liczba elementów spełniających predykat w kolekcji lub 0, gdy kolekcja jest null</returns>
		public static int NullableCount<T>(this IEnumerable<T> collection, Func<T, bool> predicate)
		{
			return collection == null ? 0 : collection.Count(predicate);
		}

		/// <summary>
		/// Wraps the two-argument equality in LambdaComparer so that Linq's Distinct can use it.
		/// Linq keeps the first of each group of equal items, in source order.
		/// </summary>
		public static IEnumerable<TSource> Distinct<TSource>(this IEnumerable<TSource> enumerable, Func<TSource, TSource, bool> comparer) {
			IEqualityComparer<TSource> cmp = new LambdaComparer<TSource>(comparer);
			return enumerable.Distinct(cmp);
		}
	}
}
