/*
 * Holds one row of a query result with seven columns, mapped by LINQ to SQL through the Column
 * attributes on its properties. Each attribute's Storage names the backing field, so when reading
 * rows the mapper writes those fields directly instead of calling the setters. Nothing here
 * queries or validates data; the object only carries values.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    #region Using Directives

    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    #endregion

    public class FinYearRenameResult
    {
        private int _FinYearId;

        private int _CompId;

        private int _FinYearIdx;

        private DateTime _StartDate;

        private DateTime _EndDate;

        private string _FinYearNo;

        private int? _TmpId;

        /// <summary>
        /// The empty public constructor lets the mapper create an instance before it fills the
        /// fields.
        /// </summary>
        public FinYearRenameResult()
        {
        }

        [Column(Storage = "_FinYearId", DbType = "Int NOT NULL")]
        public int FinYearId
        {
            get
            {
                return _FinYearId;
            }
            set
            {
                // The comparison only skips an assignment of the same value; no change
                // notification is raised, so the setter behaves like a plain assignment.
                if ((_FinYearId != value))
                {
                    _FinYearId = value;
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return _CompId;
            }
            set
            {
                if ((_CompId != value))
                {
                    _CompId = value;
                }
            }
        }

        [Column(Storage = "_FinYearIdx", DbType = "Int NOT NULL")]
        public int FinYearIdx
        {
            get
            {
                return _FinYearIdx;
            }
            set
            {
                if ((_FinYearIdx != value))
                {
                    _FinYearIdx = value;
                }
            }
        }

        /// <summary>
        /// StartDate and EndDate are non-nullable, matching NOT NULL, and nothing here checks that
        /// StartDate comes before EndDate.
        /// </summary>
        [Column(Storage = "_StartDate", DbType = "DateTime NOT NULL")]
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                if ((_StartDate != value))
                {
                    _StartDate = value;
                }
            }
        }

        [Column(Storage = "_EndDate", DbType = "DateTime NOT NULL")]
        public DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                if ((_EndDate != value))
                {
                    _EndDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells the mapper the column never holds NULL, but code can still
        /// assign null through this setter.
        /// </summary>
        [Column(Storage = "_FinYearNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string FinYearNo
        {
            get
            {
                return _FinYearNo;
            }
            set
            {
                if ((_FinYearNo != value))
                {
                    _FinYearNo = value;
                }
            }
        }

        /// <summary>
        /// TmpId is the only nullable column, so a database NULL arrives as a null int? rather than
        /// zero.
        /// </summary>
        [Column(Storage = "_TmpId", DbType = "Int")]
        public int? TmpId
        {
            get
            {
                return _TmpId;
            }
            set
            {
                if ((_TmpId != value))
                {
                    _TmpId = value;
                }
            }
        }
    }
}
