/*
 * Groups a set of employee ids under one department id and its company id.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

public class EmployeeCrossCompanyAccessFilterDepartmentVisualization
{
    public int DepartmentId { get; set; }
    
    public int CompanyId { get; set; }

    public IEnumerable<int> EmployeeIds { get; set; }
}
