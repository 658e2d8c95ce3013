/*
 * Groups a set of employee ids under one application access role id and one company id.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

public class EmployeeCrossCompanyAccessFilterAccessRoleVisualization
{
    public int ApplicationAccessRoleId { get; set; }
    
    public int CompanyId { get; set; }

    public IEnumerable<int> EmployeeIds { get; set; }
}
