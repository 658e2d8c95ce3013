/*
 * Maps saved templates to the PicListTemplate table, with Alias attributes binding properties to
 * their column names. A derived type extends the row with a job id and name for listing.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job;

[Alias("PicListTemplate")]
public class Template
{
    /// <summary>
    /// The database assigns RecId on insert, so its value comes from the database rather than the
    /// caller.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RecId")]
    public int Id { get; set; }

    [Alias("PicID")]
    public int ReferenceId { get; set; }

    [Alias("PicType")]
    public int Type { get; set; }

    [Alias("TemplateName")]
    public string? Name { get; set; }

    [Alias("UpdateResId")]
    [ForeignKeyInformation(typeof(Resource), foreignKey: nameof(Resource.Id))]
    public int? UpdateResourceId { get; set; }
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// UpdateType is looked up in wbEnum under the ProjectRetainerJobType header, like the job type
    /// on the key-figures type.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", WbEnumHeaders.ProjectRetainerJobType)]
    public int? UpdateType { get; set; }
    public int? JobBriefingTemplateId { get; set; }
    public bool AllowOnOtherCompanies { get; set; }
}

/// <summary>
/// Inherits every mapped Template column and adds JobId and JobName.
/// </summary>
[DatabaseTable(false)]
public class JobListTemplate : Template
{
    public int JobId { get; set; }
    public string? JobName { get; set; }
}
