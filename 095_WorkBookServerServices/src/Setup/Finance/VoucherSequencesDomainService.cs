/*
 * Maps the FinSeq table and the dbo.FinVouchSeqUpdateValues procedure in a LINQ to SQL context
 * over the wbMaster database. A domain service exposes them to authenticated Employee-role
 * clients. Reads are filtered by company. Insert and update write at once, while delete only
 * queues and waits for the framework's submit. The values the procedure handles change through an
 * invoke call outside the change set.
 */
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.ApplicationServices;
using System.Web.Security;
using System.Configuration;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Database(Name = "wbMaster")]
    public class VoucherSequencesDataClassesDataContext : System.Data.Linq.DataContext
    {
        public Table<FinSeq> FinSeqs
        {
            get
            {
                return this.GetTable<FinSeq>();
            }
        }

        [Function(Name = "dbo.FinVouchSeqUpdateValues")]
        public int FinVouchSeqUpdateValues([Parameter(Name = "FinSeqId", DbType = "Int")] System.Nullable<int> finSeqId, [Parameter(Name = "SeqStart", DbType = "Int")] System.Nullable<int> seqStart, [Parameter(Name = "SeqEnd", DbType = "Int")] System.Nullable<int> seqEnd, [Parameter(Name = "PreFix", DbType = "NVarChar(10)")] string preFix, [Parameter(Name = "Suffix", DbType = "NVarChar(10)")] string suffix, [Parameter(Name = "Uninterrupted", DbType = "Bit")] System.Nullable<bool> uninterrupted)
        {
            // The reflected MethodInfo lets LINQ to SQL read the Function and Parameter
            // attributes, so the arguments must follow the parameter order. The procedure's return
            // value is cast to int.
            IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), finSeqId, seqStart, seqEnd, preFix, suffix, uninterrupted);
            return ((int)(result.ReturnValue));
        }
        /// <summary>
        /// A missing "ConnectionString" entry makes this constructor throw a
        /// NullReferenceException.
        /// </summary>
        public VoucherSequencesDataClassesDataContext() :
            base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public VoucherSequencesDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public VoucherSequencesDataClassesDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public VoucherSequencesDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public VoucherSequencesDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// One mapping source, built from the attributes, is shared by every instance of the
        /// context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    }
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class VoucherSequencesDomainService : WorkBookDomainService<VoucherSequencesDataClassesDataContext>
    {
        public IQueryable<FinSeq> GetFinSeq(int compId)
        {
            // Sequences come in FinSeqId order.
            return DataContext.FinSeqs.Where(item => item.CompId == compId).OrderBy(item => item.FinSeqId);
        }

        public void UpdateFinSeq(FinSeq finSeq)
        {
            try
            {
                // The change is written at once. On a change conflict, ResolveAll with KeepChanges
                // refreshes the originals from the database but keeps the client's values, and the
                // retry then overwrites the concurrent edit. A conflict on the retry is not
                // caught.
                DataContext.FinSeqs.Attach(finSeq, ChangeSet.GetOriginal(finSeq));
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }

        public void DeleteFinSeq(FinSeq finSeq)
        {
            // The client's copy is attached before deletion. The delete itself waits for the
            // framework's submit.
            DataContext.FinSeqs.Attach(finSeq);
            DataContext.FinSeqs.DeleteOnSubmit(finSeq);

        }

        /// <summary>
        /// The locked values of a sequence already in use (start, end, prefix, suffix, uninterrupted) are changed by the
        /// database procedure, not through the change set.
        /// </summary>
        [Invoke]
        public void SPFinVouchSeqUpdateValues(int FinSeqId, int SeqStart, int SeqEnd, string PreFix, string Suffix, bool Uninterrupted)
        {
            // The procedure's return value is ignored, so a failure code does not reach the
            // caller.
            DataContext.FinVouchSeqUpdateValues(FinSeqId, SeqStart, SeqEnd, PreFix, Suffix, Uninterrupted);
        }

        public void InsertFinSeq(FinSeq finSeq)
        {
            // The row is written immediately rather than on the framework's submit.
            DataContext.FinSeqs.InsertOnSubmit(finSeq);
            DataContext.SubmitChanges();
        }
    }
}
