using System;
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

[Alias("wbEnum")]
public class wbEnum
{
    /// <summary>
    /// Header id of the resource search expression enumeration, as the pipeline DTOs refer to it
    /// (a value of its own; no header list stands in the tree).
    /// </summary>
    public const int ResourceSearchExpressionHeader_Id = 10001;

    /// <summary>
    /// Header ids of the voucher enumerations, as the creditor invoice business model (part 021)
    /// refers to them (values of their own; no header list stands in the tree).
    /// </summary>
    public const int VoucherType = 10002;
    public const int VoucherStatus = 10003;
    public const int VoucherUpdateType = 10004;
    public const int PayStatus = 10005;

    /// <summary>
    /// Auto-incremented but not part of the primary key.
    /// </summary>
    [AutoIncrement]
    [Alias("EnumId")]
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "ID")]
    public int Id { get; set; }

    /// <summary>
    /// HeaderId and Value are both marked as primary key, so the pair is the row identity. The same
    /// Value may appear under different headers but not twice under one. Generated clients see
    /// HeaderId typed as wb.EnumType.
    /// </summary>
    [PrimaryKey]
    [Alias("EnumHdrId")]
    [GeneratedTypeOverride("wb.EnumType")]
    [ApiMember(Name = "HeaderId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Enum ID")]
    public WBEnumsEnum HeaderId { get; set; }
    /// <summary>
    /// The header id as a number: 045's report data services name the enumeration they load by it (new wbEnum { Type = 17 }).
    /// Not a column of its own.
    /// </summary>
    [Ignore]
    public int Type { get => (int)HeaderId; set => HeaderId = (WBEnumsEnum)value; }

    [PrimaryKey]
    [Alias("EnumVal")]
    [ApiMember(Name = "Value", DataType = "integer", Format = "int32", IsRequired = true, Description = "Value")]
    public int Value { get; set; }

    [Alias("EnumDesc")]
    [ApiMember(Name = "Description", DataType = "string", IsRequired = true, Description = "Description")]
    public string Description { get; set; }

    /// <summary>
    /// The API names differ from the column names: Color is stored in ValText and Icon in
    /// ImageName.
    /// </summary>
    [Alias("ValText")]
    [ApiMember(Name = "Color", DataType = "string", IsRequired = false, Description = "Color")]
    public string Color { get; set; }

    [Alias("ImageName")]
    [ApiMember(Name = "Icon", DataType = "string", IsRequired = false, Description = "Image name")]
    public string Icon { get; set; }

    [ApiMember(Name = "SortIndex", DataType = "integer", Format = "int32", IsRequired = false, Description = "Sort index")]
    public int? SortIndex { get; set; }

    [Alias("EnumName")]
    [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// ValNum and ValCd carry an optional number and code beside the main Value.
    /// </summary>
    [Alias("ValNum")]
    [ApiMember(Name = "ValueNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Value number")]
    public int? ValueNumber { get; set; }

    [Alias("ValCd")]
    [ApiMember(Name = "ValueCode", DataType = "string", IsRequired = false, Description = "Value code")]
    public string ValueCode { get; set; }
}
