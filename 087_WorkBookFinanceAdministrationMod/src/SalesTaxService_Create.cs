/*
 * Creates sales tax rates, patches expense entries in batches together with their visualizations,
 * and returns a visualization's media file as Base64. The media lookup reads a stored calculation
 * JSON, installs it in a configured way when it is missing, and filters its sales tax entity list
 * by the requested tag.
 */
using ServiceStack;
using ServiceStack.Logging;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions.WBServices;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions.WBContext;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccessCodes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.BaseLedger;
using WorkBook.FinanceAdministration.Logic.SalesTax;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.DTO.Settings.Global.Media;
using WorkBook.Shared.ServiceModel.DTO.BaseLedger;
using WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class SalesTaxService
{
    [RequiredPermission(LedgerAccessCodes.CreateAccount)]
    public async Task<SalesTaxCodeRate> Post(SalesTaxCodeRatePostRequest request)
    {
        // A rate without TaxCodeId is rejected instead of inserted.
        if (request.TaxCodeId != null)
        {
            return await Db.InsertAsync<SalesTaxCodeRate>(request);
        }

        throw new RequiredException("taxCodeId");
    }

    [RequiredPermission(LedgerAccessCodes.EditAccount)]
    public async Task<SalesTaxCodeRate> Delete(SalesTaxCodeRateDeleteRequest request)
    {
        SalesTaxCodeRate? returnData = null;
        return returnData;
    }
    [RequiredPermission(LedgerAccessCodes.EditAccount)]
    public async Task<List<DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>>> Patch(SalesTaxesPatchRequest request)
    {
        var salestaxvis = new List<DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>>();
        // Items are handled in order: each expense entry patch runs before its visualization
        // patch, and only the visualization results are returned, in input order.
        foreach (var item in request.SalesTaxesPatchRequests)
        {
            await Patch(item);
            salestaxvis.Add(await Patch(item.VisualizationPatchRequest));
        }

        return salestaxvis;
    }

    public async Task<string> Post(VisualizationMediaRequest request)
    {
        var log = LogManager.GetLogger(nameof(CalculateSalesTaxes));
        string returnData = null;
        try
        {
            var path = "financeadministration" + "/" + SalesTaxConstants.Entity + "/" + "calculation";
            IJsonData jsonData = await this.GetJsonFile(path).ConfigureAwait(continueOnCapturedContext: false);
            // With no stored JSON, the setting Visualization{CurrentDB}Support chooses how the
            // data is installed. The default "none" takes the default branch.
            if (jsonData == null)
            {
                var value = AppHost.AppConfig.GetString($"Visualization{this.CurrentDB}Support", "none");
                switch (value)
                {
                    case "save" when value.Equals("save", StringComparison.OrdinalIgnoreCase):
                        jsonData ??= await InstallLedgerMediaData(path, VisualizationMap.VisualizationInstallType.bundle);

                        break;
                    case "get" when value.Equals("get", StringComparison.OrdinalIgnoreCase):
                        jsonData ??= await InstallLedgerMediaData(VisualizationMap.InstallType.get);
                        break;
                    default:
                        jsonData ??= await InstallLedgerMediaData();
                        break;
                }
            }

            // The parsed JSON's entities node for the sales tax entity is converted to
            // visualizations and filtered with SearchField "item" equal to the request's Tag.
            var dict = JsonObject.Parse(jsonData.JsonString);
            SalesTaxVisualizationSearchRequest salesTaxVisualizationSearchRequest =
            this.ConvertTo<SalesTaxVisualizationSearchRequest>();
            salesTaxVisualizationSearchRequest.SearchField = "item";
            salesTaxVisualizationSearchRequest.SearchValue = request.Tag;
            var entity = dict[@$"{"entities"}"][@$"{
                SalesTaxConstants.Entity
            }"] as JsonArray;
            List<SalesTaxVisualization> res =
            (List<SalesTaxVisualization>)(entity.ConvertTo<List<SalesTaxVisualization>>()).FilterHandler(salesTaxVisualizationSearchRequest);

            // Only the first match's first file is read from database storage and encoded as
            // Base64.
            if (res.Count > 0 && res[0].Media.FilesInfo.Count > 0)
            {
                using DbStorageProvider storage = new(Db);
                (string mimetype, Stream data, string error) = await storage.GetFileAsync(res[0].Media.FilesInfo[0].ConstructPath());
                returnData = data.ReadFullyAsBytes().ToBase64String();
            }
        }
        catch (Exception exception)
        {
            // Any failure is logged with the inner exception's message, or an empty string, and
            // the method returns null.
            log.Error(exception.InnerException == null ? "" : exception.InnerException.Message, exception);
        }

        return returnData;
    }
}
