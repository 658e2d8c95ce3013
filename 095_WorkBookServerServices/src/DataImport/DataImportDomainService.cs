/*
 * Exposes journal file import data, scripts and specifications to authenticated Employee clients
 * through a LINQ to SQL DataContext, together with invoke operations that stage and run an import
 * for the calling user. Query methods return IQueryable so that client-side filters compose onto
 * the database query, except for the column listing, which comes from a stored procedure. Insert,
 * update and delete methods only queue changes on the shared DataContext; only the spec insert
 * calls SubmitChanges itself. The invoke operations key their work on CurrentUser.UserID, and the
 * stored-procedure wrappers turn any nonzero return code into an exception.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.DataImport
{
    // Implements application logic using the GeneralLedgerImportDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class DataImportDomainService : WorkBookDomainService<GeneralLedgerImportDataClassesDataContext>
    {

        #region FinJournalFileImportData
        public IQueryable<FinJournalFileImportData> GetFinJournalFileImportDatas()
        {
            return DataContext.FinJournalFileImportDatas;
        }
        
        public void InsertFinJournalFileImportData(FinJournalFileImportData finJournalFileImportData)
        {
          DataContext.FinJournalFileImportDatas.InsertOnSubmit(finJournalFileImportData);
        }

        public void UpdateFinJournalFileImportData(FinJournalFileImportData currentFinJournalFileImportData)
        {
          // Attaching with the original from the ChangeSet lets LINQ to SQL compare the two
          // copies, so it treats the entity as modified and updates it on submit.
          DataContext.FinJournalFileImportDatas.Attach(
            currentFinJournalFileImportData,
            ChangeSet.GetOriginal(currentFinJournalFileImportData));
        }

        public void DeleteFinJournalFileImportData(FinJournalFileImportData finJournalFileImportData)
        {
          // The entity arrives from the client untracked, so it must be attached before
          // DeleteOnSubmit can mark it for deletion.
          DataContext.FinJournalFileImportDatas.Attach(finJournalFileImportData);
          DataContext.FinJournalFileImportDatas.DeleteOnSubmit(finJournalFileImportData);
        }
        #endregion


        #region FinJournalFileImportScript
        public IQueryable<FinJournalFileImportScript> GetFinJournalFileImportScripts()
        {
            return DataContext.FinJournalFileImportScripts;
        }
        
        public void InsertFinJournalFileImportScript(FinJournalFileImportScript finJournalFileImportScript)
        {
          DataContext.FinJournalFileImportScripts.InsertOnSubmit(finJournalFileImportScript);
        }

        public void UpdateFinJournalFileImportScript(FinJournalFileImportScript currentFinJournalFileImportScript)
        {
          DataContext.FinJournalFileImportScripts.Attach(
            currentFinJournalFileImportScript,
            ChangeSet.GetOriginal(currentFinJournalFileImportScript));
        }

        public void DeleteFinJournalFileImportScript(FinJournalFileImportScript finJournalFileImportScript)
        {
          DataContext.FinJournalFileImportScripts.Attach(finJournalFileImportScript);
          DataContext.FinJournalFileImportScripts.DeleteOnSubmit(finJournalFileImportScript);
        }
        #endregion

        #region FinJournalFileImportSpec

        public IQueryable<FinJournalFileImportSpec> GetFinJournalFileImportSpecs(int importTypeId)
        {
            // Eager-loads each spec's scripts in the same query. LINQ to SQL refuses to change
            // LoadOptions once a query has returned results on this context, so this has to run
            // before any other query.
            System.Data.Linq.DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<FinJournalFileImportSpec>(p => p.FinJournalFileImportScripts);
            DataContext.LoadOptions = loadOptions;
            return (from x in DataContext.FinJournalFileImportSpecs where x.ImportTypeId == importTypeId select x);
        }

        public void InsertFinJournalFileImportSpec(FinJournalFileImportSpec finJournalFileImportSpec)
        {
            // A null or empty name is replaced with a placeholder, so a spec always has some
            // ImportName.
            if (finJournalFileImportSpec.ImportName == null || finJournalFileImportSpec.ImportName.Length == 0)
            {

                finJournalFileImportSpec.ImportName = "<New Specification>";
            }
            DataContext.FinJournalFileImportSpecs.InsertOnSubmit(finJournalFileImportSpec);
            // Submits at once, unlike the other inserts, which writes this spec along with any
            // other change already pending on the context.
            DataContext.SubmitChanges();
        }

        public void UpdateFinJournalFileImportSpec(FinJournalFileImportSpec currentFinJournalFileImportSpec)
        {
            DataContext.FinJournalFileImportSpecs.Attach(
                currentFinJournalFileImportSpec,
                ChangeSet.GetOriginal(currentFinJournalFileImportSpec));
        }

        public void DeleteFinJournalFileImportSpec(FinJournalFileImportSpec finJournalFileImportSpec)
        {
            DataContext.FinJournalFileImportSpecs.Attach(finJournalFileImportSpec);
            DataContext.FinJournalFileImportSpecs.DeleteOnSubmit(finJournalFileImportSpec);

        }
        #endregion

        #region FinJournalFileImportCols
        public IQueryable<FinJournalFileImportColsResult> GetFinJournalFileImportColsResult(int compid, int type)
        {
            // AsQueryable wraps the procedure's result set, so any further client filtering runs
            // in memory rather than in SQL.
            return DataContext.FinJournalFileImportCols(compid, type).AsQueryable();
        }
        #endregion




        [Invoke]
        public int PrepareImport(int importId)
        {

            // Only rows belonging to the current user and this importId are removed; other users'
            // staged rows remain.
            foreach (var x in DataContext.FinJournalFileImportDatas.Where(x => x.UserId == CurrentUser.UserID && x.ImportId == importId))
            {
                DataContext.FinJournalFileImportDatas.DeleteOnSubmit(x);
            }
            // Submitting first keeps the deleted rows out of the maximum computed below.
            DataContext.SubmitChanges();
            // The maximum spans every remaining row, whatever its user or import. For example, if
            // SeqNums 3 and 7 remain, the method returns 8; if no rows remain, it returns 0.
            var maxid = DataContext.FinJournalFileImportDatas.Select(x => x.SeqNum);
            if(maxid.Count()>0)
            return maxid.Max() + 1;
            else
                return 0;
        }
        [Invoke]
        public void ClearUserEntries()
        {
            // Any exception is caught and discarded, so the caller sees a normal return even if no
            // rows were deleted.
            try
            {
                var unitOfMeasures = from user in DataContext.FinJournalFileImportDatas
                                     where user.UserId == CurrentUser.UserID
                                     select user;

                foreach (var user in unitOfMeasures)
                {

                    DataContext.FinJournalFileImportDatas.DeleteOnSubmit(user);


                }

                DataContext.SubmitChanges();
            }


            catch (Exception)
            {
               
            }

        }
        
        [Invoke]
        public void FinJournalFileImportTextFile(int importId, int seqNum, int compId)
        {
            // A return value of 0 means success; any other value is handed to
            // ThrowExceptionFromErrorID.
            var ret = DataContext.FinJournalFileImportTextFile(CurrentUser.UserID, compId, importId, seqNum);
            if (ret != 0)
            {
                ThrowExceptionFromErrorID(ret);
            }
        }

        [Invoke]
        public void FinJournalFileImportExec(int importId, int journNo, int journalSeq, int compId,int? bankID)
        {
            // The procedure takes compId before journNo, which differs from this method's
            // parameter order. bankID is passed through as given, including null.
            var ret = DataContext.FinJournalFileImportExec(CurrentUser.UserID, importId, compId, journNo, journalSeq, bankID);
            if (ret != 0)
            {
                ThrowExceptionFromErrorID(ret);
            }
        }

        #region ImportDataRoutine
        /// <summary>
        /// Returns the routine table unfiltered, so any restriction has to come from the client's
        /// query.
        /// </summary>
        public IQueryable<ImportDataRoutine> GetImportDataRoutines()
        {
            return DataContext.ImportDataRoutines;
        }
        #endregion



    }
}
