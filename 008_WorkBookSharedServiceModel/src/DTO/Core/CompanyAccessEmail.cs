namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// A recipient of a company's access requests (CompanyAccessEmailTempRequest): the employee and its e-mail address.
    /// </summary>
    public class CompanyAccessEmail
    {
        public string Email { get; set; }

        public string Name { get; set; }

        public int ResourceId { get; set; }
    }
}
