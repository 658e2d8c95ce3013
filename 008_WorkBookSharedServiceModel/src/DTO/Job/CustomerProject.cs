namespace WorkBook.Shared.ServiceModel.DTO.Job;

using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FixedPrice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Interfaces;
using ServiceStack;
using ServiceStack.DataAnnotations;

/// <summary>
/// Maps to the RessProjekter table, so renaming properties is safe only while their Alias
/// attributes keep the stored column names. UpdateResourceAndDate names UpdateResourceId and
/// UpdateDate by string, so renaming either property without updating this attribute breaks that
/// link. Inherits ShouldSerializeFields, so which fields get serialized can be controlled per
/// request.
/// </summary>
[Alias("RessProjekter")]
[UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
public class CustomerProject : ShouldSerializeFields
{
    /// <summary>
    /// Gets/sets the Id of the Customer
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Alias("RessID")]
    [ApiMember(
        Name = nameof(Id),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description = "Id of the client associated with the project.")]
    public int ResourceId { get; set; }

    /// <summary>
    /// Gets/sets auto generated primary key Id 
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("ProjektID")]
    [ApiMember(
        Name = nameof(Id),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description = "Unique identifier of the client project.")]
    public int Id { get; set; }

    /// <summary>
    /// The name of the client project.
    /// </summary>
    [Alias("ProjektNavn")]
    [ApiMember(
        Name = nameof(ProjectName),
        DataType = "string",
        Format = "string",
        IsRequired = true,
        Description = "Represents the name of the client project.")]
    public string ProjectName { get; set; }

    /// <summary>
    /// Flags whether the client projects is active or inactive.
    /// </summary>
    [Alias("ProjektStatus")]
    [ApiMember(
        Name = nameof(Active),
        DataType = "boolean",
        IsRequired = true,
        Description = "Flags whether the client project is active or inactive.")]
    public bool Active { get; set; }

    /// <summary>
    /// Gets/sets the Id of the project responsible
    /// </summary>
    [ApiMember(Name = nameof(ResponsibleResourceId),
        DataType = "integer", Format = "int32",
    IsRequired = false,
    Description = "Id of the resource responsible for the client project.")]
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Alias("RessIDAnsvar")]
    public int? ResponsibleResourceId { get; set; }

    /// <summary>
    /// Gets the client project number.
    /// </summary>
    [Alias("Projektnr")]
    [ApiMember(
        Name = nameof(ProjectNumber),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description = "Project number.")]
    public int ProjectNumber { get; set; }


    /// <summary>
    /// Gets/sets the client project status color.
    /// </summary>
    [ForeignKeyInformation(typeof(TaskColor), nameof(TaskColor.Id))]
    [Alias("ColorID")]
    [ApiMember(
        Name = nameof(ColorId),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description =
            "Colour id of the client project status. Stems from the table TaskColorDTO which holds all color status values.")]
    public int ColorId { get; set; }


    /// <summary>
    /// The description of the client project.
    /// </summary>
    [Alias("PoejectDescr")]
    [ApiMember(
        Name = nameof(ProjectDescription),
        DataType = "string",
        Format = "string",
        IsRequired = false,
        Description = "Holds description of the client project.")]
    public string ProjectDescription { get; set; }

    /// <summary>
    /// The folder assigned to the client project.
    /// </summary>
    [ApiMember(
        Name = nameof(ProjectDescription),
        DataType = "string",
        Format = "string",
        IsRequired = false,
        Description = "Name of the folder for the client prject.")]
    public string ProjectFolder { get; set; }

    /// <summary>
    /// The external number of the client project.
    /// </summary>
    [Alias("ExternalNum")]
    [ApiMember(
        Name = nameof(ExternalNumber),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "External number used mostly for creating client projects through adhoc import.")]
    public int? ExternalNumber { get; set; }

    /// <summary>
    /// The external code of the client project.
    /// </summary>
    [ApiMember(
        Name = nameof(ExternalCd),
        DataType = "string",
        Format = "string",
        IsRequired = false,
        Description =
            "External code used mostly for creating client projects through adhoc import.")]
    public string ExternalCd { get; set; }

    /// <summary>
    /// The resource that last updated the client project.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    [Alias("UpdateResId")]
    [ApiMember(
        Name = nameof(ResponsibleResourceId),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "Id of the resource that last updated the client project.")]
    public int? UpdateResourceId { get; set; }

    /// <summary>
    /// Gets/sets the update date of the client project.
    /// </summary>
    [Alias(nameof(UpdateDate))]
    [ApiMember(
        Name = nameof(UpdateDate),
        DataType = "string",
        Format = "date-time",
        IsRequired = false,
        Description =
            "Date and time of the last update that has happened on the client project.")]
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// Gets/sets the update type of the client project.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
    [ApiMember(
        Name = nameof(UpdateType),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "The type of the update that has been made on the client project. The values of the enum holds log information regarding what has happened to the entry.")]
    public int? UpdateType { get; set; }


    /// <summary>
    /// Id of the customer project purchase order currency.
    /// </summary>
    [ApiMember(
        Name = nameof(ClientPOValueCurrencyId),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "Id of the client project purchase order currency.")]
    public int? ClientPOValueCurrencyId { get; set; }

    /// <summary>
    /// The client project purchase order value
    /// </summary>
    [ApiMember(
        Name = nameof(ClientPOValue),
        DataType = "number",
        Format = "float",
        IsRequired = false,
        Description =
            "Client project purchase order value.")]
    public decimal? ClientPOValue { get; set; }

    /// <summary>
    /// Gets customer project "retainer" flag.
    /// </summary>
    [ApiMember(
        Name = nameof(ProjectRetainer),
        DataType = "boolean",
        IsRequired = false,
        Description =
            "Flags if the project is retainer or not. System variable 1092 'Enable retainer projects' has to be enabled")]
    public bool? ProjectRetainer { get; set; }

    /// <summary>
    /// Gets/sets customer project "retainer - summarize activity lines" flag.
    /// If this flag is true, then we want to summarize activity lines on master project when creating price quotes/invoicing delivery projects.
    /// </summary>
    [Alias("ProjectRetainerSummarizeActivitylines")]
    [ApiMember(
        Name = nameof(ProjectRetainerSummarizeActivityLines),
        DataType = "boolean",
        IsRequired = false,
        Description =
            "Flags if all corrective price quotes and invoices to be done on one activity")]
    public bool ProjectRetainerSummarizeActivityLines { get; set; }

    /// <summary>
    /// Gets/sets the id of activity, where all lines on delivery jobs should be collected.
    /// </summary>
    [ApiMember(
        Name = nameof(ProjectRetainerMasterActivityId),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "Id of the activity on the master project.")]
    public int? ProjectRetainerMasterActivityId { get; set; }

    /// <summary>
    /// Gets/sets the grounding rule regarding closing a delivery job.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 1007)]
    [ApiMember(
        Name = nameof(ProjectRetainerDeliveryJobClosureMethod),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "Defines the grounding rules regarding the way of closing a delivery job within the project retainer scope. The value must reflet enum 1007 (0 - Invoice to price quote, 1 - Invoice must match actual cost to sales price).")]
    public int? ProjectRetainerDeliveryJobClosureMethod { get; set; }

    /// <summary>
    /// Gets/sets the grounding rule regarding triggering an invoice on a delivery job.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 1006)]
    [Alias("ProjectRetainerDeliveryjobInvoiceTrigger")]
    [ApiMember(
        Name = nameof(ProjectRetainerDeliveryJobInvoiceTrigger),
        DataType = "integer",
        Format = "int32",
        IsRequired = false,
        Description =
            "Defines the grounding rules regarding triggering invoices on delivery jobs within the project retainer scope. The value must reflet enum 1006 (0 - No invoice generated, 1 - Price quote is approved, 2 - Job status 3, job is ready for 'Invoicing', 3 -  Job status 4, job is 'Closed').")]
    public int? ProjectRetainerDeliveryJobInvoiceTrigger { get; set; }

    /// <summary>
    /// Gets/sets if a delivery job is allowed to exceed master budget (price quote) when closed.
    /// </summary>
    [ApiMember(
        Name = nameof(ProjectRetainerAllowDeliveryJobToExceedMasterBudgetWhenClosed),
        DataType = "boolean",
        IsRequired = true,
        Description =
            "Flags whether delivery job is allowed to exceed master budget when closed within the project retainer scope.")]
    public bool ProjectRetainerAllowDeliveryJobToExceedMasterBudgetWhenClosed { get; set; }

    /// <summary>
    /// Gets/sets whether a project is a complex retainer project.
    /// </summary>
    [ApiMember(
        Name = nameof(ProjectRetainerIsMixedRetainer),
        DataType = "boolean",
        IsRequired = true,
        Description =
            "Flags that activities not included in master PQs are considered out of scope and must be billed separately within the project retainer scope.")]
    public bool ProjectRetainerIsMixedRetainer { get; set; }
}
