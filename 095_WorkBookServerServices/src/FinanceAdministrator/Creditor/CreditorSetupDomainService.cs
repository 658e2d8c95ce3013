/*
 * Serves creditor and debtor account data (ArpAccount and related lookups) to clients, together
 * with the creditor payment runs built on them. Query methods either return composable LINQ to SQL
 * queries or copy rows into new, untracked objects whose labels are built in memory. Insert,
 * update and delete methods queue work on the shared DataContext. UpdateArpAccount derives city,
 * region, tax code and pay method from changed fields before attaching. Invoke operations call
 * stored procedures and pass nonzero return codes to ThrowExceptionFromErrorID. Some methods set
 * LoadOptions or CommandTimeout on the same DataContext, which also affects later calls in that
 * request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Shared;
// using WorkBook.Server.Common; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Shared.Properties; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	// Implements application logic using the CreditorDataClassesDataContext context.
	[EnableClientAccess]
	[RequiresAuthentication]
	[RequiresRole("Employee")]
	public class CreditorSetupDomainService : WorkBookDomainService<CreditorDataClassesDataContext>
	{
		/// <summary>
		/// Returns the whole account table with no filter, so the client's query operators are
		/// applied to it in SQL.
		/// </summary>
		public IQueryable<ArpAccount> GetArpAccounts()
		{
			return DataContext.ArpAccounts;
		}

		/// <summary>
		/// Filters by company and account type. showType 0 or 1 applies no blocked filter, 2 keeps
		/// unblocked accounts, and 3 or higher keeps blocked ones. filterName, when given, is
		/// matched against either the account name or the account number, ignoring case.
		/// </summary>
		public IQueryable<ArpAccount> GetArpAccountByFilter(Int32 compId, Int32 showType, string filterName, Int32 accType)
		{
			// Eager-loads these five associations in the same query as the accounts, so they are
			// not fetched lazily for each row.
			DataLoadOptions dlo = new DataLoadOptions();

			dlo.LoadWith<ArpAccount>(p => p.SalesTaxCode);
			dlo.LoadWith<ArpAccount>(p => p.CountryState);
			dlo.LoadWith<ArpAccount>(p => p.CountryCounty);
			dlo.LoadWith<ArpAccount>(p => p.PayTermDebtor);
			dlo.LoadWith<ArpAccount>(p => p.Country);

			// LINQ to SQL refuses to change LoadOptions once the context has returned query
			// results, so this assignment must come before any query is run on this DataContext.
			this.DataContext.LoadOptions = dlo;

			// For accType 0, internal accounts are included. For any other type, only accounts
			// with IsInternal false pass. Results are ordered by account name before the optional
			// filters are added.
			IQueryable<ArpAccount> q = DataContext.ArpAccounts.Where(
				   aa => aa.CompId == compId && aa.ArpAccType == accType && (accType == 0 || aa.IsInternal == false)).OrderBy(aa => aa.ArpAccName);

			// filter by type
			if (showType > 1)
				q = q.Where(a => a.IsBlocked == (showType == 2 ? false : true));

			// A null or empty filterName adds no text condition.
			if (!string.IsNullOrEmpty(filterName))
			{
				// The filter is lowercased once here, and the column side is lowercased in SQL.
				// For example, "AB" matches a number "ab-10" or a name "Cab Ltd".
				string filter = filterName.ToLower();
				q = q.Where(a => a.ArpAccName.ToLower().Contains(filter) || a.ArpAccNo.ToLower().Contains(filter));
			}

			return (q);
		}

        /// <summary>
        /// Extended filter that eager-loads balances and pay mode lists instead of address lookups.
        /// It applies the same company, type, internal and text rules as GetArpAccountByFilter, but
        /// takes its blocked filter from the two flags.
        /// </summary>
        public IQueryable<ArpAccount> GetArpAccountByFilterEx(Int32 compId, Int32 showType, string filterName, Int32 accType, bool showActive, bool showBlocked)
        {
            DataLoadOptions dlo = new DataLoadOptions();

            // Same LoadOptions rule as above: this must run before the context executes a query.
            dlo.LoadWith<ArpAccount>(p => p.ArpListBalances);
            dlo.LoadWith<ArpAccount>(p => p.PayModeList);

            this.DataContext.LoadOptions = dlo;

            // A null filter becomes empty. Contains("") matches every row, so the text condition
            // then passes all accounts.
            if (filterName == null)
                filterName = string.Empty;

            filterName = filterName.ToLower();

            // With neither flag set, no blocked condition is applied.
            if (!showActive && !showBlocked)
            {
                return (DataContext.ArpAccounts.Where(
                   aa => aa.CompId == compId && aa.ArpAccType == accType && (accType == 0 || aa.IsInternal == false) &&
                   (aa.ArpAccName.ToLower().Contains(filterName) || aa.ArpAccNo.ToLower().Contains(filterName))).OrderBy(aa => aa.ArpAccName));
            }

            // Otherwise showActive true keeps unblocked accounts. showActive false with
            // showBlocked true keeps blocked ones.
            return (DataContext.ArpAccounts.Where(
                   aa => aa.CompId == compId && aa.ArpAccType == accType && (accType == 0 || aa.IsInternal == false) &&
                aa.IsBlocked == (showActive ? false : true) &&
                 (aa.ArpAccName.ToLower().Contains(filterName) || aa.ArpAccNo.ToLower().Contains(filterName))).OrderBy(aa => aa.ArpAccName));
        }
		
		/// <summary>
		/// Queues the new account. The row is written when the change set is submitted.
		/// </summary>
		public void InsertArpAccount(ArpAccount arpAcc)
		{
			DataContext.ArpAccounts.InsertOnSubmit(arpAcc);
		}

		/// <summary>
		/// Checks the public registration number and derives dependent fields by comparing each
		/// value with the client's original copy. It then attaches the entity with that original,
		/// so the derived values are part of the update. A thrown WorkBookError stops the method
		/// before attaching.
		/// </summary>
		public void UpdateArpAccount(ArpAccount arpAcc)
		{
			// The original holds the values the client loaded. Each "changed" test below compares
			// against it, not against the database.
			ArpAccount origArpAcc = this.ChangeSet.GetOriginal(arpAcc);

			// public registration check
			if (!string.IsNullOrWhiteSpace(arpAcc.PublicRegNo) && arpAcc.PublicRegNo != origArpAcc.PublicRegNo)
			{
				// The country must be known because the registration check takes its two-letter
				// ISO code. An unknown or missing CountryId rejects the new number.
				Country countryRec = DataContext.Countries.SingleOrDefault(p => p.CountryId == arpAcc.CountryId);

				if (countryRec == null)
					throw new WorkBookError("A valid country must be selected prior to specifying a Public Number.");

				// A null result from checkEUVATNo lets the save continue. Only an explicit false
				// rejects the number, with message 64125.
				bool? validateResult = DataContext.checkEUVATNo(countryRec.Iso2Cd, arpAcc.PublicRegNo);

				if (validateResult.HasValue && !validateResult.Value)
					throw new WorkBookError(GetMessageByID(64125));

				// check duplicate RegNo
				IQueryable<ArpAccount> duplicateRegList = (from x in DataContext.ArpAccounts
														  where x.PublicRegNo == arpAcc.PublicRegNo && x.ArpAccId != arpAcc.ArpAccId && x.ArpAccType == arpAcc.ArpAccType &&
														  x.CompId == arpAcc.CompId && x.PublicRegNo != null
														  select x);

				// Other accounts of the same type and company with this number block the save.
				// Each is listed on its own line as "number - name" after message 64517, for
				// example "\n1001 - North\n1002 - South".
				if (duplicateRegList.Count() > 0)
				{
					string message = string.Empty;

					foreach (ArpAccount dup in duplicateRegList)
					{
						message += Environment.NewLine + dup.ArpAccNo + " - " + dup.ArpAccName;
					}

					throw new WorkBookError(GetMessageByID(64517) + message);
				}
			}

			// A changed zip code replaces City with the lookup for the account's country and new
			// zip. Any city the client sent in the same edit is overwritten.
			if (arpAcc.ZipCode != origArpAcc.ZipCode)
				arpAcc.City = this.City(arpAcc.CountryId, null, arpAcc.ZipCode);

			// A changed country clears state, county and tax code. These checks run in order, so
			// the county step below then sees a null county and looks up no tax code.
			if (arpAcc.CountryId != origArpAcc.CountryId)
			{
				arpAcc.CountryCountyId = null;
				arpAcc.CountryStateId = null;
				arpAcc.SalesTaxCodeId = null;
			}

			// A changed state clears county and tax code. A county picked in the same edit is
			// therefore dropped.
			if (arpAcc.CountryStateId != origArpAcc.CountryStateId)
			{
				arpAcc.CountryCountyId = null;
				arpAcc.SalesTaxCodeId = null;
			}

			// A county changed to a non-null value takes the first tax code matching the account's
			// state and county. For example, with state 3 and county 7 it looks for StateId 3 and
			// CountyId 7. If none exists, SalesTaxCodeId keeps its current value.
			if (arpAcc.CountryCountyId != origArpAcc.CountryCountyId)
			{
				if (arpAcc.CountryCountyId != null)
				{
					var newSaleTaxCode = DataContext.SalesTaxCodes.Where(x => x.StateId == arpAcc.CountryStateId && x.CountyId == arpAcc.CountryCountyId).FirstOrDefault();
					if (newSaleTaxCode != null)
					{
						arpAcc.SalesTaxCodeId = newSaleTaxCode.TaxCodeId;
					}
				}
			}

			// update payId
			if (arpAcc.CrPayModeId != origArpAcc.CrPayModeId)
			{
				// When the credit pay mode changes, the pay method is filled in only if that mode
				// has exactly one PayModeList row. With zero or several rows it is set to null.
				var a = DataContext.PayModeLists.Where(x => x.PayModeId == arpAcc.CrPayModeId);

				if (a.Count() == 1)
					arpAcc.CrPayMethodId = a.FirstOrDefault().PayMethodId;
				else
					arpAcc.CrPayMethodId = null;
			}

			// apply changes
			DataContext.ArpAccounts.Attach(arpAcc, this.ChangeSet.GetOriginal(arpAcc));
		}
		
		/// <summary>
		/// The client's entity is not tracked by this context, so it is attached first.
		/// DeleteOnSubmit then queues the delete for submission.
		/// </summary>
		public void DeleteArpAccount(ArpAccount arpAcc)
		{
			DataContext.ArpAccounts.Attach(arpAcc);
			DataContext.ArpAccounts.DeleteOnSubmit(arpAcc);
		}

		/// <summary>
		/// Returns the result of the GetEntryApproverInitials database function for the given entry
		/// type.
		/// </summary>
		public IQueryable<EntryApproverInitial> GetEntryApproverIntials(int entryType)
		{
			return (DataContext.GetEntryApproverInitials(entryType));
		}

		// filter only those are unpaid (Rem amt due <> 0)
		public IQueryable<ArpDebtorDueInvList> GetDueDebtorInvoiceList(int compId, int debtorId)
		{
			// Selects unpaid debtor invoices that are already due. The cutoff is compared against
			// the server clock (DateTime.Now). The inner join on ref types with EnumHdrId 2
			// supplies the type description, and drops invoices whose RefType has no entry there.
			var invList =
				from dr in DataContext.ArpDebtorDueInvListRoots
				join r in DataContext.AcFinPostRefTypes.Where(item => item.EnumHdrId == 2) on dr.RefType equals r.EnumVal
				where dr.ArpAccId == debtorId && dr.CompId == compId && dr.RemAmtDue != 0 && dr.DueDate <= DateTime.Now
				select new 
				{
					result = dr,
					RefTypeDescr = r.EnumDescr1
				};

			// The query is run by the loop, and each row is copied into a new ArpDebtorDueInvList.
			List<ArpDebtorDueInvList> newList = new List<ArpDebtorDueInvList>();
			// Id numbers rows from 1 in the order the query returns them. There is no ORDER BY, so
			// the same invoice can get another Id on a later call.
			int id = 1;
			foreach (var item in invList)
			{
				ArpDebtorDueInvList arpDebtor = new ArpDebtorDueInvList
				{
					Id = id,
					InvTitle = item.result.InvTitle,
					JournNo = item.result.JournNo,
					InvNo = item.result.InvNo,
					InvHeading = item.result.InvHeading,
					InvDate = item.result.InvDate,
					InvId = item.result.InvId,
					InvoiceNumber = item.result.InvoiceNumber,
					VouchNo = item.result.VouchNo,
					DueDate = item.result.DueDate,
					AmtTot = item.result.AmtTot,
					RemAmtDue = item.result.RemAmtDue,
					InvCurrCd = item.result.InvCurrCd,
					AmtTotCurr = item.result.AmtTotCurr,
					JobID = item.result.JobID,
					JobName = item.result.JobName,
					CustName = item.result.CustName,
					InvTypeId = item.result.InvTypeId,
					TransDate = item.result.TransDate,
					ArpTransType = item.result.ArpTransType,
					RefType = item.result.RefType,
					RefId = item.result.RefId,
					RefTypeDescr = item.RefTypeDescr
				};

				newList.Add(arpDebtor);
				id++;
			}

			// Further query operators on the result run in memory over the copied list, not in
			// SQL.
			return newList.AsQueryable();
		}

		/// <summary>
		/// Returns all sales tax codes without filtering.
		/// </summary>
		public IQueryable<SalesTaxCode> GetSalesTaxCode()
		{
			return (DataContext.SalesTaxCodes);
		}

        /// <summary>
        /// Passes the company to the GetCompanyTaxCodeList database function and returns its rows.
        /// </summary>
        public IQueryable<GetCompanyTaxCodeListResult> GetCompanyTaxCodeList(int compId)
        {
            return DataContext.GetCompanyTaxCodeList(compId);
        }

		/// <summary>
		/// Returns all counties unfiltered.
		/// </summary>
		public IQueryable<CountryCounty> GetCountryCounty()
		{
			return (DataContext.CountryCounties);
		}

		/// <summary>
		/// Returns all states unfiltered.
		/// </summary>
		public IQueryable<CountryState> GetCountryState()
		{
			return (DataContext.CountryStates);
		}

		/// <summary>
		/// Projects states to PickList in SQL. A null CountryStateId becomes Value 0, and wParam
		/// carries the country id so a client can narrow states by country.
		/// </summary>
		public IQueryable<PickList> GetCountryStateEx()
		{
			return (DataContext.CountryStates.Select(item => new PickList
			{
				Value = item.CountryStateId ?? 0,
				wParam = item.CountryId,
				Description = item.StateName
			}));
		}

		/// <summary>
		/// The inner join with LanguageActivateds limits the result to languages that have an
		/// activation row. They are sorted by name.
		/// </summary>
		public IQueryable<Lang> GetLangs()
		{
			var q = (from lang in DataContext.Langs
					join langActivated in DataContext.LanguageActivateds  on lang.LCID equals langActivated.LCID
					orderby lang.LangName
					select lang);

			return (q);
		}

		public IQueryable<ArpAccGrp> GetArpAccGrpByCompId(int compId)
		{
			// Account groups of the company that have a debtor account set, sorted by title.
			var q  = DataContext.ArpAccGrps.Where(p => p.CompId == compId && p.DebtorAccId != null).OrderBy(p => p.Title);
			return (q);
		}

		public IQueryable<ArpAccGrp1> GetArpAccGrp1ByCompId(int compId)
		{
			// Rows of ArpAccGrp1s for the company that have a creditor account set, sorted by
			// title.
			var q  = DataContext.ArpAccGrp1s.Where(p => p.CompId == compId && p.CreditorAccId != null).OrderBy(p => p.Title);
			return (q);
		}

		public IQueryable<PayTerm> GetPayTerms()
		{
			// All pay terms sorted by description. GetPaymentTerms sorts by code instead.
			var q = DataContext.PayTerms.OrderBy(p => p.Descr);
			return (q);
		}

        public IQueryable<ArpVAT> GetArpVATByCompId(int compId, int scope)
        {
            // VAT codes of the company whose ExtType is null or equals scope. A null ExtType
            // therefore appears for every scope.
            var q = DataContext.ArpVATs.Where(a => a.CompId == compId && (a.ExtType == null || a.ExtType == scope)).OrderBy(a => a.ArpVatName);
            return (q);
        }

        public IQueryable<ArpVAT> GetArpVATDebitorByCompId(int compId, int scope)
        {
            // VAT codes of the company flagged UseOnDebtor, sorted by name.
            var q = DataContext.ArpVATs.Where(a => a.CompId == compId && a.UseOnDebtor == true).OrderBy(a => a.ArpVatName);
            return (q);
        }

        public IQueryable<ArpVAT> GetArpVATCreditorByCompId(int compId, int scope)
        {
            // VAT codes of the company flagged UseOnCreditor, sorted by name.
            var q = DataContext.ArpVATs.Where(a => a.CompId == compId && a.UseOnCreditor == true).OrderBy(a => a.ArpVatName);
            return (q);
        }

		public IQueryable<Currency> GetCurrs()
		{
			// Ordering by IsBlocked puts unblocked currencies (false) before blocked ones, then
			// sorts by ISO code.
			var q = DataContext.Currencies.OrderBy(c => c.IsBlocked).ThenBy(c => c.IsoCode);
			// The entries are new Currency objects, not the tracked rows, so the rewritten
			// CurrencyName is never submitted. A blocked currency is wrapped in parentheses, for
			// example "(USD-US dollar)" instead of "USD-US dollar".
			List<Currency> list = new List<Currency>();
			foreach (var cur in q)
			{
				list.Add(new Currency 
													{ 	CurrencyID = cur.CurrencyID, 
														IsBlocked = cur.IsBlocked,	
														IsoCode = cur.IsoCode,
														CurrencyName = cur.IsBlocked == true? "(" + cur.IsoCode + "-" + cur.CurrencyName + ")": cur.IsoCode + "-" + cur.CurrencyName });
			}

			return (list.AsQueryable());
		}
		
		public IQueryable<ArpReminderType> GetArpReminderTypeByCompId(int compId)
		{
			// Reminder types of the company, sorted by title.
			var q = DataContext.ArpReminderTypes.Where(a => a.CompId == compId).OrderBy(a => a.Title);
			return (q);
		}

		public IQueryable<ArpGrp> GetArpGrpByCompId(int compId, int scope)
		{
			// Groups with ArpScope 2 are returned for any requested scope. For example, scope 1
			// yields groups with scope 1 or 2.
			var q = DataContext.ArpGrps.Where(a => a.CompId == compId && (a.ArpScope == 2 || a.ArpScope == scope)).OrderBy(a => a.ArpGrpDesc);
			return (q);
		}

		public IQueryable<ArpGrp> GetReminderSetting(int compId)
		{
			// Returns the same rows as GetArpGrpByCompId with scope 1.
			var q = DataContext.ArpGrps.Where(x => x.CompId == compId && (x.ArpScope == 1 || x.ArpScope == 2)).OrderBy(x => x.ArpGrpDesc);
			return (q);
		}
		
		public IQueryable<ActLang> GetActLang()
		{
			// Activities that allow expense registration and have text, ordered by id. The label
			// "AID - text" is built in the SQL projection.
			var q = (from a in DataContext.Acts
							   where a.AllowExpReg == true && a.ActTxt != null
							   orderby a.AID, a.ActTxt
							   select new { AID = a.AID, ActTxt = a.AID + " - " + a.ActTxt });

			// Copies each row into an ActLang, with Aid and the combined label as ActTxt.
			IList<ActLang> lst = new List<ActLang>();
			foreach (var item in q)
			{
				lst.Add(new ActLang {  Aid = item.AID, ActTxt = item.ActTxt });
			}

			return (lst.AsQueryable());
		}

		public IQueryable<FinAcc> GetFinAccountByComp(int compId)
		{
			// The company's financial accounts that allow vendor invoices, ordered by account
			// number, then by id.
			var q = DataContext.FinAccs.Where(f => f.CompId == compId && f.AllowVendInv == true).OrderBy(f => f.AccNo).ThenBy(f => f.AccId);
			return (q);
		}

		// get pay modes that are active for the company
		public IQueryable<PayModeCr> GetPayModeCrByComp(int compId)
		{
			// Pay modes of the company that have an active PayModeCrComps row for the same
			// company. Both the pay mode's and the activation's CompId must equal compId.
			var item = from pmc in DataContext.PayModeCrs
					   join pmcc in DataContext.PayModeCrComps on pmc.PayModeId equals pmcc.PayModeId
					   where (pmcc.CompId == compId && pmcc.IsActive == true && pmc.CompId == compId)
					   orderby pmc.PayModeName
					   select pmc;

			return (item);
		}

		// get PayModeCr records that have Active field is true
		public IQueryable<PayModeCr> GetPayModeCr(int compId)
		{
			// Joining on both PayModeId and CompId, then filtering the activation's CompId, gives
			// the same rows as GetPayModeCrByComp.
			var item = from pmcom in DataContext.PayModeCrs
					   join pmh in DataContext.PayModeCrComps on new { PayModeId = pmcom.PayModeId, CompId = pmcom.CompId } equals new { PayModeId = pmh.PayModeId, CompId = pmh.CompId }
					   where (pmh.IsActive == true && pmh.CompId == compId) 
					   orderby pmcom.PayModeName
					   select pmcom;
			return (item.AsQueryable());
		}

		public IQueryable<PayModeList> GetPayModeList(int payModeId)
		{
			// Grouping by method, description and mode removes duplicate rows. The filter on
			// payModeId is added afterwards and still runs in SQL.
			var item = (from p in DataContext.PayModeLists
						group p by new
						{
							PayMethodId = p.PayMethodId,
							MethodDescr = p.MethodDescr,
							PayModeId = p.PayModeId
						} into grp
						select new
						{
							PayMethodId = grp.Key.PayMethodId,
							MethodDescr = grp.Key.MethodDescr,
							PayModeId = grp.Key.PayModeId
						});

			// The copies set only PayMethodId and MethodDescr. PayModeId keeps its default value.
			IList<PayModeList> lst = new List<PayModeList>();
			foreach (var itemData in item.Where(x => x.PayModeId == payModeId))
			{
				lst.Add(new PayModeList { PayMethodId = itemData.PayMethodId, MethodDescr = itemData.MethodDescr });
			}

			return (lst.AsQueryable());
		}

		public IQueryable<PayModeDb> GetPayModeDbs(int compId)
		{
			// All debit pay modes of the company, active or not, ordered by number.
			// GetPayModeDbsList keeps only active ones.
			var q = DataContext.PayModeDbs.Where(p => p.CompId == compId).OrderBy(p => p.DbPayModeNo);
			// The copies carry the label "number - name" in DbPayModeName without touching the
			// tracked rows.
			List<PayModeDb> listPayModeDBs = new List<PayModeDb>();

			foreach (PayModeDb pay in q)
			{
				listPayModeDBs.Add(new PayModeDb
				{
					DbPayModeId = pay.DbPayModeId,
					DbPayModeNo = pay.DbPayModeNo,
					DbPayModeName = pay.DbPayModeNo + " - " + pay.DbPayModeName,
					CompId = pay.CompId
				});
			}

			return (listPayModeDBs.AsQueryable());
		}

		public IList<PayGroup> GetPayGroups()
		{
			// Pay groups sorted by title are copied after the leading entry.
			var q = DataContext.PayGroups.OrderBy(p => p.Title);
			List<PayGroup> listPayGrp = new List<PayGroup>();
			// A "<*>" entry with id 0 is placed first, ahead of the real groups.
			listPayGrp.Add(new PayGroup { PayGroupId = 0, Title = "<*>" });
			foreach (PayGroup group in q)
			{
				listPayGrp.Add(new PayGroup { PayGroupId = group.PayGroupId, Title = group.Title });
			}

			return (listPayGrp);
		}

		public IList<Creditor> GetCreditors(int compId)
		{
			// The inner join with ArpBalanceSums keeps only accounts that have a balance sum row.
			// The filter keeps unblocked accounts of type 1 for the company.
			var q = (DataContext.ArpAccounts.Join(DataContext.ArpBalanceSums, a => a.ArpAccId, b => b.ArpAccId, (a, b) => new { a, b })
			.Where(h => h.a.ArpAccType == 1 && h.a.IsBlocked == false && h.a.CompId == compId)
			.Select(h => h.a));

			List<Creditor> listCreditor = new List<Creditor>();
			// A "<*>" entry with id 0 comes first. Each creditor follows with the title "name
			// (number)".
			listCreditor.Add(new Creditor { ArpAccId = 0, Title = "<*>" });
			foreach (ArpAccount acc in q)
			{
				listCreditor.Add(new Creditor { ArpAccId = acc.ArpAccId, Title = acc.ArpAccName + " (" + acc.ArpAccNo + ")" });
			}

			return (listCreditor);
		}

		// get creditor report scope from EnumTable where ref 361 (remove kiSettleCheque, kiEmpCompensation) page 96
		public IQueryable<PickList> GetAccountList()
		{
			// Takes enum 361 without values 3 and 5. A null EnumVal becomes 0 in the pick list.
			var q = DataContext.EnumTable(361).Where(item => item.EnumVal != 3 && item.EnumVal != 5).
			Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr }); ;

			return (q);
		}

		// get reason on cancellation creditor invoice where ref 14 page 96
		public IQueryable<PickList> GetReasonList()
		{
			// All values of enum 14 as a pick list. A null EnumVal becomes 0.
			var q = DataContext.EnumTable(14).Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr }); ;
			return q;
		}

		// InvokeOp
		[Invoke]
		public int? GetDefaultPaymode(int companyId)
		{
			// Returns the company's default pay mode id from the CompanyDefaultPayModeId function.
			// The result may be null.
			return DataContext.CompanyDefaultPayModeId(companyId);
		}

		// InvokeOp
		[Invoke]
		public int? GetDefaultCurrency(int companyId)
		{
			// Returns the result of CurrencyGetIDGeneric called with 1 and the company.
			return DataContext.CurrencyGetIDGeneric(1, companyId);
		}

		// InvokeOp
		// get default PayModeCrComp record according to companyId
		[Invoke]
		public int? GetDefaultPayModeCrCompByCompID(int compID)
		{
			// With no default activation the result is null. If several rows are flagged default,
			// FirstOrDefault picks one without a defined order.
			PayModeCrComp rec = DataContext.PayModeCrComps.FirstOrDefault(pc => pc.CompId == compID && pc.IsDefault == true);

			return (rec == null ? (int?)null : rec.PayModeId);
		}

		// InvokeOp
		[Invoke]
		public int? GetPayModeCrCompByCompIDAndPayModeID(int compID, int payModeID)
		{
			// Returns the default pay method of this mode's activation for the company. The result
			// is null when no activation exists or the column is null.
			PayModeCrComp rec = DataContext.PayModeCrComps.FirstOrDefault(pc => pc.CompId == compID && pc.PayModeId == payModeID);
			if (rec != null)
			{
				return rec.DefaultPayMethodId;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns all companies unfiltered.
		/// </summary>
		public IQueryable<Company> GetCompanies()
		{
			return DataContext.Companies;
		}
		
		public IQueryable<CompanySalesTaxSetup> GetCompanySalesTaxSetup()
		{
			// Uses the session's CurrentCompanyId rather than a parameter, so callers cannot ask
			// for another company's setup.
			return DataContext.CompanySalesTaxSetups.Where(x => x.CompID == this.CurrentCompanyId);
		}


		// Invoke
		[Invoke]
		public Company GetCompanyInfoByID(int compID)
		{
			// Returns null for an unknown id. SingleOrDefault throws if more than one company has
			// the id.
			Company rec = this.DataContext.Companies.SingleOrDefault(c => c.CompID == compID);

			return (rec);
		}

		// get accounting Group for Vendor invoice
		public IQueryable<ArpAccGrp> GetAccountingGroupByCompAndAccType(int compId, bool isPayable)
		{
			// A payable request lists groups with a creditor account. Otherwise it lists groups
			// with a debtor account. Both are sorted by title.
			if (isPayable)
				return (DataContext.ArpAccGrps.Where(ag => ag.CompId == compId && ag.CreditorAccId != null).OrderBy(ag => ag.Title));
			else
				return (DataContext.ArpAccGrps.Where(ag => ag.CompId == compId && ag.DebtorAccId != null).OrderBy(ag => ag.Title));
		}

		public IQueryable<Currency> GetCurrencies()
		{
			// Unblocked currencies sorted by ISO code. The copies carry the label "ISO - name",
			// with both parts trimmed.
			var q = DataContext.Currencies.Where(cur => cur.IsBlocked == false).OrderBy(cur => cur.IsoCode);
			List<Currency> list = new List<Currency>();

			foreach (var cur in q)
			{
				list.Add(new Currency { CurrencyID = cur.CurrencyID, IsBlocked = cur.IsBlocked, IsoCode = cur.IsoCode, 
										CurrencyName = cur.IsoCode.Trim() + " - " + cur.CurrencyName.Trim() });
			}

			return (list.AsQueryable());
		}

		public IQueryable<PaymentCurrencyList> GetPaymentCurrencyList(int compId)
		{
			// Calls the GetPaymentCurrencyList function for the current user and company, with
			// null for its last two arguments, and orders the rows by SortText.
			var q = this.DataContext.GetPaymentCurrencyList(CurrentUser.UserID, compId, null, null).OrderBy(x => x.SortText);

			return q;
		}
		
		// if text is not exists in ActLang list then Act.ActTxt's items
		public IQueryable<Act> GetDefaultActivityType()
		{
			// The inner join keeps only activities that have an ActLangs row in the user's
			// interface language. Rows without one are dropped, not shown with their base text.
			var q = (from a in DataContext.Acts
					 join al in DataContext.ActLangs on a.AID equals al.Aid
					 where al.LCID == CurrentUser.InterfaceLCID && a.AllowExpReg == true && a.IsActive == true
					 select new { a.AID, a.ActTxt, ActLangTxt = al.ActTxt });

			IList<Act> lst = new List<Act>();
			foreach (var item in q)
			{
				// Uses the translated text when it is non-empty, otherwise the activity's own
				// text, prefixed with "AID - ".
				lst.Add(new Act { AID = item.AID, ActTxt = item.AID.ToString() + " - " + (!string.IsNullOrEmpty(item.ActLangTxt) ? item.ActLangTxt : item.ActTxt) });
			}

			// Sorting the labels as strings puts "10 - x" before "9 - y", because the digits are
			// compared character by character.
			lst = lst.OrderBy(a => a.ActTxt).ToList();

			return (lst.AsQueryable());
		}

		public IQueryable<Act> GetActList()
		{
			// Active activities that allow expense registration.
			return DataContext.Acts.Where(x => x.AllowExpReg == true && x.IsActive == true);
		}

		/// <summary>
		/// The same active pay modes of the company as GetPayModeCr, copied with only id and name
		/// set.
		/// </summary>
		public IQueryable<PayModeCr> GetPayModeCrByCompany(int compId)
		{

			var item = (from pmc in DataContext.PayModeCrs
						join pmcc in DataContext.PayModeCrComps on new { PayModeId = pmc.PayModeId, CompId = pmc.CompId } equals new { PayModeId = pmcc.PayModeId, CompId = pmcc.CompId }
						where pmcc.CompId == compId && pmcc.IsActive == true
						orderby pmc.PayModeName
						select pmc);

			IList<PayModeCr> lst = new List<PayModeCr>();
			foreach (var itemData in item)
			{
				lst.Add(new PayModeCr { PayModeId = itemData.PayModeId, PayModeName = itemData.PayModeName });
			}

			return (lst.AsQueryable());

		}

		public IQueryable<PayModeList> GetPayModeListByPayMode(int payModeID)
		{
			// Returns the raw PayModeList rows of one mode, without the grouping that
			// GetPayModeList applies.
			var item = DataContext.PayModeLists.Where(pm => pm.PayModeId == payModeID);

			return item;
		}

		public IQueryable<PayTerm> GetPaymentTerms()
		{
			// All pay terms ordered by code.
			return DataContext.PayTerms.OrderBy(p => p.PayTermCd);
		}
		
		/// <summary>
		/// The same accounts as GetFinAccountByComp. The copies carry the description label "number
		/// - description".
		/// </summary>
		public IQueryable<FinAcc> GetFinAccountByCompany(int compId)
		{
			var q = DataContext.FinAccs.Where(f => f.CompId == compId && f.AllowVendInv == true).OrderBy(f => f.AccNo).ThenBy(f => f.AccId);
			List<FinAcc> faList = new List<FinAcc>();

			foreach (var item in q)
			{
				faList.Add(new FinAcc { AccId = item.AccId, AccNo = item.AccNo, AccDesc = item.AccNo + " - " + item.AccDesc, AllowVendInv = item.AllowVendInv, AccType = item.AccType });
			}

			return faList.AsQueryable();
		}

		// get PayModeDb data
		public IQueryable<PayModeDb> GetPayModeDbsList(int compId)
		{
			// Active debit pay modes of the company, ordered by number and then by name, with the
			// label "number - name".
			var q = DataContext.PayModeDbs.Where(p => p.CompId == compId && p.IsActive == true).OrderBy(p => p.DbPayModeNo).
					ThenBy(p => p.DbPayModeName);
			List<PayModeDb> listPayModeDBs = new List<PayModeDb>();
			
			foreach (PayModeDb pay in q)
			{
				listPayModeDBs.Add(new PayModeDb
				{
					DbPayModeId = pay.DbPayModeId,
					DbPayModeNo = pay.DbPayModeNo,
					DbPayModeName = pay.DbPayModeNo + " - " + pay.DbPayModeName,
					CompId = pay.CompId
				});
			}

			return (listPayModeDBs.AsQueryable());
		}
		
		//Invoke InvokeOp for pay creditor
		[Invoke]
		public int CreditorSupplierSync()
		{
			// The procedure's return code is passed to ThrowExceptionFromErrorID when it is
			// nonzero, and otherwise returned.
			int returnCode = DataContext.CreditorSupplierSync();

			if (returnCode != 0)
				ThrowExceptionFromErrorID(returnCode);

			return returnCode;
		}
		
		[Invoke]
		public string CreditorGetVouchSeq(int? compID)
		{ 
			// Starts as empty, and CreditorGetVouchSeq writes the sequence into it through the ref
			// parameter.
			string vseq = string.Empty;

			int returnCode = DataContext.CreditorGetVouchSeq(compID, ref vseq);

			if (returnCode != 0)
				ThrowExceptionFromErrorID(returnCode);

			return vseq; 
		}


		[Invoke]
		public int? ArpCreditorNew(int? compID, string accNumber, string arpName, int? arpGroup, string contact,
								int? languageID, int? currencyID, int? crVatID, int? crSalesTaxId, int? crAID, 
								int? crPayModeID, int? crPayMethodID, int? crOffAccID, int? payTermID, bool? createSupplier,
								string address, string address2, string address3, string zipcode, string city, int? countryId, int? stateId,
								int? countyId, string publicNumber, int? publicRegNoCheck, int? PublicRegNoCheckType)
		{
			// arpAccID is an output of ArpCreditorCreate. The details step runs only after the
			// return code has been checked, and it needs the new id to find the row.
			int? arpAccID = 0;
			int returnCode = DataContext.ArpCreditorCreate(CurrentUser.UserID, compID, accNumber, arpName, arpGroup, contact, ref arpAccID, languageID, 
                currencyID, crVatID, crAID, crPayModeID, crPayMethodID, crOffAccID, payTermID, 0, createSupplier, crSalesTaxId);

			if (returnCode != 0)
				ThrowExceptionFromErrorID(returnCode);

			// Creditors pass the check type and no reporting group. ArpDebtorCreate does the
			// reverse.
			SetNewArpAccountDetails(arpAccID, address, address2, address3, zipcode, city, countryId, stateId, countyId, publicNumber, publicRegNoCheck, PublicRegNoCheckType, null);
			return arpAccID;
		}

		// The address and registration details that the create procedures do not take, written to the new account's
		// dbo.ArpAccount row after them, each only when given (as 087's debtor creation stores them).
		private void SetNewArpAccountDetails(int? arpAccId, string address, string address2, string address3, string zipcode, string city,
								int? countryId, int? stateId, int? countyId, string publicNumber, int? publicRegNoCheck, int? publicRegNoCheckType, int? reportingGroupId)
		{
			// Single throws unless exactly one row has the id. Each ?? keeps the stored value only
			// for a null argument, so an empty string does overwrite the column. For example,
			// address "" clears Address1, while address null leaves it unchanged.
			var account = DataContext.ArpAccounts.Single(a => a.ArpAccId == arpAccId);
			account.Address1 = address ?? account.Address1;
			account.Address2 = address2 ?? account.Address2;
			account.Address3 = address3 ?? account.Address3;
			account.ZipCode = zipcode ?? account.ZipCode;
			account.City = city ?? account.City;
			account.CountryId = countryId ?? account.CountryId;
			account.CountryStateId = stateId ?? account.CountryStateId;
			account.CountryCountyId = countyId ?? account.CountryCountyId;
			account.PublicRegNo = publicNumber ?? account.PublicRegNo;
			account.PublicRegNoCheck = publicRegNoCheck ?? account.PublicRegNoCheck;
			account.ArpGrpId = reportingGroupId ?? account.ArpGrpId;
			// The entity changes are submitted before the separate command, which goes straight to
			// the database. ExecuteCommand sends {0} and {1} as SQL parameters.
			DataContext.SubmitChanges();
			// The check to make (enum 913), a NOT NULL column (as 008's FinancialPartner maps it) that the entity leaves
			// out, so that its inserts keep the column's default.
			if (publicRegNoCheckType != null)
				DataContext.ExecuteCommand("UPDATE dbo.ArpAccount SET PublicRegNoCheckType = {0} WHERE ArpAccId = {1}", publicRegNoCheckType, arpAccId);
		}

		// The VIES check of the debtor and creditor dialogs, as the finance sidebar's service makes it. Its callers send no
		// account (accountId null) and keep the result themselves, so accountId and doSubmit are not read.
		[Invoke]
		public bool CheckVies(int? accountId, string inCountryCode, string inVatNumber, bool doSubmit)
		{
			// A separate SidebarDomainService instance is created for the call and disposed when
			// it returns.
			using (var sidebar = new Daily.SidebarDomainService())
			{
				return sidebar.CheckVies(inCountryCode, inVatNumber);
			}
		}

		// The invoice's debtor edited on the invoice: the account's address, country, language and registration number,
		// then the invoice's debtor label made again from it (dbo.JobInvoiceGetLabel, as 074's invoice save makes it).
		[Invoke]
		public void UpdateDebtorAndInvoiceLabel(ArpAccount updateAcc, int invoiceId)
		{
			// Unlike SetNewArpAccountDetails, every listed field is copied, so null values from
			// the client clear the stored ones.
			var account = DataContext.ArpAccounts.Single(a => a.ArpAccId == updateAcc.ArpAccId);
			account.ArpAccName = updateAcc.ArpAccName;
			account.AccContact = updateAcc.AccContact;
			account.Address1 = updateAcc.Address1;
			account.Address2 = updateAcc.Address2;
			account.Address3 = updateAcc.Address3;
			account.ZipCode = updateAcc.ZipCode;
			account.City = updateAcc.City;
			account.CountryId = updateAcc.CountryId;
			account.CountryStateId = updateAcc.CountryStateId;
			account.CountryCountyId = updateAcc.CountryCountyId;
			account.LCID = updateAcc.LCID;
			account.PublicRegNo = updateAcc.PublicRegNo;
			account.PublicRegNoCheck = updateAcc.PublicRegNoCheck;
			// The account must be saved before the label is rebuilt, because the command reads the
			// stored account through JobInvoiceGetLabel.
			DataContext.SubmitChanges();
			// {0} appears twice and both uses take invoiceId: once as the function argument and
			// once as the row key.
			DataContext.ExecuteCommand("UPDATE dbo.JobInvoice SET DebtorLabel = dbo.JobInvoiceGetLabel({0}) WHERE InvoiceId = {0}", invoiceId);
		}

		[Invoke]
		public string DebtorGetVouchSeq(int? compID)
		{ 
			string vseq = string.Empty;

			// DebtorGetVouchSeq writes the sequence into vseq through the ref parameter.
			int returnCode = DataContext.DebtorGetVouchSeq(compID, ref vseq);

			if (returnCode != 0)
				ThrowExceptionFromErrorID(returnCode);

			return vseq; 
		}

		[Invoke]
		public int? ArpDebtorCreate(int? compID, string arpAccNumber,
									string arpName, int? arpGroup, string contact, int? dbPayTermID, int? dbVatID, int? dbSalesTaxId,
									int? currencyID, int? languageID, int? dbPayModeID, string address, string address2, string address3,
									string zipcode, string city, int? countryId, int? stateId, int? countyId, string publicNumber,
									int? publicRegNoCheck, int? reportingGroupId)
		{
			// arpAccID is filled by ArpDebtorCreate through its ref parameter. The follow-up
			// details are written only after the code check.
			int? arpAccID = 0;
			int returnCode = DataContext.ArpDebtorCreate(CurrentUser.UserID, compID, arpAccNumber, arpName, arpGroup,
										contact, dbPayTermID, dbVatID, currencyID, languageID,
										ref arpAccID, dbPayModeID, 0, dbSalesTaxId);

			if (returnCode != 0)
				ThrowExceptionFromErrorID(returnCode);

			SetNewArpAccountDetails(arpAccID, address, address2, address3, zipcode, city, countryId, stateId, countyId, publicNumber, publicRegNoCheck, null, reportingGroupId);
			return arpAccID;
		}
		
		// get arp account from BS_ArpAccount
		public IQueryable<ArpAccount> GetArpAccountByID(int arpAccountID)
		{
			// Returns the account as a query, so the client receives zero or one row.
			return DataContext.ArpAccounts.Where(a => a.ArpAccId == arpAccountID);
		}

		// call sp
		[Invoke]
		public int DelCheck_ArpAccount(int? aprAccID)
		{
			// A nonzero code from DelCheck_ArpAccount is handed to ThrowExceptionFromErrorID,
			// otherwise it is returned.
			int icCode = DataContext.DelCheck_ArpAccount(aprAccID);

			if (icCode != 0)
				ThrowExceptionFromErrorID(icCode);

			return icCode;
		}

		// call sp
		[Invoke]
		public void ArpAccountDelete(int compId, int aprAccId)
		{
			// Runs ArpAccountDelete with the current user. A nonzero code goes to
			// ThrowExceptionFromErrorID.
			int icCode = DataContext.ArpAccountDelete(CurrentUser.UserID, compId, aprAccId);

			if (icCode != 0)
				ThrowExceptionFromErrorID(icCode);
		}

		// get ress record from CO_Emp by Id
		public Emp GetCurrentEmpById(int empId)
		{
            // Returns null when no employee has the id.
            return (DataContext.Emps.FirstOrDefault(c => c.EmpId == empId));
		}

		// get all employee lists
		public IQueryable<Emp> GetEmpList()
		{
			// Active employees sorted by name.
			return DataContext.Emps.Where(x => x.IsActive == true).OrderBy(x => x.EmpName);
		}

		public IQueryable<CreditorInvoiceVoucherList> GetVendorInvoicesByCompanyAndAccount(int companyId, int accountId)
		{
			// GetTable reaches a mapped type that has no table property on the context. Vouchers
			// are filtered by company and vendor.
			return DataContext.GetTable<CreditorInvoiceVoucherList>().Where(v => v.CompId == companyId && v.VendId == accountId);
		}
		
		//BC.CreditorOpenInv,BC.CreditorPayment  BS.ArpTrans,BS.ArpCrOpenTrans
		public IQueryable<ArpTran> GetArpTrans()
		{
			return null;
		}

		//BC.CreditorOpenInv,BC.CreditorPayment  BS.ArpTrans,BS.ArpCrOpenTrans
		public IQueryable<ArpCrOpenTran> GetArpCrOpenTran()
		{
			return null;
		}

        [Invoke]
        public int VendInvUpdatePaymentOnHold(int compId, string vouchNo, bool setOnHold, string comment)
        {
            int returnCode = 0;

            // Sets or clears the hold on the voucher through VendInvUpdatePaymentOnHold. A nonzero
            // code goes to ThrowExceptionFromErrorID.
            returnCode = this.DataContext.VendInvUpdatePaymentOnHold(CurrentUser.UserID, compId, vouchNo, setOnHold, comment);

            if (returnCode != 0)
                ThrowExceptionFromErrorID(returnCode);

            return returnCode;
        }

		// get IQueryable<ArpTransaction>  data
		public IQueryable<ArpTransaction> GetArpTransactions()
		{
			// Returns the transactions table as a query.
			return this.DataContext.ArpTransactions.AsQueryable();
		}

		public IQueryable<ArpTransaction> GetArpTransactionsByFilter(int compId, int showType, int arpAccId, bool showSubInvoices)
		{
			// SubInvoice must be at most 1 when sub-invoices are shown, otherwise at most 0.
			// ToList runs the SQL here, so the filtering and sorting below happen in memory.
			var query = this.DataContext.ArpTransactions.Where(a => a.CompId == compId && a.ArpAccId == arpAccId
				&& a.SubInvoice <= (showSubInvoices ? 1 : 0)).ToList();

			// showType 1 keeps unsettled rows, where RemainingAmt is nonzero or null. 2 keeps
			// settled rows, 3 keeps unsettled rows already past due, and any other value keeps
			// all.
			switch(showType) 
			{
				case 1: //Not yet settled
					// The in-memory sorts are stable, so rows are newest TransDate first, with
					// ties kept in ascending VouchNo order.
					return (query.Where(a => a.RemainingAmt != 0 || a.RemainingAmt == null).OrderBy(a => a.VouchNo).OrderByDescending(a => a.TransDate)).AsQueryable();
				case 2: 
					return (query.Where(a => a.RemainingAmt == 0 && a.RemainingAmt != null).OrderBy(a => a.VouchNo).OrderByDescending(a => a.TransDate)).AsQueryable();
				case 3: 
					return (query.Where(a => (a.RemainingAmt != 0 || a.RemainingAmt == null) && a.DueDate < DateTime.Now).OrderBy(a => a.VouchNo).OrderByDescending(a => a.TransDate)).AsQueryable();
				case 4: 
					return (query.OrderBy(a => a.VouchNo).OrderByDescending(a => a.TransDate)).AsQueryable();
				default:
					return (query.OrderBy(a => a.VouchNo).OrderByDescending(a => a.TransDate)).AsQueryable();
			}
		}

		public void InsertArpTransaction(ArpTransaction arptrans)
		{
			// Queues the transaction for insert when the change set is submitted.
			this.DataContext.ArpTransactions.InsertOnSubmit(arptrans);
		}

		public void UpdateArpTransaction(ArpTransaction arptrans)
		{
			// A changed due date is applied at once through ArpTransChangeDueDate. This happens
			// before the entity is attached, and the other changed fields are written at
			// submission.
			ArpTransaction origRec = this.ChangeSet.GetOriginal<ArpTransaction>(arptrans);

			if (origRec != null)
			{
				if (origRec.DueDate != arptrans.DueDate)
				{
					this.DataContext.ArpTransChangeDueDate(CurrentUser.UserID, arptrans.ArpTransId, arptrans.DueDate, true);
				}
			}

			this.DataContext.ArpTransactions.Attach(arptrans, this.ChangeSet.GetOriginal<ArpTransaction>(arptrans));
		}

		public void DeleteArpTransaction(ArpTransaction arptrans)
		{
			// Attaches the client's transaction so that DeleteOnSubmit can queue it.
			this.DataContext.ArpTransactions.Attach(arptrans);
			this.DataContext.ArpTransactions.DeleteOnSubmit(arptrans);
		}


		public IOrderedQueryable<ArpBalanceAccount> GetArpBalanceAccountsByConditions(int companyId, int accountType, int showType, string accountName)
		{
			// showType 1 lists all accounts, 2 unblocked, and 3 blocked. Any other value matches
			// no row. The text matches only the name, ignoring case, not the number.
			if (!string.IsNullOrEmpty(accountName))
			{
				return DataContext.ArpBalanceAccounts.Where(b => b.CompId == companyId && b.ArpAccType == accountType
					&& b.ArpAccName.ToLower().Contains(accountName.ToLower()) && ((b.IsBlocked == true && showType == 3) || (b.IsBlocked == false && showType == 2) || showType == 1)).OrderBy(b => b.ArpAccName);
			}
			else
			{
				return DataContext.ArpBalanceAccounts.Where(b => b.CompId == companyId && b.ArpAccType == accountType
					&& ((b.IsBlocked == true && showType == 3) || (b.IsBlocked == false && showType == 2) || showType == 1)).OrderBy(b => b.ArpAccName);
			}
		}
		
		/// <summary>
		/// Returns the balance row of one account as a query.
		/// </summary>
		public IQueryable<ArpBalanceAccount> GetArpBalanceAccountByID(int ArpAccountID)
		{
			return DataContext.ArpBalanceAccounts.Where(b => b.ArpAccId == ArpAccountID);
		}

		/// <summary>
		/// A balance list row whose account the debtor sidebar changed: the account's name, number, contact, e-mail and
		/// phone, as the row carries them, written to its dbo.ArpAccount row (the balance list is a view of it).
		/// </summary>
		public void UpdateArpBalanceAccount(ArpBalanceAccount balanceAccount)
		{
			// A balance row whose account no longer exists is skipped without error. The changes
			// stay on the tracked entity until the context next submits.
			var account = DataContext.ArpAccounts.SingleOrDefault(a => a.ArpAccId == balanceAccount.ArpAccId);
			if (account != null)
			{
				account.ArpAccName = balanceAccount.ArpAccName;
				account.ArpAccNo = balanceAccount.ArpAccNo;
				account.AccContact = balanceAccount.AccContact;
				account.Email = balanceAccount.Email;
				account.AccContactTel = balanceAccount.AccContactTel;
			}
		}

		// get list of payments
		public IQueryable<ArpPayHdrList> GetArpPayHdrList(int companyId)
		{
			// Payment runs with JournNo 0 come first, then the rest, each group newest CreateDate
			// first.
			var q = DataContext.ArpPayHdrLists.Where(p => p.CompId == companyId).
					OrderBy(p => (p.JournNo == 0) ? 0 : 1).ThenByDescending(p => p.CreateDate);
			return q;
		}

		// SP
		[Invoke]
		public int[] ArpCreditorPaymentCreate(int? compId, int? payModeId, int? currId,
											  DateTime? payUntilDate, DateTime? firstPayDate, int? payGroupId, int? arpAccId)
		{
			// The timeout is in seconds, so one hour. It stays set for any later command on this
			// context.
			this.DataContext.CommandTimeout = 3600;
			int? outId = null;

			// A null or zero error code counts as success. The result holds the new payment run id
			// and the code.
			int? errorCode = DataContext.ArpCreditorPaymentCreate(CurrentUser.UserID, compId, payModeId, currId, payUntilDate, firstPayDate, payGroupId, arpAccId, ref outId);

			if (errorCode != null && errorCode != 0)
				ThrowExceptionFromErrorID((int)errorCode);

			return (new int[] {(int)outId, (int)errorCode});

		}

		//SP
		[Invoke]
		public int ArpCreditorPaymentDelete(int? arpPayId)
		{
			// Deletes the payment run through ArpCreditorPaymentDelete. A nonzero code goes to
			// ThrowExceptionFromErrorID, and otherwise the method returns 0.
			int? errorCode = DataContext.ArpCreditorPaymentDelete(CurrentUser.UserID, arpPayId);

			if (errorCode != null && errorCode != 0)
				ThrowExceptionFromErrorID((int)errorCode);

            return 0;
		}

        // get all open communication entries
		public IQueryable<CommunicationLog> GetCommunicationLogList(int companyId, int accountType)
		{
			// join ArpActivityLog with its account and left join the responsible employee
			var query = (DataContext.ArpActivityLogs.Join(DataContext.ArpAccounts,
							act => act.ArpAccId,
							acc => acc.ArpAccId,
							(act, acc) => new
							{
								RowId = act.RowId,
								ArpAccId = acc.ArpAccId,
								ArpAccNo = acc.ArpAccNo,
								ArpAccName = acc.ArpAccName,
								ActDate = act.ActDate,
								ActContact = act.ActContact,
								ActSubject = act.ActSubject,
								ActDescr = act.ActDescr,
								Done = act.Done,
								RespEmpId = act.RespEmpId,
								CompId = acc.CompId,
								ArpAccType = acc.ArpAccType
							})
						)
						.SelectMany(Innerjoin => DataContext.Resses.Where(item => item.RessID == Innerjoin.RespEmpId).DefaultIfEmpty(),
										(Innerjoin, leftjoin) => new { Innerjoin, leftjoin })
						.Where(x => x.Innerjoin.Done == false && x.Innerjoin.CompId == companyId && x.Innerjoin.ArpAccType == accountType)
						.OrderBy(x => x.Innerjoin.ArpAccName)
						.Select(x => new
						{
							RowId = x.Innerjoin.RowId,
							ArpAccId = x.Innerjoin.ArpAccId,
							ArpAccNo = x.Innerjoin.ArpAccNo,
							ArpAccName = x.Innerjoin.ArpAccName,
							ResInitials = x.leftjoin.ResInitials,
							ActDate = x.Innerjoin.ActDate,
							ActContact = x.Innerjoin.ActContact,
							ActSubject = x.Innerjoin.ActSubject,
							ActDescr = x.Innerjoin.ActDescr,
							Done = x.Innerjoin.Done
						});

			// The query inner-joins the log with its account and left-joins the responsible
			// resource, so entries without one get null initials. It keeps open entries of the
			// company and account type, sorted by account name. Each anonymous row is copied into
			// a CommunicationLog.
			IList<CommunicationLog> lst = new List<CommunicationLog>();
			foreach (var entry in query)
			{
				lst.Add(new CommunicationLog
				{
					RowId = entry.RowId,
					ArpAccId = entry.ArpAccId,
					ArpAccNo = entry.ArpAccNo,
					ArpAccName = entry.ArpAccName,
					ResInitials = entry.ResInitials,
					ActDate = entry.ActDate,
					ActContact = entry.ActContact,
					ActSubject = entry.ActSubject,
					ActDescr = entry.ActDescr,
					Done = entry.Done
				});
			}

			return (lst.AsQueryable());
		}

		public void UpdateCommunicationLog(CommunicationLog instance)
		{
			// Single throws if the row is missing. Only date, contact, subject, description and
			// the done flag are copied back.
			ArpActivityLog arpAct = DataContext.ArpActivityLogs.Where(c => c.RowId == instance.RowId).Single();

			arpAct.ActDate = instance.ActDate;
			arpAct.ActContact = instance.ActContact;
			arpAct.ActSubject = instance.ActSubject;
			arpAct.ActDescr = instance.ActDescr;
			arpAct.Done = instance.Done;

			// This update is submitted immediately, not left to the change set.
			try
			{
				DataContext.SubmitChanges();
			}
			catch (ChangeConflictException)
			{
				// On a concurrency conflict the local values are kept, the other members are
				// refreshed from the database, and the submit is tried once more. A second
				// conflict propagates to the caller.
				DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
				DataContext.SubmitChanges();
			}
		}

		public void DeleteCommunicationLog(CommunicationLog instance)
		{
			//Noneed to add code for delete because we have not shown the approval error from this code.
		}

		// get list of ArpActivityLog according to ArpAccId
		public IQueryable<ArpActivityLog> GetArpActivityLogByArpAccId(int arpAccId)
		{
			// Open entries (Done false) are listed before finished ones, each group by activity
			// date.
			var q = DataContext.ArpActivityLogs.Where(t => t.ArpAccId == arpAccId).OrderBy(t => t.Done).ThenBy(t => t.ActDate);
			return (q);
		}

		// get employeename by ressId 
		public string GetEmployeeNameByRessId(int ressId)
		{
			// Single throws when no resource has the id. Otherwise the RessNavn column is
			// returned.
			string empName = DataContext.Resses.Where(t => t.RessID == ressId).Single().RessNavn;
			return (empName);
		}

		// get employee list
		public IQueryable<PickList> GetEmpListBasic()
		{
			// Ordering by IsActive puts inactive employees (false) first. Within each group names
			// are sorted descending.
			var q = (from item in DataContext.EmpListBasics
					 orderby item.IsActive, item.EmpName descending
					 select new PickList { Value = item.EmpId, Description = item.EmpName });

			return (q);
		}

		// update ArpActivityLog
		public void UpdateArpActivityLog(ArpActivityLog instance)
		{
			try
			{
				// Attaches the client's entity with its original and submits at once. On a
				// conflict it keeps the local values and retries once, as UpdateCommunicationLog
				// does.
				DataContext.ArpActivityLogs.Attach(instance, this.ChangeSet.GetOriginal<ArpActivityLog>(instance));
				DataContext.SubmitChanges();
			}
			catch (ChangeConflictException)
			{
				DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
				DataContext.SubmitChanges();
			}
		}

		public void DeleteArpActivityLog(ArpActivityLog arpAct)
		{
			// Attaches the entity so that DeleteOnSubmit can queue its removal.
			DataContext.ArpActivityLogs.Attach(arpAct);
			DataContext.ArpActivityLogs.DeleteOnSubmit(arpAct);
		}

		[Invoke]
		public int? AddnewCommunictionrow(int? arpAccId)
		{
			// rowId starts at -1. ArpActivityLogAdd overwrites it with the new row's id through
			// the ref parameter.
			int? rowId = -1;
			int icCode = DataContext.ArpActivityLogAdd(CurrentUser.UserID, arpAccId, null, ref rowId);

			if (icCode != 0)
				ThrowExceptionFromErrorID(icCode);

			return (rowId);
		}

        public void UpdatePaymentLine(PaymentLine currentPaymentLine)
        {
            // The line is looked up by both the payment id and the payment line id.
            ArpPayPayment line = DataContext.ArpPayPayments.FirstOrDefault(c => c.ArpPayId == currentPaymentLine.ArpPayId && c.ArpPayPaymentId == currentPaymentLine.ArpPayPaymentId);

            if (line != null)
            {
                line.Approved = currentPaymentLine.Approved;
                line.PayText = currentPaymentLine.PayText;
            }
            // Submits Approved and PayText, along with any other pending changes on this context.
            DataContext.SubmitChanges();

            // call SP to update payment information if any have change
            if (line != null && (currentPaymentLine.PayMethodId != line.PayMethodId || currentPaymentLine.PayCreditorNum != line.PayCreditorNum || currentPaymentLine.PayIdentifyingNum != line.PayIdentifyingNum ||
                currentPaymentLine.BankRegNo != line.BankRegNo || currentPaymentLine.BankAccNo != line.BankAccNo || currentPaymentLine.SwiftNo != line.SwiftNo || currentPaymentLine.IbanNo != line.IbanNo))
            {
                // Runs only when a payment detail sent by the client differs from the stored line.
                // A line that was not found skips this step.
                DataContext.ArpCrPayUpdatePaymentInformation(CurrentUser.UserID, currentPaymentLine.ArpPayId, currentPaymentLine.ArpPayPaymentId, currentPaymentLine.PayMethodId,
                    currentPaymentLine.PayCreditorNum, currentPaymentLine.PayIdentifyingNum, currentPaymentLine.BankRegNo, currentPaymentLine.BankAccNo, currentPaymentLine.SwiftNo, currentPaymentLine.IbanNo);
            }

            // call sp to re-calculation data
            DataContext.ArpPayPaymentReCheck(CurrentUser.UserID, currentPaymentLine.ArpPayId);
        }

        // get list of ArpPayPaymentMethodList to get affected record
        public IQueryable<ArpPayPaymentMethodList> GeTArpPayPaymentMethodList(int arpPayPaymentId)
        {
            // Returns the method list rows of one payment line.
            return DataContext.ArpPayPaymentMethodLists.Where(x => x.ArpPayPaymentId == arpPayPaymentId);
        }

        // get list of ArpPayPaySettle based on ArpPayPaymentId
        public List<ArpPaymentSettle> GetPaymentSettles(int ArpPayPaymentId)
        {
            // The left join with enum 105 adds a description for each transaction type. Settles
            // with no matching enum value keep a null EnumDescr.
            var query = from arp in DataContext.ArpPaymentSettles
                        join item in DataContext.EnumTable(105) on arp.ArpTransType equals item.EnumVal into joinTable
                        from item in joinTable.DefaultIfEmpty()
                        where arp.ArpPayPaymentId == ArpPayPaymentId
                        select new
                        {
                            arp.ApprovedSettle,
                            arp.ArpAccId,
                            arp.ArpPayId,
                            arp.ArpPayPaymentId,
                            arp.ArpPaySettleId,
                            arp.ArpTransId,
                            arp.ArpTransType,
                            arp.CompId,
                            arp.DisablePayLine,
                            arp.DueDate,
                            arp.ExtDocNo,
                            arp.IsLocked,
                            arp.OrgAmtCurr,
                            arp.PayDate,
                            arp.SettleAmt,
                            arp.TmpCd,
                            arp.TmpDate,
                            arp.TmpId,
                            arp.TransDate,
                            arp.VouchNo,
                            arp.WarningId,
                            arp.WarningMsg,
                            item.EnumDescr,
                            arp.OrgSettleAmt,
                            arp.Difference
                        };

            // The rows are copied into new ArpPaymentSettle objects. Edits come back through
            // UpdateArpPaymentSettle, not through entity tracking.
            List<ArpPaymentSettle> result = new List<ArpPaymentSettle>();

            foreach (var item in query)
            {
                ArpPaymentSettle settle = new ArpPaymentSettle
                {
                    ApprovedSettle = item.ApprovedSettle,
                    ArpAccId = item.ArpAccId,
                    ArpPayId = item.ArpPayId,
                    ArpPayPaymentId = item.ArpPayPaymentId,
                    ArpPaySettleId = item.ArpPaySettleId,
                    ArpTransId = item.ArpTransId,
                    ArpTransType = item.ArpTransType,
                    CompId = item.CompId,
                    DisablePayLine = item.DisablePayLine,
                    DueDate = item.DueDate,
                    ExtDocNo = item.ExtDocNo,
                    IsLocked = item.IsLocked,
                    OrgAmtCurr = item.OrgAmtCurr,
                    PayDate = item.PayDate,
                    SettleAmt = item.SettleAmt,
                    TmpCd = item.TmpCd,
                    TmpDate = item.TmpDate,
                    TmpId = item.TmpId,
                    TransDate = item.TransDate,
                    VouchNo = item.VouchNo,
                    WarningId = item.WarningId,
                    WarningMsg = item.WarningMsg,
                    EnumDescr = item.EnumDescr,
                    OrgSettleAmt = item.OrgSettleAmt,
                    Difference = item.Difference
                };

                result.Add(settle);
            }

            return result;
        }

        public void UpdateArpPaymentSettle(ArpPaymentSettle entity)
        {
            // Only a settle with OrgAmtCurr set has its SettleAmt sent to ArpCrPaySettleUpdate. No
            // other edited field is written.
            if (entity.OrgAmtCurr != null)
            {
                DataContext.ArpCrPaySettleUpdate(CurrentUser.UserID, entity.ArpPaySettleId, entity.SettleAmt);
            }
        }

        // obtain data from ArpPaySettleViews where ArpPayPaymentId = @ArpPaymentId
        public IQueryable<ArpPaySettleView> GetArpPaySettleView(int? ArpPayPaymentId)
        {
            // Returns the settle view rows of one payment line.
            return DataContext.ArpPaySettleViews.Where(x => x.ArpPayPaymentId == ArpPayPaymentId);
        }

        public void UpdateArpPaySettleView(ArpPaySettleView entity)
        {
            // Same rule as UpdateArpPaySettle: only rows with OrgAmtCurr send SettleAmt.
            if (entity.OrgAmtCurr != null)
            {
                DataContext.ArpCrPaySettleUpdate(CurrentUser.UserID, entity.ArpPaySettleId, entity.SettleAmt);
            }
        }

        // delete payment line from our list
        [Invoke]
        public void ArpCrPayDeletePaymentDetail(List<ArpPaySettleView> PaySettle)
        {
            // Calls ArpCrPayDeletePaymentDetail once per settle row, using the session's company.
            foreach (var settle in PaySettle)
            {
                DataContext.ArpCrPayDeletePaymentDetail(CurrentUser.UserID, CurrentCompanyId, settle.ArpPayId, settle.ArpPayPaymentId, settle.ArpPaySettleId);
            }
        }

        // call SP to set transaction of payable invoice on or off hold
        public void ArpCrPayParkPaymentDetail(int? arpPayId, int? arpPayPaymentId, int? arpPaySettleId, int? onHoldStat, int? newStat, string info)
        {
            // Passes both hold states and the info text to ArpCrPayParkPaymentDetail for the
            // session's company.
            DataContext.ArpCrPayParkPaymentDetail(CurrentUser.UserID, CurrentCompanyId, arpPayId, arpPayPaymentId, arpPaySettleId, onHoldStat, newStat, info);
        }

        public IQueryable<ArpPayCheque> GetCheques(int CompId)
        {
            // Returns the cheques of the given company.
            return DataContext.ArpPayCheques.Where(x => x.CompId == CompId);
        }
        
        #region Vendor Payment Creation.

        public IQueryable<FinDebtorInterestGroup> GetFinDebtorInterestGroups()
        {
            // Returns all interest groups unfiltered.
            var query = DataContext.FinDebtorInterestGroups;

            return query;
        }
        
        //SP
		[Invoke]
		public int ArpCreditorPaymentCreateRecalculation(int? arpPayId)
		{
			// Allows the recalculation up to an hour, in seconds. The setting stays on this
			// context for later commands.
			this.DataContext.CommandTimeout = 3600;
			
			int? errorCode = DataContext.ArpCreditorPaymentCreateRecalc(CurrentUser.UserID, arpPayId);

			if (errorCode != null && errorCode != 0)
				ThrowExceptionFromErrorID((int)errorCode);

            return 0;
		}

        // SP
        [Invoke]
        public int ArpCreditorPaymentDeletePaymentLineNotSelected(int? arpPayId)
        {
            // Calls ArpCreditorPaymentDeletePaymentLineNotSelected. A null or zero code is success
            // and returns 0.
            int? errorCode = DataContext.ArpCreditorPaymentDeletePaymentLineNotSelected(CurrentUser.UserID, arpPayId);

            if (errorCode != null && errorCode != 0)
                ThrowExceptionFromErrorID((int)errorCode);

            return 0;
        }

        // SP
        [Invoke]
        public int ArpCreditorPaymentBookRevert(int? companyId, int? arpPayId)
        {
            // Calls ArpCreditorPaymentBookRevert for the company and payment run. A nonzero code
            // goes to ThrowExceptionFromErrorID.
            int? errorCode = DataContext.ArpCreditorPaymentBookRevert(CurrentUser.UserID, companyId, arpPayId);

            if (errorCode != null && errorCode != 0)
                ThrowExceptionFromErrorID((int)errorCode);

            return 0;
        }

        [Invoke]
        public ArpCreditorPaymentBookItResult ArpCreditorPaymentBookIt(int companyId, int arpPayId)
        {
            // Starts at -1. The procedure writes the journal number through ref.
            int? journNo = -1;

            // Initializers run in order, so returnCode calls the procedure before journNo reads
            // the value it wrote.
            ArpCreditorPaymentBookItResult result = new ArpCreditorPaymentBookItResult
            {
                returnCode = this.DataContext.ArpCreditorPaymentBookIt(CurrentUser.UserID, companyId, arpPayId, -1, ref journNo),
                journNo = journNo
            };

            if (result.returnCode != 0)
                ThrowExceptionFromErrorID(result.returnCode);

            // A null, 0 or -1 journal skips the check. Otherwise checkCreated is set when any
            // transaction of that journal and company has a cheque number.
            if (result.journNo != null && result.journNo != 0 && result.journNo != -1)
            {
                // check whether check is created or not
                if (DataContext.ArpTransactions.Where(x => x.JournNo == (int?)result.journNo && x.CompId == companyId && x.ChequeNo != null).Count() > 0)
                    result.checkCreated = true;
            }

            return (result);
        }

        // SP
        [Invoke]
        public int ArpCreditorPaymentDeletePaymentLine(int? arpPayId, int? arpAccId, int? arpPayPaymentId)
        {
            // Calls ArpCreditorPaymentDeletePaymentLine for the run, account and payment line. A
            // nonzero code goes to ThrowExceptionFromErrorID.
            int? errorCode = DataContext.ArpCreditorPaymentDeletePaymentLine(CurrentUser.UserID, arpPayId, arpAccId, arpPayPaymentId);

            if (errorCode != null && errorCode != 0)
                ThrowExceptionFromErrorID((int)errorCode);

            return 0;
        }

        public List<PaymentFile> GeneratePaymentFiles(int companyId, int payPaymentId, int journNo, int payModeId)
        {
            // FinJournalPayFileGenerate writes the files for the journal and pay mode in the
            // database. They are then read back with GeneratePaymentFile.
            int errorCode = DataContext.FinJournalPayFileGenerate(CurrentUser.UserID, companyId, journNo, payModeId);
            
            if (errorCode != 0)
				ThrowExceptionFromErrorID(errorCode);
            
            return GeneratePaymentFile(journNo, payModeId);
        }

        // get datacontext from FinJournalPaymentFile table where JounNo and PayModeId 
        private List<PaymentFile> GeneratePaymentFile(int journNo, int payModeId)
        {
            // Each file's lines are read with their own query and concatenated in LineNum order,
            // with no separator added between them.
            var paymentFiles = DataContext.FinJournalPaymentFiles.Where(file => file.JournNo == journNo && file.PayModeId == payModeId);

            var fileList = new List<PaymentFile>();
            int fileCount = 1;

            foreach (var file in paymentFiles)
            {
                var lines = DataContext.FinJournalPaymentFileLines.Where(line => line.PayFileId == file.PayFileId).OrderBy(line => line.LineNum);
                var sb = new StringBuilder();

                foreach (var line in lines)
                {
                    sb.Append(line.LineString);
                }

                // ASCII encoding turns any character outside 0 to 127 into '?'.
                byte[] byteArray = Encoding.ASCII.GetBytes(sb.ToString());

                // FileNo numbers the files from 1 in the order the file query returns them.
                PaymentFile pFile = new PaymentFile
                {
                    PayFileId = file.PayFileId,
                    FileNo = fileCount,
                    FileName = file.FileName,
                    FileData = byteArray
                };

                fileCount++;
                // append to the file list which is used for exporting.
                fileList.Add(pFile);
            }
            return fileList;
        }

        // call SP
        [Invoke]
        public int ArpCreditorPaymentDeleteSettleError(int? arpPayId, int? arpAccId)
        {
            // Calls ArpCreditorPaymentDeleteSettleError. A nonzero code goes to
            // ThrowExceptionFromErrorID, and otherwise the method returns 0.
            int? errorCode = DataContext.ArpCreditorPaymentDeleteSettleError(CurrentUser.UserID, arpPayId, arpAccId);

            if (errorCode != null && errorCode != 0)
                ThrowExceptionFromErrorID((int)errorCode);

			return 0;
        }

        /// <summary>
        /// Get creditor pay creditor sum
        /// </summary>
        /// <param name="arpPayId">identified pay id</param>
        /// <returns>list of ArpCreditorPayCreditorSum</returns>
        public List<ArpCreditorPayCreditorSum> GetCreditorPayCreditorSum(int? arpPayId)
        {
            // ToList runs the query here, returning rows sorted by pay id and creditor name.
            var query = DataContext.ArpCreditorPayCreditorSums.Where(sum => sum.ArpPayId == arpPayId).OrderBy(sum => sum.ArpPayId).ThenBy(sum => sum.ArpAccName);

            return query.ToList();
        }
        
        #endregion      

        // InvokeOp
        [Invoke]
        public string City(int? countryId, string countryCd, string postCode)
        {
            // UpdateArpAccount calls this with countryCd null when the zip code changes. The
            // result comes from the GetCity database function.
            return (DataContext.GetCity(countryId, countryCd, postCode));
        }
        
        // call SP to hold and reset on hold
        // InvokeOp
        [Invoke]
        public int CredPaymentSetHold(int? compId, List<int> transIds, int? onHoldStat, int? newStat, string info)
        {
            // Each id is held in turn. An exception stops the loop, and ids already processed stay
            // changed.
            int code = 0;

            try
            {
                foreach (int transId in transIds)
                {
                    DataContext.CredPaymentSetHold(CurrentUser.UserID, compId, transId, onHoldStat, newStat, info);
                }
            }
            catch (Exception e)
            {
                // A message with "$$$" after position 2 carries a code from position 3 up to the
                // marker. For example, "ab:42$$$..." gives Substring(3, 2), which is "42". If the
                // code does not parse, it stays 0 and 0 is returned. Other messages are rethrown
                // as WorkBookError with code 0.
                if (e.Message.IndexOf("$$$") > 2)
                    int.TryParse(e.Message.Substring(3, e.Message.IndexOf("$$$") - 3), out code);
                else                    
                    throw (new WorkBookError(e.Message, 0));
            }

            if (code != 0)
                ThrowExceptionFromErrorID(code);

            return code;
        }
        
        // InvokeOp
        [Invoke]
        public int CredPaymentGetStatusAndInfo(int? compId, int? transId)
        {
            int code = 0;
            
            try
            {
                // The procedure's result is taken as the code. Errors are parsed the same way as
                // in CredPaymentSetHold.
                code = DataContext.CredPaymentGetStatusAndInfo(CurrentUser.UserID, compId, transId);
            }
            catch (Exception e)
            {
                if (e.Message.IndexOf("$$$") > 2)
                    int.TryParse(e.Message.Substring(3, e.Message.IndexOf("$$$") - 3), out code);
                else
                    throw (new WorkBookError(e.Message, 0));
            }

            if (code != 0)
                ThrowExceptionFromErrorID(code);

            return code;
        }

        // InvokeOp
        [Invoke]
        public int SendPayment(int? compId)
        {
            int code = 0;

            if (code != 0)
                ThrowExceptionFromErrorID(code);

            return code;
        }

        #region Duplicate public numbers

        // The accounts of the same type and company that carry the account's public number (as UpdateArpAccount checks
        // them), one line each; empty when there are none.
        private string DuplicateRegNoList(ArpAccount arpAcc)
        {
            // Returns empty for a null account or a blank number. Otherwise it lists the same
            // duplicates as UpdateArpAccount, each on its own line.
            if (arpAcc == null || string.IsNullOrWhiteSpace(arpAcc.PublicRegNo))
                return string.Empty;

            var duplicateRegList = from x in DataContext.ArpAccounts
                                   where x.PublicRegNo == arpAcc.PublicRegNo && x.ArpAccId != arpAcc.ArpAccId && x.ArpAccType == arpAcc.ArpAccType &&
                                   x.CompId == arpAcc.CompId && x.PublicRegNo != null
                                   select x;

            string message = string.Empty;
            foreach (ArpAccount dup in duplicateRegList)
            {
                message += Environment.NewLine + dup.ArpAccNo + " - " + dup.ArpAccName;
            }
            return message;
        }

        [Invoke]
        public string CheckForDuplicateRegNo(int arpaccId)
        {
            // An unknown id gives a null account, and therefore an empty string.
            return DuplicateRegNoList(DataContext.ArpAccounts.SingleOrDefault(a => a.ArpAccId == arpaccId));
        }

        [Invoke]
        public string CheckForDuplicateRegNoArpAccount(ArpAccount arpAcc)
        {
            // Checks an account as the client holds it, which may not be saved yet.
            return DuplicateRegNoList(arpAcc);
        }

        /// <summary>
        /// Run after a list edit of public numbers: a duplicate is raised as the update raises it (message 64517 and the
        /// accounts).
        /// </summary>
        [Invoke]
        public void CheckForDuplicateRegNoCustom(int arpaccId)
        {
            // An empty list means no duplicates. Any other result throws.
            string message = CheckForDuplicateRegNo(arpaccId);
            if (message.Length > 0)
                throw new WorkBookError(GetMessageByID(64517) + message);
        }

        [Invoke]
        public bool doesAccountNoExist(string creditorNo, int compId, int arpAccountType)
        {
            // Exact match on number, company and type. It does not exclude the account being
            // edited.
            return DataContext.ArpAccounts.Any(a => a.ArpAccNo == creditorNo && a.CompId == compId && a.ArpAccType == arpAccountType);
        }

        #endregion

        #region Lists

        /// <summary>
        /// Returns all account groups unfiltered.
        /// </summary>
        public IQueryable<ArpAccGrp> GetAllArpAccGrp()
        {
            return DataContext.ArpAccGrps;
        }

        public IQueryable<Country> GetCountry()
        {
            // Returns all countries sorted by name.
            return DataContext.Countries.OrderBy(c => c.CountryName);
        }

        public IQueryable<Country> GetCountryWithoutFilter()
        {
            // Returns all countries unsorted.
            return DataContext.Countries;
        }

        /// <summary>
        /// The customers associated with the debtor account (dbo.CustDebtor).
        /// </summary>
        public IQueryable<Cust> GetCusts(int ArpAccountId)
        {
            // The Any subquery makes a customer appear once, even with several CustDebtors rows
            // for the account. Customers are sorted by name.
            return from c in DataContext.Custs
                   where DataContext.CustDebtors.Any(d => d.ArpAccId == ArpAccountId && d.CustId == c.CustId)
                   orderby c.CustName
                   select c;
        }

        public IQueryable<ElectronicInvoice_List> GetElectronicInvoiceList()
        {
            // Returns all rows of ElectronicInvoice_Lists unfiltered.
            return DataContext.ElectronicInvoice_Lists;
        }

        public IQueryable<PayModeCrCode> GetPayModeCrCode(int PayModeTypeId)
        {
            // Returns the codes of the given pay mode type.
            return DataContext.PayModeCrCodes.Where(c => c.PayModeTypeId == PayModeTypeId);
        }

        public IQueryable<PayModeCrPurpose> GetPayModeCrPurpose(int PayModeTypeId)
        {
            // Returns the purposes of the given pay mode type.
            return DataContext.PayModeCrPurposes.Where(c => c.PayModeTypeId == PayModeTypeId);
        }

        [Invoke]
        public string getCompanyCurrencyIsoString(int? currencyId)
        {
            // Returns the ISO code, or null when no currency has the id.
            return DataContext.Currencies.Where(c => c.CurrencyID == currencyId).Select(c => c.IsoCode).FirstOrDefault();
        }

        [Invoke]
        public string GetCompanyNameFromJobId(int jobId)
        {
            // ExecuteQuery sends {0} as a parameter. The result is null when no job matches.
            return DataContext.ExecuteQuery<string>("SELECT c.CompName FROM dbo.Job j JOIN dbo.Comp c ON c.CompID = j.SelID WHERE j.JobID = {0}", jobId).FirstOrDefault();
        }

        #endregion

        #region Jobs ready for invoicing

        public IQueryable<JobsReadyForInvoicingWithNoFinalInvoice> GetJobsReadyForInvoicing()
        {
            // Returns the ready jobs ordered by job name.
            return DataContext.JobsReadyForInvoicingWithNoFinalInvoices.OrderBy(j => j.JobName);
        }

        /// <summary>
        /// The invoice management's list: a filter of 0 or null selects every customer or manager.
        /// </summary>
        public IQueryable<JobsReadyForInvoicingWithNoFinalInvoice> GetInvoiceManagementJobsReadyForInvoicing(int? readyforinvoicecustomerid, int? projectmanagerid, int? accountmanagerid, int? financemanagerid, bool showforprocessing)
        {
            // Each filter is added only when its id is nonzero. For example, customer 12 with null
            // managers keeps only jobs whose CustomerId is 12.
            var jobs = DataContext.JobsReadyForInvoicingWithNoFinalInvoices.AsQueryable();
            if (readyforinvoicecustomerid.GetValueOrDefault() != 0)
                jobs = jobs.Where(j => j.CustomerId == readyforinvoicecustomerid);
            if (projectmanagerid.GetValueOrDefault() != 0)
                jobs = jobs.Where(j => j.ProjectManagerId == projectmanagerid);
            if (accountmanagerid.GetValueOrDefault() != 0)
                jobs = jobs.Where(j => j.AccountManagerId == accountmanagerid);
            if (financemanagerid.GetValueOrDefault() != 0)
                jobs = jobs.Where(j => j.FinanceManagerId == financemanagerid);
            return jobs.OrderBy(j => j.JobName);
        }

        #endregion

        #region Creditor payments

        public IQueryable<PaymentLine> GetPaymentLines(int ArpPayId, int companyId)
        {
            // Returns the rows of the GetPaymentLines function for the run and company.
            return DataContext.GetPaymentLines(ArpPayId, companyId);
        }

        public IQueryable<RecordsNotIncluded> GetRecordsNotIncluded(int? arpPayId)
        {
            // Returns the rows of the GetRecordsNotIncluded function for the run.
            return DataContext.GetRecordsNotIncluded(arpPayId);
        }

        /// <summary>
        /// The cheque tab is shown when the current company has cheques.
        /// </summary>
        [Invoke]
        public bool ShowCheque()
        {
            // Checks the session's CurrentCompanyId, not a passed company.
            return DataContext.ArpPayCheques.Any(x => x.CompId == CurrentCompanyId);
        }

        /// <summary>
        /// The payment settings of a creditor (pay mode, method, creditor number, card identification and bank).
        /// </summary>
        [Invoke]
        public void UpdateCreditorPayment(int arpAccId, int crPayModeId, int crPayMethodId, string crPayCreditorNum, int paymentCardIdentificationNumberSetup,
            string bankRegNo, string bankAccNo, string swiftNo, string ibanNo)
        {
            // Single throws when the account is missing. All payment fields are overwritten, nulls
            // included, and submitted at once.
            ArpAccount arpAcc = DataContext.ArpAccounts.Single(a => a.ArpAccId == arpAccId);
            arpAcc.CrPayModeId = crPayModeId;
            arpAcc.CrPayMethodId = crPayMethodId;
            arpAcc.CrPayCreditorNum = crPayCreditorNum;
            arpAcc.PaymentCardIdentificationNumberSetup = paymentCardIdentificationNumberSetup;
            arpAcc.BankRegNo = bankRegNo;
            arpAcc.BankAccNo = bankAccNo;
            arpAcc.SwiftNo = swiftNo;
            arpAcc.IbanNo = ibanNo;
            DataContext.SubmitChanges();
        }

        #endregion
	}
}
