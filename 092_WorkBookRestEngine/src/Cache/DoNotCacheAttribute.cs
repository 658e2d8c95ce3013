/*
 * Marker attribute; CachingInterception skips the cache for methods that carry it.
 */
using System;

namespace WorkBook.RestEngine.Cache
{
    public class DoNotCacheAttribute: Attribute
        {
        }
}
