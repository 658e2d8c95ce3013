/*
 * Asks the stored-procedure executor to update approval substitutes for the signed-in user, either
 * in general or limited to one company. Both methods read the user id from the current session at
 * call time, so a user session must be present whenever they run.
 */
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;

public class UpdateCreditorInvoiceSubstituteApprovers
{
    private ISPExecutor SPExecutor { get; }
    private IUserSessionProvider UserSessionProvider { get; }


    public UpdateCreditorInvoiceSubstituteApprovers(
        IUserSessionProvider userSessionProvider, 
        ISPExecutor sPExecutor)
    {
        SPExecutor = sPExecutor;
        UserSessionProvider = userSessionProvider;
    }

    /// <summary>
    /// Leaves CompanyId unset in the DTO, so the procedure gets no company filter from this call.
    /// </summary>
    public async Task UpdateSubstituteApprovers()
    {
           await SPExecutor.ApprovalSubstituteUpdate(new ApprovalSubstituteUpdateDto
            {
                UserId = UserSessionProvider.UserSession.UserId
            });
        
    }

    public async Task UpdateSubstituteApproversByCompany(int CompanyId)
    {
        await SPExecutor.ApprovalSubstituteUpdate(new ApprovalSubstituteUpdateDto
        {
            UserId = UserSessionProvider.UserSession.UserId,
            CompanyId = CompanyId
        });
    }
}
