/*
 * Saves a user's edit to one month amount of a forecast row after checking access, the fields
 * changed and the price quote limit. The patch is loaded first, so later checks read its new
 * values. A user with review access on the parent row may edit it; anyone else must pass a finance
 * access check on the forecast's companies. After the checks pass, the patch is executed and an
 * update is sent on a channel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
	[Authenticate]
	[RequiredRole("2")]
	public partial class ProfitForecastService : WorkBookService
	{
		public async Task<ProfitForecastDataDetail> Patch(ProfitForecastDataDetailPatchInternalRequest request)
		{
			var patchObject = await this.PatchObject<ProfitForecastDataDetail>(_userSessionProvider, request.Patch);

			SqlExpression<ProfitForecast> sql = Db.From<ProfitForecast>();
			// The query joins three tables that each have an Id column, so prefixing fields with
			// table names keeps the filter on the detail Id unambiguous.
			sql.PrefixFieldWithTableName = true;

			sql.Join<ProfitForecast, ProfitForecastData>((x, y) => y.ProfitForecastId == x.Id)
				.Join<ProfitForecastData, ProfitForecastDataDetail>((x, y) => x.Id == y.ProfitForecastDataId);
			// The filter uses the Id from before the patch, so the companies come from the row
			// being edited.
			sql.Where<ProfitForecastDataDetail>(x => x.Id == patchObject.Original.Id);
			sql.Select(x => x.Companies);

			// Validate that the user is in the responsible group
			SqlExpression<ProfitForecastDataResponsibleEmployee> sqlEmployee = Db.From<ProfitForecastDataResponsibleEmployee>();
			sqlEmployee.Where(x => x.ProfitForecastDataId == patchObject.Current.ProfitForecastDataId && x.EmployeeId == this.UserSession.UserId && x.ReviewAccess);

			// The companies query runs only for users without review access.
			if (!await Db.ExistsAsync(sqlEmployee))
			{
				var companies = await Db.ScalarAsync<string>(sql);

				// A forecast whose companies value is null or empty skips the finance access
				// check.
				if (!companies.IsNullOrEmpty())
				{
					await this.CheckAccessToFinance(this.GetCompanies(companies));
				}
			}

			// Any changed field other than Amount and ManualEdited is rejected; a patch changing
			// Amount and ProfitForecastDataId leaves ProfitForecastDataId here and throws.
			var notAllowedFields = patchObject.GetChangedFields()
				.Except(GetFieldNames<ProfitForecastDataDetail>(x => new
					{
						x.Amount,
						x.ManualEdited
					}));

			if (notAllowedFields.Any())
			{
				throw new InvalidOperationException("The following fields cannot be modified directly:" +
						Environment.NewLine +
						notAllowedFields.Join(","));
			}

			// Every accepted patch ends with ManualEdited true, even one that tried to set it
			// false.
			if (!patchObject.Current.ManualEdited)
			{
				patchObject.Current.ManualEdited = true;
			}

			// SkipChecks bypasses only the price quote check; the access and field checks above
			// still apply.
			if (!request.SkipChecks)
			{
				await this.CheckForecastMethod(patchObject.Current.Id, patchObject.Current.ProfitForecastDataId, patchObject.Current.Amount);
			}

			// Executing after all checks means any failing check throws before the change is
			// stored.
			await patchObject.Execute();

			this.SendToChannel("ProfitForecastDataDetailUpdated", new
				{
					id = patchObject.Current.Id,
					action = "Update"
				});

			return patchObject.Current;
		}

		/// <summary>
		/// Checks a month amount of a forecast row against the price quote limitation of its forecast (the time and
		/// material one for a time and material row): the new amount, the row's other months and its following years
		/// together against the row's remaining amount. Only job rows (reference type 1) come from a price quote; other
		/// rows are not limited.
		/// </summary>
		private async Task CheckForecastMethod(int profitForecastDataDetailId, int profitForecastDataId, decimal? amount)
		{
			var data = await Db.SingleByIdAsync<ProfitForecastData>(profitForecastDataId);
			if (data == null)
			{
				throw MessageException(MessageEnum.CouldNotFindProfitForecastDataItem);
			}

			if (data.ReferenceTypeId != 1)
			{
				return;
			}

			var limitations = await GetPriceQuoteLimitations(data.ProfitForecastId, data.TimeAndMaterial);

			// The row being edited is excluded so its stored amount is not counted along with the
			// new one; with no other months the SQL sum gives null.
			var otherMonths = await Db.ScalarAsync<decimal?>(Db.From<ProfitForecastDataDetail>()
				.Where(x => x.ProfitForecastDataId == profitForecastDataId && x.Id != profitForecastDataDetailId)
				.Select(x => Sql.Sum(x.Amount)));

			CheckPriceQuoteLimitations(limitations, new ProfitForecastDataDetail { Id = profitForecastDataDetailId, ProfitForecastDataId = profitForecastDataId, Amount = amount }, otherMonths, data.RemainingFollowingYears, data.RemainingAmount);
		}


        private async Task<ProfitForecastPriceQuoteLimitation> GetPriceQuoteLimitations(int profitForecastId, bool timeAndMaterial)
        {
            ProfitForecast pf = await Db.SingleByIdAsync<ProfitForecast>(profitForecastId);
            if (pf == null)
            {
                throw MessageException(MessageEnum.ProfitForecastNotFound);
            }

            return (timeAndMaterial)
                ? pf.PriceQuoteLimitationsTimeAndMaterial
                : pf.PriceQuoteLimitations;
        }

        /// <summary>
        /// The zero defaults apply only when an argument is left out; a null passed in stays null.
        /// </summary>
        private void CheckPriceQuoteLimitations(ProfitForecastPriceQuoteLimitation limitations, ProfitForecastDataDetail detail, decimal? inputAmount = 0, decimal? remainingFollowingYears = 0, decimal? remainingAmount = 0)
        {
            var result = _profitForecastPriceQuoteLimitationsLogic.PriceQuoteLimitationsCheck(limitations, detail, inputAmount, remainingFollowingYears, remainingAmount);
            // A result with a message id becomes a thrown message exception; otherwise the method
            // returns without effect.
            if (result.MessageExceptionIdExists())
            {
                throw MessageException((MessageEnum)result.MessageExceptionId);
            }
        }
	}
}
