/*
 * Authenticated ServiceStack endpoints read a currency by id, delete a currency table, and convert
 * an amount between a currency and its base. Delete first checks that no Company row points at the
 * table, then broadcasts a "CurrencyTableUpdated" message after removal. Conversion finds the
 * currency by code among rows whose DeletedByUserID is null, prefers a matching CurrencyRate row,
 * and falls back to the currency's own Rate and Division flag. InBase reverses every multiply and
 * divide.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Base;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Response.Core;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public class CurrencyService : WorkBookService
    {
        #region Get
        public async Task<CurrencyDTO> Get(CurrencyRequest request)
        {
            return await Db.SingleAsync<CurrencyDTO>(x => x.Id == request.Id);
        }
        #endregion

        #region Delete

        public async Task<bool> Delete(CurrencyTableDeleteRequest request)
        {
            // Any Company whose CurrencyTableID equals the id blocks the delete, so the check must
            // run before the delete.
            var companies = await Db.SelectAsync(Db.From<Company>().Where(x => x.CurrencyTableID == request.Id));
            if (companies.Count() > 0)
                throw MessageException(MessageEnum.CURRENCY_RELATED_FOUND__602);

            await Db.DeleteByIdAsync<CurrencyTable>(request.Id);
            // Subscribers hear of the change only after the delete call has completed.
            SendToChannel("CurrencyTableUpdated", new { Id = request.Id, ActionType = "Delete" });

            return true;
        }

        #endregion

		#region Convert

		public async Task<decimal> Post(CurrencyConvertRequest request)
		{
			var currency = await Db.SingleAsync<CurrencyTable>(x => x.Code == request.Code && x.DeletedByUserID == null);
			// The full currency list serves only to look up the Ratio1 and Ratio2 codes in cross
			// conversions.
			var currencies = await Db.SelectAsync<CurrencyDTO>();

			if (currency == null)
				throw MessageException(MessageEnum.CURRENCY_NOT_FOUND__54);

			// Default and VAT currencies return the amount unchanged.
			if (currency.DefaultCurrency || currency.VAT)
				return request.Amount;

			// A rate row is matched on the currency's base code and its own code; without one,
			// conversion uses currency.Rate at the end.
			var currencyExchangeRate = await Db.SingleAsync<CurrencyRate>(x => x.BaseCurrencyCode == currency.BaseCurrencyCode && x.ConvertCurrencyCode == currency.Code);

			if (!request.InBase)
			{
				if (currencyExchangeRate != null)
				{

					// Ratio1 and Ratio2 both "1" or both "0" means a direct rate, e.g. Amount 100,
					// Rate 2, Division false gives 200; other values name intermediate currencies
					// applied first.
					if ((currencyExchangeRate.Ratio1 == "1" && currencyExchangeRate.Ratio2 == "1") || (currencyExchangeRate.Ratio1 == "0" && currencyExchangeRate.Ratio2 == "0"))
					{
						if (currencyExchangeRate.Division)
							return request.Amount / currencyExchangeRate.Rate;

						return request.Amount * currencyExchangeRate.Rate;
					}
					else
					{
						var firstCurr = currencies.Where(x => x.Code == currencyExchangeRate.Ratio1).FirstOrDefault();
						var secondCurr = currencies.Where(x => x.Code == currencyExchangeRate.Ratio2).FirstOrDefault();

						// Each intermediate currency leaves the amount as is when VAT, otherwise
						// divides or multiplies by its Rate according to its Division flag.
						var amount = firstCurr.VAT ? request.Amount : firstCurr.Division ? request.Amount / firstCurr.Rate : request.Amount * firstCurr.Rate;

						amount = secondCurr.VAT ? amount : secondCurr.Division ? amount / secondCurr.Rate : amount * secondCurr.Rate;

						if (currencyExchangeRate.Division)
							return amount / currencyExchangeRate.Rate;

						return amount * currencyExchangeRate.Rate;
					}
				}
			}
			// The same steps run in reverse, so Amount 200, Rate 2, Division false gives 100.
			if (request.InBase && currencyExchangeRate != null)
			{
				if (currencyExchangeRate.Ratio1 == "1" && currencyExchangeRate.Ratio2 == "1")
				{
					if (currencyExchangeRate.Division)
						return request.Amount * currencyExchangeRate.Rate;

					return request.Amount / currencyExchangeRate.Rate;
				}
				else
				{
					var firstCurr = currencies.Where(x => x.Code == currencyExchangeRate.Ratio1).FirstOrDefault();
					var secondCurr = currencies.Where(x => x.Code == currencyExchangeRate.Ratio2).FirstOrDefault();

					if (currencyExchangeRate.Ratio1 == "0" && currencyExchangeRate.Ratio2 == "0")
					{
						if (currencyExchangeRate.Division)
							return request.Amount * currencyExchangeRate.Rate;

						return request.Amount / currencyExchangeRate.Rate;
					}

					var amount = firstCurr.VAT ? request.Amount : firstCurr.Division ? request.Amount * firstCurr.Rate : request.Amount / firstCurr.Rate;

					// A zero result makes the code divide by the first currency's rate.
					if (amount == (decimal)0)
						amount = request.Amount / firstCurr.Rate;

					amount = secondCurr.VAT ? amount : secondCurr.Division ? amount * secondCurr.Rate : amount / secondCurr.Rate;

					if (currencyExchangeRate.Division)
						return amount * currencyExchangeRate.Rate;

					return amount / currencyExchangeRate.Rate;
				}
			}
			
			// Here no rate row exists.
			if (request.InBase)
			{
				if (currency.Division)
					return request.Amount * currency.Rate;

				return request.Amount / currency.Rate;
			}

			if (currency.Division)
				return request.Amount / currency.Rate;

			return request.Amount * currency.Rate;
		}

		#endregion
	}
}
