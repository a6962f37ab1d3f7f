/*
 * Tests four collection helpers: counts that treat a null sequence as empty, Distinct with a
 * comparison lambda, depth-first flattening of a parent-child list with levels and parent links,
 * and an object pool that reuses returned objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Linq.Hierarchy.Ext;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J21CollectionTests
    {
        [Fact]
        public void J21_NullableCountAndDistinctByLambda()
        {
            IEnumerable<string> none = null;
            var codes = new[] { "pl", "PL", "de", "Pl", "DE" };

            Assert.Equal(0, none.NullableCount());
            Assert.Equal(0, none.NullableCount(c => true));
            Assert.Equal(2, codes.NullableCount(c => c == c.ToUpper()));
            // The first item of each equal group is kept, in source order.
            Assert.Equal(new[] { "pl", "de" }, codes.Distinct((a, b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase)));
        }

        [Fact]
        public void J21_TreeFlattenedWithLevels()
        {
            // Each pair is (id, parent id), and 0 marks a root.
            var items = new[] { Tuple.Create(3, 1), Tuple.Create(1, 0), Tuple.Create(4, 3), Tuple.Create(2, 0), Tuple.Create(5, 1) };

            var nodes = items.ByHierarchy(i => i.Item2 == 0, (parent, child) => child.Item2 == parent.Item1).ToList();

            // Depth first: root 1, then its children 3 and 5 in source order with 4 under 3, then
            // root 2.
            Assert.Equal(new[] { 1, 3, 4, 5, 2 }, nodes.Select(n => n.Item.Item1));
            Assert.Equal(new[] { 0, 1, 2, 1, 0 }, nodes.Select(n => n.Level));
            Assert.Equal(3, nodes[2].Parent.Item.Item1);
            Assert.Null(nodes[0].Parent);
        }

        [Fact]
        public void J21_PoolReusesReturnedObjects()
        {
            int created = 0;
            var pool = new ObjectPool<List<int>>(() => { created++; return new List<int>(); });

            var first = pool.GetObject();
            var second = pool.GetObject();
            Assert.NotSame(first, second);
            pool.PutObject(first);
            Assert.Same(first, pool.GetObject());
            // The third GetObject returned the pooled list, so the factory ran only twice.
            Assert.Equal(2, created);
        }
    }
}
