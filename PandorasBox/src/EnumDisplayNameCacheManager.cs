using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace PandorasBox
{
    class EnumDisplayNameCache
    {
        public String Name;
        public String[] DisplayNames;
    }
    class EnumDisplayNameCacheManager
    {
        private readonly Enum enumObject;
        private readonly Type enumType;
        /// <summary>
        /// Keyed by enum type, each list holds one entry per distinct value text; the dictionary is
        /// safe to read while a type is added, and the lists are read and added to under the lock.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, List<EnumDisplayNameCache>> cache = new ConcurrentDictionary<Type, List<EnumDisplayNameCache>>();
        public EnumDisplayNameCacheManager(Enum enumObject)
        {
            this.enumObject = enumObject;
            enumType = enumObject.GetType();
        }

        public EnumDisplayNameCache GetCache()
        {
            // The value's text is the cache key, so a combined flags value gets its own entry.
            String enumObjectName = enumObject.ToString();
            List<EnumDisplayNameCache> caches;
            if (!cache.TryGetValue(enumType, out caches))
            {
                //add new cache list
                lock (cache)
                {
                    // Checked again inside the lock so two threads cannot both add a list for the
                    // same type.
                    if (!cache.TryGetValue(enumType, out caches))
                    {
                        caches = new List<EnumDisplayNameCache>();
                        cache.TryAdd(enumType, caches);
                    }
                }
            }
            //search cache by enum name
            EnumDisplayNameCache result;
            lock (cache)
                result = caches.FirstOrDefault(x => x.Name == enumObjectName);
            if (result == null)
            {
                //create new
                result = new EnumDisplayNameCache() { Name = enumObjectName, DisplayNames = DisplayNameHelper.GetDisplayNames(enumObject) };
                //update cache
                lock (cache)
                {
                    // Another thread may have added the same value meanwhile; the duplicate is
                    // dropped but still returned.
                    if (!caches.Any(x => x.Name == enumObjectName))
                        caches.Add(result);
                }
            }
            return result;
        }

    }
}
