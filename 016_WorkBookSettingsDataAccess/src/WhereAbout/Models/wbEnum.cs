/*
 * Maps enum value rows. The composite primary key is HeaderId plus Value, and Id is
 * auto-incremented but not part of the key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

[Alias("wbEnum")]
public class wbEnum
{
    [AutoIncrement]
    [Alias("EnumId")]
    public int Id { get; set; }

    /// <summary>
    /// The attribute overrides the generated type for this column with wb.EnumType.
    /// </summary>
    [PrimaryKey]
    [Alias("EnumHdrId")]
    [GeneratedTypeOverride("wb.EnumType")]
    public WBEnumsEnum HeaderId { get; set; }

    [PrimaryKey]
    [Alias("EnumVal")]
    public int Value { get; set; }
}
