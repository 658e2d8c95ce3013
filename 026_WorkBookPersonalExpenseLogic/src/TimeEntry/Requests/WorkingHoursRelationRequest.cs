using System;

namespace WorkBook.PersonalExpense.Logic.TimeEntry.Requests;

/// <summary>The employee and the period (both days included) whose working hours <see cref="WorkingHoursRelationLogic"/>
/// reads; DefaultIfEmpty gives the standard profile when the employee has none.</summary>
public class WorkingHoursRelationRequest
{
    public int EmployeeId { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public bool DefaultIfEmpty { get; set; }
}
