using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
using WorkBook.Shared;
// using WorkBook.Shared.ServiceModel.DTO.Items; (namespace held by no part)
// using IUser = WorkBook.Shared.Constants.IUser; (namespace held by no part)
using WorkBook.Shared.Constants;
using CompanySettingsEnum = WorkBook.Shared.Constants.CompanyVariableEnum;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Constants.Cacheing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Delegation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.ReservedHours; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Delegation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
// using WorkBook.Shared.ServiceModel.DTO.Items.UnitValuation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Expense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Order; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.Module.Services {
    [Authenticate]
    public partial class JobAdjustmentService : WorkBookService {
        public async Task<List<JobAdjustmentLine>> Get(JobAdjustmentLinesRequest request) {
            await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });
            SqlExpression<JobAdjustmentLine> query = this.Db.From<JobAdjustmentLine>();
            query.Where(jal => jal.JobId == request.JobId);
            if (request.AdjustmentId.HasValue) {
                query.Where(jal => jal.JobAdjustmentId == request.AdjustmentId);
            }
            else {
                // Without an adjustment id only lines not tied to any adjustment are returned, not
                // all lines of the job.
                query.Where(jal => jal.JobAdjustmentId == null);
            }
            return await this.Db.SelectAsync(query);
        }

        public async Task<JobAdjustmentLine> CreatePriceAdjustmentLine(int JobId, JobPriceActivity line, int? AdjustmentNumber, decimal CompletionRate, bool allLines) {
            await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = JobId });

            JobAdjustmentDetails ad;
            if (!AdjustmentNumber.HasValue) {
                ad = await this.Db.SingleAsync<JobAdjustmentDetails>(
                    jad => jad.JobId == JobId && jad.ReservationId == null);

                // With no adjustment number given, the job's adjustment with no reservation is
                // used; if none exists the call fails with the closed-order message.
                AdjustmentNumber =
                    ad?.AdjustmentNumber ?? throw new WorkBookMessageException(GetMessage(MessageEnum.ErrModifyForClosedOrder));
            }

            JobPricePhase ph = null;
            if (line.PhaseNumber != null) {
                ph = await this.Db.SingleAsync<JobPricePhase>(jpp => jpp.PriceId == line.PriceId && jpp.PhaseNumber == line.PhaseNumber.Value);
            }

            JobAdjustmentLine adjustmentLine = new() {
                JobId = JobId,
                CompletionRate = CompletionRate,
                AdjustmentNumber = AdjustmentNumber.GetValueOrDefault(),
                PriceId = line.PriceId,
                PriceLineId = line.Id,
                ActivityId = line.ActivityId.Value,
                Description = line.ActivityText,
                PhaseNumber = ph?.PhaseNumber,
                PhaseName = ph?.Name
            };

            // Controla el valor de Configuration/Job/ValorationLevel
            var valLevel = "0";
            if (allLines) {
                WorkBook.Shared.ServiceModel.DTO.Job.Job job = await this.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(JobId);
                CompanySettings cs = await this.Db.SingleAsync<CompanySettings>(cs =>
                    cs.CompanyId == job.CompanyId && cs.Id == CompanySettingsEnum.JobValorationLevel);

                // A setting whose value is blank or whitespace falls back to its default; a
                // missing setting row keeps level "0", which carries every amount over.
                valLevel = cs != null ?
                    cs.Value.Trim() != "" ? cs.Value : cs.DefaultValue
                    : valLevel;
            }

            // Level "4" rejects the call even when the caller already supplied an adjustment
            // number; only the allLines path can reach it, since otherwise valLevel stays "0".
            if (valLevel == "4") {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ErrMatNotMod));
            }
            // Contingency is added to hours before pricing. Example: 8 hours plus 2 contingency at
            // sale 40 and rate 0.5 gives 200.
            adjustmentLine.Hours = (line.Hours.GetValueOrDefault(0) + line.ContingencyAmount.GetValueOrDefault(0)) *
                         line.HoursSale.GetValueOrDefault(0) * CompletionRate;
            // All three amounts start at zero so that levels not matched below leave them at zero
            // rather than unset.
            adjustmentLine.Material = adjustmentLine.PurchaseCost = adjustmentLine.PurchaseSale = default(decimal); //Forzado de inicio.
            adjustmentLine.ExtraDiscount = (line.Discount.GetValueOrDefault(0) + line.ExtraSale.GetValueOrDefault(0)) * CompletionRate;

            // Levels "0" to "2" carry the material sale; level "3" drops it.
            if (valLevel is "0" or "1" or "2") {
                adjustmentLine.Material = line.MaterialSale.GetValueOrDefault(0) * CompletionRate;
            }

            // Only levels "0" and "1" carry external purchase amounts. Example: 2 units, cost 50,
            // profit 1.2, rate 0.5 gives cost -50 and sale 60.
            if (valLevel is "0" or "1") {
              // A missing unit count counts as 1, so a single external item is still priced; cost
              // is negated.
              adjustmentLine.PurchaseCost = line.ExternalUnitNumber.GetValueOrDefault(1) * line.ExternalCost.GetValueOrDefault(0) * -1 *
                                    CompletionRate;
              // Precio venta real contando el descuento (*medida *profit, multiplicando porcentajes y no restando, que sino siempre se pagaban al 100%)
              adjustmentLine.PurchaseSale = line.ExternalUnitNumber.GetValueOrDefault(1) * line.ExternalCost.GetValueOrDefault(0) *
                                    line.ExternalProfit.GetValueOrDefault(0) * CompletionRate;
            }

            return adjustmentLine;
        }
    }
}
