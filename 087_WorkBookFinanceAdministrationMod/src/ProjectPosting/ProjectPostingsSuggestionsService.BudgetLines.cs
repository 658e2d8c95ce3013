/*
 * Notifies the companies involved in an intercompany booking. For an owner company and owner
 * journal number, it finds each distinct vendor company and vendor journal pair among the
 * settlement rows. For each pair it posts an automated private conversation comment and adds the
 * finance-enabled employees of both companies to it. It returns false only when the owner company
 * does not exist, and true otherwise.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessLogic.Interfaces.ProjectPosting;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Integration.Skat.Logic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Integration.Skat.BusinessModel;
using WorkBook.Shared.ServiceModel.Responses;
using Microsoft.Extensions.Logging;
using WorkBook.Integration.Skat.Configuration;
using WorkBook.Shared.ServiceModel.DTO.PDF;
using WorkBook.Settings.Logic;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.FinanceAdministration.BusinessLogic.Interfaces.Spice;
using WorkBook.Integration.Pagero.Logic.CodeLists;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ProjectPosting;
using WorkBook.Utility.Localization;
using WorkBook.Utility.Localization.ViewModels;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Sales;
using WorkBook.Shared.ServiceModel.DTO.RuleEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.RuleEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using Numerator = WorkBook.FinanceAdministration.BusinessLogic.Numerator;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup;
using WorkBook.FinanceAdministration.BusinessLogic.Services.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Purchase;
using WorkBook.Shared.ServiceModel.Requests.ProjectAdministration;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using System.Net.Sockets;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.FinanceAdministration.BusinessServices.Spice;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;
using WorkBook.Settings.DataAccess;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    /// <summary>
    /// Finance Project Posting
    /// </summary>
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        private async Task<bool> completeSentBudgetLines(IntercompanyTransactionsBookingCreateConversationRequest request)
        {
            // A missing owner company stops the method before any conversation is created.
            var ownerCompany = await Db.SingleByIdAsync<Company>(request.OwnerCompanyId);

            if (ownerCompany == null)
                return false;

            // The current user's employee record supplies the name placed in every comment.
            var userEmployee = await Db.SingleByIdAsync<Employee>(UserSession.UserId);

            // Grouping by the two vendor columns collapses duplicate settlement rows, so each
            // vendor company and journal pair gets exactly one conversation. For example, three
            // rows for vendor 7 journal 120 plus one row for vendor 7 journal 121 yield two
            // conversations.
            var jics = await Db.SelectAsync(Db.From<JobInterCompanySettlement>().Where(jic => jic.OwnerCompanyId == request.OwnerCompanyId && jic.OwnerJournalNumber == request.OwnerJournalNumber).Select(x => new { x.VendorCompanyId, x.VendorJournalNumber }).GroupBy(x => new { x.VendorCompanyId, x.VendorJournalNumber }));

            foreach (var d in jics)
            {
                // This yields null when no company matches the vendor id, and that pair is then
                // skipped.
                string cmpnyName = await Db.ScalarAsync<string>(Db.From<Company>().Where(x => x.Id == d.VendorCompanyId).Select(x => x.Name));

                if (cmpnyName != null)
                {
                    // Employees must be active, allowed finance access in the vendor or owner
                    // company, and have a resource account type below 3. SelectDistinct ensures
                    // someone linked to both companies is added only once.
                    var employeeIds = await Db.ColumnAsync<int>(Db.From<Employee>().Join<Employee, EmployeeCompany>((e, ec) => e.Id == ec.EmployeeId)
                        .Join<Employee, Resource>((e, r) => e.Id == r.Id)
                        .Where<Employee, EmployeeCompany, Resource>((e, ec, r) => ec.AllowFinance == true && ((ec.CompanyId == d.VendorCompanyId || ec.CompanyId == ownerCompany.Id) && e.Active == true && r.UserAccountType < 3))
                        .SelectDistinct(x => x.Id));


                    // The placeholders are filled in order with the user name, vendor company
                    // name, vendor journal, owner company name and owner journal.
                    var comment = GetMessage(MessageEnum.Conversation_newMessageInformExternalCompany_Comment).Replace("¤T1¤", userEmployee.EmployeeName).Replace("¤T2¤", cmpnyName).Replace("¤T3¤", d.VendorJournalNumber.ToString()).Replace("¤T4¤", ownerCompany.Name).Replace("¤T5¤", request.OwnerJournalNumber.ToString());

                    // The created conversation is returned here and reused by every add-resource
                    // request below.
                    var fullConversaiton = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest(){ Comment = comment, PrivateComment = true, ReferenceType = (int)ReferenceType.ProjectVoucher_Intercompany, AutomatedComment = true }, "PUT");

                    // All participants are added in one batched PUT, one request per employee id.
                    await ResolveAsync(employeeIds.Select(x => new ConversationAddResourceRequest() { FullConversation = fullConversaiton, ResourceId = x }).ToArray(), "PUT");
                }
            }

            // True is returned even when no settlement rows or vendor companies were found.
            return true;
        }
    }
}
