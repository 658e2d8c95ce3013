/*
 * Carries an id, a reference type code and a reference id, all set once in the constructor and
 * read-only afterwards. DirtyJobRecord adds an update type and a 64-bit record id on top of these.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{

    public enum DirtyRefType
    {
        ExtPur = 1,

        Timereg = 2,

        ExtPurRes = 3,

        MatCost = 4,

        /// <summary>
        /// The explicit values jump from 4 to 101. Casting to or from int uses these numbers, so
        /// renumbering changes what any numeric value means.
        /// </summary>
        JobInvoice = 101,

        JobPartInvoice = 102,

        JobPrice = 103,

        JobRequisitions = 104,

        JobTask = 105,

        // Other names of the first four, as the dirty-jobs logic (070) names them.
        ExternalPurchase = ExtPur,

        TimeRegistration = Timereg,

        JobReservation = ExtPurRes,

        Material = MatCost
    }

    public class DirtyJob : BusinessObject
    {
        /// <summary>
        /// Passes 0 to the base constructor. The given id is kept only in the Id property declared
        /// below.
        /// </summary>
        public DirtyJob(int id, DirtyRefType dirtyRefType, int refId) : base(0)
        {
            Id = id;
            DirtyRefType = dirtyRefType;
            RefId = refId;
        }

        public int Id { get; }
        public DirtyRefType DirtyRefType { get; }
        public int RefId { get; }
    }
    public class DirtyJobRecord : DirtyJob
    {
        public DirtyJobRecord(int id,
            DirtyRefType dirtyRefType,
            int refId,
            int updateType,
            long recId) : base(id, dirtyRefType, refId)
        {
            UpdateType = updateType;
            RecId = recId;
        }

        public int UpdateType { get; }
        public long RecId { get; }
    }
}
