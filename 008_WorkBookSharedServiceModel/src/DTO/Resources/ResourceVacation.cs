/*
 * Maps one vacation or absence entry of a resource to the RessFerie table. Each entry has a date
 * span, hours, an absence code and optional links to a job and an absence request.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("RessFerie")]
public class ResourceVacation
{
    [AutoIncrement]
    [PrimaryKey]
    [Alias("RecId")]
    public int Id { get; set; }

    [Alias("FerieNavn")]
    public string Name { get; set; }

    [Alias("RessID"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }

    /// <summary>
    /// Both dates are nullable, so an entry can lack a start, an end or both.
    /// </summary>
    [Alias("FerieBeginDate")]
    public DateTime? VacationStartDate { get; set; }

    [Alias("FerieEndDate")]
    public DateTime? VacationEndDate { get; set; }

    [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
    public int? JobId { get; set; }

    /// <summary>
    /// nameof(Id) resolves to this class's Id, giving the text "Id" as the referenced column name.
    /// </summary>
    [Alias("AbsenceID"), ForeignKeyInformation(typeof(AbsenceCode), nameof(Id))]
    public int AbsenceId { get; set; }

    public bool Deleted { get; set; }

    [Alias("Hrs")]
    public decimal? Hours { get; set; }

    /// <summary>
    /// The property drops the Id suffix that its VacationTypeId column keeps.
    /// </summary>
    [Alias("VacationTypeId")]
    public int? VacationType { get; set; }

    [ForeignKeyInformation(typeof(PersonalExpense.Absence.AbsenceRequest), nameof(PersonalExpense.Absence.AbsenceRequest.Id))]
    public int? AbsenceRequestId { get; set; }

    public string EventId { get; set; }

    public int DayTypeId { get; set; }
}
