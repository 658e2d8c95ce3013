/*
 * Exposes general-ledger file-import data to clients through a domain service over
 * GeneralLedgerImportDataClassesDataContext. Each of three entity groups gets query, insert,
 * update and delete methods that queue work on the context. Updates attach the client's copy
 * together with the original from the change set, and deletes attach before marking for removal.
 * Inserting a specification submits at once, so its key exists straight away. One Invoke method
 * calls a database routine directly with the current user and company.
 */
using System.Linq;
using System.Linq.Expressions;
// using DevExpress.Data.Filtering; (namespace held by no part)
// using DevExpress.Xpo; (namespace held by no part)
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.CRUD; (namespace held by no part)

namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
    // Implements application logic using the GeneralLedgerImportDataClassesDataContext context.

    [EnableClientAccess()]
    public class GeneralLedgerImportDomainService : WorkBookDomainService<GeneralLedgerImportDataClassesDataContext>
    {
        #region FinJournalFileImportData

        /// <summary>
        /// Returns the table unexecuted, so clients can add filters and sorting that run in SQL.
        /// </summary>
        public IQueryable<FinJournalFileImportData> GetFinJournalFileImportDatas()
        {
            return this.DataContext.FinJournalFileImportDatas;
        }

        public void InsertFinJournalFileImportData(FinJournalFileImportData finJournalFileImportData)
        {
            this.DataContext.FinJournalFileImportDatas.InsertOnSubmit(finJournalFileImportData);
        }

        public void UpdateFinJournalFileImportData(FinJournalFileImportData currentFinJournalFileImportData)
        {
        	// Attaching with the original from the change set lets LINQ to SQL compare old and new
        	// values and write only the changed columns.
        	this.DataContext.FinJournalFileImportDatas.Attach(currentFinJournalFileImportData, this.ChangeSet.GetOriginal(currentFinJournalFileImportData));
        }

        public void DeleteFinJournalFileImportData(FinJournalFileImportData finJournalFileImportData)
        {
			// A client's entity is unknown to this context, so it must be attached before
			// DeleteOnSubmit can mark it.
			this.DataContext.FinJournalFileImportDatas.Attach(finJournalFileImportData);
			this.DataContext.FinJournalFileImportDatas.DeleteOnSubmit(finJournalFileImportData);
        }

        #endregion

        #region FinJournalFileImportScript

        public IQueryable<FinJournalFileImportScript> GetFinJournalFileImportScripts()
        {
            return this.DataContext.FinJournalFileImportScripts;
        }

        public void InsertFinJournalFileImportScript(FinJournalFileImportScript finJournalFileImportScript)
        {
            this.DataContext.FinJournalFileImportScripts.InsertOnSubmit(finJournalFileImportScript);
        }

        public void UpdateFinJournalFileImportScript(FinJournalFileImportScript currentFinJournalFileImportScript)
        {
        	this.DataContext.FinJournalFileImportScripts.Attach(currentFinJournalFileImportScript, this.ChangeSet.GetOriginal(currentFinJournalFileImportScript));
        }

        public void DeleteFinJournalFileImportScript(FinJournalFileImportScript finJournalFileImportScript)
        {
			this.DataContext.FinJournalFileImportScripts.Attach(finJournalFileImportScript);
			this.DataContext.FinJournalFileImportScripts.DeleteOnSubmit(finJournalFileImportScript);
        }

        #endregion

        #region FinJournalFileImportSpec

        public IQueryable<FinJournalFileImportSpec> GetFinJournalFileImportSpecs()
        {
            // LoadWith makes each spec load its scripts in the same query; LoadOptions must be
            // assigned before the context runs any query, as LINQ to SQL rejects a later
            // assignment.
            var dlo = new System.Data.Linq.DataLoadOptions();
            dlo.LoadWith<FinJournalFileImportSpec>(p => p.FinJournalFileImportScripts);
            this.DataContext.LoadOptions = dlo;

            return this.DataContext.FinJournalFileImportSpecs;
        }

        public void InsertFinJournalFileImportSpec(FinJournalFileImportSpec finJournalFileImportSpec)
        {
            // A null or empty ImportName is replaced with a placeholder, so a spec is never stored
            // without a name.
            if (finJournalFileImportSpec.ImportName == null || finJournalFileImportSpec.ImportName.Length==0)
            {
                finJournalFileImportSpec.ImportName = "<New Specification>";
            }
            this.DataContext.FinJournalFileImportSpecs.InsertOnSubmit(finJournalFileImportSpec);
            // SubmitChanges writes every change pending on the context, not only this spec.
            this.DataContext.SubmitChanges();  // Need to generate ImportId for further use of the Spec
        }

        public void UpdateFinJournalFileImportSpec(FinJournalFileImportSpec currentFinJournalFileImportSpec)
        {
        	this.DataContext.FinJournalFileImportSpecs.Attach(currentFinJournalFileImportSpec, this.ChangeSet.GetOriginal(currentFinJournalFileImportSpec));
        }

        public void DeleteFinJournalFileImportSpec(FinJournalFileImportSpec finJournalFileImportSpec)
        {
            this.DataContext.FinJournalFileImportSpecs.Attach(finJournalFileImportSpec);
            this.DataContext.FinJournalFileImportSpecs.DeleteOnSubmit(finJournalFileImportSpec);
        }

        #endregion

        #region Non Linq statements

		/// <summary>
		/// Invoke makes this a direct client call outside the change set; the client's importId and
		/// seqNum are sent after CurrentUser's UserID and CompId.
		/// </summary>
		[Invoke]
		public void FinJournalFileImportTextFile(int importId, int seqNum)
		{
			this.DataContext.FinJournalFileImportTextFile(
                CurrentUser.UserID,
				CurrentUser.CompId,
				importId,
				seqNum);

		}

    	# endregion  
    }
}
