/*
 * Copies state between objects through reflection: two methods copy raw instance fields and one
 * copies public properties by name, optionally dropping a name prefix. The field copiers read each
 * FieldInfo from the source and write it into the destination, so every field written must exist
 * on the destination's type. CopyProperties matches properties by name and by exact type after
 * unwrapping Nullable, and writes only writable properties. It logs per-property failures through
 * the shared class logger instead of rethrowing them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using log4net;
namespace Gallatro.Emcs.Common.Common.Util
{
    public class CopyConstructor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CopyConstructor));

        /// <summary>
        /// Requires destination to be a T1, else InvalidCastException; GetFields leaves out private
        /// fields declared on base types, so the fields of T1's base type are gathered separately
        /// to reach those.
        /// </summary>
        public static void CopyFields<T1,T2>(T1 source, T2 destination)
        {
            if (!(destination is T1))
                throw new InvalidCastException();

            FieldInfo[] sourceFields;
            FieldInfo[] baseSourceFields;

            System.Type sourceType = source.GetType();
            System.Type destinationType = typeof(T1);

            // When the source's runtime type derives directly from T1, T1's own fields are copied,
            // which a T1 destination has; otherwise the source type's fields are used, and any of
            // them the destination lacks makes SetValue throw.
            if (sourceType.BaseType.Equals(destinationType))
            {
                sourceFields = destinationType.GetFields(BindingFlags.Instance
                                                    | BindingFlags.NonPublic
                                                    | BindingFlags.Public);
                baseSourceFields = destinationType.BaseType.GetFields(BindingFlags.Instance
                                                    | BindingFlags.NonPublic
                                                    | BindingFlags.Public);
            }
            else
            {
                sourceFields = sourceType.GetFields(BindingFlags.Instance
                                                    | BindingFlags.NonPublic
                                                    | BindingFlags.Public);
                baseSourceFields = destinationType.BaseType.GetFields(BindingFlags.Instance
                                                    | BindingFlags.NonPublic
                                                    | BindingFlags.Public);
            }

            foreach (FieldInfo fi in sourceFields)
            {
                fi.SetValue(destination, fi.GetValue(source));
            }
            foreach(FieldInfo fi in baseSourceFields)
            {
                fi.SetValue(destination, fi.GetValue(source));
            }
        }

        /// <summary>
        /// Copies the fields of the source's runtime type, of T1's base and of that base's base,
        /// with each write wrapped so a field that doesn't fit the destination, or fails, is
        /// silently left unchanged; nothing requires destination to be a T1.
        /// </summary>
        public static void CopyFieldsNotInherited<T1, T2>(T1 source, T2 destination)
        {
            FieldInfo[] sourceFields = source.GetType().GetFields(BindingFlags.Instance
                        | BindingFlags.NonPublic
                        | BindingFlags.Public);
            FieldInfo[] baseFields = typeof(T1).BaseType.GetFields(BindingFlags.Instance
                        | BindingFlags.NonPublic
                        | BindingFlags.Public);
            // The third level is reached only when T1's base has a base of its own; for a T1
            // deriving straight from object, that base is object, whose BaseType is null.
            if (typeof(T1).BaseType.BaseType != null)
            {
                FieldInfo[] baseBaseFields = typeof(T1).BaseType.BaseType.GetFields(BindingFlags.Instance
                            | BindingFlags.NonPublic
                            | BindingFlags.Public);
                foreach (FieldInfo fi in baseBaseFields)
                {
                    try
                    {
                        fi.SetValue(destination, fi.GetValue(source));
                    }
                    catch
                    {

                    }
                }
            }

            foreach (FieldInfo fi in sourceFields)
            {
                try
                {
                    fi.SetValue(destination, fi.GetValue(source));
                }
                catch
                {

                }
            }
            foreach (FieldInfo fi in baseFields)
            {
                try
                {
                    fi.SetValue(destination, fi.GetValue(source));
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Używany do kopiowania propert poprzez zmapowanie od [NazwaKlasy][NazwaPropercji] -> [NazwaProperacji]
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <param name="ignoredNamePrefix"></param>
        /// <param name="skippedProperties"></param>
        public static void CopyProperties(object src, object dst, string ignoredNamePrefix, HashSet<string> skippedProperties)
        {
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }
            if (dst == null)
            {
                throw new ArgumentNullException("dst");
            }

            var propertiesSrc = src.GetType().GetProperties();
            var propertiesDst = dst.GetType().GetProperties();
            // Destination properties are keyed by name so each source property needs one lookup;
            // two destination properties with the same name make ToDictionary throw.
            var propertiesDstDictionary = propertiesDst.ToDictionary(pi => pi.Name, pi => pi);
            var ignoreLength = ignoredNamePrefix?.Length ?? 0;
            foreach (var propertySrc in propertiesSrc)
            {
                var nameSrc = propertySrc.Name;
                // The skip list is matched against the source name before any prefix is removed,
                // so it must hold names as they appear on src.
                if(skippedProperties.NullableCount() != 0)
                {
                    if (skippedProperties.Contains(nameSrc))
                    {
                        continue;
                    }
                }
                // The prefix is removed only when the next character equals its own upper case:
                // with prefix "Arc", "ArcNumber" maps to "Number" and "Arc1" to "1", while
                // "Archive" stays because "h" differs from "H".
                if (ignoreLength != 0 && nameSrc.StartsWith(ignoredNamePrefix))
                {
                    var next = nameSrc.ElementAt(ignoreLength).ToString();
                    if (next.ToUpper() == next)
                    {
                        nameSrc = nameSrc.Substring(ignoreLength);
                    }
                }

                PropertyInfo propertyDst;
                // A pair is copied only when the source is readable, a destination with the mapped
                // name exists and CanAssign accepts the types; read-only destinations are skipped
                // inside the try.
                if (propertySrc.CanRead && propertiesDstDictionary.TryGetValue(nameSrc, out propertyDst) && CanAssign(propertySrc.PropertyType, propertyDst.PropertyType))
                {
                    try
                    {
                        if (propertyDst.CanWrite)
                        {
                            propertyDst.SetValue(dst, propertySrc.GetValue(src, null), null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A getter or setter failure is logged with both type names and the loop
                        // goes on with the next property.
                        log.Error(string.Format("Error while copying property: {0}, from src object({1}) to dst object({2})", propertySrc.Name, src.GetType().Name, dst.GetType().Name), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdza możliwość przypisania wartości typu src do wartości typu dst
        /// </summary>
        private static bool CanAssign(Type src, Type dst)
        {
            //uwzględnia konwersję nullable type przed porównaniem
            if (src.IsGenericType && src.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                src = src.GetGenericArguments()[0];
            }
            if (dst.IsGenericType && dst.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                dst = dst.GetGenericArguments()[0];
            }
            // The types must be equal after unwrapping Nullable on either side, so int? and int
            // match both ways, but int and long, or a derived and a base type, do not.
            return dst == src;
        }
    }
}
