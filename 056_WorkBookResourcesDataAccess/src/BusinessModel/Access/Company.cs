namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// An employee's company, with the context user's own employment in it (null when the user is not employed there).
    /// </summary>
    public class Company(int id, string name, CompanyEmployee companyEmployee)
    {
        public int Id { get; } = id;

        public string Name { get; } = name;

        public CompanyEmployee CompanyEmployee { get; } = companyEmployee;
    }
}
