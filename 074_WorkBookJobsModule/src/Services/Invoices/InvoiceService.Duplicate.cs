/*
 * Duplicates an existing invoice into a new invoice on a job through a chain of internal service
 * calls. The new invoice is created first. The source is then loaded with its lines, phases,
 * notes, receipts, postings and attachments. Each line and phase is posted again onto the new
 * invoice, and a map records which new line ids came from which source id. That map drives the
 * optional copy of mobile video logs. Then header fields are written back, credit-voucher
 * handling, retitling and material copying run, and a job log entry is written.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Module.Services;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.Queries;
using WorkBook.Jobs.Logic.BusinessLogic;
using WorkBook.Jobs.Module.Services.Materials.Calculations;
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
using WorkBook.Jobs.ServiceModel.Enum;
using WorkBook.Jobs.ServiceModel.Requests;
using WorkBook.Jobs.ServiceModel.Requests.Materials;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Blob.BusinessLogic;
using WorkBook.RestEngine.Media;
using WorkBook.RestEngine.ServiceModel.Requests;
using WorkBook.Settings.Logic.BusinessLogic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Queries;
using WorkBook.Shared.Email;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Admin.Calendars;
using WorkBook.Shared.ServiceModel.DTO.Blobs;
using WorkBook.Shared.ServiceModel.DTO.Company;
using WorkBook.Shared.ServiceModel.DTO.Financial;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.DTO.Mobile;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Vat;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.Core.Activities;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.ServiceModel.Responses.Job.Item;
using WorkBook.Shared.ServiceModel.Responses.Jobs;
using WorkBook.Shared.ServiceModel.Responses.Job.Invoices;
using WorkBook.Shared.ServiceModel.Responses.Job.VisualizationResponses;
using WorkBook.Utility.Abstractions.Constants;
using WorkBook.Utility.Abstractions.Core;
using WorkBook.Utility.Abstractions.Exceptions;
using WorkBook.Utility.Abstractions.Extensions;
using WorkBook.Utility.Abstractions.Core.Invoices;
using WorkBook.Job.Module.Services.Invoices.BusinessLogic;
using WorkBook.Jobs.Module.Services.Invoices.BusinessLogic;
using WorkBook.TimeRegistration.DataAccess.Queries;
using WorkBook.Settings.DataAccess.Queries;
using WorkBook.Settings.ServiceModel.DTO.Registration;
using WorkBook.Shared.ServiceModel.DTO.EmployeeSchedules;
using WorkBook.Shared.ServiceModel.Responses.Job.WorkContract;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    public partial class InvoiceService : WorkBookService
    {
        /// <summary>
        /// Later steps need the new invoice's id, so the steps run strictly in this order.
        /// </summary>
        public async Task<Invoice> Put(InvoiceDuplicateRequest request)
        {
            // Set while walking the source lines when a line has a VAT term but only one of Vat or
            // VatPermille. It is never reset, so once set it changes how VAT is sent for that
            // line, every later line and every phase.
            bool doNotCapitalize = false;

            // Creates the target invoice with a POST before anything is copied. Its Id is the
            // parent for every line posted below, and the returned object is what this method
            // finally returns.
            var targetinvoice = (await ResolveAsync(new InvoicePutRequest { JobId = request.JobId, VoucherText = request.VoucherText, TimeRegistration = request.TimeRegistration, InvoiceDate = request.InvoiceDate, TopText = request.TopText, BottomText = request.BottomText, DescriptionText = request.DescriptionText, TableText = request.TableText, Client = request.Client, Phase = request.Phase, InvoiceType = true, CurrencyId = request.CurrencyId, ProjectManager = request.ProjectManager, CopyLog = true}, "POST")).Value;

            // Loads the source invoice with everything it references except its mobile video log,
            // which is fetched separately below only when requested.
            var copyinvoice = (await ResolveAsync(new InvoiceGetRequest { Id = request.Id, IncludeLines = true, IncludePhases = true, IncludeNotes = true, IncludeReceipts = true, IncludePostings = true, IncludeAttachments = true, IncludeMobileVideoLog = false })).Value;

            // Due date priority: an explicit DueDate wins. Otherwise it is computed from a
            // positive PayTermId and an InvoiceDate. Otherwise it is null. For example, DueDate
            // null, PayTermId 3 and an InvoiceDate give the payment-term calculation's result,
            // while PayTermId 0 gives null.
            DateTime? dueDate;
            if (request.DueDate.HasValue) { dueDate = request.DueDate; }
            else if (request.PayTermId.HasValue && request.PayTermId.Value > 0 && request.InvoiceDate.HasValue) { dueDate = await Get(new PaymentTermCalculateDateRequest { PaymentTermId = request.PayTermId.Value, VoucherDate = request.InvoiceDate.Value }); }
            else { dueDate = null; }

            // Maps each source line or phase id to the ids of the lines created from it on the
            // target. A phase and a line with the same id share one list.
            var linelookup = new Dictionary<int, List<int>>();

            //create a (vatterm id) => (vat,permille) dictionary (with a null fallback id).
            // this is to improve performance when adding lines a lot of times, it means one call to the DB, rather than one per line.
            var materialvats = (await Get(new MaterialPriceVisualizationRequest { JobId = request.JobId, WithoutCount = true })).Results;
            // Supplies the default VAT pair used for lines that have no VAT term.
            var vats = (await Get(new VatForMaterialsAndInvoicesRequest())).Results;

            // The empty-string key holds the invoice-line default. The numeric keys come from the
            // job's material prices.
            var vatLoookups = new Dictionary<string, (string Vat, string Permille)>
            {
                [string.Empty] = (vats.ForInvoiceLine?.Vat, vats.ForInvoiceLine?.Permille)
            };
            var priceLevels = new HashSet<int>();
            foreach (var mv in materialvats)
            {
                // A voucher VAT id takes precedence over the VAT term id. For example,
                // VoucherVatId null and VatTermId 7 give key "7". An entry is stored only for a
                // positive id with a VatCode.
                int id = mv.VoucherVatId ?? mv.VatTermId ?? 0;
                if (id > 0 && mv.VatCode != null)
                    vatLoookups[id.ToString()] = (mv.VatCode, mv.VatPermille);
                if (mv.PriceLevel != null)
                    priceLevels.Add(mv.PriceLevel.Id);
            }

            foreach (InvoiceLine line in copyinvoice.Lines)
            {
                (string Vat, string Permille) vatInfo;
                // A null or non-positive VAT term takes the default pair. A line that has both
                // values keeps its own. A line with only one of them keeps what it has and raises
                // the flag.
                if (line.VatTermId == null || line.VatTermId <= 0) { vatInfo = vatLoookups[string.Empty]; }
                else if (line.Vat != null && line.VatPermille != null) { vatInfo = (line.Vat, line.VatPermille); }
                else
                {
                    // Exactly one of Vat and VatPermille is null here, so this branch always sets
                    // the flag.
                    if (line.Vat == null && line.VatPermille != null) { doNotCapitalize = true; }
                    else if (line.Vat != null && line.VatPermille == null) { doNotCapitalize = true; }
                    vatInfo = (line.Vat, line.VatPermille);
                }

                InvoiceLinePutRequest tmpline = null;
                // Only a positive WeeklyReportId is carried onto the new line.
                if (line.WeeklyReportId > 0)
                {
                    // With the flag set, a line that has a Vat is sent with both VAT fields null.
                    // Otherwise Permille goes through low_to_hi. Without the flag, Vat is sent
                    // only if the source line had one. For example, a line with no VAT term and no
                    // Vat gets the default permille and a null Vat.
                    tmpline = new InvoiceLinePutRequest { Text = line.Text, CodeId = line.CodeId, Price = line.Price, Quantity = line.Quantity, VatPermille = doNotCapitalize == true ? (line.Vat != null ? null : low_to_hi(vatInfo.Permille)) : vatInfo.Permille, Vat = doNotCapitalize == true ? (line.Vat != null ? null : vatInfo.Vat) : (line.Vat == null ? null : vatInfo.Vat), CreditOn = line.CreditOn, ReportTaskId = line.ReportTaskId != null ? new int?(line.ReportTaskId.Id) : null, RebateAmount = line.RebateAmount, RebatePercent = line.RebatePercent, ActivityId = line.ActivityId, WeeklyReportId = line.WeeklyReportId };
                }
                else if (line.WeeklyReportId == 0 || line.WeeklyReportId == null)
                {
                    // Same request as above without a WeeklyReportId.
                    tmpline = new InvoiceLinePutRequest { Text = line.Text, CodeId = line.CodeId, Price = line.Price, Quantity = line.Quantity, VatPermille = doNotCapitalize == true ? (line.Vat != null ? null : low_to_hi(vatInfo.Permille)) : vatInfo.Permille, Vat = doNotCapitalize == true ? (line.Vat != null ? null : vatInfo.Vat) : (line.Vat == null ? null : vatInfo.Vat), CreditOn = line.CreditOn, ReportTaskId = line.ReportTaskId != null ? new int?(line.ReportTaskId.Id) : null, RebateAmount = line.RebateAmount, RebatePercent = line.RebatePercent, ActivityId = line.ActivityId };
                }
                
                // Records the new line id under the source line id so mobile videos can follow the
                // line to the target.
                if (!linelookup.TryGetValue(line.Id, out var list))
                    linelookup[line.Id] = list = new List<int>();
                list.Add((await Post(tmpline, targetinvoice.Id)).Id);
            }

            foreach (var item in copyinvoice.Phases)
            {
                // Each phase becomes a zero-price, zero-quantity line whose text is used for both
                // Text and InvoiceText and which keeps the work invoice references. With the flag
                // set, Vat is sent as null in either case.
                var line = await Post(new InvoiceLinePutRequest { Text = item.Text, InvoiceText = item.Text, CodeId = item.CodeId, Price = 0.00m, Quantity = 0.00m, VatPermille = doNotCapitalize == true ? (item.Vat != null ? null : low_to_hi(item.VatPermille)) : item.VatPermille, Vat = doNotCapitalize == true ? (item.Vat != null ? null : item.Vat) : (item.Vat == null ? null : item.Vat), CreditOn = null, WorkInvoiceId = item.WorkInvoiceId, WorkInvoiceText = item.WorkInvoiceText, WorkInvoiceDate = item.WorkInvoiceDate }, targetinvoice.Id);
                if (!linelookup.TryGetValue(item.Id, out var list))
                    linelookup[item.Id] = list = new List<int>();
                list.Add(line.Id);
            }

            // Runs after both loops because it needs the complete source-to-target id map.
            if (request.CopyMobileVideos)
            {
                // Fetches in one synchronous call the video logs of every source line and phase id
                // collected above.
                var submobile = Shared.CoreGet<MobileLogVideoListResponse>(new MobileLogVideoListRequest { ReferenceType = (int)MobileReferenceTypeEnum.InvoiceLine, ReferenceId = linelookup.Select(x => x.Key).ToList() }, this.Request);
                var lookup = linelookup.ToDictionary(x => x.Key, x => x.Value);
                foreach (var item in submobile.Results.GroupBy(x => x.ReferenceId))
                {
                    foreach (var subitem in item)
                    {
                        foreach (var newid in lookup[item.Key])
                        {
                            await Post(new MobileLogPutRequest { ReferenceType = (int)MobileReferenceTypeEnum.InvoiceLine, ReferenceId = newid, MobileLogVideo = new WorkBook.Shared.ServiceModel.DTO.Mobile.MobileVideo { Description = subitem.MobileVideo.Description, MainDocumentId = subitem.MobileVideo.MainDocumentId, Orientation = subitem.MobileVideo.Orientation, VideoId = subitem.MobileVideo.VideoId, ExpressionId = subitem.MobileVideo.ExpressionId, VideoDescription = subitem.MobileVideo.VideoDescription, CreatedBy = subitem.MobileVideo.CreatedBy, Created = subitem.MobileVideo.Created, Transcribe = subitem.MobileVideo.Transcribe, TranscribeStatus = subitem.MobileVideo.TranscribeStatus, TranscribeMessage = subitem.MobileVideo.TranscribeMessage, TranscribeId = subitem.MobileVideo.TranscribeId, TranscriptionResult = subitem.MobileVideo.TranscriptionResult } }, null);
                        }
                    }
                }
            }

            // These three copies apply only when the target is not a credit voucher and the field
            // is still null. The credit countable column is used only if the normal one left the
            // field null.
            if (!targetinvoice.CreditVoucher && targetinvoice.InvoiceCountableColumn == null && copyinvoice.InvoiceCountableColumn != null)
            {
                targetinvoice.InvoiceCountableColumn = copyinvoice.InvoiceCountableColumn;
            }
            if (!targetinvoice.CreditVoucher && targetinvoice.InvoiceCountableColumn == null && copyinvoice.CreditInvoiceCountableColumn != null)
            {
                targetinvoice.InvoiceCountableColumn = copyinvoice.CreditInvoiceCountableColumn;
            }
            if (!targetinvoice.CreditVoucher && targetinvoice.ClientPlaceOfProductionText == null && copyinvoice.ClientPlaceOfProductionText != null)
            {
                targetinvoice.ClientPlaceOfProductionText = copyinvoice.ClientPlaceOfProductionText;
            }

            // Writes the copied header onto the target. Notes and attachments are kept, accounts
            // are not, and the parent id is cleared to 0. Agreements are deleted only for a credit
            // voucher. Without CopyVoucherColumns, the countable column is cleared only when the
            // target id is 0. ProjectManager is the source's manager id when requested, otherwise
            // 0.
            await Put(new InvoicePutRequest { ClientPlaceOfProductionText = targetinvoice.ClientPlaceOfProductionText, InvoiceType = true, JobId = targetinvoice.JobId, Id = targetinvoice.Id, InvoiceCountableColumn = request.CopyVoucherColumns ? targetinvoice.InvoiceCountableColumn : (targetinvoice.Id == 0 ? null : targetinvoice.InvoiceCountableColumn), OurContactPersonEmployeeId = new int?(copyinvoice.OurContactPersonEmployee.Id), YourContactPersonClientId = new int?(copyinvoice.YourContactPersonClient.Id), TermsOfPayment = copyinvoice.TermOfPayment, TermOfPaymentText = copyinvoice.TermOfPaymentText, PayTermId = copyinvoice.PaymentTermCondition != null ? new int?(copyinvoice.PaymentTermCondition.Id) : null, CreditVoucher = targetinvoice.CreditVoucher, DeleteAgreements = targetinvoice.CreditVoucher, DueDate = dueDate, KeepAttachments = true, KeepNotes = true, KeepAccounts = false, ParentInvoiceId = new int?(0), CurrencyId = copyinvoice.Currency != null ? new int?(copyinvoice.Currency.Id) : null, ReportNoteText = copyinvoice.ReportNote != null ? copyinvoice.ReportNote.Text : null, ReportNoteType = copyinvoice.ReportNote != null ? (int?)copyinvoice.ReportNote.Type : null, InvoiceMargin = copyinvoice.InvoiceMargin, KeepNoteInvoiceId = request.KeepNoteInvoiceId, MarginAccountPercent = copyinvoice.MarginAccountPercent, MarginAccountPeriod = copyinvoice.MarginAccountPeriod, ClientRefersToManager = copyinvoice.ClientRefersToManager, Client = request.Client, ExpressionId = copyinvoice.Expression != null ? new int?(copyinvoice.Expression.Id) : null, ContactLocation = copyinvoice.ContactLocation, ProjectManager = request.ProjectManager ? copyinvoice.ProjectManagerEmployee.Id : 0 });

            // For a credit voucher the target is marked as not reflected, and each source
            // attachment is linked to it as an invoice attachment.
            if (targetinvoice.CreditVoucher)
            {
                await ResolveAsync(new InvoiceMarkForReflectionRequest { JobId = targetinvoice.JobId, InvoiceId = targetinvoice.Id, Reflection = false });

                foreach (var item in copyinvoice.Attachments)
                {
                    await Post(new WorkBook.Shared.ServiceModel.Requests.Attachments.EvaluationHistoryAttachmentCreateRequest
                    {
                        AttachmentId = item.Id,
                        JobId = targetinvoice.JobId,
                        ReferenceType = (int)WorkBook.Job.Module.Sql.AttachmentTypeEnum.InvoiceAttachment,
                        ReferenceId = targetinvoice.Id
                    });
                }
            }

            // Retitling happens only when the source is a credit voucher and the request is not of
            // invoice type. Then the invoice text is the source text with a prefix, and the log is
            // copied if the target is also a credit voucher.
            string newTitle = copyinvoice.CreditVoucher && !request.InvoiceType
                ? "tilslutningsfaktura"
                : "target";

            if (!newTitle.Equals("target"))
            {
                var newTitleVisualization = (await ResolveAsync(new InvoicePutRequest { JobId = targetinvoice.JobId, Id = targetinvoice.Id, InvoiceText = (newTitle.Equals("tilslutningsfaktura") ? "Vedr.: " + copyinvoice.InvoiceText : null), CopyLog = targetinvoice.CreditVoucher == true && newTitle.Equals("tilslutningsfaktura") }, "PUT")).Value;
                if (request.CopyMaterials)
                {
                    await CopyMaterialsToTargetInvoice(request, targetinvoice, copyinvoice);
                }
            }
            else
            {
                // Materials are copied on request in both branches. The branches differ only in
                // whether the retitling PUT runs first.
                if (request.CopyMaterials)
                {
                    await CopyMaterialsToTargetInvoice(request, targetinvoice, copyinvoice);
                }
            }

            // The log comment names the source job id, the source invoice id and the new invoice
            // id.
            await ResolveAsync(new JobLog
            {
                JobId = targetinvoice.JobId,
                JobObject = (int)JobObjects.Invoice,
                UpdateType = (int)UpdateTypes.Created,
                ObjectId = targetinvoice.Id,
                Status = (int)StatusColor.Green,
                Comment = GetMessage(MessageEnum.InsertedMessage, copyinvoice.JobId.ToString(), copyinvoice.Id.ToString(), targetinvoice.Id.ToString())
            }, "PUT");

            // Returns the object from the initial POST plus the field changes made in this method.
            // It is not reloaded after the later PUT calls.
            return targetinvoice;
        }
    }
}
