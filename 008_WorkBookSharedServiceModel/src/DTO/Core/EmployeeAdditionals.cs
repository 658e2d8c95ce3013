namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// Additional named values of an employee; 031's cross company access query joins the row named
    /// "DepartmentNumber" on the employee. Written from that caller (table named as the class, columns as the members).
    /// </summary>
    public class EmployeeAdditionals
    {
        public int EmployeeId { get; set; }

        public string DisplayName { get; set; }
    }
}
