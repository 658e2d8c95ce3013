using System;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// An employee's employment in a company (ResourceAccessModelRepository reads the current ones: no quit date).
    /// Written from its callers.
    /// </summary>
    public class RelResourceEmployee
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public int? ResourceIdCompany { get; set; }

        public DateTime? QuitDate { get; set; }

        public bool AllowEmployeeSetup { get; set; }
    }
}
