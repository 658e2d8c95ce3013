/*
 * Gives signed-in clients read queries and queued insert, update and delete operations for
 * creditor accounts. It also serves the lookup lists a creditor setup screen uses: languages,
 * account groups, pay terms, VAT codes, currencies, reminder types, groups, activities, finance
 * accounts and pay modes. Most lookups return deferred queries over the shared data context,
 * filtered by company. Several instead copy rows into new instances so that a built display text,
 * such as number plus name, reaches the client. The write methods only queue changes on the data
 * context for a later submit.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services;

    [RequiresAuthentication, EnableClientAccess]
    public class CreditorSetupDomainService : WorkBookDomainService<CreditorDataClassesDataContext>
    {
        /// <summary>
        /// The field initializer runs once per service instance, so the user's language is read
        /// when the service is built; only GetActLang uses it.
        /// </summary>
        private int lcid = SimpleMembershipProvider.GetCurrentUser().LanguageLCID;

        public IQueryable<ArpAccount> GetArpAccounts()
        {
            return base.DataContext.ArpAccounts.AsQueryable();
        }

        /// <summary>
        /// Company and account type are filtered in the database, and internal accounts are dropped
        /// unless accType is 0. The blocked filter and the name filter then run in memory on the
        /// fetched list.
        /// </summary>
        public IQueryable<ArpAccount> GetArpAccountByFilter(int compId, int showType, string filterName, int accType)
        {
            IList<ArpAccount> arpAccounts = (
                from aa in this.DataContext.ArpAccounts
                where aa.CompId == compId && aa.ArpAccType == accType && (accType == 0 || aa.IsInternal == false)
                orderby aa.ArpAccName
                select aa
                ).ToList<ArpAccount>();
            // A showType of 0 or 1 keeps every account, 2 keeps unblocked accounts, and any value
            // above 2 keeps only blocked ones.
            if (showType > 1)
            {
                arpAccounts = (
                    from a in arpAccounts
                    where a.IsBlocked == (showType == 2 ? false : true)
                    select a
                    ).ToList<ArpAccount>();
            }
            // Both sides are lowered before the substring test, so the match ignores case: a
            // filter of "TOOL" keeps "Nordic Tools".
            if (!string.IsNullOrEmpty(filterName))
            {
                arpAccounts = (
                    from a in arpAccounts
                    where a.ArpAccName.ToLower().Contains(filterName.ToLower())
                    select a
                    ).ToList<ArpAccount>();
            }
            // The result wraps an in-memory list, so any query operators the client adds run in
            // memory rather than in the database.
            return arpAccounts.AsQueryable<ArpAccount>();
        }

        public void InsertArpAccount(ArpAccount arpAcc)
        {
            base.DataContext.ArpAccounts.InsertOnSubmit(arpAcc);
        }

        public void UpdateArpAccount(ArpAccount arpAcc)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values and write the changed columns on submit.
            base.DataContext.ArpAccounts.Attach(arpAcc, base.ChangeSet.GetOriginal<ArpAccount>(arpAcc));
        }

        public void DeleteArpAccount(ArpAccount arpAcc)
        {
            base.DataContext.ArpAccounts.DeleteOnSubmit(arpAcc);
        }

        public IQueryable<Lang> GetLangs()
        {
            // The inner join keeps only languages that have an activation row. A language with
            // several such rows would appear more than once.
            return from lang  in base.DataContext.Langs
                    join langActivated  in base.DataContext.LanguageActivateds on lang.LCID equals langActivated.LCID
                    orderby lang.LangName
            select new { 
                lang, 
                langActivated 
            }.lang;
        }

        public IQueryable<ArpAccGrp> GetArpAccGrpByCompId(int compId)
        {
            // Groups without a debtor account id are left out.
            return from aag in base.DataContext.ArpAccGrps
                    where (aag.CompId == compId) && aag.DebtorAccId.HasValue
                    orderby aag.Title
                    select aag;
        }

        public IQueryable<PayTerm> GetPayTerms()
        {
            return from p in base.DataContext.PayTerms orderby p.Descr select p;
        }

        public IQueryable<ArpVAT> GetArpVATByCompId(int compId)
        {
            return from a in base.DataContext.ArpVATs
                    where a.CompId == compId
                    orderby a.ArpVatName
                    select a;
        }

        public IQueryable<Currency> GetCurrs()
        {
            // Ordering by the boolean puts unblocked currencies (false) before blocked ones, each
            // part sorted by ISO code.
            IOrderedQueryable<Currency> query = from c in base.DataContext.Currencies
                                                orderby c.IsBlocked, c.IsoCode
                                                select c;
            List<Currency> list = new List<Currency>();
            foreach (Currency currency in query)
            {
                // The display name is set on new objects rather than on the queried ones; blocked
                // currencies are wrapped in parentheses, so a blocked EUR named Euro shows as
                // "(EUR-Euro)".
                list.Add(new Currency()
                {
                    CurrencyID = currency.CurrencyID,
                    IsBlocked = currency.IsBlocked,
                    IsoCode = currency.IsoCode,
                    CurrencyName = currency.IsBlocked ? "(" + currency.IsoCode + "-" + currency.CurrencyName + ")" : currency.IsoCode + "-" + currency.CurrencyName
                });
            }
            return list.AsQueryable<Currency>();
        }

        public IQueryable<ArpReminderType> GetArpReminderTypeByCompId(int compId)
        {
            return from a in base.DataContext.ArpReminderTypes
                    where a.CompId == compId
                    orderby a.Title
                    select a;
        }

        public IQueryable<ArpGrp> GetArpGrpByCompId(int compId)
        {
            return from a in base.DataContext.ArpGrps
                    where a.CompId == compId
                    orderby a.ArpGrpDesc
                    select a;
        }

        public IQueryable<ActLang> GetActLang()
        {
            // Only activities that allow expense registration and have non-null text in the user's
            // language are kept. The text is prefixed with the id, so id 12 with text "Travel"
            // becomes "12 - Travel".
            var query = (
                    from a in base.DataContext.Acts
                    join al in base.DataContext.ActLangs on a.AID equals al.Aid
                    where a.AllowExpReg == true && al.ActTxt != null && al.LCID == lcid
                    orderby al.Aid, al.ActTxt
                    select new { al.Aid, ActTxt = al.Aid.ToString() + " - " + al.ActTxt}
                );
            
            List<ActLang> list = new List<ActLang>();
            foreach (var item in query)
            {
                list.Add(new ActLang()
                {
                    Aid = item.Aid,
                    ActTxt = item.ActTxt
                });
            }
           return list.AsQueryable<ActLang>();
        }

        public IQueryable<FinAcc> GetFinAccountByComp(int compId)
        {
            // Only accounts that allow vendor invoices are listed; the account id breaks ties
            // between equal account numbers.
            return from f in base.DataContext.FinAccs where (f.CompId == compId) && f.AllowVendInv orderby f.AccNo, f.AccId select f;
        }

        public IQueryable<PayModeCr> GetPayModeCrByComp(int compId)
        {
            // The join limits pay modes to those linked to the company through the
            // pay-mode/company rows.
            return from pmc  in base.DataContext.PayModeCrs
                    join pmcc  in base.DataContext.PayModeCrComps on pmc.PayModeId equals pmcc.PayModeId
                    where pmcc.CompId == compId
                    orderby pmc.PayModeName
                    select new { 
                        pmc, 
                        pmcc 
                    }.pmc;
        }

        public IQueryable<PayModeList> GetPayModeList()
        {
            // Grouping on id and description removes duplicate rows, but an id seen with two
            // descriptions yields two entries. The result has no ordering.
            var query = (
                from p in base.DataContext.PayModeLists
                group p by new { p.PayMethodId, p.MethodDescr } into grp
                select new { Id = grp.Key.PayMethodId, Desc = grp.Key.MethodDescr }
            );
            List<PayModeList> list = new List<PayModeList>();
            foreach (var item in query)
            {
                list.Add(new PayModeList()
                {
                    PayMethodId = item.Id,
                    MethodDescr = item.Desc
                });
            }
            return list.AsQueryable();
        }

        public IQueryable<PayModeDb> GetPayModeDbs(int compId)
        {
            var query = (
               from p in base.DataContext.PayModeDbs
               where p.CompId == compId
               orderby p.DbPayModeNo
               select new 
               { 
                   // The number is prefixed to the name, so number 3 named "Transfer" becomes "3 -
                   // Transfer".
                   DbPayModeId = p.DbPayModeId,
                   DbPayModeName = p.DbPayModeNo + " - " + p.DbPayModeName ,
                   DbPayModeNo = p.DbPayModeNo,
                   CompId = p.CompId
               }
           );
            List<PayModeDb> list = new List<PayModeDb>();
            foreach (var item in query)
            {
                list.Add(new PayModeDb()
                {
                    DbPayModeName = item.DbPayModeName,
                    DbPayModeNo = item.DbPayModeNo,
                    DbPayModeId = item.DbPayModeId,
                    CompId = item.CompId
                });
            }
            return list.AsQueryable();
        }

        public Emp GetCurrentEmpById(int empId)
        {
            // Returns null when no employee has the given id.
            return base.DataContext.Emps.FirstOrDefault((Emp c) => c.EmpId == empId);
        }

        public IQueryable<VendorInvoice> GetVendorInvoicesByCompanyAndAccount(int companyId, int accountId)
        {
            // The query is deferred and unordered, so filtering and sorting added by the caller
            // still run in the database.
            IQueryable<VendorInvoice> query = from v in base.DataContext.VendorInvoices
                                               where v.CompId == companyId && v.VendId == accountId
                                               select v;
            return query;
        }

    }
}
