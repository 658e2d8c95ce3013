/*
 * Decides whether an invoice may be approved from its status and the departments on its lines. A
 * status above 20 passes at once: for example, 21 skips all lookups, while 20 goes on to the
 * department check. An invoice with no departments also passes; otherwise it passes only when none
 * of its departments is inactive.
 */
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic;

[UsedImplicitly]
public class CreditorInvoiceApproveCheckLogic : ICreditorInvoiceApproveCheckLogic
{
    private readonly IFinanceRepositoriesContainer _financeRepositories;

    public CreditorInvoiceApproveCheckLogic(
        IFinanceRepositoriesContainer financeRepositories
    )
    {
        _financeRepositories = financeRepositories;
    }

    public async Task<Result<bool>> CanApproveInvoice(string voucherNumber, int companyId, int invoiceStatus)
    {
        if (invoiceStatus > 20) return Result.Success(true);

        var departmentIds = await _financeRepositories.CreditorInvoiceDetailRepository.GetDepartmentIds(voucherNumber, companyId);
        if (departmentIds.Count == 0) return Result.Success(true);

        var inactiveDepartments = await _financeRepositories.DepartmentRepository.GetInactiveDepartmentIds(departmentIds);
        return Result.Success(!inactiveDepartments.Any());
    }
}
