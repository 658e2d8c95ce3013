/*
 * Holds one row of a LINQ to SQL query result as a plain data carrier. Each public property maps,
 * through its ColumnAttribute, to a database column of the same name and stores its value in a
 * private nullable field. The Storage setting lets LINQ to SQL fill those fields directly when it
 * builds a row, so the property setters run only when other code assigns values. Every member is
 * nullable, so a NULL column arrives as null rather than as zero or false, and readers must handle
 * that case. The class has no behavior beyond get and set and raises no change notifications.
 */
using System;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    public class FinProjectPostingSuggestionResult
    {
        /// <summary>
        /// Each field is named in a Storage argument below, and that string must match the field
        /// name exactly, so renaming a field without updating its attribute breaks the mapping.
        /// </summary>
        private int? _PostType;
        private string _PostTypeDescription;
        private int? _PostRecords;
        private DateTime? _FirstDate;
        private DateTime? _LastDate;
        private decimal? _AmtCost;
        private decimal? _AmtSale;
        private decimal? _TalratorValue;
        /// <summary>
        /// These Vis flags and the other bool? fields below have three states: true, false and
        /// null. A check such as AmtCostVis == true treats null as false, while AmtCostVis.Value
        /// throws InvalidOperationException when the value is null.
        /// </summary>
        private bool? _AmtCostVis;
        private bool? _AmtSaleVis;
        private bool? _TalratorValueVis;
        private bool? _HasRecInClosedPeriod;
        private bool? _FirstDateRegClosed;
        private bool? _LastDateRegClosed;
        private bool? _AllowFinPosting;
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each result row before it
        /// fills the fields.
        /// </summary>
        public FinProjectPostingSuggestionResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostType", DbType="Int")]
        public int? PostType
        {
            get
            {
                return this._PostType;
            }
            set
            {
                // The lifted != treats two nulls as equal and treats null versus any value as
                // different, so assigning null to a null field skips the write. Since no
                // notification follows, the check only avoids a redundant assignment, and every
                // setter below repeats this pattern.
                if ((this._PostType != value))
                {
                    this._PostType = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(200) declares a Unicode column of at most 200 characters. The property itself
        /// enforces no length, so it accepts a longer string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTypeDescription", DbType="NVarChar(200)")]
        public string PostTypeDescription
        {
            get
            {
                return this._PostTypeDescription;
            }
            set
            {
                // For strings, != compares contents rather than references, so an equal string
                // held in a separate instance is not assigned.
                if ((this._PostTypeDescription != value))
                {
                    this._PostTypeDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostRecords", DbType="Int")]
        public int? PostRecords
        {
            get
            {
                return this._PostRecords;
            }
            set
            {
                if ((this._PostRecords != value))
                {
                    this._PostRecords = value;
                }
            }
        }

        /// <summary>
        /// FirstDate and LastDate are independent nullable values, and nothing here checks that
        /// FirstDate is not after LastDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstDate", DbType="DateTime")]
        public System.DateTime? FirstDate
        {
            get
            {
                return this._FirstDate;
            }
            set
            {
                if ((this._FirstDate != value))
                {
                    this._FirstDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDate", DbType="DateTime")]
        public System.DateTime? LastDate
        {
            get
            {
                return this._LastDate;
            }
            set
            {
                if ((this._LastDate != value))
                {
                    this._LastDate = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) declares 18 digits in total with 2 after the point, leaving 16 before it,
        /// so the column type fits values up to 9999999999999999.99. The C# decimal can hold more
        /// digits, and this property does not round what it is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCost", DbType="Decimal(18,2)")]
        public decimal? AmtCost
        {
            get
            {
                return this._AmtCost;
            }
            set
            {
                if ((this._AmtCost != value))
                {
                    this._AmtCost = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
        public decimal? AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this._AmtSale = value;
                }
            }
        }

        /// <summary>
        /// Uses the same Decimal(18,2) column type as AmtCost and AmtSale, so the same 16-digit
        /// limit before the point applies to the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValue", DbType="Decimal(18,2)")]
        public decimal? TalratorValue
        {
            get
            {
                return this._TalratorValue;
            }
            set
            {
                if ((this._TalratorValue != value))
                {
                    this._TalratorValue = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCostVis", DbType="Bit")]
        public bool? AmtCostVis
        {
            get
            {
                return this._AmtCostVis;
            }
            set
            {
                if ((this._AmtCostVis != value))
                {
                    this._AmtCostVis = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleVis", DbType="Bit")]
        public bool? AmtSaleVis
        {
            get
            {
                return this._AmtSaleVis;
            }
            set
            {
                if ((this._AmtSaleVis != value))
                {
                    this._AmtSaleVis = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValueVis", DbType="Bit")]
        public bool? TalratorValueVis
        {
            get
            {
                return this._TalratorValueVis;
            }
            set
            {
                if ((this._TalratorValueVis != value))
                {
                    this._TalratorValueVis = value;
                }
            }
        }

        /// <summary>
        /// The three closed-period flags are separate columns. This class does not derive any one
        /// of them from another, so each is only as consistent as the query that returns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasRecInClosedPeriod", DbType="Bit")]
        public bool? HasRecInClosedPeriod
        {
            get
            {
                return this._HasRecInClosedPeriod;
            }
            set
            {
                if ((this._HasRecInClosedPeriod != value))
                {
                    this._HasRecInClosedPeriod = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstDateRegClosed", DbType="Bit")]
        public bool? FirstDateRegClosed
        {
            get
            {
                return this._FirstDateRegClosed;
            }
            set
            {
                if ((this._FirstDateRegClosed != value))
                {
                    this._FirstDateRegClosed = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDateRegClosed", DbType="Bit")]
        public bool? LastDateRegClosed
        {
            get
            {
                return this._LastDateRegClosed;
            }
            set
            {
                if ((this._LastDateRegClosed != value))
                {
                    this._LastDateRegClosed = value;
                }
            }
        }

        /// <summary>
        /// AllowFinPosting is stored exactly as given. Nothing here combines it with the
        /// closed-period flags above, and a null value stays distinct from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit")]
        public bool? AllowFinPosting
        {
            get
            {
                return this._AllowFinPosting;
            }
            set
            {
                if ((this._AllowFinPosting != value))
                {
                    this._AllowFinPosting = value;
                }
            }
        }
    }
}
