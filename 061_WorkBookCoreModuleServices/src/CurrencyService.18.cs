using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;


namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class CurrencyService : WorkBookService {
	public async Task<CurrencyDTO> Put(CurrenciesPutRequest request) {
		//Is the currency already in the database?
		bool exists = await this.Db.ExistsAsync<CurrencyDTO>(x => x.IsoCode == request.IsoCode);
		if(exists) {
			throw new WorkBookMessageException(this.GetMessage(MessageEnum.ErrorCurrencyDuplicate));
		}

		if(request.Rates == null) {
			// Rates are required, because the table checks below enumerate them.
			throw new ArgumentNullException("Rates");
		}

		//Check the tables - Table id must be a valid table and all tables must be present for a valid insert.
		List<CurrencyTable> tables = await this.Get(new CurrencyTablesRequest());
		// Rate table ids with no matching table are listed in the error. For example, rates for
		// tables 1, 2 and 9 against tables 1 and 2 report "9".
		IEnumerable<int> tableMissing = request.Rates.Select(x => x.CurrencyTableId).Except(tables.Select(x => x.Id));
		if(tableMissing.Any()) {
			throw new WorkBookMessageException(this.GetMessage(MessageEnum.LogicalValidationInvalid) + Environment.NewLine + tableMissing.Join(", "));
		}

		//Check to see that rates match up
		IEnumerable<int> ratesMissing = tables.Select(x => x.Id).Except(request.Rates.Select(x => x.CurrencyTableId));
		// This is the reverse check: every table must have a rate. Duplicate rates for one table
		// still pass both checks.
		if(ratesMissing.Any()) {
			string missing = this.GetMessage(MessageEnum.LogicalValidationInvalid) + Environment.NewLine;
			// Missing ids are mapped back to their tables so the error can show each id and name.
			IEnumerable<CurrencyTable> missingTables = tables.Join(ratesMissing, x => x.Id, x => x, (x, y) => x);
			throw new WorkBookMessageException(missing + missingTables.Select(x => "Id: " + x.Id + ", Name: " + x.Name).Join(", "));
		}


		//Check for zero rates
		if(request.Rates.Any(x => x.Rate == 0)) {
			throw new WorkBookMessageException(this.GetMessage(MessageEnum.ValidationZeroNotAllowed));
		}

		//Check iso code matches standard
		string iso4127 = "XXX";
		// Codes not found in the ISO4127 table are stored as "XXX" rather than rejected.
		if(await this.Db.ExistsAsync<ISO4127>(x => x.Id == request.IsoCode)) {
			iso4127 = request.IsoCode;
		}

		// The currency and all its rates are inserted together, so a failed rate insert leaves no
		// currency behind.
		int id = await this.CreateTransactionAsync(async delegate() {
			//Store the currency
			CurrencyDTO currency = new() {IsoCode = request.IsoCode, Name = request.Name, Iso4127 = iso4127, CurrencySymbol = request.Symbol, Formatting = request.Formatting ?? string.Empty, PreviousExchange = string.Empty, Deleted = request.Deleted, Offline = request.Offline, ReportingCurrency = request.IsReportingCurrency};
			int _id = (int)this.Db.Insert(currency, selectIdentity: true);
			foreach(CurrencyRate rate in request.Rates) {
				// Rates take the new identity, so any CurrencyId sent by the caller is
				// overwritten.
				rate.CurrencyId = _id;
				this.Db.Insert(rate);
			}
			return _id;
		});

		//Broadcast the add to all devices
		this.SendToChannel("CurrencyUpdated", new { Id = id, Action = "Insert" });

		// The currency is read back after the broadcast, so the caller gets it as stored.
		return await this.Get(new CurrencyRequest { Id = id });
	}
	public async Task Revalue(CurrencyRevaluation current) {
		//Check to see if the revaluation has already been set.
		//Doing this before the transaction means the original revaluation stands. i.e. it won't change over-rides
		//If the revaluation request comes in wrapped in a transaction then it's up to the coder to make sure the over-ride works appropriately.
		bool revaluationSet = await this.Db.ExistsAsync<CurrencyRevaluation>(x => x.CurrencyId == current.CurrencyId && x.CurrencyTableId == current.CurrencyTableId && x.Date == current.Date);
		// Only the first revaluation for a currency, table and period is kept. Later ones are
		// ignored, not merged.
		if(!revaluationSet) {
			this.CreateTransactionAsync
			(async delegate() {
				this.Db.Insert(current);
			});
		}
	}
}
