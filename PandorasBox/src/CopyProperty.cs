/*
 * Copies public instance property values from one object to another by matching names, either into
 * a given object or into a new instance built for each item of a sequence. Every public entry
 * point funnels into Copy. Copy asks CopyPropertyCacheManager for the property pairs of the two
 * runtime types, drops pairs whose name is excluded, and then reads and writes each pair by
 * reflection. The pairs are kept in the manager's static cache per type pair, so repeated copies
 * between the same types do the matching only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;

namespace PandorasBox
{
    public static class CopyProperty
    {
        /// <summary>
        /// 複製屬性
        /// </summary>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        /// <param name="excludePropertyNames">排除的屬性(依屬性名稱)</param>
        public static void Copy(Object source, Object destination, IEnumerable<string> excludePropertyNames)
        {
            // If either argument is null, the call ends without copying or throwing.
            if (source == null || destination == null)
                return;
            // A new manager per call is cheap because the pair list lives in its static cache.
            // Runtime types are used, so a derived object contributes the extra properties it
            // declares.
            CopyPropertyCacheManager cacheManager = new CopyPropertyCacheManager(source.GetType(), destination.GetType());
            IEnumerable<PropertyInfoCache> caches = cacheManager.GetCache();
            // Exclusion is by exact property name. Pairs are matched by equal names, so an
            // excluded name drops the property on both sides. The filter is lazy and calls
            // Contains once per pair while the loop runs.
            if (excludePropertyNames != null)
                caches = caches.Where(cache => !excludePropertyNames.Contains(cache.SourceProperty.Name));
            foreach (PropertyInfoCache cache in caches)
            {
                // An exception from reading or writing one pair is swallowed and the loop moves on
                // to the next pair. Examples are a source property with no getter, a destination
                // with no setter, or an indexer.
                try
                {
                    Object sourceValue = cache.SourceProperty.GetValue(source, null);
                    cache.DestinationProperty.SetValue(destination, sourceValue, null);
                }
                catch
                {
                    //ignore error when set value
                }
            }
        }

        /// <summary>
        /// Deferred: nothing is created until the result is enumerated, and each enumeration builds
        /// a fresh destination per item. A null source sequence fails only at that point, not at
        /// the call.
        /// </summary>
        private static IEnumerable<TDestination> Copy<TDestination>(IEnumerable<Object> source, IEnumerable<string> excludePropertyNames)
            where TDestination : class, new()
        {
            foreach (var item in source)
            {
                TDestination destination = new TDestination();
                Copy(item, destination, excludePropertyNames);
                yield return destination;
            }
        }

        #region Copy from/to

        /// <summary>
        /// 複製屬性至指定物件
        /// </summary>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        public static void CopyPropertyTo(this Object source, Object destination)
        {
            CopyProperty.Copy(source, destination, null);
        }

        /// <summary>
        /// 複製屬性至指定物件
        /// </summary>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        /// <param name="excludePropertyNames">排除的屬性(依屬性名稱)</param>
        public static void CopyPropertyTo(this Object source, Object destination, IEnumerable<string> excludePropertyNames)
        {
            CopyProperty.Copy(source, destination, excludePropertyNames);
        }

        /// <summary>
        /// 複製屬性至指定物件
        /// </summary>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        /// <param name="excludePropertyNames">排除的屬性(依屬性名稱)</param>
        public static void CopyPropertyTo(this Object source, Object destination, params string[] excludePropertyNames)
        {
            CopyProperty.Copy(source, destination, excludePropertyNames);
        }

        /// <summary>
        /// 複製來源物件的屬性至目的物件
        /// </summary>
        /// <typeparam name="T">目的物件型別</typeparam>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        public static T CopyPropertyFrom<T>(this T destination, Object source)
        {
            // Returns the destination instance itself so the call can be chained, e.g. new
            // Dto().CopyPropertyFrom(entity).
            CopyProperty.Copy(source, destination, null);
            return destination;
        }

        /// <summary>
        /// 複製來源物件的屬性至目的物件
        /// </summary>
        /// <typeparam name="T">目的物件型別</typeparam>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        /// <param name="excludePropertyNames">排除的屬性(依屬性名稱)</param>
        public static T CopyPropertyFrom<T>(this T destination, Object source, IEnumerable<string> excludePropertyNames)
        {
            CopyProperty.Copy(source, destination, excludePropertyNames);
            return destination;
        }

        /// <summary>
        /// 複製來源物件的屬性至目的物件
        /// </summary>
        /// <typeparam name="T">目的物件型別</typeparam>
        /// <param name="source">來源物件</param>
        /// <param name="destination">目的物件</param>
        /// <param name="excludePropertyNames">排除的屬性(依屬性名稱)</param>
        public static T CopyPropertyFrom<T>(this T destination, Object source, params string[] excludePropertyNames)
        {
            CopyProperty.Copy(source, destination, excludePropertyNames);
            return destination;
        }

        #endregion

        #region Copy list object

        /// <summary>
        /// 複製屬性至指定型別的物件
        /// </summary>
        /// <typeparam name="TDestination">目的物件型別</typeparam>
        /// <param name="source">來源物件</param>
        public static IEnumerable<TDestination> CopyPropertyTo<TDestination>(this IEnumerable<Object> source)
            where TDestination : class, new()
        {
            // Returns the lazy sequence from Copy<TDestination>, so copying happens only as the
            // caller enumerates it.
            return Copy<TDestination>(source, null);
        }

        private static IEnumerable<TDestination> CopyPropertyTo<TDestination>(this IEnumerable<Object> source, IEnumerable<string> excludePropertyNames)
            where TDestination : class, new()
        {
            return Copy<TDestination>(source, excludePropertyNames);
        }

        private static IEnumerable<TDestination> CopyPropertyTo<TDestination>(this IEnumerable<Object> source, params string[] excludePropertyNames)
            where TDestination : class, new()
        {
            return Copy<TDestination>(source, excludePropertyNames);
        }
        #endregion
    }
}
