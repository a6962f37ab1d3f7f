/*
 * Reflection helpers for property access. They take a property name from a lambda, get and set
 * values by name (with a fallback to an interface's properties), list an interface's properties
 * together with those it inherits, search an object graph for the first property value of a given
 * type, and copy an object's property values into a dictionary keyed by path. Lookups by name go
 * through the object's runtime type, and a property that is not found raises ArgumentException
 * naming the property and that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Gallatro.Emcs.Common.Common
{
    public static class ObjectExtensions
    {
        public static string NullableToString(this object value)
        {
            // Returns the literal "<null>" for null, so the result can be concatenated into log
            // text.
            return value == null ? "<null>" : value.ToString();
        }

        public static string GetPropertyName<T>(this object obj, Expression<Func<T>> expression)
        {
            // The cast requires the lambda body to be a member access such as () => order.Id. A
            // method call such as () => x.ToString() throws InvalidCastException. The receiver obj
            // is never read.
            var memberExpression = (MemberExpression)expression.Body;
            return memberExpression.Member.Name;
        }

        public static Type GetPropertyType<T>(this object obj, Expression<Func<T>> expression)
        {
            // The name taken from the lambda is looked up on obj's runtime type, not on the object
            // the lambda refers to, so the lambda has to name a property of obj.
            string propertyName = obj.GetPropertyName<T>(expression);
            return obj.GetPropertyType(propertyName);
        }

        public static Type GetPropertyType(this object obj, string propertyName)
        {
            // Only public instance properties of the runtime type are found.
            PropertyInfo p = obj.GetType().GetProperty(propertyName);
            if (p == null)
            {
                throw new ArgumentException("There is no property '" + propertyName + "' for type: " + obj.GetType().Name);
            }

            return p.PropertyType;
        }

        public static PropertyInfo[] GetPublicProperties(this Type type)
        {
            // Type.GetProperties on an interface does not include members of the interfaces it
            // extends, so this walks them breadth-first.
            if (type.IsInterface)
            {
                var propertyInfos = new List<PropertyInfo>();
                var considered = new List<Type>();
                var queue = new Queue<Type>();
                considered.Add(type);
                queue.Enqueue(type);
                while (queue.Count > 0)
                {
                    var subType = queue.Dequeue();
                    foreach (var subInterface in subType.GetInterfaces())
                    {
                        // Recording each interface as it is queued stops an interface that is
                        // reached along two paths from being visited twice.
                        if (considered.Contains(subInterface)) continue;

                        considered.Add(subInterface);
                        queue.Enqueue(subInterface);
                    }

                    var typeProperties = subType.GetProperties(
                        BindingFlags.FlattenHierarchy
                        | BindingFlags.Public
                        | BindingFlags.Instance);

                    // Filtering on Contains skips PropertyInfo objects that are already collected.
                    var newPropertyInfos = typeProperties
                        .Where(x => !propertyInfos.Contains(x));

                    // Inserting at index 0 puts the properties of later-visited interfaces ahead
                    // of earlier ones, so the requested interface's own properties end up last.
                    propertyInfos.InsertRange(0, newPropertyInfos);
                }

                return propertyInfos.ToArray();
            }

            // For a type that is not an interface, this returns its public instance properties,
            // including inherited ones.
            return type.GetProperties(BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.Instance);
        }

        private static PropertyInfo FindProperty(this object obj, string propertyName, Type @interface)
        {
            PropertyInfo p = obj.GetType().GetProperty(propertyName);
            if (p == null)
            {
                // The fallback finds properties that the runtime type does not expose publicly
                // under their plain name, such as explicitly implemented interface properties. The
                // interface's PropertyInfo can still read them from obj.
                p = GetPublicProperties(@interface).Where(p2 => p2.Name == propertyName).FirstOrDefault();
            }

            return p;
        }

        public static object GetPropertyValue(this object obj, string propertyName, Type @interface)
        {
            PropertyInfo p = obj.FindProperty(propertyName, @interface);

            if (p == null)
            {
                throw new ArgumentException("There is no property '" + propertyName + "' for type: " + obj.GetType().Name);
            }

            // GetValue passes no index arguments, so an indexer property fails here.
            return p.GetValue(obj, null);
        }

        public static object GetPropertyValue(this object obj, string propertyName)
        {
            PropertyInfo p = obj.GetType().GetProperty(propertyName);

            if (p == null)
            {
                throw new ArgumentException("There is no property '" + propertyName + "' for type: " + obj.GetType().Name);
            }

            return p.GetValue(obj, null);
        }

        public static void SetPropertyValue(this object obj, string propertyName, object value)
        {
            PropertyInfo p = obj.GetType().GetProperty(propertyName);

            if (p == null)
            {
                throw new ArgumentException("There is no property '" + propertyName + "' for type: " + obj.GetType().Name);
            }

            // The value must be assignable to the property type, and the property must have a
            // setter, or reflection throws.
            p.SetValue(obj, value, null);
        }

        /// <summary>
        /// Searches depth-first, in property order, and returns the first non-null property value
        /// assignable to type. Each object is searched once, so a reference cycle, such as a child
        /// pointing back to its parent, ends.
        /// </summary>
        public static object FindPropertyValueByType(this object obj, Type type, bool recursive)
        {
            return obj.FindPropertyValueByType(type, recursive, new List<object>());
        }

        private static object FindPropertyValueByType(this object obj, Type type, bool recursive, List<object> visited)
        {
            // The object is marked as visited before its properties are scanned, so a property
            // that points back to obj itself is not searched again.
            visited.Add(obj);
            PropertyInfo[] properties = obj.GetType().GetProperties();
            foreach (PropertyInfo p in properties)
            {
                object propertyValue = null;
                try
                {
                    // A getter that throws, such as an indexer read with no arguments, is skipped
                    // rather than ending the search.
                    propertyValue = p.GetValue(obj, null);
                }
                catch (Exception)
                {
                    continue;
                }

                if (propertyValue == null)
                {
                    continue;
                }

                // A matching value is returned before the recursion guards are checked, so even a
                // collection or an already visited object can be the result.
                if (type.IsInstanceOfType(propertyValue))
                {
                    return propertyValue;
                }

                if (!recursive)
                {
                    continue;
                }

                // Value types, arrays, collections and objects already searched are not searched
                // into. Collection elements are never inspected.
                if (p.PropertyType.IsValueType || p.PropertyType.IsPrimitive || p.PropertyType.IsArray || propertyValue is IEnumerable
                    || visited.Exists(v => ReferenceEquals(v, propertyValue)))
                {
                    continue;
                }
                
                // Recursion shares the visited list, so an object is searched only once across the
                // whole graph. For example, a string property is matched if the requested type is
                // string, but it is never searched into, because string is IEnumerable.
                object foundValue = propertyValue.FindPropertyValueByType(type, true, visited);
                if (foundValue != null)
                {
                    return foundValue;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks only at the arguments' own properties, not into the objects they hold.
        /// </summary>
        public static T FindParameterOfTypeFlat<T>(params object[] args) where T : class
        {
            return FindParameterOfType<T>(false, args);
        }

        /// <summary>
        /// Arguments are tried in order and the first one that yields a value wins. The arguments
        /// themselves are never tested against T, only their properties, and null arguments are
        /// skipped.
        /// </summary>
        public static T FindParameterOfType<T>(bool recursive, params object[] args) where T : class
        {
            if (args != null && args.Length > 0)
            {
                foreach (object o in args)
                {
                    if (o != null)
                    {
                        object outputObject = o.FindPropertyValueByType(typeof(T), recursive);
                        if (outputObject != null)
                        {
                            // The cast cannot fail, because the search returns only values that
                            // pass IsInstanceOfType for typeof(T).
                            return (T)outputObject;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Copies one level of properties into data and does not expand nested objects. Keys are
        /// prefixed with parentPath, so "Order" and Id give "Order.Id". A property is skipped only
        /// when its declared type is exactly in skipped, and an existing key is overwritten.
        /// </summary>
        public static void GetDataDictionary(object obj, string parentPath, HashSet<Type> skipped, IDictionary<string, object> data)
        {
            PropertyInfo[] properties = obj.GetType().GetProperties();
            foreach (PropertyInfo p in properties)
            {
                if (skipped != null && skipped.Contains(p.PropertyType))
                {
                    continue;
                }

                object propertyValue = null;
                try
                {
                    propertyValue = p.GetValue(obj, null);
                }
                catch (Exception)
                {
                    // A property whose getter throws gets no entry, rather than an entry with a
                    // null value.
                    continue;
                }

                string propertyPath = string.IsNullOrEmpty(parentPath) ? p.Name : parentPath + "." + p.Name;

                data[propertyPath] = propertyValue;
            }
        }
    }
}
