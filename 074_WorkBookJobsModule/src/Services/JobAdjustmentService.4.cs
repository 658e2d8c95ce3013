using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobAdjustmentService : WorkBookService
{
    /// <summary>
    /// Sets the adjustment details for a job.
    /// </summary>
    private async Task<int> SetAdjustmentDetailsAsync(JobAdjustmentsDetailsRequest request, int companyVariable75)
    {
        // Stays null when a phase id is given or the procedure returns no number; the lookup below
        // then falls back to the open adjustment for the date.
        int? adjustmentNumber = null!;

        // A phase id is rejected unless company variable 75 is 3, before anything is written.
        if (companyVariable75 != 3 && request.PhaseId != null)
        {
            throw new WorkBookServerException("Phase id is only allowed if company variable 75 is set to option 3.");
        }

        if (request.PhaseId == null)
        {
            using var adjustmentIdCommand = Db.SqlProc("JobTalratorMonthlyAdjustmentSetDetails", new
            {
                UserId = UserSession.UserId, JobId = request.JobId, AdjustmentDate = request.AdjustmentDate,
                    CalculationMethodId = request.CalculationMethodId ?? 0, AllowCreateOnSameDate = request.AllowCreateOnSameDate ?? false,
                    AdjustmentPercent = request.AdjustmentPercent
            }, false);

            // Added after SqlProc so the procedure can return the adjustment number as an output
            // parameter.
            IDbDataParameter? result = adjustmentIdCommand.AddParam("AdjustmentNumber", null, ParameterDirection.Output);

            await adjustmentIdCommand.ExecuteNonQueryAsync();

            // A null or DBNull output leaves the number unset rather than converting it to zero.
            if (result!.Value is not null and not DBNull)
            {
                adjustmentNumber = Convert.ToInt32(result.Value);
            }
        }

        // Calculation method 1 uses no percent, so a supplied percent is replaced with zero; this
        // also makes the line-building check below see a non-null percent.
        if (request.CalculationMethodId == 1)
        {
            request.AdjustmentPercent = 0m;
        }

        JobAdjustmentDetails details;

        // if adjustment id was returned, then it was updated
        if (adjustmentNumber != null)
        {
            details = await Db.SingleAsync<JobAdjustmentDetails>(jad => jad.JobId == request.JobId && jad.AdjustmentNumber == adjustmentNumber);
        }
        else
        {
            // Matches the adjustment with no reservation on that date; SingleAsync gives null if
            // none exists, so details is dereferenced unchecked below.
            details = await Db.SingleAsync<JobAdjustmentDetails>(jad => jad.JobId == request.JobId && jad.ReservationId == null && jad.AdjustmentDate == request.AdjustmentDate);
        }

        // Lines are rebuilt only for adjustment method 3 with a percent or calculation method 4,
        // and never for calculation methods 0 or 2.
        if (details.JobAdjustmentMethod == 3 && (request.AdjustmentPercent != null || request.CalculationMethodId == 4) && request.CalculationMethodId != 0 && request.CalculationMethodId != 2)
        {
            var lines = new JobAdjustmentLinesRequest()
            {
                JobId = request.JobId,
                CompletionRate = request.AdjustmentPercent,
                AdjustmentNumber = details.AdjustmentNumber,
                Date = request.AdjustmentDate
            };

            // A phase narrows the lines to that phase's price and phase number.
            if (request.PhaseId != null)
            {
                var price = await ResolveAsync<JobPricePhase>(new JobPricePhaseRequest() { Id = request.PhaseId.Value });

                lines.PriceId = price.PriceId;
                lines.PhaseNumber = price.PhaseNumber;
            }

            await Post(lines);
        }
        else if (details.JobAdjustmentMethod != 3 || request.CalculationMethodId == 0 || request.CalculationMethodId == 2)
        {
            await Delete(new JobAdjustmentLinesRequest()
            {
                JobId = request.JobId
            });
        }

        return details.AdjustmentNumber;
    }
}
