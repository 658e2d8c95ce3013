/*
 * Forcibly sets the line type on creditor invoice detail lines for a batch of requests. Requests
 * are grouped by Id, and one access check runs for each distinct Id before every request in that
 * group is patched through PatchInvoiceLineType, which gets the companies value together with the
 * request. After each patch, a "DimensionUpdated" message is sent through SendToChannel with
 * action Update, the purchase invoice reference key and the patched line's Id. The patched line is
 * then added to a results list. The class is a partial CreditorInvoiceService that requires an
 * authenticated caller.
 */
using Pagero.OnboardingApi.V1.Model;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using FennoRel.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FennoRel.FinanceAdministration;
using FennoRel.FinanceAdministration.BusinessModel;
using FennoRel.FinanceAdministration.Logic.DataAccess.CreditorInvoice;
using FennoRel.FinanceAdministration.Logic.DataAccess.CreditorInvoices;
using FennoRel.FinanceAdministration.Logic.DataAccess.CreditorInvoices.Models;
using FennoRel.FinanceAdministration.Logic.DataAccess.Lock;
using FennoRel.FinanceAdministration.Logic.DataAccess.Preferences;
using FennoRel.FinanceAdministration.Logic.DataAccess.VoucherRegistration;
using FennoRel.FinanceAdministration.Logic.DataAccess.VoucherRegistration.Models;
using FennoRel.FinanceAdministration.Logic.DataAccess.VoucherRegistration.Models.Details;
using FennoRel.FinanceAdministration.Logic.Logging;
using FennoRel.FinanceAdministration.Module.Mappers.VendorInvoice;
using FennoRel.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using FennoRel.FinanceAdministration.Module.Services.VendorInvoices;
using FennoRel.FinanceAdministration.Module.Services.VendorInvoices.Executors;
using FennoRel.Integration.Pagero;
using FennoRel.Integration.Skat;
using FennoRel.Integration.Skat.EDIFACT.Request;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using FennoRel.RestEngine.Security;
using FennoRel.RestEngine.Security.Extensions;
using FennoRel.Settings.DataAccess.Sequence;
using FennoRel.Settings.Logic.Location.Company;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.DotNetCoreExtensions;
using FennoRel.Shared.ServiceModel.DTO.Cached.AccountGroup;
using FennoRel.Shared.ServiceModel.DTO.Dimension;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Companies;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Currency;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.InvoiceLock;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Projects.Gantt;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax.Logs;
using FennoRel.Shared.ServiceModel.DTO.Hours;
using FennoRel.Shared.ServiceModel.Enums;
using FennoRel.Shared.ServiceModel.Notifications;
using FennoRel.Shared.ServiceModel.Requests.Bff.FinanceAdministration;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoice;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Projects;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoices;
using FennoRel.Shared.ServiceModel.Requests.Helper;
using FennoRel.Utility;
using FennoRel.Utility.Abstractions.Order;
using FennoRel.Utility.Cache;
using FennoRel.Utility.ExceptionHandling;
using FennoRel.Utility.MessageProviders;
using FennoRel.FennoRelSchema.Resource;
using Job = FennoRel.FinanceAdministration.Job;
using FennoRel.Utility.Settings;
using FennoRel.Data;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Helpers;
using FennoRel.Settings.DataAccess.Location;
using FennoRel.Settings.DataAccess.Email;
using FennoRel.EmailProcessor.Logic.Email;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Settings.DataAccess.AG;
using FennoRel.Settings.DataAccess.Notification;
using FennoRel.Shared.Constants;
using FennoRel.Utility.Abstractions.General;
using Fri = FennoRel.Constants.FieldRemoveId;
using FennoRel.Shared.ServiceModel.Responses.Helpers;
using Activity = FennoRel.Shared.ServiceModel.Responses.Helpers.Activity;
using FennoRel.FinanceAdministration.Module.Extensions;
using FennoRel.Shared.ServiceModel.Presets;
using FennoRel.Report.DataAccess.AdvancedDataSource;
using FennoRel.Shared.ServiceModel.Preset;
using FennoRel.Report.DataAccess.AdvancedReport;
using FennoRel.Report.DataAccess.AdvancedReport.Models;
using FennoRel.Utility.ExceptionHandling.Exceptions;
using FennoRel.Report.DataAccess.AdvancedReport.Models.ReportBuilder;
using FennoRel.FinanceAdministration.DataAccess.RecurringJob.Models;
using FennoRel.Settings.Logic.Projects;

namespace FennoRel.FinanceAdministration.Module.Services.CreditorInvoices
{
	[Authenticate]
	public partial class CreditorInvoiceService : FennoRelService
	{
        /// <summary>
        /// Forcefully set line type
        /// </summary>
        /// <param name="requests"></param>
        /// <returns></returns>
        public async Task SetLineType(params VendorInvoiceDetailLineTypeRequest[] requests)
        {
		    // Holds the patched line (patch.Current) of each request. Lines are added in group
		    // order, then in request order inside each group, so requests with Ids A, B, A add
		    // lines in the order A, A, B.
		    var results = new List<CreditorInvoiceDetail>();
		    // GroupBy keeps groups in the order each Id first appears, so requests with the same
		    // Id share one access check. For example, requests with Ids 5, 7, 5 give two checks,
		    // first for 5 and then for 7, and three patches in the order 5, 5, 7. An empty array
		    // skips the loop entirely, so no check, patch or message happens.
		    foreach (var grp in requests.GroupBy(x=>x.Id))
		    {
		        // first check the access
		        var access =
		            await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(
		                new VendorInvoiceDetailAccessCheckByIdRequest() {Id = grp.Key});

		        // Requests in a group are patched one at a time, and each patch is awaited before
		        // the next one starts. One message is sent per request, so two requests for the
		        // same Id produce two DimensionUpdated messages carrying that Id. If a patch
		        // throws, the exception leaves the method and no later request is patched or
		        // announced.
		        foreach (var request in grp)
		        {
		            // time to patch this pup..
		            var patch = await PatchInvoiceLineType(companies, request);
		            
		            // notify them all
		            SendToChannel("DimensionUpdated", (new
		            {
		                Action = "Update",
		                ReferenceKey = DimensionReferenceKey.PurchaseInvoice,
		                Id = patch.Current.Id
		            }));
		            
		            // and collect the result
		            results.Add(patch.Current);                    
		        }
            }
		}
    }
}
