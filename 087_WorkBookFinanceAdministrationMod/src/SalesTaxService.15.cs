/*
 * Creates one sales tax code. Any checks finance access, the method enum, the level range and the
 * required text fields, then resolves the jurisdiction, county, state and parent references
 * against the database. It then inserts the row inside a transaction, reloads it through Get and
 * publishes an Added notification. Level 4 codes take their parent from the level-2 code that has
 * the same county and method.
 */
namespace WorkBook.FinanceAdministration.Module.Services;

// using DataAccess.DTO.FinanceAdministration.SalesTaxCode; (namespace held by no part)
// using DataAccess.Sql.FinanceAdministration; (namespace held by no part)
using Logic;
using Microsoft.Data.SqlClient;
using RestEngine;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using Shared.Constants;
using Shared.ServiceModel.DTO.Core;
using Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using Shared.ServiceModel.Exceptions;
// using Shared.ServiceModel.Extentions; (namespace held by no part)
// using Shared.ServiceModel.Extentions.FinanceAdministration.SalesTax; (namespace held by no part)
using Shared.ServiceModel.Notifications;
using Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

public partial class SalesTaxService : WorkBookService
{
    /// <summary>
    /// Each check throws on the first failure, so later checks assume the earlier ones passed. The
    /// value returned is the record read back from the database, not the incoming request.
    /// </summary>
    public async Task<SalesTaxCodeDTO> Any(SalesTaxCodeDTO request)
    {
        await CheckForFinanceAccessInAnyCompanyAsync();
        if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodStates, request.SalesTaxMethodId))
        {
            throw new WorkBookServerException("Invalid SalesTaxMethodId, see enum 664");
        }

        // The pattern accepts 1 through 4 inclusive; for example, 0 or 5 is rejected.
        if (request.LevelNumber is < 1 or > 4)
        {
            throw new WorkBookServerException("LevelNumber has to be between 1-4");
        }

        // Whitespace-only text counts as missing. These three checks raise message exceptions
        // carrying a MessageEnum code, unlike the plain server exceptions raised above.
        if (string.IsNullOrWhiteSpace(request.TaxCode))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.TaxCodeIsRequired), MessageEnum.TaxCodeIsRequired);
        }

        if (string.IsNullOrWhiteSpace(request.Name))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NameIsRequired), MessageEnum.NameIsRequired);
        }

        if (string.IsNullOrWhiteSpace(request.Description))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.DescriptionIsRequired), MessageEnum.DescriptionIsRequired);
        }

        // The jurisdiction is checked only when one is supplied; a null JurisdictionId passes.
        if (request.JurisdictionId.HasValue && !await Db.ExistsAsync(Db.From<SalesTaxCodeJurisdiction>().Where(x => x.Id == request.JurisdictionId)))
        {
            throw new WorkBookServerException("Jurisdiction does not exist");
        }

        // For level 4, any ParentTaxCodeId sent by the caller is overwritten with the level-2 code
        // that matches both the county and the method.
        if (request.LevelNumber == 4)
        {
            if (request.CountyId == null)
            {
                throw new WorkBookServerException("County is required.");
            }

            await CheckCountyId(request.SalesTaxMethodId, request.CountyId.Value);

            var parentCountyExpression = Db.From<SalesTaxCodeDTO>()
                .Where(x => x.LevelNumber == 2)
                .Where(x => x.CountyId == request.CountyId)
                .Where(x => x.SalesTaxMethodId == request.SalesTaxMethodId)
                .Select(x => x.Id);

            // The query selects only Id, so county is null when no level-2 code matches.
            int? county = await Db.SingleAsync<int?>(parentCountyExpression);
            if (county == null)
            {
                throw new WorkBookServerException("ParentTaxCode could not be found for county.");
            }

            request.ParentTaxCodeId = county;
        }

        // This runs before the county, state and parent checks below, so those checks see whatever
        // values it leaves on the request.
        await getStateCountyFromParent(request, false);

        if (request.CountyId != null)
        {
            // The county is validated again against the values now on the request, which also
            // covers levels other than 4.
            await CheckCountyId(request.SalesTaxMethodId, request.CountyId.Value);
        }

        if (request.StateId != null && !await Db.ExistsAsync(Db.From<StateDTO>().Where(x => x.Id == request.StateId)))
        {
            throw new WorkBookServerException("State does not exist");
        }

        if (request.ParentTaxCodeId != null && !await Db.ExistsAsync(Db.From<SalesTaxCodeDTO>().Where(x => x.Id == request.ParentTaxCodeId)))
        {
            throw new WorkBookServerException("ParentTaxCodeId does not exist");
        }

        // ParentTaxCodeId is required here; a request still without a parent at this point
        // is rejected with a server message.
        if (request.ParentTaxCodeId == null)
        {
            throw new WorkBookServerException("ParentTaxCodeId is required.");
        }

        // The parent is loaded through Get so that its LevelNumber can be compared with the new
        // code's level.
        var parent = await Get(new SalesTaxCodeRequest { Id = request.ParentTaxCodeId.Value });
        if (parent == null)
        {
            throw new WorkBookServerException("ParentCode does not exist.");
        }

        validateLevelNumberOfParent(request.LevelNumber, parent.LevelNumber);

        int SalesTaxCodeId = 0;
        // SalesTaxCountryId is stored with the same value as SalesTaxMethodId.
        request.SalesTaxCountryId = request.SalesTaxMethodId;

        await CreateTransactionAsync(async () =>
        {
            // Passing true asks the insert to return the new identity. It is assigned inside the
            // closure and read only after the transaction call has been awaited.
            SalesTaxCodeId = (int)Db.Insert<SalesTaxCodeDTO>(request, true);
        });

        var result = await Get(new SalesTaxCodeRequest { Id = SalesTaxCodeId });

        // The notification carries the reloaded record, so listeners see stored values rather than
        // the raw request.
        SendToChannel(new SalesTaxCodeNotification(result!, NotificationType.Added));

        return result!;
    }
}
