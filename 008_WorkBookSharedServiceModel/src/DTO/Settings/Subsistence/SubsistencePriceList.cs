/*
 * Defines a named subsistence price list with an optional currency in SubsistenceAllowanceGrp,
 * whose id other rows reference through SubsistenceAllowanceGrpID.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

[Alias("SubsistenceAllowanceGrp")]
public class SubsistencePriceList
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("SubsistenceAllowanceGrpID")]
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the subsistence price list.")]
    public int Id { get; set; }

    [Alias("SubsistenceAllowanceGrpName")]
    [ApiMember(Name = "Name", DataType="string", IsRequired = true, Description = "The name of the subsistence price list.")]
    public string Name { get; set; }

    [Alias("CurrencyID")]
    [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
    [ApiMember(Name = "CurrencyId", DataType="integer", Format="int32", IsRequired = false, Description = "The identifier of the associated currency.")]
    public int? CurrencyId { get; set; }
}
