/*
 * Declares the data shapes used when creating job plans: a template reference, caller-supplied
 * creation properties, a mutable creation object and a task description.
 */
using WorkBook.AI.Interfaces;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Logic;

public record TemplateDto(string Name, int Id, int JobPlanId);

public record JobPlanCreationProperties(int JobId, string Title, string Description, bool AIGenerated);

/// <summary>
/// All properties here are internal, so only code in the same assembly can read or set them.
/// </summary>
public class JobPlanCreationObject
{
    internal int JobId { get; set; }
    internal string Title { get; set; }
    internal string Description { get; set; }
    internal int Status { get; set; }
    internal DateTime? StartDate { get; set; }
    internal DateTime? FinishDate { get; set; }
    internal ResourceBookingLevel? BookingLevel { get; set; }
    internal BookingMethod BookingMethod { get; set; }
    internal bool Active { get; set; }
    internal int UpdateId { get; set; }
    internal DateTime UpdateDate { get; set; }
    internal bool EtcEnabled { get; set; }
    internal bool AIGenerated { get; set; }
}

/// <summary>
/// Init-only properties fix each task description once it is constructed.
/// </summary>
public record JobPlanTaskDescription
{
    public int TaskId { get; init; }
    public string Description { get; init; }
}
