// ReSharper disable once CheckNamespace
namespace WorkBook.Core.Module.Services
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using ServiceStack;
    using WorkBook.Core.Logic.Module.Caching.Currency;
    using WorkBook.Core.Logic.Module.Caching.Extensions;
    using WorkBook.Core.Logic.Module.Caching.UsageTracking.CurrencyRevaluationCounter;
    using WorkBook.Core.Logic.Module.Calendar;
    using WorkBook.Core.Logic.Module.MetadataGroup;
    using WorkBook.RestEngine.Patching;
    using WorkBook.RestEngine.Request;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.Media;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.WebUi;
    using WorkBook.Shared.ServiceModel.Requests.Core;
    using System.Linq.Expressions;
    using System.Reflection;
    using Microsoft.Extensions.Logging;
    using WorkBook.Core.Logic.Module.Caching.Company;
    using WorkBook.Core.Logic.Module.EmailProvider;
    using WorkBook.RestEngine.Shared;
    using WorkBook.RestEngine.WorkBookModel;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.ServiceModel.DTO.GeneralLedger;
    using WorkBook.Shared.ServiceModel.Requests.GeneralLedger;
    using WorkBook.Shared.ServiceModel.Shared;
    using ServiceStack.OrmLite;

    public partial class CurrencyService
    {
        /// <summary>
        /// Builds the revaluation from the request body, checks that the module is enabled and that
        /// the booking date is valid, and applies the patch. It then stores the revaluation and
        /// returns it as re-read through the localized patch endpoint.
        /// </summary>
        public async Task<CurrencyRevaluation> Post(
            CurrencyRevaluationsPatchRequest request)
        {
            var moduleType = ModuleType.CurrencyRevaluations;
            
            // Tags the request with the module name and the user fields before deserializing it
            // into a patch object that wraps the CurrencyRevaluation entity.
            IPatchDataObject<CurrencyRevaluation> patchDataObject =
                await this.Request
                    .SetModule(moduleType.ToString())
                    .AddUserFields(request)
                    .DeserializeDataObjectAsync<CurrencyRevaluation>();

            // A disabled module stops the call here, before any entity is patched or stored.
            if (!await ModuleCache.CheckIfModuleIsEnabledAsync(moduleType))
            {
                throw new ArgumentException(
                    $"Module {nameof(ModuleType.CurrencyRevaluations)} is disabled");
            }

            // The booking date is checked against the fiscal years of the entity's set of books,
            // and a failed check throws before anything is written.
            if (!await this.CheckFiscalYearDateAsync(
                    patchDataObject.Entity.SetOfBookId,
                    patchDataObject.Entity.BookingDate))
            {
                throw new ArgumentException(
                    $"BookingDate poses an issue with the due date or {nameof(patchDataObject.Entity.SetOfBookId)} fiscalyearid");
            }

            var company = await this.Db.SingleAsync<Company>(x =>
                x.Id == this.SessionAsAuthUserSession.CompanyId);

            // Overwrites any currency code from the body with the country currency in the
            // session's company configuration before the patch is applied.
            patchDataObject.Entity.CurrencyCode = this.SessionAsAuthUserSession.CompanyConfiguration.CountryCurrency;

            await patchDataObject.PatchAsync(
                moduleType);

            // Only after the patch is applied is the entity passed to
            // DoTransactionAddCurrencyRevaluation. The entity's Id is then used to read it back.
            await this.DoTransactionAddCurrencyRevaluation(patchDataObject.Entity);

            // The caller receives the revaluation as returned by the localized patch handler, not
            // the entity built above.
            var currencyRevaluationLocalized = await this.Patch(
                new CurrencyRevaluationsLocalizedPatchRequest
                {
                    Id = patchDataObject.Entity.Id
                });

            // A null result means the saved revaluation could not be read back, which is reported
            // as a plain Exception naming its Id.
            if (currencyRevaluationLocalized == null)
            {
                throw new Exception($"Could not find CurrencyRevaluation {patchDataObject.Entity.Id}");
            }

            return currencyRevaluationLocalized;
        }
    }
}
