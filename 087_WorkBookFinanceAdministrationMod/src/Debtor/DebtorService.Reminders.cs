/*
 * Creates debtor reminder settings through a logic command and deletes them through a stored
 * procedure. Delete first loads the reminder and throws when it is missing, then checks finance
 * access. Only after that does it call the procedure with the reminder's id as parameter _id,
 * returning the DebtorReminder the procedure yields.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;
public partial class DebtorService
{
    public async Task<DebtorReminder> Post(FinanceDebtorReminderPostSettingsRequest request)
    {
        return await new FinanceDebtorReminderCreateSettingsCommand { Request = request, Service = this }
            .ExecuteAsync();
    }
    
    public async Task<DebtorReminder> Delete(FinanceDebtorReminderDeleteRequest request)
    {
        var debtorReminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);

        if (debtorReminder == null)
        {
            throw this.MessageException(MessageEnum.DebtorReminderNotFoundMessage);
        }

        Throws(await CheckAccessToFinance((debtorReminder as dynamic)?.CompanyId));

        // The command is disposed when the method returns, after the procedure has finished.
        using var cmd = Db.GetDbCommand();

        cmd.AddParameter("_id", debtorReminder.Id);
        return await cmd.ExecuteSprocAsync<DebtorReminder>("sp_finance_debtor_reminder_update_settings_delete");
    }
}
