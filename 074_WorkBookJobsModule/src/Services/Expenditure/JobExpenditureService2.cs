/*
 * Serves job expenditure requests: moving purchase vouchers and materials between jobs, making
 * accrual vouchers from purchase orders, reading inter-company vouchers and settlement
 * calculations, restricting edits on time entries, and reading department share, profit split and
 * EAC summaries. Most handlers first resolve a job access check request for each job they touch
 * and discard the returned value, so only the call itself gates the work that follows. Writes go
 * through stored procedures on Db, patch objects built from the user session provider, or other
 * handlers resolved in-process. The voucher move runs in two steps: a procedure writes move rows
 * keyed by voucher id and user, then a query reads those rows back to re-create purchase order
 * line links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using ServiceStack;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccrualVouchers; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using System.Data;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Media;
using WorkBook.Jobs.Logic.InterCompanySettlements;
// using WorkBook.Shared.ServiceModel.Requests.Job.Project; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpenses; (namespace held by no part)
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Responses.Job.Expenditure; (namespace held by no part)
using OneTimeTokenTypeEnum = WorkBook.Shared.ServiceModel.Types.TokenType;
using PdfProcessorsFactory = FennoRel.Shared.Media.PdfProcessorsFactory;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    public partial class JobExpenditureService : WorkBookService
    {
        /// <summary>
        /// Reads one move row by its id, then checks access to the job the line came from before
        /// returning it.
        /// </summary>
        public async Task<CreditorInvoiceDetailMove> Get(ExpendituresPurchasesVoucherInvoiceDetailRequest request)
        {
            var voucherMove = await Db.SingleAsync(Db.From<CreditorInvoiceDetailMove>().Where(x => x.Id == request.Id));
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest { Id = voucherMove.JobIdOriginal });

            // JobIdNew is nullable, so the target job is checked only when the row records one.
            if (voucherMove.JobIdNew != null)
            {
                await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest { Id = voucherMove.JobIdNew.Value });
            }

            return voucherMove;
        }

        /// <summary>
        /// Both access checks use the Current record of the patch object and run before Execute, so
        /// nothing is written unless every check call returns.
        /// </summary>
        public async Task<CreditorInvoiceDetailMove> Patch(ExpendituresPurchasesVoucherInvoiceDetailPatchRequest request)
        {
            var result = await this.PatchObject<CreditorInvoiceDetailMove>(_userSessionProvider, request.Patch);

            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest { Id = result.Current.JobIdOriginal });

            if (result.Current.JobIdNew != null)
            {
                await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest { Id = result.Current.JobIdNew.Value });
            }

            return await result.Execute();
        }

        /// <summary>
        /// Throws a message exception when the finance-allow request resolves to false for the job;
        /// otherwise it returns and does nothing.
        /// </summary>
        private async Task CheckMoveVouchFinanceAccess(int jobId)
        {
            var hasAccess = await Get(new ExpendituresPurchasesValidUserAllowRequest { Id = jobId });

            if (!hasAccess)
            {
                // The I_FN message may hold the ¤T1¤ placeholder, which is filled with the name of
                // the job's company when both the job and its company can be loaded.
                string msgd = GetMessage(MessageEnum.I_FN);
                var job = await ResolveAsync<JobViewVisualization>(new JobRequest() { Id = jobId });
                if (job != null)
                {
                    var comp = await ResolveAsync<Company>(new CompanyRequest() { Id = job.CompanyId });
                    if (comp != null)
                    {
                        msgd = msgd.Replace("¤T1¤", comp.Name);
                    }
                }
                // Reached with the placeholder still present when the job or company lookup
                // returned null; it is blanked so the raw token never reaches the user.
                if (msgd.Contains("¤T1¤"))
                {
                    msgd = msgd.Replace("¤T1¤", "");
                }

                throw new WorkBookMessageException(msgd, MessageEnum.I_FN);
            }
        }

        [RequiredRole("2")]
        public async Task Post(ExpendituresPurchasesVoucherMoveRequest request)
        {
            await CheckMoveVouchFinanceAccess(request.JobId);
            // Both the source job and the target job must pass the finance check before the move
            // runs; JobIdNewItem must be set, because .Value on a null nullable throws before
            // JobVouchMove starts.
            await CheckMoveVouchFinanceAccess(request.JobIdNewItem.Value);
            await JobVouchMove(request);
        }

        /// <summary>
        /// Moves a purchase voucher to another job, then re-creates the links between the moved
        /// purchase order lines and their invoice lines.
        /// </summary>
        public async Task JobVouchMove(ExpendituresPurchasesVoucherMoveRequest request)
        {
            // This must run before the query below. The query reads the move rows keyed by this
            // voucher id and the current user, and this procedure runs first so the query can see
            // them.
            using (var cmd = Db.SqlProc("JobVouchMoveExecute", new
                                                               {
                                                                               StaffId = UserSession.UserId,
                                                                               VoucherId = request.Id,
                                                                               request.JobId,
                                                                               request.PostDate,
                                                                               request.Comment,
                                                                               request.RequisitionId
                                                                   }))
            {
                // If this throws, the method ends here and no links are re-created.
                await cmd.ExecuteNonQueryAsync();
            }

            // Picks invoice lines whose invoice is tied to a move row for this voucher and this
            // user. Only rows with a purchase order line count, and only invoice lines with the
            // requested requisition. A null RequisitionId on the request matches no row.
            var cidQ = Db.From<CreditorInvoiceDetail>();
            // Both joins cast the key to int? because the foreign keys are nullable; an invoice is
            // picked only when its VendorInvoiceDetailMovedId points at a move row, so invoices
            // unrelated to this move are ignored.
            cidQ.Join<CreditorInvoiceDetail, CreditorInvoice>((cid, ci) => cid.InvoiceId == (int?)ci.Id)
                .Join<CreditorInvoice, CreditorInvoiceDetailMove>((ci, cidm) => ci.VendorInvoiceDetailMovedId == (int?)cidm.Id)
                .Where<CreditorInvoiceDetailMove, CreditorInvoiceDetail>((cidm, cid) =>
                                                                                 cidm.SessionNumber == request.Id &&
                                                                                 cidm.SessionEmployeeId == UserSession.UserId &&
                                                                                 cidm.PurchaseOrderDetailId != null &&
                                                                                 cid.RequisitionId != null && cid.RequisitionId == request.RequisitionId)
                .Select<CreditorInvoiceDetail, CreditorInvoiceDetailMove>((cid, cidm) => new
                                                                                        {
                                                                                                        PurchaseOrderDetailId = cidm.PurchaseOrderDetailId,
                                                                                                        VendorInvoiceDetailId = cid.Id,
                                                                                                        cid.ActivityId
                                                                                           });

            // Each row becomes one link to insert. An empty result means nothing is linked, and
            // that is not an error.
            var CreditorInvoiceDetailListIds = await Db.WBSelectAsync<CreditorInvoiceDetail, (int PurchaseOrderDetailId, int VendorInvoiceDetailId, int ActivityId)>(cidQ);

            // Links are inserted one at a time, in result order. If one insert fails, the ones
            // already inserted stay, and the later ones are not attempted.
            foreach(var voucher in CreditorInvoiceDetailListIds)
            {
                // Each insert goes through the in-process PUT handler, so it is resolved
                // in-process rather than written to the table directly.
                await RunInProcessAsync(async () =>
                                        {
                                            // The returned link object is discarded; only the side
                                            // effect of the insert matters here.
                                            await ResolveAsync<PurchaseOrderDetailCreditorInvoiceDetail>(new PurchaseOrderDetailVendorInvoiceDetailInsertInternalRequest
                                                                                   {
                                                                                                   PurchaseOrderDetailId = voucher.PurchaseOrderDetailId,
                                                                                                   VendorInvoiceDetailId = voucher.VendorInvoiceDetailId,
                                                                                                   ActivityId = voucher.ActivityId
                                                                                   }, "PUT");
                                        });
            }
        }

        /// <summary>
        /// Builds an instant-print one-time token that carries the report parameter id as text and
        /// the caller's user name, then lets the exporter fetch the PDF with it.
        /// </summary>
        private async Task<MemoryStream> GetReportPdfStreamAsync(int repParmDataId)
        {
            var token = new OneTimeToken()
            {
                TokenId = Guid.NewGuid(),
                TokenType = (int)OneTimeTokenTypeEnum.InstantPrint,
                TokenValue1 = repParmDataId.ToString(),
                TokenValue2 = this.UserSession.UserName
            };

            // Token creation and insertion are separate: the token object is built here, but it is
            // stored only through the callback passed to the exporter.
            var pdfExporter = GetPdfExporter(token);
            return await pdfExporter.GetReportPdf();
        }

        private IReportPdfExporter GetPdfExporter(OneTimeToken token)
        {
            // The callback gets the connection factory rather than the request's Db, so token
            // insertion opens its own connection through OneTimeTokenHelpers.
            var dbFactory = TryResolve<IDbConnectionFactory>();

            return PdfProcessorsFactory.CreateReportExporter(Request.AbsoluteUri, async () =>
            {
                return await OneTimeTokenHelpers.InsertToken(dbFactory, token);
            });
        }

        /// <summary>
        /// Moves materials from one job to another through a procedure. Access is checked only for
        /// the source job, and createChecklist is always passed as false.
        /// </summary>
        public async Task Post(ExpendituresMaterialsMovePostRequest request)
        {
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest() { Id = request.JobId });

            using (var sp = Db.SqlProc("JobMatExpMoveMatExecute", new
            {
                userId = UserSession.UserId,
                jobId = request.JobId,
                moveDate = request.MoveDate,
                moveToJobId = request.MoveToJobId,
                explanation = request.Explanation,
                createChecklist = false,
                updateSalePriceOnTargetJob = request.UpdateSalePriceOnTargetJob
            }))
            {
                await sp.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// Filters the purchase order management view by the requested ids and maps the rows onto
        /// the expenditure purchase order type; ids with no matching row simply yield no entry.
        /// </summary>
        public async Task<List<ExpendituresPurchaseOrderVisualization>> Get(PurchaseOrderManagementVisualizationRequest request)
        {
            return await Db.SelectAsync<ExpendituresPurchaseOrderVisualization>(Db.From<PurchaseOrderManagementVisualization>()
                .Where(po => request.PurchaseOrderIds.Contains(po.IdPurchaseOrder)));
        }

        public async Task Post(ExpendituresMakeVoucher request)
        {
            // Reuses the view lookup above with a one-item id list, so at most the first matching
            // row is used.
            var posV = await ResolveAsync<List<ExpendituresPurchaseOrderVisualization>>(new PurchaseOrderManagementVisualizationRequest { PurchaseOrderIds = new List<int> { request.Id } });
            var po = posV.FirstOrDefault();
            if (po == null)
            {
                // A purchase order id with no row in the view ends here with VE_50, before any
                // access check or write.
                throw MessageException(MessageEnum.VE_50);

            }

            // Making a voucher needs finance access to the purchase order's job, not just plain
            // job access.
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = po.JobId, AccessType = CompanyEmployeeAccess.Finance });

            // A null AllowMakeAccrualVoucher counts as not allowed, so only an explicit true lets
            // the procedure run.
            if (po.AllowMakeAccrualVoucher == null || po.AllowMakeAccrualVoucher.Value == false)
            {
                throw MessageException(MessageEnum.E_UD);
            }

            using (var sp = Db.SqlProc("JobReqMakeVoucher", new
            {
                userId = UserSession.UserId,
                prid = request.Id
            }))
            {
                await sp.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// Each element goes through the single-item Post, so each one gets its own lookup, access
        /// check, permission test and procedure call. Only Id is copied over. If one element
        /// throws, the loop stops: earlier vouchers stay made and later ones are not tried.
        /// </summary>
        public async Task Post(ExpendituresMakeVoucher[] requests)
        {
            foreach (var r in requests)
            {
                //Seperate transaction
                await Post(new ExpendituresMakeVoucher()
                {
                    Id = r.Id
                });
            }
        }

        /// <summary>
        /// Lists every inter-company voucher row for the job once the access check for that job has
        /// been resolved.
        /// </summary>
        public async Task<List<JobInterCompanyVisualization>> Get(ExpendituresInterCompanyVochersRequest request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.JobId });

            return await Db.SelectAsync<JobInterCompanyVisualization>(Db
                .From<JobInterCompanyVisualization>()
                .Where(x => x.JobId == request.JobId));
        }

        /// <summary>
        /// The access check needs the row's JobId, so it runs after the row has been read by id.
        /// </summary>
        public async Task<JobInterCompanyVisualization> Get(ExpendituresInterCompanyVocherRequest request)
        {
            var JobInter = await Db.SingleAsync(Db
                .From<JobInterCompanyVisualization>()
                .Where(x => x.Id == request.Id));
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = JobInter.JobId });
            return JobInter;
        }

        public async Task<List<InterCompanyCalculationJobVisualization>> Get(ExpendituresInterCompanyCalculationsRequest request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.JobId });

            // Reads the job's company as a nullable scalar, so a job id with no row gives null
            // rather than throwing.
            var companyId = await Db.ScalarAsync<int?>(Db.From<Shared.ServiceModel.DTO.Job.Job>()
                .Where(x => x.Id == request.JobId)
                .Select(x => x.CompanyId));

            if (!companyId.HasValue)
            {
                throw new WorkBookMessageException("The job does not exist");
            }

            // A system variable picks the path: the settlement logic when it is true, the
            // ICCalcJob procedure otherwise. Both paths return rows of the same visualization
            // type.
            var newCalculation = GetSystemVariable<bool>(SystemVariableEnum.UseNewInterCompanyCalculationProcedure);

            if (newCalculation)
            {
                // Only the new path uses a reference date. It falls back to the provider's current
                // UTC time when the request gives none, while the procedure path receives only the
                // cut date.
                var _today = request.Today ?? _dateTimeProvider.UtcNow;

                // Each settlement is mapped with ConvertTo, which copies properties whose names
                // match, and jobId limits the calculation to this job within the company.
                return (await _interCompanySettlementLogic.CalculateSettlements(companyId.Value, request.CutDate, _today, jobId: request.JobId))
                    .Select(x => x.ConvertTo<InterCompanyCalculationJobVisualization>())
                    .ToList();
            }
            else
            {
                using (var proc = Db.SqlProc("ICCalcJob", new
                {
                    userId = UserSession.UserId,
                    compId = companyId,
                    cutPointDate = request.CutDate,
                    jobId = request.JobId
                }))
                {
                    return (await proc.ConvertToListAsync<InterCompanyCalculationJobVisualization>()).ToList();
                }
            }
        }
        /// <summary>
        /// Lets only staff accounts change time entry flags. Account types above 2 and portal users
        /// are refused before the patch is read, and a missing patch is refused next.
        /// </summary>
        [RequiredRole("2")]
        public async Task<ExpenditureEditSettingsVisualization> Patch(JobExpenditureTimeEntryExpenseEntryUpdateRequest request)
        {
            //Avoid Benchmark/Consultant
            if (UserSession.UserAccountType is > 2 || UserSession.PortalUser)
            {
                throw new System.Exception("No access");
            }

            if (request.Patch == null)
            {
                throw new System.Exception("Patch object is null");
            }

            IPatchDataObject<TimeRegDTO> po = await this.PatchObject<TimeRegDTO>(_userSessionProvider, request.Patch);

            // The changed fields come from comparing the patch with the stored record, and they
            // are checked against the allowed list before anything is written.
            List<string> changes = po.GetChangedFields();

            var allowedFields = new List<string>();
            var jobid = po.Current.JobId;

            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest() { Id = jobid });

            allowedFields.Add("Billable");
            allowedFields.Add("Public");
            // Any change outside Billable and Public rejects the whole patch. For example, changes
            // {Billable, Comment} leave {Comment} after Except, the count is 1, I_DY is thrown and
            // nothing is saved.
            if (changes.Except(allowedFields).Count() > 0)
            {
                throw MessageException(MessageEnum.I_DY);
            }

            // After the write, the edit-settings view is resolved again for the same entry and
            // job, so the caller receives the stored state rather than the patch input.
            await po.Execute(false);

            return await ResolveAsync<ExpenditureEditSettingsVisualization>(new ExpenditureEditSettingVisualizationRequest
            {
                Id = po.Current.Id,
                JobId = jobid
            });
        }
        /// <summary>
        /// Returns every department share row stored for the job once the job access check has been
        /// resolved.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<DepartmentShareVisualization>> Get(ExpenditureSummaryDepartmentShareVisualizationRequest request)
        {
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest() { Id = request.JobId });

            return await Db.SelectAsync<DepartmentShareVisualization>(Db
                .From<DepartmentShareVisualization>()
                .Where(x => x.JobId == request.JobId));
        }

        /// <summary>
        /// Runs the profit split procedure in one of two currencies: the currency of the job's
        /// company when ShowInCompanyCurrency is set, or the session's display currency otherwise.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<DepartmentProfitSplitVisualization>> Get(ExpenditureSummaryDepartmentProfitSplitVisualizationRequest request)
        {
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest() { Id = request.JobId });

            int? companyCurrencyId = null;

            if (request.ShowInCompanyCurrency)
            {
                var companyCurrenceIdQuery = Db.From<Job>()
                    .Join<Job, Company>((job, company) => job.CompanyId == company.Id)
                    .Where(x => x.Id == request.JobId)
                    .Select<Company>(x => x.CurrencyID);

                var companyCurrencyIds = await Db.ColumnAsync<int>(companyCurrenceIdQuery);
                // ColumnAsync<int> returns a list, and SingleOrDefault turns an empty list into 0
                // rather than null; two or more rows make it throw.
                companyCurrencyId = companyCurrencyIds.SingleOrDefault();
            }

            else
            {
                companyCurrencyId = UserSession.DisplayCurrencyId;
            }

            using (var proc = Db.SqlProc("GetDepartmentProfitSplit", new
            {
                userId = UserSession.UserId,
                jobId = request.JobId,
                currencyId = companyCurrencyId,
                departmentGrouping = request.DepartmentGrouping
            }))
            {
                return (await proc.ConvertToListAsync<DepartmentProfitSplitVisualization>()).ToList();
            }
        }
        /// <summary>
        /// Uses the same currency choice as the profit split handler, then returns the EAC summary
        /// rows grouped by the requested grouping type.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<JobExpenseSummaryEACVisualization>> Get(ExpenditureSummaryVisualizationEACRequest request)
        {
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest() { Id = request.JobId });

            int? companyCurrencyId = null;

            if (request.ShowInCompanyCurrency)
            {
                var companyCurrenceIdQuery = Db.From<Job>()
                    .Join<Job, Company>((job, company) => job.CompanyId == company.Id)
                    .Where(x => x.Id == request.JobId)
                    .Select<Company>(x => x.CurrencyID);

                var companyCurrencyIds = await Db.ColumnAsync<int>(companyCurrenceIdQuery);
                // As above, no matching job gives 0 here; the value is then passed to the
                // procedure as currencyId.
                companyCurrencyId = companyCurrencyIds.SingleOrDefault();
            }
            else
            {
                companyCurrencyId = UserSession.DisplayCurrencyId;
            }

            using (var proc = Db.SqlProc("GetJobExpenseSummaryEAC", new
            {
                userId = UserSession.UserId,
                jobId = request.JobId,
                currencyId = companyCurrencyId,
                groupingType = request.GroupingType,
            }))
            {
                return (await proc.ConvertToListAsync<JobExpenseSummaryEACVisualization>()).ToList();
            }
        }

        /// <summary>
        /// Access is checked once for JobId. Then each id is patched through the invoice detail
        /// PATCH handler with only Id and TaskId set, so each line is updated by its own call and
        /// goes through that handler's own rules.
        /// </summary>
        [RequiredRole("2")]
        public async Task Post(ExpendituresChangeTaskOnPurchase request)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.JobId });
            foreach (int id in request.Ids)
            {
                var patch = new Dictionary<string, string>();
                patch.Add("Id", id.ToString());
                patch.Add("TaskId", request.TaskId.ToString());
                // Patches run one at a time in the order of Ids; if one fails, the earlier lines
                // keep their new task and the later ones are left unchanged.
                await ResolveAsync<CreditorInvoiceDetail>(new VendorInvoiceDetailPatchRequest() { Patch = patch }, "PATCH");
            }
        }

    }
}
