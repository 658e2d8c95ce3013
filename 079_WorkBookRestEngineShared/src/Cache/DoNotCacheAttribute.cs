/*
 * Marks methods whose results the caching interceptor neither reads nor stores.
 */
using System;

namespace WorkBook.RestEngine.Shared.Cache
{
    public class DoNotCacheAttribute : Attribute
    {
    }
}
