using System;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Equality comparer over a two-argument function.
    /// </summary>
    public class LambdaComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> comparer;

        public LambdaComparer(Func<T, T, bool> comparer)
        {
            this.comparer = comparer;
        }

        public bool Equals(T x, T y)
        {
            return comparer(x, y);
        }

        /// <summary>
        /// Nothing is known of what the function compares, so every item gets the same hash and
        /// Equals alone decides.
        /// </summary>
        public int GetHashCode(T obj)
        {
            return 0;
        }
    }
}
