/*
 * Serves payment terms to authenticated employees through a domain service over a LINQ to SQL data
 * context. Queries return all terms ordered by code, the language rows of one term with their
 * related data loaded, and the matching rows of dbo.wbSysStp. Updates attach the client entity
 * against its original from the change set and submit, retrying once on a conflict. Insert, remove
 * and replace call data context methods that return a status code, and any nonzero code goes to
 * ThrowExceptionFromErrorID.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Maps only the StpName column of dbo.wbSysStp, which GetSysStp filters by prefix.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.wbSysStp")]
    public class wbSysStp
    {
        private string _StpName;

        public wbSysStp()
        {
        }

        [System.Data.Linq.Mapping.Column(Storage = "_StpName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string StpName
        {
            get
            {
                return this._StpName;
            }
            set
            {
                if (this._StpName != value)
                {
                    this._StpName = value;
                }
            }
        }
    }

    /// <summary>
    /// DomainService for querying, updating and deleting PaymentTerms.
    /// Inherited Insert is not used because of some specific rules.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess]
    public class PaymentTermDomainService : WorkBookDomainService<PaymentTermDataClassesDataContext>
    {
        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Query
        /// </summary>
        public IQueryable<PayTerm> GetPayTerm()
        {
            return this.DataContext.PayTerms.OrderBy(item => item.PayTermCd).AsQueryable();
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Query
        /// </summary>
        public IQueryable<PayTermLang> GetPayTermLang(int payTermId)
        {
            // LINQ to SQL only accepts LoadOptions before the context runs its first query. The
            // two LoadWith calls bring Lang and LanguageActivated with each row, and the ordering
            // below reads Lang.LangName.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<PayTermLang>(payTermLang => payTermLang.Lang);
            loadOptions.LoadWith<PayTermLang>(payTermLang => payTermLang.LanguageActivated);
            this.DataContext.LoadOptions = loadOptions;

            return this.DataContext.PayTermLangs.Where(item => item.PayTermId == payTermId)
                .OrderBy(c => c.Lang.LangName)
                .AsQueryable();
        }

        public IQueryable<SysStp> GetSysStp()
        {
            var wbSysStps =
                this.DataContext.wbSysStps.Where(c => c.StpName.StartsWith("PayTermCalcDateUDF"));

            var sysStps = new List<SysStp>();
            // The result always starts with one entry whose name and Expr1 are empty, placed ahead
            // of every matched row.
            sysStps.Add(new SysStp { StpName = string.Empty, Expr1 = string.Empty });

            foreach (wbSysStp wbSysStp in wbSysStps)
            {
                sysStps.Add(
                    new SysStp
                    {
                        StpName = wbSysStp.StpName,
                        Expr1 = wbSysStp.StpName.Substring(19, wbSysStp.StpName.Length - 19)
                    });
            }

            return sysStps.AsQueryable();
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Update
        /// </summary>
        public void UpdatePayTerm(PayTerm payTerm)
        {
            try
            {
                // Passing the original from the change set lets LINQ to SQL check for concurrent
                // edits and write only the changed columns.
                this.DataContext.PayTerms.Attach(payTerm, this.ChangeSet.GetOriginal<PayTerm>(payTerm));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // KeepChanges keeps the client's edited values and refreshes the other members
                // from the database before resubmitting. A second conflict is not caught, so it
                // propagates.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Update
        /// </summary>
        public void UpdatePayTermLang(PayTermLang payTermLang)
        {
            try
            {
                this.DataContext.PayTermLangs.Attach(
                    payTermLang, this.ChangeSet.GetOriginal<PayTermLang>(payTermLang));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // Get new values from server
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Insert
        /// </summary>
        public void InsertPayTerm(PayTerm payTerm)
        {
            // Only the current user ID and PayTermCd are passed. Any other values set on payTerm
            // are not sent by this call.
            int result = this.DataContext.PayTermAdd(CurrentUser.UserID, payTerm.PayTermCd);

            // Zero means success. Any other value is an error ID that is turned into an exception.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Invoke
        /// </summary>
        public void PayTermRemove(int? payTermId)
        {
            int result = this.DataContext.PayTermRemove(CurrentUser.UserID, payTermId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// DomainOperationEntry created from DomainOperationType.Invoke
        /// </summary>
        public void PayTermReplace(int? payTermIdOld, int? payTermIdNew)
        {
            // Passes both the old and new IDs along with the current user. The same
            // zero-or-error-ID rule applies.
            int result = this.DataContext.PayTermReplace(CurrentUser.UserID, payTermIdOld, payTermIdNew);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
    }
}
