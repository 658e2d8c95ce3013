/*
 * Pairs one Id with a list of employee ids; the list stays null until it is set.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    public class EmployeeWithJobAccessCacheVisualization
    {
        public int Id { get; set; }

        public List<int> EmployeeIds { get; set; }
    }
}
