/*
 * Works out and caches, per source and destination type pair, which public instance properties can
 * be copied. A source property is paired with the destination property of the same name when its
 * type passes CanSetValue. The static dictionary is shared by every manager instance and thread.
 * That sharing lets a caller create one manager per copy and throw it away, while GetCache builds
 * a pair list only when none is stored yet for that type pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections.Concurrent;

namespace PandorasBox
{
    class PropertyInfoCache
    {
        public PropertyInfo SourceProperty { get; set; }

        public PropertyInfo DestinationProperty { get; set; }
    }

    class CopyPropertyCacheManager
    {
        private readonly Type sourceType;
        private readonly Type destinationType;
        /// <summary>
        /// Tuple keys compare by their two component types, so separate manager instances for the
        /// same types hit the same entry.
        /// </summary>
        static readonly ConcurrentDictionary<Tuple<Type, Type>, IEnumerable<PropertyInfoCache>> _cache = new ConcurrentDictionary<Tuple<Type, Type>, IEnumerable<PropertyInfoCache>>();
        static readonly Type nullableType = typeof(Nullable<>);
        private Tuple<Type, Type> _key;

        public CopyPropertyCacheManager(Type source, Type destination)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (destination == null)
                throw new ArgumentNullException("destination");
            sourceType = source;
            destinationType = destination;
        }

        /// <summary>
        /// Accepts a pair in three cases: the destination type is assignable from the source type;
        /// a Nullable&lt;T&gt; source feeds a T destination, e.g. int? to int; or an enum meets
        /// exactly int in either direction. An enum and long, for instance, are rejected.
        /// </summary>
        static bool CanSetValue(Type source, Type dest)
        {
            bool result = dest.IsAssignableFrom(source);
            if (result == false)
            {
                //Nullable<T> to T
                bool nullableToValue = source.IsAssignableFrom(dest) && source.IsGenericType &&
                    source.GetGenericTypeDefinition() == nullableType;
                //T to Nullable<T>
                bool valueToNullable = dest.IsAssignableFrom(source) && dest.IsGenericType &&
                    dest.GetGenericTypeDefinition() == nullableType;
                //Enum to int
                bool enumAndInt = (source.IsEnum && dest == typeof(int)) || (dest.IsEnum && source == typeof(int));
                result = nullableToValue || valueToNullable || enumAndInt;
            }
            return result;
        }

        /// <summary>
        /// Built on first use and reused by both the lookup and the add in GetCache.
        /// </summary>
        private Tuple<Type, Type> Key
        {
            get
            {
                if (_key == null)
                    _key = Tuple.Create(sourceType, destinationType);
                return _key;
            }
        }

        /// <summary>
        /// Names match case-sensitively, and the first destination property with that name wins.
        /// The list keeps source property order. No readability or writability check is made here,
        /// so such pairs only fail later, inside Copy's try block.
        /// </summary>
        static IEnumerable<PropertyInfoCache> GetPropertyInfoCaches(Type sourceType, Type destType)
        {
            List<PropertyInfoCache> caches = new List<PropertyInfoCache>();
            var destProps = destType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var sourceProps = sourceType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (var sourceProperty in sourceProps)
            {
                var destProp = destProps.FirstOrDefault(x => x.Name == sourceProperty.Name);
                if (destProp != null && CopyPropertyCacheManager.CanSetValue(sourceProperty.PropertyType, destProp.PropertyType))
                {
                    caches.Add(new PropertyInfoCache() { DestinationProperty = destProp, SourceProperty = sourceProperty });
                }
            }
            return caches;
        }

        public IEnumerable<PropertyInfoCache> GetCache()
        {
            IEnumerable<PropertyInfoCache> caches;
            // Check-then-add is not atomic, so two threads can both build a list for a new type
            // pair. The first TryAdd is stored; the other thread returns its own list of equal
            // content, which is then discarded.
            if (!_cache.TryGetValue(Key, out caches))
            {
                caches = GetPropertyInfoCaches(sourceType, destinationType);
                _cache.TryAdd(Key, caches);
            }
            return caches;
        }
    }
}
