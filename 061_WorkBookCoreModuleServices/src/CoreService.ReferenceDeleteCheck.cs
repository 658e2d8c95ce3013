/*
 * Decides whether custom code references can be deleted by looking for job-creation rows that
 * point at them. When such rows exist, their reference ids are split into company and customer
 * groups. The matching records are fetched through ResolveAsync and their names are joined into
 * message text. The method then throws a WorkBookMessageException naming the companies, the
 * customers, or both; otherwise it reports whether any rows were found.
 */
using Microsoft.Azure.NotificationHubs;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Core.Logic.Shared;
using WorkBook.RestEngine;
using WorkBook.Resources.Logic.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Functions.Core;
using WorkBook.Shared.ServiceModel.Messages.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{

    /// <summary>
    /// Returns false when no job rows match the ids, and true when rows match but none are customer
    /// or business jobs. In every other case it throws.
    /// </summary>
    public async Task<bool> MustDeleteCheckFromReferenceIds(List<int> customCodeReferenceIds)
    {
        //Check if it has custom code results attached, if so throw error with concerning data.
        var sqlFiltered = Db.From<CustomCodeJobCreation>();
        sqlFiltered.WBIn(x => x.CustomCodeReferenceId, customCodeReferenceIds);
        // The same filter is reused by the select below, so the existence check is given a clone
        // of it.
        if (await Db.WBExistsAsync(sqlFiltered.Clone()))
        {
            var customCodeJobs = await Db.WBSelectAsync(sqlFiltered);

            List<int> listCompanyIds = new List<int>();
            List<int> listCustomerIds = new List<int>();

            foreach (var _job in customCodeJobs)
            {
                // Reference types other than customer and business are added to neither list.
                switch (_job.ReferenceType)
                {
                    case Shared.Constants.Enums.JobReferenceEnum.CUSTOMER:
                        listCustomerIds.Add(_job.ReferenceId);
                        break;
                    case Shared.Constants.Enums.JobReferenceEnum.BUSINESS:
                        listCompanyIds.Add(_job.ReferenceId);
                        break;
                }
            }

            var textCompanyMessages = "";
            var textCustomerMessages = "";
            if (listCompanyIds.Any())
            {
                var dataCompany = await ResolveAsync<List<Company>>(listCompanyIds.Select(x => new CompanyRequest() { Id = x }).ToArray());
                foreach (var _data in dataCompany)
                {
                    textCompanyMessages += "{name} @{initials}, ".Replace("{name}", _data.Name).Replace("{initials}", _data.Initials);
                }
                // Strips the trailing separator, e.g. "Acme @AC, Beta @BE, " becomes "Acme @AC,
                // Beta @BE".
                textCompanyMessages = textCompanyMessages.Remove(textCompanyMessages.Length - 2);
                // With only company references, the message's ¤T1 placeholder receives the company
                // text and the check stops here.
                if (!listCustomerIds.Any())
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.COUNTER_CANNOT_BE_DELETED_NO_REFERENCE_TO_CUSTOMERS).Replace("¤T1", textCompanyMessages), MessageEnum.COUNTER_CANNOT_BE_DELETED_NO_REFERENCE_TO_CUSTOMERS);
                }
            }
            if (listCustomerIds.Any())
            {
                var dataCustomer = await ResolveAsync<List<Customer>>(listCustomerIds.Select(x => new CustomerRequest() { Id = x }).ToArray());
                foreach (var _data in dataCustomer)
                {
                    textCustomerMessages += "{name} , ".Replace("{name}", _data.Name);
                }
                textCustomerMessages = textCustomerMessages.Remove(textCustomerMessages.Length - 2);
                // With only customer references, the customer text fills ¤T1 instead.
                if (!listCompanyIds.Any())
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.COUNTER_CANNOT_BE_DELETED_NO_REFERENCE_TO_COMPANY).Replace("¤T1", textCustomerMessages), MessageEnum.COUNTER_CANNOT_BE_DELETED_NO_REFERENCE_TO_COMPANY);
                }
            }
            if (listCompanyIds.Any() && listCustomerIds.Any())
            {
                // Both texts are passed as message arguments, customer text first.
                throw MessageException(MessageEnum.COUNTER_CANNOT_BE_DELETED_HAS_REFERENCES_BOTH_TO_CUSTOMER_AND_COMPANY, [textCustomerMessages, textCompanyMessages]);
            }
            return true;
        }
        else { return false; }
    }
}
