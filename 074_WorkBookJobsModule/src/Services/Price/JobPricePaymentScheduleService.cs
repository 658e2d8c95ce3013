/*
 * Reads, creates, patches, deletes, duplicates and recalculates the payment-schedule rows that
 * belong to a job price. Every write first loads the price and decides whether the
 * CanEditJobPriceRequest check runs; the check is skipped when the price status is 40 or 50 and
 * the user's account type is allowed by the JobPricePriceLocked system variable. Single-row writes
 * run inside a transaction followed by PaymentRecalculate. PaymentRecalculate first writes
 * AmountNet on each row of the price through internal patches that skip access and recalculation,
 * then runs the JobPricePaymentScheduleRecalc procedure. The validation logic built in the
 * constructor is shared by all requests of one service instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.Expense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Time; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Pricelist; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Component; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.DataAccess.Extensions;
using System.Data;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    internal class JobPricePaymentScheduleService : WorkBookService
    {
        /// <summary>
        /// Used only by the Patch path that does not skip access, to validate the changes against
        /// the price.
        /// </summary>
        private readonly WorkBook.Jobs.Logic.IJobPricePaymentScheduleLogic _jobPricePaymentScheduleLogic;

        /// <summary>
        /// Builds the data context over this service's connector and hands it, with the message
        /// provider, to the validation logic.
        /// </summary>
        public JobPricePaymentScheduleService()
        {
            var jobPricePaymentDbContext =
                new WorkBook.Jobs.DataAccess.JobPricePaymentScheduleDbContext(_dbConnector);
            _jobPricePaymentScheduleLogic = new WorkBook.Jobs.Logic.JobPricePaymentScheduleLogic(jobPricePaymentDbContext, this._messageProvider);
        }

        public async Task<JobPricePaymentSchedule> Get(JobPricePaymentScheduleRequest request)
        {
            // Starts from the job query resolved through JobSqlExpressionRequest and joins job to
            // price to schedule. A schedule row is found only if its price's job is in that base
            // query; OrmLite's SingleAsync gives null when nothing matches, which Duplicate relies
            // on.
            var query = (await this.ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest())).Join<Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId)
                                                                                                                               .Join<JobPrice, JobPricePaymentSchedule>((jp, jpa) => jp.Id == jpa.PriceId)
                                                                                                                               .Where<JobPricePaymentSchedule>(x => x.Id == request.Id);
            return await this.Db.SingleAsync<JobPricePaymentSchedule>(query);
        }

        public async Task<List<JobPricePaymentSchedule>> Get(JobPricePaymentSchedulesRequest request)
        {
            // Same joins as the single read but filtered on the price, so the result is every
            // visible row of that price, or an empty list.
            var query = (await this.ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest())).Join<Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId)
                                                                                                                               .Join<JobPrice, JobPricePaymentSchedule>((jp, jpa) => jp.Id == jpa.PriceId)
                                                                                                                               .Where<JobPrice>(x => x.Id == request.PriceId);
            return await this.Db.SelectAsync<JobPricePaymentSchedule>(query);
        }

        /// <summary>
        /// The public patch entry hard-codes SkipAccess to false, so outside callers always pass
        /// the edit check and the logic validation; only SkipRecalculate is taken from the request.
        /// </summary>
        public async Task<JobPricePaymentSchedule> Patch(JobPricePaymentSchedulePatchRequest request)
        {
            return await this.Patch(new JobPricePaymentSchedulePatchInternalRequest()
            {
                SkipAccess = false,
                SkipRecalculate = request.SkipRecalculate,
                JobId = request.JobId,
                Patch = request.Patch,
                PriceId = request.PriceId
            });
        }

        public async Task<JobPricePaymentSchedule> Patch(JobPricePaymentSchedulePatchInternalRequest request)
        {
            this._connectionReuser.ReuseConnection();

            if (request.Patch == null) throw new WorkBookMessageException("Patch object is null");

            // Original holds the stored row and Current the values that Execute will write; the
            // fixes below rewrite Current before execution.
            var patchObject = await this.PatchObject<JobPricePaymentSchedule>(this._userSessionProvider, request.Patch);
            var changes = patchObject.GetChangedFields();
            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest() { Id = patchObject.Original.PriceId });

            if (price == null)
                throw this.MessageException(MessageEnum.JobPriceNotFound);

            //Access
            var priceLockDown = this.GetSystemVariable<int>(SystemVariableEnum.JobPricePriceLocked);
            // The edit check is skipped in three cases: SkipAccess is set; the status is 40 or 50
            // with lock-down 1 and account type 1, or lock-down 2 and account type 1 or 2; or
            // Invoiced is the only changed field. For example, status 30 with only Invoiced
            // changed skips the check, but status 30 with a date change runs it.
            if (!request.SkipAccess
             && !((price.Status == 40 || price.Status == 50) && ((priceLockDown == 1 && this.UserSession.UserAccountType == 1) || (priceLockDown == 2 && this.UserSession.UserAccountType <= 2))
             || (changes.Count == 1 && patchObject.Changed(x => x.Invoiced))))
                await this.ResolveAsync(new CanEditJobPriceRequest() { Id = patchObject.Original.PriceId });

            // Rows of invoice type 2 keep a non-negative currency amount. The value comes from the
            // new amount, else the stored one, else zero, so a patched -500 is stored as 500.
            if (patchObject.Original.InvoiceType == 2)
            {
                //Naming convention for credit
                patchObject.Current.AmountCurrency = Math.Abs(patchObject.Current.AmountCurrency ?? patchObject.Original.AmountCurrency ?? decimal.Zero);
            }

            // Type 1 can neither be entered nor left by a patch. A request for 1 becomes 3, and
            // any change away from a stored 1 is put back to 1, so stored 1 patched to 2 stays 1.
            if (patchObject.Changed(x => x.InvoiceType))
            {
                if (patchObject.Current.InvoiceType == 1) //Is Fixed payment
                {
                    patchObject.Current.InvoiceType = 3;
                }
                else if (patchObject.Original.InvoiceType == 1)
                {
                    patchObject.Current.InvoiceType = 1;
                }
            }

            // Id, Amount and FinalInvoice are reset to their stored values, so a patch cannot
            // change them. Amount changes only through the currency recalculation below.
            if (patchObject.Changed(x => x.Id))
            {
                patchObject.Current.Id = patchObject.Original.Id;
            }

            if (patchObject.Changed(x => x.Amount))
            {
                patchObject.Current.Amount = patchObject.Original.Amount;
            }
           
            if (patchObject.Changed(x => x.FinalInvoice))
            {
                patchObject.Current.FinalInvoice = patchObject.Original.FinalInvoice;
            }

            // Internal callers that set SkipAccess, such as the net-amount pass, also bypass this
            // validation.
            if (!request.SkipAccess)
            {
                await _jobPricePaymentScheduleLogic.ValidateJobPricePaymentScheduleChanges(price, patchObject);
            }

            // Amount is the currency amount times the price's rate over 100, or zero when either
            // is null. For example, 1000 at rate 745 gives 7450; unlike Put, no rounding is
            // applied here.
            if (patchObject.Current.AmountCurrency != patchObject.Original.AmountCurrency)
            {
                patchObject.Current.Amount = patchObject.Current.AmountCurrency * price.CurrencyRate / 100 ?? decimal.Zero; //Recalculate base currency amount.
            }

            // Update stamps are written only on non-internal patches, so the AmountNet pass leaves
            // UpdateDate and UpdateResourceId as they were.
            if (!request.SkipRecalculate)
            {
                patchObject.Current.UpdateDate = DateTime.Now;
                patchObject.Current.UpdateResourceId = this.UserSession.UserId;
            }
            
            // Writing the row and recalculating the whole price share one transaction. The nested
            // patches made by PaymentRecalculate set SkipRecalculate, so they do not recurse back
            // into it.
            return await this.CreateTransactionAsync(async () =>
            {
                var schedule = await patchObject.Execute(true);

                if (!request.SkipRecalculate)
                {
                    await this.PaymentRecalculate(schedule.PriceId);
                }

                return schedule;
            });
        }

        /// <summary>
        /// The payment is loaded by id without the job join. A missing payment leaves price null
        /// and is reported as JobPriceNotFound.
        /// </summary>
        public async Task<bool> Delete(JobPricePaymentScheduleRequest request)
        {
            var payment = await this.Db.SingleByIdAsync<JobPricePaymentSchedule>(request.Id);
            var price = payment == null ? null : await this.ResolveAsync<JobPrice>(new JobPriceRequest() { Id = payment.PriceId });

            if (price == null)
                throw this.MessageException(MessageEnum.JobPriceNotFound);

            //Access:
            var priceLockDown = this.GetSystemVariable<int>(SystemVariableEnum.JobPricePriceLocked);

            // Same lock-down rule as Patch, but with no exemption for Invoiced-only changes.
            if (!((price.Status == 40 || price.Status == 50) && ((priceLockDown == 1 && this.UserSession.UserAccountType == 1) || (priceLockDown == 2 && this.UserSession.UserAccountType <= 2))))
                await this.ResolveAsync(new CanEditJobPriceRequest() { Id = price.Id });

            this._connectionReuser.ReuseConnection();

            // The delete procedure and the recalculation of the remaining rows run in one
            // transaction, so the plan is not left half-updated.
            await this.CreateTransactionAsync(async () =>
            {
                //Delete payment:
                using (var sp = this.Db.SqlProc("JobPricePaymentScheduleDelete", new { this.UserSession.UserId, request.Id }))
                {
                    await sp.ExecuteNonQueryAsync();
                    await this.PaymentRecalculate(price.Id);
                }
            });

            // Reaching this line means nothing threw; failures surface as exceptions, not as
            // false.
            return true;
        }

        /// <summary>
        /// Builds a fresh row from chosen request fields only; the request's Id and UpdateDate are
        /// ignored. After inserting, the row is re-read through the joined query.
        /// </summary>
        public async Task<JobPricePaymentSchedule> Put(JobPricePaymentSchedule request)
        {
            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest() { Id = request.PriceId });

            if (price == null)
                throw this.MessageException(MessageEnum.JobPriceNotFound);

            //Access:
            var priceLockDown = this.GetSystemVariable<int>(SystemVariableEnum.JobPricePriceLocked);

            if (!((price.Status == 40 || price.Status == 50) && ((priceLockDown == 1 && this.UserSession.UserAccountType == 1) || (priceLockDown == 2 && this.UserSession.UserAccountType <= 2))))
                await this.ResolveAsync(new CanEditJobPriceRequest() { Id = request.PriceId });

            var payment = new JobPricePaymentSchedule();

            //Credit:
            var invoiceTypes = await this.ResolveAsync<List<wbEnum>>(new WBEnumRequest()
            {
                Id = WBEnumsEnum.InvoiceType,
            });

            payment.PriceId = request.PriceId;

            // Types 1 and below become 3, matching the Patch rule that no row gets type 1 through
            // this service.
            if (request.InvoiceType > 1)
                payment.InvoiceType = request.InvoiceType;
            else
                payment.InvoiceType = 3;

            payment.Date = request.Date;
            if (string.IsNullOrWhiteSpace(request.Description))
            {
                // A blank description is filled from the InvoiceType enum entry whose Value equals
                // the resolved type.
                payment.Description = invoiceTypes.FirstOrDefault(x => x.Value == payment.InvoiceType).Description;
            }
            else
            {
                payment.Description = request.Description;
            }

            if (request.AmountCurrency.HasValue)
            {
                payment.AmountCurrency = request.AmountCurrency;
            }
            else
            {
                payment.AmountCurrency = default(decimal);
            }

            // Base amount rounded to two places. For example, 1234.56 at rate 745 gives 9197.472,
            // stored as 9197.47; a missing currency amount or rate gives 0.
            payment.Amount = Math.Round(payment.AmountCurrency.GetValueOrDefault(decimal.Zero) * price.CurrencyRate.GetValueOrDefault(decimal.Zero) / 100, 2); //Base currency amount
            payment.FinalInvoice = request.FinalInvoice;

            payment.UpdateDate = DateTime.UtcNow;
            payment.UpdateResourceId = this.UserSession.UserId;

            payment.Invoiced = request.Invoiced;
            payment.DebtorId = request.DebtorId;
            payment.InvoiceId = request.InvoiceId;

            // selectIdentity makes InsertAsync return the new identity, converted to int for the
            // re-read. Recalculation runs in the same transaction, so the new row already counts
            // in the net amounts.
            var id = await this.CreateTransactionAsync(async () =>
            {
                var id = await this.Db.InsertAsync(payment, selectIdentity: true);
                await this.PaymentRecalculate(request.PriceId);

                return id;
            });

            return await this.Get(new JobPricePaymentScheduleRequest() { Id = Convert.ToInt32(id) });
        }

        /// <summary>
        /// Besides the lock-down check, this path requires the Employee role. Line generation,
        /// including resetting an existing plan, is left to the stored procedure.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<JobPricePaymentSchedule>> Put(JobPricePaymentScheduleAddMultiRequest request)
        {
            var price = await this.ResolveAsync<JobPrice>(new JobPriceRequest() { Id = request.PriceId });

            if (price == null)
                throw this.MessageException(MessageEnum.JobPriceNotFound);

            //Access:
            var priceLockDown = this.GetSystemVariable<int>(SystemVariableEnum.JobPricePriceLocked);

            if (!((price.Status == 40 || price.Status == 50) && ((priceLockDown == 1 && this.UserSession.UserAccountType == 1) || (priceLockDown == 2 && this.UserSession.UserAccountType <= 2))))
                await this.ResolveAsync(new CanEditJobPriceRequest() { Id = request.PriceId });

            using (var sp = this.Db.SqlProc("JobPricePaymentScheduleAddMulti", new
            {
                this.UserSession.UserId,
                request.PriceId,
                request.FirstPaymentDate,
                request.Months,
                request.LineDescription,
                request.AmountRoundUp,
                request.ResetExitingPlan,
                request.UpdateToLastDayInMonth,
                request.Frequency,
                request.DebtorId
            }))
            {
                // No explicit transaction wraps this call. The returned list holds all rows of the
                // price, read without the job join.
                await sp.ExecuteNonQueryAsync();
                return await this.Db.SelectAsync<JobPricePaymentSchedule>(x => x.PriceId == request.PriceId);
            }
        }

        /// <summary>
        /// Both the price lookup and the recalculation happen inside the transaction; the rows are
        /// read back after it completes. A missing price is reported as PriceNotFound here, not
        /// JobPriceNotFound.
        /// </summary>
        public async Task<List<JobPricePaymentSchedule>> Post(JobPricePaymentScheduleRecalcRequest request)
        {
            await this.CreateTransactionAsync(async () =>
            {
                var price = (await this.ResolveAsync<JobPrice>(new JobPriceRequest() { Id = request.PriceId }));

                if (price == null)
                    throw this.MessageException(MessageEnum.PriceNotFound);

                await PaymentRecalculateNetAmount(price.Id);
                using (var sp = this.Db.SqlProc("JobPricePaymentScheduleRecalc", new { this.UserSession.UserId, request.PriceId }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            });

            return await this.Db.SelectAsync<JobPricePaymentSchedule>(x => x.PriceId == request.PriceId);
        }

        /// <summary>
        /// A null price id does nothing. Otherwise net amounts are written before the recalculation
        /// procedure runs for the price.
        /// </summary>
        public async Task PaymentRecalculate(int? priceId)
        {
            if (!priceId.HasValue)
                return;

            await PaymentRecalculateNetAmount(priceId.Value);

            using (var sp = this.Db.SqlProc("JobPricePaymentScheduleRecalc", new { this.UserSession.UserId, PriceId = priceId }))
            {
                await sp.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// Sets each row's AmountNet to its Amount times the price's gross margin, GrossProfit /
        /// Revenue. For example, profit 300 on revenue 1200 gives 0.25, so a row of 800 gets 200.
        /// If either value is zero the margin stays 0, which also avoids division by zero.
        /// </summary>
        public async Task PaymentRecalculateNetAmount(int priceId)
        {
            await this.CreateTransactionAsync(async () =>
            {
                var jobPriceAmountVisualization = await this.ResolveAsync<Shared.ServiceModel.DTO.Job.Price.JobPriceAmountVisualization>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceAmountRequest() { Id = priceId });
                decimal grossMargin = default(decimal);

                if (jobPriceAmountVisualization.GrossProfit != decimal.Zero && jobPriceAmountVisualization.Revenue != decimal.Zero)
                {
                    grossMargin = jobPriceAmountVisualization.GrossProfit / jobPriceAmountVisualization.Revenue;
                }

                var billingPlanDetails = await this.Db.SelectAsync<JobPricePaymentSchedule>(x => x.PriceId == priceId);

                foreach (var billingPlanDetail in billingPlanDetails)
                {
                    await this.RunInProcessAsync(async () =>
                    {
                        // Each row goes through the internal Patch with SkipAccess and
                        // SkipRecalculate, so only AmountNet changes. Patch's rules still apply,
                        // which among other things reset Id and Amount to their stored values.
                        return await this.Patch(new JobPricePaymentSchedulePatchInternalRequest()
                        {
                            Patch = new Dictionary<string, string>() { { "Id", billingPlanDetail.Id.ToString() }, { "AmountNet", (billingPlanDetail.Amount * grossMargin).ToString() } },
                            SkipRecalculate = true,
                            SkipAccess = true
                        });
                    });
                }
            });
        }

        /// <summary>
        /// Copies an existing row one month later, as an uninvoiced, non-final line. AddMonths
        /// clamps the day, so 31 January becomes the last day of February.
        /// </summary>
        public async Task<JobPricePaymentSchedule> Put(JobPricePaymentScheduleDuplicateRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var payment = await this.Get(new JobPricePaymentScheduleRequest() { Id = request.CopyId });

            if (payment == null)
                throw this.MessageException(MessageEnum.JobPricePaymentScheduleNotFound);

            payment.Id = 0;
            payment.Date = payment.Date.AddMonths(1);

            payment.FinalInvoice = false;

            payment.InvoiceId = null;
            payment.Invoiced = false;

            // Put rebuilds the copy from its fields, so Amount is recomputed from AmountCurrency
            // at the price's current rate, not copied.
            return await this.Put(payment);
        }
    }
}
