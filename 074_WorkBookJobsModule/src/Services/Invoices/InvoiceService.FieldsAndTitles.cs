/*
 * Works out which invoice fields a user may still edit, using system variables, the user's account
 * type and the invoice's debtor setup. Also covers payment-term helpers, joining sub-invoices to a
 * main invoice, attention contacts, and invoice title setups. Due dates and invoice joins run
 * through stored procedures after an existence check. Attention contacts are merged from financial
 * partners, invoice attention texts and customer contacts, then deduplicated. Title setups follow
 * a rule of at most one default per language and invoice type, checked on both insert and patch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    public partial class InvoiceService : WorkBookService
    {
        /// <summary>
        /// Builds the list of field names that stay editable on a finalized invoice. PrintDate and
        /// the payment status field are always included. Each layout-setting block is tested on its
        /// own with &gt;=, so a setting at or above several thresholds gets every matching group.
        /// </summary>
        public async Task<List<string>> Get(FinalizedInvoiceChangableFields request)
        {
            var allowedFields = new List<string>
            {
                "PrintDate",
                "PaymentStatusForSystemsWithoutFinance"
            };

            var sysvar918 = GetSystemVariable<int>(SystemVariableEnum.SvCommonLayoutSetting);
            var sysvar988 = GetSystemVariable<int>(SystemVariableEnum.SvDeptorType);

            if (sysvar918 >= (int)CommonLayoutSettingsEnum.UseVoucherJournalDesigner)
            {
                allowedFields.Add("ShowPhases");
                allowedFields.Add("ShowPhasePrice");
                allowedFields.Add("ShowLines");
                allowedFields.Add("ShowLinePrice");
                allowedFields.Add("ShowLineHours");
                allowedFields.Add("ShowLineHoursPrice");
                allowedFields.Add("ShowDecimals");
                allowedFields.Add("ShowVATPercent");
                allowedFields.Add("ShowPartInvoiceExpenseDetails");
                allowedFields.Add("ReportLayoutId");
                allowedFields.Add("ReportWatermarkId");
                allowedFields.Add("IncludeVouchers");
                allowedFields.Add("CustomerOrderNumberTitle");
                allowedFields.Add("CustomerOrderNumber");
                allowedFields.Add("CustomerReferenceAccountNumber");
                allowedFields.Add("EAN");
            }

            if (sysvar918 >= (int)CommonLayoutSettingsEnum.UseLanguageEditor)
            {
                allowedFields.Add("Introduction");
                allowedFields.Add("Comment");
            }

            if (sysvar918 >= (int)CommonLayoutSettingsEnum.UseLanguageEditorAndHeadline)
            {
                allowedFields.Add("PayTermText");
                allowedFields.Add("Headline");
                allowedFields.Add("Title");
                allowedFields.Add("FinalInvoiceMethodComment");
            }

            // Debtor fields are considered only when the debtor type is not UseGlobalFromVoucher.
            // They are also limited to invoices with no retainer project delivery price id, or to
            // an id that matched no invoice.
            if (sysvar988 != (int)DeptorTypeSystemVariableEnum.UseGlobalFromVoucher)
            {
                var sectionAccess = true;

                var inv = await Db.SingleByIdAsync<Invoice>(request.Id);

                if (inv == null || !inv.RetainerProjectDeliveryJobPriceId.HasValue)
                {
                    // Under the access-check variant, a missing invoice short-circuits to false
                    // before JobId is read. The check sets RaiseAccessError to false. With any
                    // other debtor type, sectionAccess stays true, even for a missing invoice.
                    if (sysvar988 == (int)DeptorTypeSystemVariableEnum.UseDebtorFromVoucherWithUserAccessCheck)
                    {
                        sectionAccess = inv != null && await ResolveAsync<bool>(new JobAccessCheckRequest
                        {
                            Id = inv.JobId,
                            AccessType = CompanyEmployeeAccess.RestrictedPerspectiveCostDebtor,
                            RaiseAccessError = false
                        });
                    }

                    if (sectionAccess)
                    {
                        allowedFields.Add("DebtorLabel");
                        allowedFields.Add("DebtorAttention");
                    }
                }
            }

            // DebtorLabel is removed again unless the AllowDebtorLabelEditOnVoucher variable is
            // set or the account type is 1. A null account type counts as 0 here, so it loses the
            // field.
            if (allowedFields.Contains("DebtorLabel") && !GetSystemVariable<bool>(SystemVariableEnum.AllowDebtorLabelEditOnVoucher))
            {
                if (UserSession.UserAccountType.GetValueOrDefault() != 1)
                {
                    allowedFields.Remove("DebtorLabel");
                }
            }

            return allowedFields;
        }

        public async Task<Invoice> Patch(InvoicesPatchRequest request)
        {
            return await PatchInternal(request);
        }

        /// <summary>
        /// Returns a fresh list of the four payment-related field names on each call, so callers
        /// may change it freely.
        /// </summary>
        private List<string> paymentFields()
        {
            return new List<string>()
            {
                "DueDate",
                "PayTermId",
                "PayModeId",
                "PayTermText"
            };
        }

        /// <summary>
        /// Gives the payment fields the current user may edit under variable 773. PayTermId needs a
        /// threshold match for account type 1 or 2. The other three fields need an exact value
        /// match. With value 4 and type 1, 4 &gt;= 2 passes the first test and 4 == 4 the second,
        /// so all four names come back. Account types other than 1 or 2 always get an empty list.
        /// </summary>
        private List<string> sysvar773AllowedFields()
        {
            var sysvar773 = GetSystemVariable<int>(SystemVariableEnum.SvPaymenttermEditType);

            var allowedFields = new List<string>();

            //SYSVAR:773 = 2: System Administrator = OK accept modification of payment term on Invoice
            //SYSVAR:773 = 3: The person who creates the project analysis = OK accept modification of payment term on Invoice
            if ((sysvar773 >= 2 && UserSession.UserAccountType.GetValueOrDefault() == 1) ||
                (sysvar773 >= (int)PaymenttermEditSystemVariableEnum.CanBeEditedByProjectCreator && UserSession.UserAccountType.GetValueOrDefault() == 2))
            {
                allowedFields.Add("PayTermId");
            }

            //SYSVAR:773 == 4: Only Senior Admin can edit.
            if ((sysvar773 == 4 && UserSession.UserAccountType.GetValueOrDefault() == 1) ||
                (sysvar773 == (int)PaymenttermEditSystemVariableEnum.CanBeEditedByAllRoles && UserSession.UserAccountType.GetValueOrDefault() == 1) ||
                (sysvar773 == (int)PaymenttermEditSystemVariableEnum.CanBeEditedByAllRoles && UserSession.UserAccountType.GetValueOrDefault() == 2)
                )
            {
                allowedFields.Add("DueDate");
                allowedFields.Add("PayModeId");
                allowedFields.Add("PayTermText");
            }

            return allowedFields;
        }

        public async Task<DateTime> Get(PaymentTermCalculateDateRequest request)
        {
            // Calls the PayTermCalcDate procedure with the term id and the voucher date as inputs.
            using var sp = Db.SqlProc("PayTermCalcDate", new { PaymentTermId = request.PaymentTermId, SpVoucherDate = request.VoucherDate });

            // The output parameter is registered before execution so the procedure can fill it.
            // Its value is read only after ExecuteNonQueryAsync finishes.
            var dueDate = sp.AddParam("DueDate", direction: ParameterDirection.Output, dbType: DbType.DateTime);

            await sp.ExecuteNonQueryAsync();

            return Convert.ToDateTime(dueDate.Value);
        }

        /// <summary>
        /// Prefers the payment term's invoice text for the given LCID. It falls back to the base
        /// PaymentTerms text when there is no translation row, or when that row's text is null or
        /// only whitespace. It returns null when the term itself does not exist. The base text is
        /// returned as stored, even if empty.
        /// </summary>
        private async Task<string> GetPaymentTermDescription(int payTermId, int lcid)
        {
            var paymentTermTranslation = await Db.SingleAsync(Db.From<PaymentTermTranslation>().Where(x => x.PaymentTermId == payTermId && x.LCID == lcid));

            if (paymentTermTranslation?.InvoiceText == null || paymentTermTranslation.InvoiceText.Trim() == "")
            {
                var paymentTerms = await Db.SingleByIdAsync<PaymentTerms>(payTermId);

                if (paymentTerms == null)
                {
                    return null;
                }

                return paymentTerms.InvoiceText;
            }

            return paymentTermTranslation.InvoiceText;
        }

        public async Task<bool> Delete(InvoiceDeleteAllSubInvoicesRequest request)
        {
            // Loads the main invoice through the InvoiceRequest handler and stops with
            // ErrorInvoiceDoesNotExist when it is null.
            var invToDelete = await Get(new InvoiceRequest { Id = request.Id });

            if (invToDelete == null)
            {
                throw MessageException(MessageEnum.ErrorInvoiceDoesNotExist);
            }

            // The procedure receives the current user id and the main invoice id. The method
            // reports true once the procedure has run.
            using var sp = Db.SqlProc("JobInvJoinDeleteAllSubInv", new { UserId = UserSession.UserId, MainInvoiceId = request.Id });

            await sp.ExecuteNonQueryAsync();

            return true;
        }

        public async Task<bool> Post(InvoiceAddSubInvoiceToMainInvoiceRequest request)
        {
            var invToAdd = await Get(new InvoiceRequest { Id = request.Id });

            if (invToAdd == null)
            {
                throw MessageException(MessageEnum.ErrorInvoiceDoesNotExist);
            }

            // The sub-invoice's supply date comes from the invoice logic. It goes to the join
            // procedure with the requested insert method.
            var insertDate = await _invoiceLogic.GetSupplyDate(invToAdd);

            using var sp = Db.SqlProc("JobInvJoinAddSub2Main",
                new { UserId = UserSession.UserId, SubInvoiceId = request.Id, InsertMethod = request.Method, InsertSupplyDate = insertDate });

            await sp.ExecuteNonQueryAsync();

            return true;
        }
        /// <summary>
        /// Collects attention names for a job's invoices from three sources, in this order: contact
        /// names of the linked financial partners, attention texts stored on the invoices, and the
        /// contacts of the job's customer. UseDeliveryDebtor switches the first two sources from
        /// debtor to delivery-debtor columns.
        /// </summary>
        public async Task<List<InvoiceContact>> Get(JobInvoiceAttentionsRequest request)
        {
            var results = new List<InvoiceContact>();

            JobViewVisualization job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });

            var q1 = Db.From<FinancialPartner>();
            if (request.UseDeliveryDebtor == true)
            {
                // The delivery branch joins on DeliveryArpAccId, and the other branch joins on
                // DebtorId. Either way, only partners referenced by invoices of this job are read.
                q1.Join<Invoice>((fp, i) => i.DeliveryArpAccId == fp.Id);
            }
            else
            {
                q1.Join<Invoice>((fp, i) => i.DebtorId == fp.Id);
            }
            q1.Where<Invoice>(x => x.JobId == job.Id)
              .Where<FinancialPartner>(x => x.ContactName != null && x.ContactName != "");
            results.AddRange((await Db.SelectAsync(q1)).Select(x => new InvoiceContact
            {
                Id = x.ContactName,
                Active = true
            }));

            var q2 = Db.From<Invoice>();
            if (request.UseDeliveryDebtor == true)
            {
                q2.Where(x => x.JobId == job.Id &&
                              x.DeliveryDebtorAttention != null && x.DeliveryDebtorAttention != "");
            }
            else
            {
                q2.Where(x => x.JobId == job.Id &&
                              x.DebtorAttention != null && x.DebtorAttention != "");
            }
            results.AddRange((await Db.SelectAsync(q2)).Select(x => new InvoiceContact
            {
                Id = request.UseDeliveryDebtor == true ? x.DeliveryDebtorAttention : x.DebtorAttention,
                Active = true
            }));

            // The customer is the ResourceId of the job's project row. The project is then
            // resolved as a customer project, and a null result ends the call with a server
            // exception.
            var project = await Db.SingleByIdAsync<CustomerProject>(job.ProjectId);
            var customerId = project.ResourceId;

            var customerProject = await ResolveAsync<CustomerProject>(new CustomerProjectRequest { ProjectId = job.ProjectId, CustomerId = customerId });

            if (customerProject == null)
            {
                throw new WorkBookServerException("Job customer project deos not exist.");
            }

            var contacts = await ResolveAsync<IEnumerable<ResourceContact>>(new ContactsForResourceRequest { ResourceId = customerProject.ResourceId });

            results.AddRange(contacts.Select(x => new InvoiceContact
            {
                Id = x.Name,
                Active = x.Active
            }));

            // Inactive names are wrapped in parentheses before deduplication. An inactive "Ann"
            // becomes "(Ann)" and so stays separate from an active "Ann" from another source.
            foreach (var item in results)
            {
                if (!item.Active) item.Id = $"({item.Id})";
            }

            var dict = new Dictionary<string, InvoiceContact>();

            // Skips empty names, and GetOrAdd keeps the first entry for each text. A name found
            // both as a partner contact and as an invoice attention is returned once.
            foreach (var item in results)
            {
                if (string.IsNullOrEmpty(item.Id)) continue;
                dict.GetOrAdd(item.Id, key => item);
            }

            return dict.Select(x => x.Value).ToList();
        }

        public async Task<InvoiceContact> Get(JobInvoiceAttentionRequest request)
        {
            // Runs the job access check before any contact data is queried.
            await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

            // Reads the job's contact list from the GetJobInvoiceContactList table function and
            // returns the first row whose ContactName equals the requested id, or null if none
            // matches.
            return (await Db.SelectAsync<InvoiceContact>("SELECT * FROM GetJobInvoiceContactList(@JobId) WHERE ContactName = @Id",
                new { JobId = request.JobId, Id = request.Id }))
                .FirstOrDefault();
        }

        public async Task<SetupInvoiceTitleVisualization> Get(SetupInvoiceTitleRequest request)
        {
            return await Db.SingleByIdAsync<SetupInvoiceTitleVisualization>(request.Id);
        }

        /// <summary>
        /// Lists title setups, filtered by invoice type and language only when those values are
        /// supplied.
        /// </summary>
        public async Task<List<SetupInvoiceTitleVisualization>> Get(SetupInvoiceTitlesRequest request)
        {
            var sq = Db.From<SetupInvoiceTitleVisualization>();

            if (request.InvoiceTypeId.HasValue)
            {
                sq.Where(x => x.InvoiceTypeId == request.InvoiceTypeId);
            }

            if (request.LanguageCodeId.HasValue)
            {
                sq.Where(x => x.LanguageCodeId == request.LanguageCodeId);
            }

            // Sorts by language name, then invoice type. Descending IsDefault puts the default
            // title first within each language and type group.
            sq.OrderBy(x => x.LanguageName).ThenBy(x => x.InvoiceTypeId).ThenByDescending(x => x.IsDefault);
            return await Db.SelectAsync(sq);
        }

        public async Task<SetupInvoiceTitleVisualization> Patch(SetupInvoiceTitlePatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Builds the patch against the stored SetupInvoiceTitle for the current user session.
            // Only TypeTitle and IsDefault may change, as the next check enforces.
            var patchObject = await this.PatchObject<SetupInvoiceTitle>(_userSessionProvider, request.Patch);
            var fields = patchObject.GetChangedFields();

            patchObject.CheckForAllowedChanges(x => new { x.TypeTitle, x.IsDefault });

            // The uniqueness query runs only when IsDefault is among the changed fields and its
            // new value is true. Clearing a default, or leaving it untouched, skips the query.
            var isNewDefault = fields.Contains("IsDefault") && patchObject.Current.IsDefault;

            if (isNewDefault)
            {
                // Looks for any existing default with the same language and invoice type. Finding
                // one rejects the patch with ErrorSetupInvoiceTitleNotUnique before anything is
                // written.
                isNewDefault = await Db.ExistsAsync<SetupInvoiceTitle>(sit => sit.IsDefault == true && sit.LanguageCodeId == patchObject.Current.LanguageCodeId && sit.InvoiceTypeId == patchObject.Current.InvoiceTypeId);
            }

            if (isNewDefault)
            {
                throw MessageException(MessageEnum.ErrorSetupInvoiceTitleNotUnique);
            }

            await patchObject.Execute(false);

            // Re-reads the row as a visualization so the caller gets the joined view rather than
            // the bare entity.
            return await Get(new SetupInvoiceTitleRequest { Id = patchObject.Current.Id });
        }

        /// <summary>
        /// Validates a new title setup by checking the invoice type against the settlement enum,
        /// the language id against existing languages, and default uniqueness. All failures are
        /// gathered into one message, so the caller sees every problem at once.
        /// </summary>
        public async Task<SetupInvoiceTitleVisualization> Put(SetupInvoiceTitle request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            string msg = string.Empty;

            if (!EnumValueCheck(WBEnumsEnum.EnumVoucherTypeSettlement, request.InvoiceTypeId))
            {
                msg += System.Environment.NewLine + "- " + GetMessage(MessageEnum.ErrorInvalidInvoiceTypeValue, request.InvoiceTypeId.ToString());
            }

            if (!await Db.ExistsAsync<LanguageDTO>(l => l.Id == request.LanguageCodeId))
            {
                msg += System.Environment.NewLine + "- " + GetMessage(MessageEnum.ErrorInvalidLanguageValue, request.LanguageCodeId.ToString());
            }

            bool isNewDefault = request.IsDefault;
            if (isNewDefault)
            {
                isNewDefault = await Db.ExistsAsync<SetupInvoiceTitle>(sit => sit.IsDefault == true && sit.LanguageCodeId == request.LanguageCodeId && sit.InvoiceTypeId == request.InvoiceTypeId);
            }

            if (isNewDefault)
            {
                msg += System.Environment.NewLine + "- " + GetMessage(MessageEnum.ErrorSetupInvoiceTitleNotUnique);
            }

            if (!msg.IsNullOrEmpty())
            {
                // The ErrorSetupInvoiceTitleNotAdded text is prefixed as a header. For example, a
                // bad language plus a duplicate default gives the header followed by two "- "
                // lines.
                msg = GetMessage(MessageEnum.ErrorSetupInvoiceTitleNotAdded) + msg;
                throw new WorkBookMessageException(msg, MessageEnum.ErrorSetupInvoiceTitleNotAdded);
            }

            // Inserts with identity selection, so the new key comes back. It is cast to int and
            // used to reload the visualization.
            int id = (int)await Db.InsertAsync(request, true);

            return await Get(new SetupInvoiceTitleRequest { Id = id });
        }
    }
}
