/*
 * Pairs a reference type with a reference id. It is marked DatabaseTable(false).
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[DatabaseTable(false)]
public class BriefingContentSearch
{
    [Alias("RefType")]
    public int ReferenceType { get; set; }
    
    [Alias("RefId")]
    public int ReferenceId { get; set; }
}
