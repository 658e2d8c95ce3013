/*
 * Row shape for the cache table, holding one serialized value per key with optional expiry.
 */
using ServiceStack.DataAnnotations;
using System;

[Alias("Cache")]
public class CacheDTO
{
    public string Id { get; set; }
    public string Value { get; set; }
    public DateTime? ExpireAt { get; set; }
    public bool SlidingExpire { get; set; }
}
