/*
 * Groups a set of employee ids under one company id.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

public class EmployeeCrossCompanyAccessFilterCompanyVisualization
{
    public int CompanyId { get; set; }

    public IEnumerable<int> EmployeeIds { get; set; }
}
