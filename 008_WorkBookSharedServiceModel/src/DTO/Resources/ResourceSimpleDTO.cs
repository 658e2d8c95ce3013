/*
 * Maps the Ress table's columns for a resource to English property names through OrmLite aliases:
 * name, type, address, contact channels, audit fields and personal details. Properties without an
 * Alias share their column's name. ParentResourceId and the audit ids point at Resource.Id,
 * Country points at CountryDTO.CountryCode, and TypeId and Sex point at wbEnum.HeaderId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("Ress")]
public class ResourceSimpleDTO
{
    [PrimaryKey]
    [Alias("RessID")]
    public int Id { get; set; }

    [Alias("RessNavn")]
    public string Name { get; set; }

    /// <summary>
    /// TypeId is a short, while the other numeric ids here are int.
    /// </summary>
    [Alias("RessTypeID"), ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 111)]
    public short TypeId { get; set; }

    [Alias("AdrL1")]
    public string Address1 { get; set; }

    [Alias("AdrL2")]
    public string Address2 { get; set; }

    [Alias("LandekodeID"), ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.CountryCode))]
    public string Country { get; set; }

    [Alias("PostKodeID")]
    public string PostCode { get; set; }

    [Alias("ByNavn")]
    public string City { get; set; }

    [Alias("Webadr")]
    public string WebAddress { get; set; }

    [Alias("Tel1")]
    public string Phone1 { get; set; }

    [Alias("Tel2")]
    public string Phone2 { get; set; }

    [Alias("TelMobil")]
    public string CellPhone { get; set; }

    public string Fax { get; set; }

    [Alias("RessAktiv")]
    public bool Active { get; set; }

    public string Comment { get; set; }

    public string Email { get; set; }

    [Alias("ParentResId")]
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int? ParentResourceId { get; set; }

    [Alias("ResInitials")]
    public string Initials { get; set; }

    public string PublicRegistrationNumber { get; set; }

    /// <summary>
    /// nameof(Id) here names this class's own Id, which yields the same text "Id" as
    /// nameof(Resource.Id) on the UpdatedByResourceId line.
    /// </summary>
    [Alias("CreateId"), ForeignKeyInformation(typeof(Resource), nameof(Id))]
    public int? CreateByResourceId { get; set; }

    public DateTime? CreateDate { get; set; }

    [Alias("UpdateId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int? UpdatedByResourceId { get; set; }

    public DateTime? UpdateDate { get; set; }

    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 215)]
    public int? Sex { get; set; }

    public DateTime? Birthday { get; set; }

    public string Department { get; set; }

    /// <summary>
    /// LastLoginDate, like the other nullable dates, stays null when its column holds no value.
    /// </summary>
    public DateTime? LastLoginDate { get; set; }

    public string LinkedInURI { get; set; }

    public string SkypeAddress { get; set; }

    public string FaceBookAddress { get; set; }

    public string TwitterAddress { get; set; }
}
