/*
 * Handles patch requests for three kinds of report-setup data. The finance-posting handler builds
 * the patched object first, because it needs the object's report setup to find the company for the
 * access check. It then validates the changed fields, stamps update details and saves through the
 * logging helpers inside a transaction. The group and group-detail handlers check settings access
 * before building the patch, and return the row re-read from the database by the original id.
 */
using System;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.BusinessModel.BusinessRules.DefaultWatermarkSetup; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.BusinessRules.ReportSetup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.DefaultWatermarkSetup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.FinancePostingReportSetup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.ReportDefaultWatermarkSetup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.ReportSetup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.ReportSetupGroup; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.ReportSetupGroupDetail; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.User; (namespace held by no part)
// using WorkBook.Settings.DataAccess.DataCommands.UserDefaultWatermarkSetup; (namespace held by no part)
// using WorkBook.Settings.Logic.Report; (namespace held by no part)
// using WorkBook.Settings.Logic.Servers.Offline.UsersLicense.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using System.Threading.Tasks;

namespace WorkBook.Settings.Module.Services.Report
{
   partial class ReportAndWatermarkService : WorkBookService
   {
      public async Task<FinancePostingReportSetupData> Patch(FinancialPostingsReportDataPatchRequest request)
      {
         // The patch is built before the access check because the company is not known until it is
         // read from the report setup that patch.Current points to.
         IPatchDataObject<FinancePostingReportSetupData> patch = await PatchObject(_userSessionProvider, request.Patch);
         // This selects only the CompanyId column of that report setup, so ScalarAsync below reads
         // a single int.
         var ev = Db.From<ReportSetup>().Where(x => x.Id == patch.Current.ReportSetupId).Select(x => x.CompanyId);
         int companyId = await Db.ScalarAsync<int>(ev);
         // Both write flags are passed to CheckAccess as one combined enum value.
         await CheckAccess(companyId, CompanyEmployeeAccess.GeneralSettingsWrite | CompanyEmployeeAccess.AccountingSettingsWrite);

         patch.CheckForDisallowedChanges(x => new { x.ReportSetupId });

         // Moving the row to another report setup or specification number is refused with a
         // user-facing message rather than a server error.
         if (patch.Changed(x => x.ReportSetupId) || patch.Changed(x => x.SpecificationNumber))
         {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ChangeOfReportSetup), MessageEnum.ChangeOfReportSetup);
         }

         if (patch.Changed(x => x.FromAccount))
         {
            // A null account id resolves to null, so clearing FromAccount also throws at the next
            // check.
            FinanceAccount accountFrom = patch.Current.FromAccount == null
               ? null
               : await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest()
               {
                  Id = (int)patch.Current.FromAccount
               });
            if (accountFrom == null) throw new WorkBookServerException("The specified finance account (From) does not exist.");
            // An account that exists but belongs to another company is refused. For example,
            // account company 7 against report company 3 is rejected.
            if (accountFrom.CompanyId != companyId) { throw new WorkBookMessageException(GetMessage(MessageEnum.NotPartOfCurrentCompany), MessageEnum.NotPartOfCurrentCompany); }
         }

         if (patch.Changed(x => x.ToAccount))
         {
            FinanceAccount accountTo = patch.Current.ToAccount == null
               ? null
               : await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest()
               {
                  Id = (int)patch.Current.ToAccount
               });
            if (accountTo == null) throw new WorkBookServerException("The specified finance account (To) does not exist.");
            if (accountTo.CompanyId != companyId) { throw new WorkBookMessageException(GetMessage(MessageEnum.NotPartOfCurrentCompany), MessageEnum.NotPartOfCurrentCompany); }
         }

         // The argument is only checked when it changes, and only "+" or "-" pass. A value such as
         // "*" is rejected.
         if (patch.Changed(x => x.Argument) && patch.Current.Argument != "+" && patch.Current.Argument != "-")
         {
            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidAdditionSubtraction), MessageEnum.InvalidAdditionSubtraction);
         }

         // The stamps go on patch.Current before saving, so the logged and stored object carries
         // them.
         patch.Current.UpdateResId = UserSession.UserId;
         patch.Current.UpdateDate = DateTime.UtcNow;
         patch.Current.UpdateType = (int)DataObjectUpdateType.Replace;

         FinancePostingReportSetupData newObj = null;
         // The result is captured in newObj from inside the transaction delegate, which returns a
         // completed task because its work is synchronous.
         await CreateTransactionAsync(() =>
         {
            // _ls is passed by ref to the message-logging step and then handed to SaveToLogs.
            newObj = patch.Current.SaveMessagesToLogs(GetUserLicense, ref _ls).SaveToLogs(_userSessionProvider, _ls);
            return Task.FromResult(0);
         });

         return newObj;
      }

      public async Task<ReportSetupGroup> Patch(ReportSetupGroupPatchRequest request)
      {
         // Unlike the finance-posting handler, access here does not depend on the patched data, so
         // it is checked first.
         await CheckAccessToSettings();

         IPatchDataObject<ReportSetupGroup> patch = await PatchObject(_userSessionProvider, request.Patch);

         await CreateTransactionAsync(() =>
         {
            return Task.FromResult(0);
         });

         // The row is re-read by the original id, so the caller gets what is stored rather than
         // the patch object.
         return await Db.SingleByIdAsync<ReportSetupGroup>(patch.Original.Id);
      }

      public async Task<ReportSetupGroupDetail> Patch(ReportSetupGroupDetailPatchRequest request)
      {
         await CheckAccessToSettings();

         IPatchDataObject<ReportSetupGroupDetail> patch = await PatchObject(_userSessionProvider, request.Patch);
         // Only the two reference ids are named as fields this patch may change.
         patch.CheckForAllowedChanges(x => new
         {
            x.ReferenceId1,
            x.ReferenceId2
         });

         await CreateTransactionAsync(() =>
         {
            return Task.FromResult(0);
         });

         // As with groups, the stored row is returned, looked up by the original id.
         return await Db.SingleByIdAsync<ReportSetupGroupDetail>(patch.Original.Id);
      }
   }
}
