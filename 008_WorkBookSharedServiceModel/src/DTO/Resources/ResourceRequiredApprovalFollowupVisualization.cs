/*
 * Combines a resource's approval state with facts about the resource, its author, the latest
 * rejection and related employees into one read model for follow-up views. Unlike the
 * ResourceRequiredApproval table, whose Id and ApprovalStatus it repeats, the class has no Alias
 * or PrimaryKey.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

public class ResourceRequiredApprovalFollowupVisualization
{
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Description("The resource ID.")]
    public int Id { get; set; }

    /// <summary>
    /// ResourceTypeId and ResourceActive describe the resource itself rather than its approval.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 111)]
    [Description("The resource type ID.")]
    public int ResourceTypeId { get; set; }

    [Description("Indicates if the resource is active or inactive.")]
    public bool ResourceActive { get; set; }

    [Description("The approval status of the resource. Available status are: '10 - Under preparation' and '20 - For approval'.")]
    public int ApprovalStatus { get; set; }

    [Description("A list of the missing fields. Values may not be up-to-date depending on other changes to the approval flow.")]
    public string MissingFields { get; set; }

    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Description("The resource ID who created the resource pending approval.")]
    public int AuthorResourceId { get; set; }

    /// <summary>
    /// The three rejection fields are nullable, unlike AuthorResourceId, so a row can carry no
    /// rejection data at all.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Description("The resource ID of the most recent rejecting resource.")]
    public int? RejectionResourceId { get; set; }

    [Description("The most recent rejection date of the record.")]
    public DateTime? RejectionDate { get; set; }

    [Description("The most recent rejection comment of the record.")]
    public string RejectionComment { get; set; }

    /// <summary>
    /// The employees of the procedure AdministrativeApprovalRequired's first result set and the count of its second,
    /// as 062's FollowUpService.9 reads them; written from that caller.
    /// </summary>
    public List<DTO.Core.Employee> Administrations { get; set; }

    /// <summary>
    /// RegistratedTimeEntryCount is a plain int, so a count of zero and an unset value read the
    /// same.
    /// </summary>
    public int RegistratedTimeEntryCount { get; set; }
}
