using System.Collections.Generic;

namespace WorkBook.PersonalExpense.Module.Services.Visualization;

/// <summary>
/// The resources whose holidays AbsenceVisualizationService reads for the holiday overview (declared nowhere in the
/// first commit; written from its caller, <c>this.Get(new GetHolidays() { ResourceIds = ... })</c>). Not a route: the
/// service answers it in a private method.
/// </summary>
public class GetHolidays
{
    public List<int> ResourceIds { get; set; } = new();
}
