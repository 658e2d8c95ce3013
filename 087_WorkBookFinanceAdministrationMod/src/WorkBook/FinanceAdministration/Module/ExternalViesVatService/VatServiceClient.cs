/*
 * Checks VAT numbers by posting a camel-cased JSON request to the EU VIES REST check endpoint and
 * deserializing the reply. The short overload wraps the full one and returns only the validity
 * flag, or null when the full call produced no response. Inside the full call, a non-success
 * status code or a thrown exception is logged and yields null instead of propagating.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.ExternalViesVatService;

public class VatServiceClient : IVatServiceClient
{
    private readonly ILogger _logger;

    public VatServiceClient(ILogger logger)
    {
        _logger = logger;
    }

    public async Task<bool?> CheckVatNumberAsync(string countryCode, string vatNumber)
    {
        var request = new CheckVatNumberRequest(countryCode, vatNumber);
        // The request constructor throws on blank input before any network call, and that
        // exception is not caught here.
        var reponse = await CheckVatNumberAsync(request);
        return reponse?.Valid;
    }

    /// <summary>
    /// Try to make a VAT number validation request
    /// </summary>
    /// <see href="https://ec.europa.eu/taxation_customs/vies/rest-api/swagger-ui/index.html"/>
    public async Task<CheckVatNumberResponse> CheckVatNumberAsync(CheckVatNumberRequest request)
    {
        CheckVatNumberResponse response = null;
        try
        {
            // The same camel-case settings are used for serializing and deserializing, so C#
            // property names map to camelCase JSON keys in both directions.
            var settings = new JsonSerializerSettings() { ContractResolver = new CamelCasePropertyNamesContractResolver() };
            var content = new StringContent(JsonConvert.SerializeObject(request, settings), Encoding.UTF8, "application/json");
            using var httpClient = new HttpClient();
            var httpResponse = await httpClient.PostAsync("https://ec.europa.eu/taxation_customs/vies/rest-api/check-vat-number", content);
            
            if (httpResponse.IsSuccessStatusCode)
            {
                var jsonResult = await httpResponse.Content.ReadAsStringAsync();
                response = JsonConvert.DeserializeObject<CheckVatNumberResponse>(jsonResult, settings);
            }
            else
            {
                _logger.LogError($"Failed to check VAT number for CountryCode: {request.CountryCode}, VatNumber: {request.VatNumber}. Status code: {httpResponse.StatusCode}");
            }
        } 
        catch (Exception ex)
        {
            _logger.LogError(ex, $"An error occurred while checking VAT number for CountryCode: {request.CountryCode}, VatNumber: {request.VatNumber}. Error: {ex.Message}");
        }

        return response;
    }
}
