/*
 * Creditor lookups by public registration number. The batch form returns an ILookup, which can
 * hold several creditors under one number, each with its id, name, company and account number; the
 * single form is limited to one company.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.Creditor;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Creditor
{
    public interface ICreditorRepository : IRepository<CreditorModel>
    {
        Task<ILookup<string, (int Id, string Name, int CompanyId, string AccountNumber)>> GetCreditorLookupByPublicRegNumber(List<string> publicRegNumbers);

        Task<IReadOnlyCollection<CreditorModel>> GetCreditorByPublicRegNumber(string publicRegNumber, int companyId);
    }
}
