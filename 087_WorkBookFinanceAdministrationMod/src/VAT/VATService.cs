/*
 * Reads, creates, changes and deletes VAT rates, and creates and deletes VAT activity codes. Each
 * single-item Get wraps its batch version and takes the first row. Each write loads the related
 * header or activity and checks finance access for its company. It then range-checks the values.
 * Uniqueness checks that must hold until the row is written run inside CreateTransactionAsync
 * together with the write. Deleting an activity code hands the reassignment to the VatReplace
 * stored procedure.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core; (namespace held by no part)
using E = WorkBook.FinanceAdministration.Logic.ExceptionDefinitions;
using WorkBook.FinanceAdministration.Logic;
using SecurityRoles = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
	public partial class VATService : RestEngine.WorkBookService
	{
		#region VATRates

		/// <summary>
		/// A null array throws, and an empty array returns an empty list without querying.
		/// Otherwise one query with an IN over the requested ids is run, so unknown ids simply
		/// yield no row and the list can be shorter than the array.
		/// </summary>
		[RequiredRole(SecurityRoles.Employee)]
		public async Task<List<VATRate>> Get(VATRateRequest[] requests)
		{
			if (requests == null)
				throw new ArgumentNullException(nameof(requests));

			if (requests.Length == 0)
				return new List<VATRate>();

			var q = Db.From<VATRate>()
				.WBIn(x => x.Id, requests.Select(x => x.Id));

			return await Db.WBSelectAsync(q);
		}

		/// <summary>
		/// Returns null when the id matches no rate.
		/// </summary>
		[RequiredRole(SecurityRoles.Employee)]
		public async Task<VATRate> Get(VATRateRequest request)
		{
			return (await Get(new VATRateRequest[] { request })).FirstOrDefault();
		}

		[RequiredRole(SecurityRoles.Employee)]
		public async Task<VATHeader> Get(VATHeaderRequest request)
		{
			return (await Get(new VATHeaderRequest[] { request })).FirstOrDefault();
		}

		/// <summary>
		/// Works like the rate batch Get: null throws, empty returns an empty list without a query,
		/// and otherwise one IN query runs over the ids.
		/// </summary>
		public async Task<List<VATHeader>> Get(VATHeaderRequest[] request)
		{
			if (request == null) throw new System.ArgumentException("Request is null", nameof(request));

			// Early return for empty array
			if (request.Length == 0)
			{
				return new List<VATHeader>();
			}

			var expression = Db.From<VATHeader>();
			expression.WBIn(x => x.Id, request.Select(x => x.Id));
			return await Db.WBSelectAsync<VATHeader>(expression);
		}

		/// <summary>
		/// Steps run in this order: the header must exist, finance access is checked for the
		/// header's company, then the ARP VAT setting is loaded because it decides the allowed rate
		/// range.
		/// </summary>
		[RequiredRole("2")]
		public async Task<VATRate> Put(VATRateInsertRequest request)
		{
			var header = await Get(new VATHeaderRequest { Id = request.VATHeaderId });
			if (header == null)
				throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownVatHeader84095).Replace("{HeaderId}", request.VATHeaderId.ToString()), E.Vat.UnknownVatHeader84095);
			await this.CheckAccessToFinance(header.CompanyId, true);
			
			var arpvat = await Get(new ARPVATRequest { Id = header.ArpVATId });
			if (arpvat == null)
				throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownARPVat84208), E.Vat.UnknownARPVat84208);

			// With VendorInvoiceVatLine true, a rate of -0.25 passes because -1..1 is allowed.
			// With it false, the same rate throws because only 0..1 is allowed.
			VatRateRateCheck(request.Rate, arpvat.VendorInvoiceVatLine);

			VatRateDeductableShareCheck(request.DeductableShare);

			// The start-date check runs inside the same transaction as the insert, so its
			// serializable read lock lasts until commit. Two concurrent inserts for the same
			// header and day therefore cannot both pass.
			return await CreateTransactionAsync(async () =>
			{
				await VatRateStartDateCheck(request.StartDate, request.VATHeaderId);

				// StartDate is stored without its time part, which matches the day-level
				// comparison in VatRateStartDateCheck.
				var newRate = new VATRate
				{
					Rate = request.Rate,
					StartDate = request.StartDate.Date,
					VATHeaderId = request.VATHeaderId,
					DeductableShare = request.DeductableShare
				};

				// Inserting with identity selection returns the new key as a long; it is narrowed
				// to int for the entity.
				newRate.Id = (int)await Db.InsertAsync(newRate, true);

				return newRate;
			});
		}

		[RequiredRole("2")]
		public async Task<VATRate> Patch(VATRatePatchRequest request)
		{
			if (request.Patch == null)
				throw new ArgumentNullException("patch");

			// The patch object gives both the stored row (Original) and the patched row (Current).
			var po = await this.PatchObject<VATRate>(_userSessionProvider, request.Patch, E.Generic.ThisEntityIsReadOnly);
			// The header cannot change, so the header loaded from Current is also the row's
			// existing header.
			po.CheckForDisallowedChanges(x => new { x.VATHeaderId });
			var header = await Get(new VATHeaderRequest { Id = po.Current.VATHeaderId });
			if (header == null)
				throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownVatHeader84095).Replace("{HeaderId}", po.Current.VATHeaderId.ToString()), E.Vat.UnknownVatHeader84095);
			await this.CheckAccessToFinance(header.CompanyId, true);

			// Only fields the patch actually changed are validated again.
			var changes = po.GetChangedFields();

			if (changes.Contains(nameof(VATRate.Rate)))
			{
				// A rate that was set cannot be cleared; a change from null to null or from null
				// to a value is allowed.
				if (po.Original.Rate != null && po.Current.Rate == null)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.NotNullable26085), E.Vat.NotNullable26085);

				var arpvat = await Get(new ARPVATRequest { Id = header.ArpVATId });
				if (arpvat == null)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownARPVat84208), E.Vat.UnknownARPVat84208);

				VatRateRateCheck(po.Current.Rate, arpvat.VendorInvoiceVatLine);
			}

			if (changes.Contains(nameof(VATRate.DeductableShare)))
			{
				if (po.Original.DeductableShare != null && po.Current.DeductableShare == null)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.NotNullable26086), E.Vat.NotNullable26086);

				VatRateDeductableShareCheck(po.Current.DeductableShare);
			}

			return await CreateTransactionAsync(async () =>
			{
				// The start date is only checked when it changed, so the row's own unchanged date
				// never counts as a clash.
				if (changes.Contains(nameof(VATRate.StartDate)))
					await VatRateStartDateCheck(po.Current.StartDate, po.Current.VATHeaderId);

				return await po.Execute(true);
			});
		}

		/// <summary>
		/// An unknown id is not an error: it returns Success true with Value false.
		/// </summary>
		[RequiredRole("2")]
		public async Task<GenericBoolResponse> Delete(VATRateDeleteRequest request)
		{
			VATRate toDelete = await Get(new VATRateRequest { Id = request.Id });
			VATHeader header = null;
			bool deleted;
			if (toDelete == null)
				return new GenericBoolResponse { Success = true, Value = false };
			header = await Get(new VATHeaderRequest { Id = toDelete.VATHeaderId });
			// With a known header, the delete is refused when no other rate exists on the header,
			// so each header keeps at least one rate.
			if (header != null)
			{
				await this.CheckAccessToFinance(header.CompanyId, true);

				if (await Db.CountAsync<VATRate>(Db.From<VATRate>().Where(x => x.VATHeaderId == toDelete.VATHeaderId && x.Id != toDelete.Id)) == 0)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.LastTimeIntervalNotDeletable14645), E.Vat.LastTimeIntervalNotDeletable14645);
			}
			else
			{
				// With no header row, the caller must instead be allowed finance in at least one
				// company; otherwise it is reported as an unknown header.
				var q = Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true);

				if (!await ServiceStackHacks.ExistsAsync(Db, q))
					throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownVatHeader84095).Replace("{HeaderId}", toDelete.VATHeaderId.ToString()), E.Vat.UnknownVatHeader84095);
			}
			// Value is true only when exactly one row was removed.
			deleted = await Db.DeleteAsync<VATRate>(x => x.Id == toDelete.Id) == 1;
			return new GenericBoolResponse { Success = true, Value = deleted };
		}

		/// <summary>
		/// A null rate is skipped. Rates over 1 throw Negative53170, and on a vendor invoice VAT
		/// line rates under -1 throw NoTbound23490. For example, 1.5 throws the first and -1.5
		/// throws the second.
		/// </summary>
		private void VatRateRateCheck(decimal? rate, bool CreditorInvoiceVatLine)
		{
			if (rate.HasValue)
				if (CreditorInvoiceVatLine)
				{
					if (rate.Value > decimal.One)
						throw new WorkBookMessageException(this.GetMessage(E.Vat.Negative53170), E.Vat.Negative53170);
					if (rate.Value < decimal.MinusOne)
						throw new WorkBookMessageException(this.GetMessage(E.Vat.NoTbound23490), E.Vat.NoTbound23490);
				}
				else if (rate.Value < decimal.Zero || rate.Value > decimal.One)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.Negative29793), E.Vat.Negative29793);
		}

		/// <summary>
		/// A null share is skipped; otherwise the share must lie between 0 and 1 inclusive.
		/// </summary>
		private void VatRateDeductableShareCheck(decimal? deductableShare)
		{
			if (deductableShare.HasValue)
				if (deductableShare.Value < decimal.Zero || deductableShare.Value > decimal.One)
					throw new WorkBookMessageException(this.GetMessage(E.Vat.OutOf53391), E.Vat.OutOf53391);
		}

		private async Task VatRateStartDateCheck(DateTime startDate, int vatHeaderId)
		{
			// The date goes through SqlParametersValidator before it is used in a query.
			SqlParametersValidator.ValidateDateTime(startDate, "StartDate");
			// The time is dropped, so 14:30 and 09:00 on the same day count as the same start
			// date.
			DateTime startDateDate = startDate.Date;

			// The serializable hint makes the existence check lock the range it read, which is why
			// callers run it inside a transaction.
			var q = Db.WBFrom<VATRate>(SqlServerTableHint.Serializable)
				.Where(x => x.VATHeaderId == vatHeaderId && x.StartDate == startDateDate);

			if (await ServiceStackHacks.ExistsAsync(Db, q))
				throw new WorkBookMessageException(this.GetMessage(E.Vat.NotUnique11054), E.Vat.NotUnique11054);
		}

		#endregion VATRates

		#region ActivityVATs

		[RequiredRole(SecurityRoles.Employee)]
		public async Task<ActivityVATVisualization> Get(ActivityVATVisualizationRequest request)
		{
			return (await Get(new ActivityVATVisualizationRequest[] { request })).FirstOrDefault();
		}

		/// <summary>
		/// A missing ManualCorrectionCode counts as false. The manual-correction check runs before
		/// the transaction with no existing id. The VAT code uniqueness check runs inside the
		/// transaction together with the insert.
		/// </summary>
		[RequiredRole("2")]
		public async Task<ActivityVAT> Put(ActivityVATInsertRequest request)
		{
			await this.CheckAccessToFinance(request.CompanyId, true);
			
			ActivityVatNameCheck(request.VATName);

			await ActivityManualCorrectionCheck(request.ManualCorrectionCode ?? false, request.CompanyId, null);

			return await CreateTransactionAsync(async () =>
			{
				await ActivityVatCodeCheck(request.VATCode, request.CompanyId, null);

				var newActivity = new ActivityVAT
				{
					CompanyId = request.CompanyId,
					ManualCorrectionCode = request.ManualCorrectionCode ?? false,
					VATCode = request.VATCode,
					VATName = request.VATName
				};

				newActivity.Id = (int)await Db.InsertAsync(newActivity, true);

				return newActivity;
			});
		}

		[RequiredRole("2")]
		public async Task<GenericBoolResponse> Delete(ActivityVATDeleteRequest request)
		{
			// Both codes are loaded before any check. An unknown code to delete returns Value
			// false before the replacement is looked at.
			ActivityVAT toDelete = await Get(new ActivityVATRequest { Id = request.Id });
			ActivityVAT replacement = await Get(new ActivityVATRequest { Id = request.ReplacementId });

			if (toDelete == null)
				return new GenericBoolResponse { Success = true, Value = false };

			await this.CheckAccessToFinance(toDelete.CompanyId, true);

			if (replacement == null)
				throw new WorkBookMessageException(this.GetMessage(E.Vat.UnknownVatActivity72443), E.Vat.UnknownVatActivity72443);

			if (replacement.Id == toDelete.Id)
				throw new WorkBookServerException("Please select a diferent VAT activity code to replace selected code with");

			// The replacement must exist, be a different code in the same company, and not be a
			// manual-correction code.
			if (replacement.CompanyId != toDelete.CompanyId)
				throw new WorkBookServerException("Please select a VAT activity code on the same company as the code to replace");

			if (replacement.ManualCorrectionCode)
				throw new WorkBookMessageException(this.GetMessage(E.Vat.ReplacementIsManualCorrectionCode16673), E.Vat.ReplacementIsManualCorrectionCode16673);

			// The stored procedure receives both ids. Its return value is not read, so the
			// response reports Value true whenever the call does not throw.
			using (var cmd = Db.SqlProc("VatReplace", new { ReturnValue = 0, ToReplaceId = request.Id, ReplacementId = request.ReplacementId }))
				await cmd.ExecuteNonQueryAsync();

			return new GenericBoolResponse { Success = true, Value = true };
		}
		#endregion ActivityVATs
	}
}
