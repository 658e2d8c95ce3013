/*
 * Resolves search requests into id lists or result objects, each scoped by the caller's session.
 * The finance search first narrows to companies where the current user has finance access. It then
 * picks one table by request source and filters that table's ids with TableStringComparison. The
 * document search merges name-search hits with their pars and archive file ids. The briefing
 * search builds a job id list from market XML, role filters or a date window, and passes it with
 * the company's audio folder to Briefing.SearchBriefing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Xml;

using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.Job.JobData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

#endregion

namespace WorkBook.Core.Module.Services
{
   public partial class SearchService : WorkBookService
   {
      /// <summary>
      /// Returns ids of finance records that match the search string, limited to companies where
      /// the user has finance access. It returns an empty list when there are no such companies,
      /// and null when Source matches no case, since elements is then never assigned.
      /// </summary>
      public async Task<List<int>> Get(FinanceElementSearchRequest request)
      {
         var extendedDataPoints = ExtendedDataHelper.GenerateExtendedData(request.Extended);

         var employeeCompanies = Db.From<EmployeeCompany>().Where(ec => ec.EmployeeId == UserSession.UserId && ec.AllowFinance == true);

         if (extendedDataPoints.ContainsKey("Companies"))
         {
            // An extended "Companies" entry only narrows the set further, so it can remove
            // companies the user has finance access to but never add one.
            employeeCompanies.WBIn(ec => ec.CompanyId, extendedDataPoints["Companies"]);
         }

         // Projecting to CompanyId lets WBSelectAsync read a plain int list.
         employeeCompanies.Select(ec => ec.CompanyId);

         var associatedCompanies = await Db.WBSelectAsync<EmployeeCompany, int>(employeeCompanies);

         List<int> elements = null;

         // Returning here means every WBIn filter below gets at least one company id.
         if (associatedCompanies.Count == 0)
         {
            return new List<int>();
         }

         switch (request.Source)
         {
            case (int)FinanceElementSearchSources.Debitors:
            case (int)FinanceElementSearchSources.Creditors:
               //Get Filter
                  int accountType;
                  // Debitors map to the Debtor account type and Creditors to Creditor, so both
                  // sources share one partner query.
                  if (request.Source == (int)FinanceElementSearchSources.Debitors) { accountType = (int)AccountType.Debtor; }
                  else { accountType = (int)AccountType.Creditor; }

                  var financialPartnersQuery = Db.From<FinancialPartner>().WBIn(x => x.CompanyId, associatedCompanies).Where(x => x.AccountType == accountType).Select(x => x.Id);

                  // External reference filtering applies when either keys or setup names are
                  // given. The reference type follows the source: the debitor id for debitors and
                  // the creditor id for creditors.
                  if (request.ExternalKeys != null || request.SetupNames != null)
                  {
                     financialPartnersQuery.FilterExternalReferences(request.ExternalKeys, request.SetupNames,
                        (request.Source == (int)FinanceElementSearchSources.Debitors) ? ExternalReferenceType.ArDebitorId : ExternalReferenceType.ApCreditorId);
                  }

               // The fetched ids are narrowed by TableStringComparison, which takes the search
               // string, the candidate ids, an id selector and the columns to compare. Partners
               // are compared on account number, name, the three address lines and both emails.
               elements = await Db.WBSelectAsync<FinancialPartner, int>(financialPartnersQuery);

               //Search
               elements = this.TableStringComparison(request.SearchString, elements, fp => fp.Id,
                   new (bool, Expression<Func<FinancialPartner, object>>)[]
                  {
                           (false, fp => fp.AccountNumber),
                           (false, fp => fp.Name),
                           (false, fp => fp.Address1),
                           (false, fp => fp.Address2),
                           (false, fp => fp.Address3),
                           (false, fp => fp.Email),
                           (false, fp => fp.InvoicingEmail)
                  });

               break;
            // Invoices are scoped through their job's company by joining Job to Invoice. The
            // projection selects Invoice.Id, so the list holds invoice ids, not job ids, and the
            // search compares only the invoice number.
            case (int)FinanceElementSearchSources.Invoicing:
               //Get elements
               var invoicesQuery = Db.From<Job>().Join<Job, Invoice>((j, i) => j.Id == i.JobId).WBIn(j => j.CompanyId, associatedCompanies).Select<Invoice>(i => i.Id);

               elements = await Db.WBSelectAsync<Job, int>(invoicesQuery);

               //Search
               elements = this.TableStringComparison(request.SearchString, elements, i => i.Id,
                  new (bool, Expression<Func<Invoice, object>>)[]
                  {
                           (false, i => i.Number)
                  });

               break;
            case (int)FinanceElementSearchSources.CreditorInvoices:
            // Both invoice sources read the CreditorInvoice table and differ only in which column
            // the search string is compared against, chosen below.
            case (int)FinanceElementSearchSources.DebitorInvoices:
               var creditorInvoicesQuery = Db.From<CreditorInvoice>().WBIn(ci => ci.CompanyId, associatedCompanies).Select(ci => ci.Id);

               elements = await Db.WBSelectAsync<CreditorInvoice, int>(creditorInvoicesQuery);

               Expression<Func<CreditorInvoice, object>> ci_expression;
               // Debitor invoices are matched on InvoiceNumber, creditor invoices on
               // VoucherNumber.
               if (request.Source == (int)FinanceElementSearchSources.DebitorInvoices)
               {
                  ci_expression = (ci) => ci.InvoiceNumber;
               }
               else
               {
                  ci_expression = (ci) => ci.VoucherNumber;
               }

               elements = this.TableStringComparison(request.SearchString, elements, ci => ci.Id,
                   new (bool, Expression<Func<CreditorInvoice, object>>)[]
                  {
                        (false, ci_expression)
                  });

               break;
            case (int)FinanceElementSearchSources.FinanceJournals:
               // Journals are matched on JournalNumber, the only column in this method passed with
               // the flag set to true.
               var financeJournalsQuery = Db.From<FinanceJournal>().WBIn(fj => fj.CompanyId, associatedCompanies).Select(fj => fj.Id);

               elements = await Db.WBSelectAsync<FinanceJournal, int>(financeJournalsQuery);

               elements = this.TableStringComparison(request.SearchString, elements, i => i.Id,
                   new (bool, Expression<Func<FinanceJournal, object>>)[]
                  {
                        (true, i => i.JournalNumber)
                  });
               break;
         }

         return elements;
      }

		/// <summary>
		/// Finds document guids whose names match the search string, fetches the pars for those
		/// guids, and builds Document objects carrying each guid with its pars and archive file
		/// ids.
		/// </summary>
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>> Get(DocumentsSearchRequest request)
		{
			var currentDocguids = await DocumentsManager.GetDocumentGuidIdsFromNameSearch(request.SearchString);
			var pars = await DocumentsManager.GetParsForDocuments(currentDocguids);

			var result = new List<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>();
			foreach (var docPar in currentDocguids)
			{
				var thisDoc = new Document() { DocumentGuid = docPar.Key };

				// Pars are stored under the "Pars" key only when the pars lookup has an entry for
				// this guid.
				if (pars.TryGetValue(docPar.Key, out List<string>? filePars))
				{
					thisDoc.ExtendedData = new()
					{
						{ "Pars", filePars }
					};
				}

				for (int i = 0; i < docPar.Value.Count; i++)
				{
					// An archive entry of type "Closed" sets AiringDocumentId, so with several
					// closed entries the last one wins. Every other type adds its id to the
					// "WorkFiles" list, which is created on the first such entry.
					if (docPar.Value[i].ArchiveFileType == "Closed")
						thisDoc.AiringDocumentId = docPar.Value[i].ArchiveFileId;
					else
					{
						if (!thisDoc.ExtendedData.ContainsKey("WorkFiles"))
							thisDoc.ExtendedData.Add("WorkFiles", new List<int>() { docPar.Value[i].ArchiveFileId });
						else
                        {
							// The pattern match skips the add if "WorkFiles" holds something other
							// than a List<int>.
							if(thisDoc.ExtendedData["WorkFiles"] is List<int> ids)
								ids.Add(docPar.Value[i].ArchiveFileId);
                        }
					}

					result.Add(thisDoc);
				}
			}

			return result;
        }

        /// <summary>
        /// Returns briefing content for a job id list. Market XML, when given, overrides the
        /// request's job ids. Given job ids may be filtered by roles, and when none are given,
        /// recent jobs of the current company are used.
        /// </summary>
        public async Task<List<BriefingContentSearch>> Get(BriefingContentSearchRequest request)
        {
			// Audio folder of the session's current company. When it is absent, -1 is passed to
			// SearchBriefing below.
			var folderID = UserSession.CompaniesAccess.Where(x => x.CompanyId == UserSession.CompanyId).Select(x => x.AudioFolderId).FirstOrDefault();

			if (!string.IsNullOrEmpty(request.MarketXMLStr))
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(request.MarketXMLStr);

				// Every ID element anywhere in the XML is read. Text that is not an int becomes 0,
				// because jid starts at 0 and TryParse leaves it there; for example, IDs "12" and
				// "x" give [12, 0].
				var doclist = doc.SelectNodes("//ID");
				int[] array = new int[doclist.Count];
				for (int i = 0; i < doclist.Count; i++)
				{
					int jid = 0;
					int.TryParse(doclist[i].InnerText, out jid);
					array[i] = jid;
				}
				var jobsQ = Db.From<Job>()
					.Where(o => array.Contains(o.MarketId.Value));

				var filteredJobsByQ = await Db.SelectAsync<Job>(jobsQ);

				int[] jobIdsMarket = new int[filteredJobsByQ.Count];

				for (int i = 0; i < filteredJobsByQ.Count; i++)
					jobIdsMarket[i] = filteredJobsByQ[i].Id;

				// Job ids found through market XML replace whatever JobIds the request carried.
				request.JobIds = jobIdsMarket;
			}

			// An empty From or To falls back to a fixed far-apart bound, so an omitted bound
			// effectively does not restrict the window.
			var from = (!string.IsNullOrEmpty(request.From)) ? Convert.ToDateTime(request.From) : new DateTime(2000, 1, 1);
			var to = (!string.IsNullOrEmpty(request.To)) ? Convert.ToDateTime(request.To) : new DateTime(2120, 1, 1);

			List<int> jobNumbers;
			// With no job ids, the query takes jobs of the current company whose confirmation date
			// or last edit time falls in the window, with stage 4 or above or no stage, capped at
			// 5000 ids.
			if (request.JobIds.Length == 0)
			{
				var jobsQ = Db.From<Job>()
					.Where(x => x.CompanyId == UserSession.CompanyId)
					.And(x => (x.ConfirmationDate.Value >= from && x.ConfirmationDate.Value <= to) || (x.LastEditTime >= from && x.LastEditTime <= to))
					.And(exp => exp.JobStageId >= 4 || exp.JobStageId == null)
					.Select(x => x.Id)
					.Limit(5000);

				jobNumbers = await Db.WBSelectAsync<Job, int>(jobsQ);
			}
			else
			{
				// Role filtering runs only when the request supplies both job ids and role ids;
				// otherwise the given job ids are used unchanged.
				if (request.RoleIds.Length > 0)
				{
					var usersInRolesJobIds = Db.From<Job>()
						.WBIn(x => x.Id, request.JobIds)
						.WBIn(x => x.MarketId, request.RoleIds)
						.Select(x => x.Id);

					var userCompanyIds = Db.From<Job>()
						.WBIn(x => x.Id, request.JobIds)
						.WBIn(x => x.CompanyId, UserSession.CompaniesAccess.Select(y => y.CompanyId).ToArray())
						.Select(x => x.Id);

                    // Keeps requested jobs whose id is in neither subquery: jobs in companies the
                    // user can access, and jobs whose MarketId is among RoleIds. The subqueries
                    // are embedded in this query rather than run separately.
                    var navigations = Db.From<Job>()
                        .WBIn(x => x.Id, request.JobIds)
						.WBNotIn(x => x.Id, userCompanyIds)
						.WBNotIn(x => x.Id, usersInRolesJobIds)
						.Select(x => x.Id);

					// With Exactly and InvoicesOut, a generated column must equal the number of
					// role ids; for example, three role ids require the value 3.
					if (request.NumberOfUserRolesOnJob == UniqueRoleType.None)
                        navigations.WBNotIn(x => x.Id, usersInRolesJobIds);
					else if (request.NumberOfUserRolesOnJob == UniqueRoleType.Exactly && request.RoleBatch == FinanceDepartmentType.InvoicesOut)
                        navigations.Where($"{JobRelationDataHelper.GenerateMultiRelatedJobRoleIdColumn(navigations, request.RoleIds.ToList())} = {request.RoleIds.Length}");

                    jobNumbers = await Db.WBSelectAsync<Job, int>(navigations);
					// The filtered ids are written back to the request so the assignment below
					// reads them.
					request.JobIds = jobNumbers.ToArray();
				}

				jobNumbers = request.JobIds.ToList();
			}

			// When there are no jobs, SearchBriefing is not called and an empty list is returned.
			if (jobNumbers.Count == 0)
				return new List<BriefingContentSearch>();

			List<BriefingContentSearch> searchResult = await Briefing.SearchBriefing(request, jobNumbers, folderID.GetValueOrDefault(-1));

			return searchResult;
		}
   }
}
