using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinancePosting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Financials.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.DTO.Templates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinancePosting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Report;
// using WorkBook.Shared.ServiceModel.Requests.Templates; (namespace held by no part)


using WorkBook.Report.Module.Extensions;
namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public partial class Report192DataService : TemplateReportService
{
    #region Structs

    private struct InputParameters
        {
            #region Properties

            public int LCID { get; set; }
            
            public DateTime StartDate { get; set; }
           
            public DateTime EndDate { get; set; }
            
            public int EmployeeId { get; set; }
            
            public int? ClientId { get; set; }
            
            public int? JobId { get; set; }
            #endregion
        }
    #endregion
    #region Main

    public async Task<List<Report192DTO>> Get(Report192DataRequest request)
    {
        var values = await GetParameterValues(request);
        var parameters = await SetReport192Parameters(values);

        // The access check runs before any data is read, so an employee whose time entries the
        // caller may not see gets no report rows.
        await this.RunInProcessAsync(async () => await this.ResolveAsync(new TimeEntryResourceAccessCheckInternalRequest { EmployeeId = parameters.EmployeeId }));
        var result = await GetBasicReportData(parameters);
        // Client type ids on each row are replaced by "id - description" in the report's language.
        result = await this.AppendClientTypeData(parameters, result);

        return result;
    }
    #endregion
    #region Private methods

        private async Task<List<Report192DTO>> AppendClientTypeData(
            InputParameters parameters,
            List<Report192DTO> reportData)
        {

            string notFoundText = GetMessage(MessageEnum.Missing);//Mangler
            var enums = await this.ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.ClientTypes2, LCID = parameters.LCID });
            // ToDictionary throws if the enum list holds the same value twice.
            var enumDictionary = enums.ToDictionary(e => e.Value, e => e.Description); //Warning: Make sure all Clienttypes are inserted in prod.
            //Lookup types
            foreach (var item in reportData)
            {
                item.CustType = LookupCustomerType(enumDictionary, notFoundText, item.CustType);
            }

            return reportData;
        }
        private string LookupCustomerType(
            Dictionary<int, string> enumDictionary,
            string notFoundText,
            string clientTypeId)
        {
            // A type id that is not a number parses to 0, so it is looked up as key 0 and falls
            // back to the missing text only if 0 has no description.
            int.TryParse(clientTypeId, out int lookupKey);

            // Unknown types keep their raw id and get the localized missing text appended, for
            // example "7 - " plus that text, so the row is still shown.
            if (!enumDictionary.TryGetValue(lookupKey, out string? value))
                return clientTypeId + " - " + notFoundText;
            return clientTypeId + " - " + value;
            
        }
        #endregion

}
