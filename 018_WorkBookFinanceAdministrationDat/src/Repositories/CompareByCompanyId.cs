/*
 * An equality comparer for company lookup tuples that compares only the company id, so rows that
 * differ in registration number, ISO2 code or name count as one company.
 */
namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public class CompareByCompanyId : IEqualityComparer<(int CompanyId, string regno, string iso2, string name)>
    {
        public bool Equals((int CompanyId, string regno, string iso2, string name) x, (int CompanyId, string regno, string iso2, string name) y)
        {
            return x.CompanyId == y.CompanyId;
        }

        public int GetHashCode((int CompanyId, string regno, string iso2, string name) obj)
        {
            return obj.CompanyId;
        }
    }
}
