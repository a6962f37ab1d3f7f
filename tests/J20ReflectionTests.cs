/*
 * Tests the reflection helpers on the nested types declared here. It covers reading and writing
 * properties by name, including explicit interface members reached through an interface type. It
 * covers searching an object graph for a value of a given type, deep or one level, with a cycle.
 * It also covers flattening properties into a dictionary under a path prefix, copying properties
 * with a prefix stripped, and copying fields including private ones.
 */
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Util;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J20ReflectionTests
    {
        public interface INamed { string Name { get; } }
        public interface ICounted : INamed { int Count { get; } }

        public class Counted : ICounted
        {
            /// <summary>
            /// Implemented explicitly, so Name is not a public property of Counted itself and is
            /// reachable only through the interface.
            /// </summary>
            string INamed.Name { get { return "explicit"; } }
            public int Count { get; set; }
        }

        public class Marker { }
        /// <summary>
        /// Parent lets a test build a cycle back to the Outer.
        /// </summary>
        public class Inner { public Marker Marker { get; set; } public Outer Parent { get; set; } }
        public class Outer { public string Text { get; set; } public Inner Inner { get; set; } }

        public class Source
        {
            /// <summary>
            /// With the prefix "Order", OrderName must land in Target.Name and OrderCount in
            /// Target.Count, a nullable int going into an int.
            /// </summary>
            public string OrderName { get; set; }
            /// <summary>
            /// Starts with the prefix, yet must still reach the same-named Target.Orders.
            /// </summary>
            public string Orders { get; set; }
            public int? OrderCount { get; set; }
            public string Secret { get; set; }
        }

        public class Target
        {
            public string Name { get; set; }
            public string Orders { get; set; }
            public int Count { get; set; }
            public string Secret { get; set; }
        }

        public class Animal
        {
            /// <summary>
            /// Private with no setter, so only a field copy can carry it over.
            /// </summary>
            private string name;
            public int Legs;
            public Animal(string name) { this.name = name; }
            public string GetName() { return name; }
        }

        [Fact]
        public void J20_PropertiesByNameAndThroughInterfaceGraph()
        {
            var counted = new Counted();
            counted.SetPropertyValue("Count", 3);

            Assert.Equal(3, counted.GetPropertyValue("Count"));
            // The property is named by an expression instead of a string.
            Assert.Equal(typeof(int), counted.GetPropertyType(() => counted.Count));
            Assert.Equal("explicit", counted.GetPropertyValue("Name", typeof(ICounted)));
            // Type.GetProperties on an interface leaves out members of inherited interfaces, so
            // GetPublicProperties must add Name from INamed.
            Assert.Contains(typeof(ICounted).GetPublicProperties(), p => p.Name == "Name");
            // Without the interface type the explicit Name is not found and the call throws.
            Assert.Throws<System.ArgumentException>(() => counted.GetPropertyValue("Name"));
            Assert.Throws<System.ArgumentException>(() => counted.SetPropertyValue("Missing", 1));
        }

        [Fact]
        public void J20_ValueFoundByTypeRecursiveAndFlat()
        {
            var marker = new Marker();
            var outer = new Outer { Text = "x", Inner = new Inner { Marker = marker } };

            // The recursive search from outer reaches outer.Inner.Marker, two levels down, and
            // skips the null argument.
            Assert.Same(marker, ObjectExtensions.FindParameterOfType<Marker>(true, null, outer));
            // Without recursion, and in the flat search, a Marker one level too deep is not found,
            // while Inner, a direct property, is.
            Assert.Null(ObjectExtensions.FindParameterOfType<Marker>(false, outer));
            Assert.Null(ObjectExtensions.FindParameterOfTypeFlat<Marker>(outer));
            Assert.Same(outer.Inner, ObjectExtensions.FindParameterOfTypeFlat<Inner>(outer));

            // A child pointing back to its parent: the search ends instead of overflowing the stack.
            var cyclic = new Outer { Inner = new Inner() };
            cyclic.Inner.Parent = cyclic;
            Assert.Null(ObjectExtensions.FindParameterOfType<Marker>(true, cyclic));
        }

        [Fact]
        public void J20_DataDictionaryWithPathAndSkippedTypes()
        {
            var data = new Dictionary<string, object>();
            ObjectExtensions.GetDataDictionary(new Outer { Text = "x" }, "Order", new HashSet<System.Type> { typeof(Inner) }, data);

            // Only "Order.Text" appears: a key is the prefix, a dot and the property name, and the
            // Inner property of the skipped type adds nothing.
            Assert.Equal(new Dictionary<string, object> { { "Order.Text", "x" } }, data);
        }

        [Fact]
        public void J20_CopyPropertiesStripsPrefixAndSkipsNames()
        {
            var target = new Target();
            CopyConstructor.CopyProperties(new Source { OrderName = "n", Orders = "o", OrderCount = 2, Secret = "s" }, target, "Order", new HashSet<string> { "Secret" });

            Assert.Equal("n", target.Name);
            Assert.Equal("o", target.Orders);
            Assert.Equal(2, target.Count);
            // Secret is in the skip set, so it stays null.
            Assert.Null(target.Secret);
        }

        [Fact]
        public void J20_CopyFieldsCopiesPrivateFields()
        {
            var copy = new Animal("copy");
            CopyConstructor.CopyFields(new Animal("rex") { Legs = 4 }, copy);

            Assert.Equal("rex", copy.GetName());
            Assert.Equal(4, copy.Legs);
        }
    }
}
