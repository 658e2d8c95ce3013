/*
 * Resolves a finance search request to a list of record IDs. It first finds the companies where
 * the session user has finance access, optionally narrowed by a "Companies" value in the extended
 * data, and returns an empty list if there are none. It then uses request.Source to pick one of
 * four table families: partners, invoices, creditor invoices or journals. It selects the IDs of
 * that table's rows in those companies and passes them, with the search string and chosen columns,
 * through TableStringComparison.
 */
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using ServiceStack;
using ServiceStack.Text;
using ServiceStack.OrmLite;

using WorkBook.Utility;
using WorkBook.Intuitive.SPIntegration;
using WorkBook.RestEngine.Helpers;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Models;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.RequestedModels;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Production;
using WorkBook.Shared.ServiceModel.Response.Datastore;
using WorkBook.Shared.ServiceModel.DTO.Data;
using WorkBook.Shared.ServiceModel.DTO.SalesMarketing.Lead;
using WorkBook.Shared.ServiceModel.DTO.Job.Market;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requested.Briefing;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.JobUsers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Journal;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.AiringDocuments;
using System.Threading.Tasks;
using WorkBook.Core.Module.RowUpdateProcessors.FinanceJournals.Transaction;
using WorkBook.Core.DataAccess.Models;
using WorkBook.Core.DataAccess.Events;
using WorkBook.RestEngine.Common.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Invoice;
using WorkBook.Core.Logic.Models.Common;
using WorkBook.Core.Logic.Views.Common;
using WorkBook.Core.Logic.Handlers.FileHandler;
using WorkBook.Core.Logic.ServiceModels;
using WorkBook.Core.Logic.Enums;
using WorkBook.Resources.DataAccess.Access;
using WorkBook.Shared.ServiceModel.Core;
using ServiceStack.Data;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.DTO.Core;

using Newtonsoft.Json;
using System.Linq.Expressions;
using WorkBook.Intuitive.SPIntegration.Logic;
using WorkBook.RestEngine.Common;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
using WorkBook.RestEngine.Shared.Models;
using WorkBook.RestEngine.Integration.Xero.Model.Account;
using WorkBook.RestEngine.Integration.Xero;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Integration.Xero.Model.Common;
using WorkBook.RestEngine.Integration.Xero.Model.Invoices;
using WorkBook.RestEngine.Shared.Models.Core;
using WorkBook.Core.Logic.Models;
using WorkBook.Core.Module.Wrappers;
using WorkBook.RestEngine.Shared.Interfaces.Core;
using System.Xml;
using WorkBook.Shared.ServiceModel.DTO.ResourceTool;
using WorkBook.Core.Module.Models;

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public class SearchService : WorkBookService
	{
		[RequiredRole("2")]
		public async Task<List<int>> Get(FinanceElementSearchRequest request)
		{
			// Stays null when request.Source matches no case, so callers get null rather than an
			// empty list in that case.
			List<int> resultIDs = null;
			var extended = ExtendedDataHelper.GenerateExtendedData(request.Extended, false);

			// Company scope is limited to rows for the current session user where AllowFinance is
			// set; every branch below reuses this set.
			var accessCompanies = Db.From<EmployeeCompany>()
				.Where(ec => ec.EmployeeId == UserSession.UserId && ec.AllowFinance == true);
			
			// The optional Companies filter is added to the user filter, so it can only narrow the
			// user's finance companies and never add others.
			if (extended.ContainsKey("Companies"))
				accessCompanies.WBIn(ec => ec.CompanyId, extended["Companies"]);

			// Projecting to CompanyId lets WBSelectAsync return plain ints.
			accessCompanies.Select(ec => ec.CompanyId);
			var grabsIDs = await Db.WBSelectAsync<EmployeeCompany, int>(accessCompanies);

			// With no accessible company there is nothing to search, so this returns an empty list
			// before any source is examined.
			if (grabsIDs.Count == 0)
				return [];
			
			switch (request.Source)
			{
				case 1: //Customers
				case 2: //Suppliers
					// Source 1 maps to AccountType 0 and Source 2 maps to AccountType 1; both read
					// the same partner table.
					var accountType = (request.Source == 1) ? 0 : 1;

					var query = Db.From<FinancialPartner>()
						.WBIn(x => x.CompanyId, grabsIDs)
						.Where(x => x.AccountType == accountType)
						.Select(x => x.Id);

					// The external-reference filter is applied only when at least one of the two
					// lists is supplied, and its reference type follows the source.
					if (request.ExternalKeys != null || request.SetupNames != null)
						query.FilterExternalReferences(request.ExternalKeys, request.SetupNames, 
							(request.Source == 1) ? ExternalReferenceType.FinanceCustomer : ExternalReferenceType.FinanceSupplier);


					resultIDs = await Db.WBSelectAsync<FinancialPartner, int>(query);
					// The partner IDs found above are passed with seven text columns, from account
					// number to invoicing email, each paired with false.
					resultIDs = this.TableStringComparison<FinancialPartner>(request.SearchString, resultIDs, x => x.Id, (false, x => x.AccountNumber), (false, x => x.Name), (false, x => x.Address1), (false, x => x.Address2),
						(false, x => x.Address3), (false, x => x.Email), (false, x => x.InvoicingEmail));
					break;
				case 3: //Invoices
					// Invoices are scoped through their job: the join to Job lets the company
					// filter apply to the job's CompanyId, while only the invoice Id is selected.
					var invQuery = Db.From<Job>();
					invQuery.Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((j, i) => j.Id == i.JobId);
					invQuery.WBIn(j => j.CompanyId, grabsIDs);
					invQuery.Select<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(i => i.Id);

					resultIDs = await Db.WBSelectAsync<Job, int>(invQuery);

					resultIDs = this.TableStringComparison<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(request.SearchString, resultIDs, i => i.Id, (false, i => i.Number));
					break;
				case 4:
				case 5:
					var creditorQuery = Db.From<CreditorInvoice>()
						.WBIn(ci => ci.CompanyId, grabsIDs)
						.Select(ci => ci.Id);

					resultIDs = await Db.WBSelectAsync<CreditorInvoice, int>(creditorQuery);

					// Sources 4 and 5 share the same ID set and differ only in the searched
					// column: 4 uses InvoiceNumber and 5 uses VoucherNumber.
					Expression<Func<CreditorInvoice, object>> nameSearchRef = (request.Source == 4) ? ci => ci.InvoiceNumber : ci => ci.VoucherNumber;

					resultIDs = this.TableStringComparison<CreditorInvoice>(request.SearchString, resultIDs, ci => ci.Id, (false, nameSearchRef));
					break;
				case 6:
					//Journals
					var jour = Db.From<FinanceJournal>()
						.WBIn(fj => fj.CompanyId, grabsIDs)
						.Select(fj => fj.Id);

					resultIDs = await Db.WBSelectAsync<FinanceJournal, int>(jour);

					// This is the only branch that pairs its column with true rather than false.
					resultIDs = this.TableStringComparison<FinanceJournal>(request.SearchString, resultIDs, i => i.Id, (true, i => i.JournalNumber));
					break;
			}

			return resultIDs;
		}
	}
}
