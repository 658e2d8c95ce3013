/*
 * Creates price lists and checks whether a price list is still in use by a customer or company.
 * Add requires price-edit access, fills in a currency when none is given, rejects an empty name,
 * then inserts the row and returns its new identity. CanBeDeleted runs a fixed sequence of
 * existence checks for the given resource type and throws a WorkBookMessageException at the first
 * use it finds; it returns normally only when every check comes back empty.
 */
using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.PriceLists; (namespace held by no part)
// using WorkBook.Settings.Module.Validators; (namespace held by no part)
// using WorkBook.Settings.Module.Validators.PriceLists; (namespace held by no part)
using System.Xml.Serialization;
using WorkBook.Shared.ServiceModel;
using WorkBook.Utility;
// using WorkBook.Settings.Logic.PriceLists; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Was; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
using System.ComponentModel.DataAnnotations;
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.Templates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.RestEngine.Response; (namespace held by no part)
// using WorkBook.Settings.Logic.Airbills; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Settings.PriceListTemplates; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using ServiceStack.OrmLite;
using ServiceStack;
using ServiceStack.Validation;
using System.Linq;
using System.Transactions;
using System;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    public partial class PriceListService : WorkBookService
    {
        public async Task<int> Add(PriceList request)
        {
            // The access check runs first, so a caller without price-edit rights is rejected
            // before any database read or write.
            await AllowEditPrice(MessageEnum.BusinessValidators_PriceList_NoAccessToEditPrice);

            // A CurrencyId of 0 means unset. The first row that the currency query returns is used
            // instead; if the table has no rows, CurrencyId stays 0 and is inserted as 0.
            if (request.CurrencyId == default(int))
            {
                var currency = await Db.SingleAsync(Db.From<CurrencyDTO>().Limit(0, 1));
                if (currency != null)
                {
                    request.CurrencyId = currency.Id;
                }
            }

            // This check comes after the currency lookup, so a request with an empty name still
            // costs that query before it is rejected.
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_NameCantBeEmpty), MessageEnum.BusinessValidators_PriceList_NameCantBeEmpty);
            }

            // With selectIdentity set, InsertAsync returns the generated identity as a long, which
            // is narrowed to int for the caller.
            var id = await Db.InsertAsync(request, selectIdentity: true);
            return (int)id;
        }
        /// <summary>
        /// The checks run in a set order, and the first one that matches decides which message is
        /// raised. For a customer, the order is: a direct assignment on the customer row, then jobs
        /// under that customer's projects, then active company permissions. For a company, the
        /// order is: jobs on that company, then permission rows.
        /// </summary>
        private async Task CanBeDeleted(int priceListId, int resourceId, ResourceType accessType)
        {
            switch (accessType)
            {
                case ResourceType.Customer:
                    {
                        var customerExp = Db.From<Customer>().Where(x => x.PricelistId == priceListId && x.Id == resourceId);
                        if (await ServiceStackHacks.ExistsAsync(Db, customerExp))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomer), MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomer);
                        }

                        // The Serializable table hint makes SQL Server hold range locks on the
                        // rows it reads. Inside a transaction, this stops matching jobs from being
                        // added between this check and a following delete.
                        var jobExp = Db.WBFrom<Job>(SqlServerTableHint.Serializable)
                            .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                            .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                            .Where<Customer>(c => c.Id == resourceId)
                            .Where<Job>(j => j.PricelistID == priceListId);
                        // The full job list is loaded because the message needs both the count and
                        // a job number.
                        var jobs = await Db.SelectAsync(jobExp);
                        if (jobs.Any())
                        {
                            // The placeholder ¤T1¤ becomes the number of matching jobs, and ¤T2¤
                            // becomes the first job's JobID. For example, three jobs with the
                            // first JobID 120 give "3" and "120".
                            throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomerJobs)
                                    .Replace("¤T1¤", jobs.Count().ToString()).Replace("¤T2¤", jobs[0].JobID.ToString()), MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomerJobs);
                        }

                        // Only active customers count here, so a permission row held by an
                        // inactive customer does not block the delete.
                        var permissionCustomerExp = Db.WBFrom<Customer>(SqlServerTableHint.Serializable)
                            .Join<Customer, CustomerCompanyPermission>((c, ccp) => c.Id == ccp.CustomerId)
                            .Where<CustomerCompanyPermission>(ccp => ccp.PricelistId == priceListId)
                            .Where<Customer>(c => c.Active == true && c.Id == resourceId);
                        if (await ServiceStackHacks.ExistsAsync(Db, permissionCustomerExp))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCompany), MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCompany);
                        }
                        break;
                    }
                case ResourceType.Company:
                    {
                        var jobExp = Db.WBFrom<Job>(SqlServerTableHint.Serializable)
                            .Join<Job, Company>((j, c) => j.CompanyId == c.Id)
                            .Where<Company>(c => c.Id == resourceId)
                            .Where<Job>(j => j.PricelistID == priceListId);
                        var jobs = await Db.SelectAsync(jobExp);
                        if (jobs.Any())
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomerJobs)
                                    .Replace("¤T1¤", jobs.Count().ToString()).Replace("¤T2¤", jobs[0].JobID.ToString()), MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCustomerJobs);
                        }

                        // This checks the permission table alone, with no join to Customer, so it
                        // matches any customer's permission row for this company and price list.
                        var ccpExp = Db.WBFrom<CustomerCompanyPermission>(SqlServerTableHint.Serializable)
                            .Where<CustomerCompanyPermission>(ccp => ccp.PricelistId == priceListId && ccp.CompanyId == resourceId);
                        if (await ServiceStackHacks.ExistsAsync(Db, ccpExp))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCompany), MessageEnum.BusinessValidators_PriceList_Delete_PriceListAssignedToCompany);
                        }
                        break;
                    }
                // Any resource type other than Customer or Company fails here instead of passing
                // unchecked.
                default:
                    throw new NotImplementedException("This access type (ID: " + (int)accessType + ") has not been implemented yet");
            }
        }
    }
}
