/*
 * Describes one template in a collection listing. It reuses the template column aliases and adds
 * the job, company and price the template belongs to.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job;

public class TemplateCollectionVisualization
{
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
    public int? UpdateResourceId { get; set; }

    /// <summary>
    /// JobId has no Alias, unlike JobName, which reads the JobNavn column.
    /// </summary>
    [ForeignKeyInformation(typeof(Job), foreignKey: nameof(Job.Id))]
    public int JobId { get; set; }

    [Alias("JobNavn")]
    public string? JobName { get; set; }
    public string? Title { get; set; }
    public int? JobBriefingTemplateId { get; set; }
    public bool AllowOnOtherCompanies { get; set; }

    [Alias("SelID")]
    [ForeignKeyInformation(typeof(Company), foreignKey: nameof(Company.Id))]
    public int CompanyId { get; set; }
    public int PriceId { get; set; }

    /// <summary>
    /// Computed on each read as ReferenceId, a dash and Title, e.g. 42 and "Setup" give "42 -
    /// Setup", and a null Title leaves "42 - ". There is no setter.
    /// </summary>
    public string SourceDescription => ReferenceId + " - " + Title;
    public bool AllowMultiResource { get; set; }
}
