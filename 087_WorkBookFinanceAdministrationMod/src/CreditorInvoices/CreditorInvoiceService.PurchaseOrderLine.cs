/*
 * Adds lines to an existing creditor invoice from an approved purchase order. It runs an access
 * check, loads the invoice and the purchase order, settles the company and currency, and fetches
 * the order's remaining costs through an in-process request. The matching order lines are
 * converted to the invoice currency and rounding differences are spread over them. All lines are
 * then created in one transaction that also updates linked forecast lines. Job and invoice
 * notifications go out afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Settings.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Utility.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {        
        #region Creation
        /// <summary>
        /// Handles the request and returns the created invoice lines in the order they were built.
        /// </summary>
        public async Task<List<CreditorInvoiceDetail>> Post(CreditorInvoiceAddPurchaseOrderLine request)
        {
            if (request == null)
                throw new ArgumentException("request");

            // The access check runs before anything is read, so a caller without rights learns
            // nothing about the invoice or the order.
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(
                new VendorInvoiceAccessCheckByIdRequest { Id = request.Id },
                base.Request.IsInProcessRequest());

            var invoice = await this.Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (invoice == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((MessageEnum)20000082), (MessageEnum)20000082);
            }

            var purchaseOrder = await this.Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseOrderId);

            if (purchaseOrder == null)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((MessageEnum)11000093), (MessageEnum)11000093);
            }

            // Compares status codes numerically, so any status whose code is at or above Approved
            // passes.
            if (purchaseOrder.Status < (int)PurchaseOrderStatus.Approved)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((MessageEnum)65587), (MessageEnum)65587);
            }            

            //Taget komopny fra request eller invoice            
            Company company;
            
            // An explicit company must exist and must own the job the purchase order belongs to;
            // otherwise the invoice's own company is used.
            if (request.CompanyId != null)
            {
                company = await this.Db.SingleByIdAsync<Company>(request.CompanyId);

                if (company == null)
                {
                    throw new WorkBookServerException("No company with that id.");
                }

                //Find akivioty der hører til job (og hører til virksomhed)
                var hasActivity = await this.Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.JobID == purchaseOrder.JobId && x.CompanyId == request.CompanyId);

                if (!hasActivity)
                {                    
                    throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage((MessageEnum)65529).Replace("¤T1¤", company.Name), (MessageEnum)65529);
                }
            }
            else
            {
                company = await this.Db.SingleByIdAsync<Company>(invoice.CompanyId);
            }

            // Writing the default back into the request lets every later use of
            // request.CurrencyId, including the lines, read the invoice currency.
            if (request.CurrencyId == null)
            {
                request.CurrencyId = invoice.CurrencyId;
            }

            List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization> remainingCosts;

            var remainingCostsDictionary = new Dictionary<int, PurchaseOrderDetailCreditorInvoiceRemainingVisualization>();
            // The connection is reused so the in-process resolve below shares this service's
            // database connection.
            ReuseConnection();
            remainingCosts = await ResolveAsync<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>>(new PurchaseOrderDetailVendorInvoiceRemainingRequest { Id = purchaseOrder.Id });
            // Entries with a null Id are dropped, and ToDictionary throws if two remaining-cost
            // rows share an Id.
            remainingCostsDictionary = remainingCosts.Where(x => x.Id != null).ToDictionary(x => (int)x.Id);

            // Only order lines that still have a remaining cost are loaded.
            var purchaseOrderLines = (await Db.WBSelectByIdsAsync<PurchaseOrderDetail>(x => x.Id, remainingCostsDictionary.Select(x => x.Key))).Select(x => x).ToList();

            // An order without amount specification and without such lines gets one synthetic line
            // carrying the order's total currency cost with Unit 1.
            if (purchaseOrderLines.Count == 0 && !purchaseOrder.AmountSpecification)
            {
                purchaseOrderLines.Add(new PurchaseOrderDetail { PurchaseId = purchaseOrder.Id, UnitCostTotal = purchaseOrder.CostCurrency, ActivityId = purchaseOrder.ActivityId, Unit = 1 });
            }

            var createdLines = new List<CreditorInvoiceDetail>();
            // When the system variable allows it, the rate date is the order's delivery date;
            // otherwise it is the order date. CurrencyTableID.Value throws if the company has no
            // currency table.
            var rate = await ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
            {
                CurrencyTableId = company.CurrencyTableID.Value,
                Date = this.GetSystemVariable<int>(SystemVariableEnum.CarryDeliveryDateFromPurchaseOrderLines) == (int)CarryDeliveryDateFromPurchaseOrderLines.Allow ? purchaseOrder.DeliveryDate : purchaseOrder.Date,
                FromCurrency = purchaseOrder.CurrencyId,
                ToCurrency = request.CurrencyId.Value
            });

            // Lines are converted and rounded only when the requested currency differs from the
            // order's.
            if (request.CurrencyId.Value != purchaseOrder.CurrencyId)
            {
                // Both totals are taken before the per-line conversion below changes
                // UnitCostTotal.
                var sum = Math.Round(purchaseOrderLines.Sum(x => (decimal)x.CostCurrency), 2);
                var sumLines = purchaseOrderLines.Sum(x => x.UnitCostTotal);
                // Each converted line is rounded on its own to two decimals, which is where a gap
                // between totals can appear.
                purchaseOrderLines.ForEach(x => x.UnitCostTotal = Math.Round(x.UnitCostTotal.Value * rate.Result, 2));

                if (sum != sumLines)
                {
                    // Sorting by absolute size makes the largest lines take the first cent
                    // adjustments.
                    purchaseOrderLines = purchaseOrderLines.OrderByDescending(x => Math.Abs((decimal)x.UnitCostTotal)).ToList();
                    decimal elasticStub = sum - (decimal)sumLines;
                    // The difference is split into cent steps, for example elasticStub 0.03 gives
                    // 3 iterations of stub 0.01. With two lines the larger gets +0.02 and the
                    // smaller +0.01.
                    int iterations = (int)Math.Ceiling(Math.Abs(elasticStub) / 0.01m);
                    decimal stub = Math.Round(elasticStub / iterations, 2);

                    for (int i = 0; i < iterations; i++)
                    {
                        // The modulo wraps around the lines when there are more cent steps than
                        // lines.
                        var index = i % purchaseOrderLines.Count;
                        var pol = purchaseOrderLines[index];
                        pol.UnitCostTotal = pol.UnitCostTotal + stub;
                    }

                    // The original Id order is restored so the created lines follow the order
                    // lines.
                    purchaseOrderLines = purchaseOrderLines.OrderBy(x => x.Id).ToList();
                }
            }

            if (purchaseOrder.AmountSpecification)
            {
                // With amount specification every line needs an activity. This is checked before
                // the transaction so nothing is written when it fails.
                if (purchaseOrderLines.Any(pod => pod.ActivityId == null))
                {
                    throw this.MessageException((MessageEnum)67073);
                }
            }

            // An amount-specified order with no lines is rejected unless the request allows empty
            // lines.
            if (!request.AllowEmptyLinesFromPurchaseOrder && purchaseOrder.AmountSpecification && !purchaseOrderLines.Any())
            {
                throw this.MessageException((MessageEnum)67548);
            }

            // Line inserts, forecast updates and post-creation tasks commit or roll back together.
            await this.CreateTransactionAsync(async () =>
            {
                foreach (var pol in purchaseOrderLines)
                {
                    CreditorInvoiceDetail createdLine;

                    // The indexer throws if a line's Id has no remaining-cost entry.
                    var remainingCost = remainingCostsDictionary[pol.Id];

                    // The remaining cost's Extra value picks the forecast line this order line
                    // feeds.
                    var forecastLine = await Db.SingleAsync<JobForecast>(x => x.JobForecastLineId == remainingCost.Extra);

                    // The forecast line's company comes from its user-defined columns, and is 0
                    // when there is no forecast line or no such key.
                    var forecastLineCompanyId = forecastLine != null && forecastLine.UserDefinedColumns.ContainsKey(Constants.ForecastLineCompanyIdMessyKey)
                        ? Convert.ToInt32(forecastLine.UserDefinedColumns[Constants.ForecastLineCompanyIdMessyKey])
                        : 0;
                    var invoiceLineCompanyId = invoice.CompanyId;

                    // A forecast line tied to a company other than the invoice's books the invoice
                    // line on that forecast company. Costs are divided by the looked-up rate.
                    if (forecastLine != null
                            && forecastLine.UserDefinedColumns.ContainsKey(Constants.ForecastLineCompanyIdMessyKey)
                            && forecastLineCompanyId != invoiceLineCompanyId)
                    {
                        //invoice line on forecast line company
                        createdLine = new CreditorInvoiceDetail()
                        {
                            JobId = purchaseOrder.JobId,
                            Description = pol.Description,
                            Number = pol.Number,
                            CompanyId = forecastLineCompanyId,
                            CurrencyId = request.CurrencyId.Value,
                            CurrencyFactor = rate.Result,
                            CurrencyCost = pol.UnitCostTotal.Value / rate.Result,
                            UnitCurrencyCost = pol.UnitCost / rate.Result,
                            Unit = pol.Unit,
                            InvoiceId = request.Id,
                            InvoicelineDate = request.Date,
                            DelieveryDate = request.DeliveryDate,
                            ActivityId = pol.ActivityId.Value,
                            PurchaseOrderLineId = pol.Id,
                            Type = (int)CreditorInvoiceRowType.PaymentViaInvoice,
                            OrderedBy = request.OrderedBy,
                            MileageEmployee = pol.MileageEmployee,
                            DelieveryCompanyID = pol.DelieveryCompanyID,
                            RegisteredWithSkat = pol.RegisteredWithSkat,
                            MilageRegistrationType = pol.EmployeeMilageRegistrationId,
                        };
                    }
                    else
                    {
                        // Otherwise the line takes request.CompanyId, which stays null when the
                        // company was resolved from the invoice.
                        createdLine = new CreditorInvoiceDetail()
                        {
                            JobId = purchaseOrder.JobId,
                            Description = pol.Description,
                            Number = pol.Number,
                            CompanyId = request.CompanyId,
                            CurrencyId = request.CurrencyId.Value,
                            CurrencyFactor = rate.Result,
                            CurrencyCost = pol.UnitCostTotal.Value / rate.Result,
                            UnitCurrencyCost = pol.UnitCost / rate.Result,
                            Unit = pol.Unit,
                            InvoiceId = request.Id,
                            InvoicelineDate = request.Date,
                            DelieveryDate = request.DeliveryDate,
                            ActivityId = pol.ActivityId.Value,
                            PurchaseOrderLineId = pol.Id,
                            Type = (int)CreditorInvoiceRowType.PaymentViaInvoice,
                            OrderedBy = request.OrderedBy,
                            MileageEmployee = pol.MileageEmployee,
                            DelieveryCompanyID = pol.DelieveryCompanyID,
                            RegisteredWithSkat = pol.RegisteredWithSkat,
                            MilageRegistrationType = pol.EmployeeMilageRegistrationId,
                        };
                    }

                    // Only the Id of the stored line is copied back onto the local object.
                    createdLine.Id = (await _creditorInvoiceLogic.AddCreditorInvoiceLine(createdLine)).Id;

                    if (forecastLine != null)
                    {
                        // Adds the line's DomesticCost to the CreditorSum read before the insert
                        // and updates only that column on the matching forecast line.
                        await Db.UpdateOnlyAsync(() => new JobForecast()
                        {
                            CreditorSum = forecastLine.CreditorSum + createdLine.DomesticCost
                        }, x => x.JobForecastLineId == forecastLine.JobForecastLineId);
                    }

                    createdLines.Add(createdLine);
                }

                // Post-creation tasks run once for the invoice, after all lines and still inside
                // the transaction.
                await this.PerformPostCreationTasksForDataSetOrDataRow(invoice, null);
            });

            // The job's status is read after the commit because the job notification carries it.
            var statusId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>()
                .Where(x => x.Id == purchaseOrder.JobId)
                .Select(x => x.StatusId));

            // Subscribers are told that the job changed and that the invoice gained lines.
            SendToChannel(new JobUpdatedNotification(purchaseOrder.JobId, statusId, NotificationType.Created));

            SendToChannel(new CreditorInvoiceNotification(invoice, NotificationType.Created));

            return createdLines;
        }
        #endregion
    }
}
