/*
 * Exposes authenticated, client-callable lookups for job-price currency data over the
 * JobPriceDataClassesDataContext inherited from WorkBookDomainService. It reads a price's stored
 * currency rate and currency code from JobPrices. It also fetches the company currency-rate list
 * and the standard currency code through data-context calls. A non-zero return code from the
 * rate-list call is turned into an exception by ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.Web.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using System.Data.Linq;
using System.Web.Security;
using System.Globalization;
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    // Implements application logic using the JobPriceDataClassesDataContext context.

    [EnableClientAccess()]
    public class CurrencyDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        /// <summary>
        /// Set from the current membership user when the service instance is constructed, so each
        /// instance is tied to the user of its request.
        /// </summary>
        int currentUserID = WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID;

        [RequiresAuthentication()]
        public decimal? GetCurrencyRate(int? priceID)
        {
            // SingleOrDefault yields null when no price matches and throws if more than one row
            // has the same PriceId.
            var currentRate = DataContext.JobPrices.Where(jobprice => jobprice.PriceId == priceID).SingleOrDefault();
            if (currentRate == null)
                return null;

            return currentRate.CurrencyRate;
        }

        [RequiresAuthentication()]
        public ISingleResult<CompanyCurrencyRateListResult> GetCurrency()
        {
            // Rates are requested as of the server's local time at the moment of the call.
            ISingleResult<CompanyCurrencyRateListResult> result = DataContext.CompanyCurrencyRateList(1, DateTime.Now);
            int lReturnValue = (int)result.ReturnValue;
            if (lReturnValue != 0)
            {
                // Any non-zero status is treated as an error ID, so the result is returned only on
                // success.
                ThrowExceptionFromErrorID(lReturnValue);
            }
            return result;
        }

      
        [Invoke()]
        [RequiresAuthentication()]
        public string GetStandardCurrencyCode()
        {
            return DataContext.GetStandardCurrencyCode();
        }

        [RequiresAuthentication()]
        public CurrencyCodeOfPriceResult GetCurrencyOfPrice(int priceId)
        {
            CurrencyCodeOfPriceResult result = null;
            // An unknown priceId leaves result null, so callers must handle a null response.
            var myPrice = DataContext.JobPrices.SingleOrDefault(item => item.PriceId == priceId);
            if (myPrice != null)
            {
                result = new CurrencyCodeOfPriceResult()
                {
                    StandardCurrencyCode = this.GetStandardCurrencyCode(),
                    CurrencyCodeOfPrice = myPrice.CurrencyCode,
                    CurrencyRate = myPrice.CurrencyRate.GetValueOrDefault()
                };
            }
            return result;
        }

        DateTime? ConvertDateTimeFromString(string dateTimeString)
        {
            DateTime tempDate;
            bool IsSuccessfull = DateTime.TryParse(dateTimeString, CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate);
            if (IsSuccessfull)
            {
                // SpecifyKind only relabels the parsed value as UTC without shifting it, so
                // "2020-01-01 10:00" stays 10:00.
                tempDate = DateTime.SpecifyKind(tempDate, DateTimeKind.Utc);
                return (DateTime?)tempDate;
            }
            else
            {
                return (DateTime?)null;
            }
        }
    }
}
