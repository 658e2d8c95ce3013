/*
 * Holds one row of a LINQ to SQL result set: each property is mapped by a Column attribute to a
 * private field named in Storage, and a nested metadata class supplies the Key attribute for ID so
 * the domain service layer can expose these rows as entities. Besides the job columns, the row
 * carries one pair per category, a nullable min date and a non-null int color, for Time, Mat,
 * VendInv/Vend, Resv, Mileage, Subsistance and Expense. Every setter writes its field only when
 * the new value differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// MetadataType moves attributes such as Key onto GetNonPostedJobExpendituresResultMetaData,
    /// matched to properties of this class by name.
    /// </summary>
    [MetadataType(typeof(GetNonPostedJobExpendituresResultMetaData))]
    public class GetNonPostedJobExpendituresResult
    {
        /// <summary>
        /// ID is the entity key but is a nullable long mapped from BigInt, so a row whose ID is
        /// null carries no key value.
        /// </summary>
        private System.Nullable<long> _ID;
        private int _JobID;
        private string _JobNavn;
        private System.DateTime _AfslutningsDato;
        private int _JobStatusID;
        private int _JobAnsvarID;
        private string _JobResponsible;
        private System.Nullable<System.DateTime> _TimeMinDate;
        private int _TimeColor;
        private System.Nullable<System.DateTime> _MatMinDate;
        private int _MatColor;
        private System.Nullable<System.DateTime> _VendInvMinDate;
        private int _VendColor;
        private System.Nullable<System.DateTime> _ResvMinDate;
        private int _ResvColor;
        private System.Nullable<System.DateTime> _MileageMinDate;
        private int _MileageColor;
        private System.Nullable<System.DateTime> _SubsistanceMinDate;
        private int _SubsistanceColor;
        private System.Nullable<System.DateTime> _ExpenseMinDate;
        private int _ExpenseColor;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an instance for each
        /// result row.
        /// </summary>
        public GetNonPostedJobExpendituresResult()
        {
        }

        /// <summary>
        /// With Storage set, LINQ to SQL writes the _ID field directly when reading rows, so this
        /// setter runs only when code assigns the property.
        /// </summary>
        [Column(Storage = "_ID", DbType = "BigInt")]
        public System.Nullable<long> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The lifted != on Nullable<long> treats two nulls as equal, so assigning null
                // over null writes nothing, while null over a value (or the reverse) does write.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false states the NOT NULL rule for a reference-typed string, which the CLR
        /// type alone cannot express.
        /// </summary>
        [Column(Storage = "_JobNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this._JobNavn = value;
                }
            }
        }

        /// <summary>
        /// AfslutningsDato is a non-nullable DateTime matching its NOT NULL column, so it always
        /// holds a value once materialized.
        /// </summary>
        [Column(Storage = "_AfslutningsDato", DbType = "DateTime NOT NULL")]
        public System.DateTime AfslutningsDato
        {
            get
            {
                return this._AfslutningsDato;
            }
            set
            {
                if ((this._AfslutningsDato != value))
                {
                    this._AfslutningsDato = value;
                }
            }
        }

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this._JobStatusID = value;
                }
            }
        }

        [Column(Storage = "_JobAnsvarID", DbType = "Int NOT NULL")]
        public int JobAnsvarID
        {
            get
            {
                return this._JobAnsvarID;
            }
            set
            {
                if ((this._JobAnsvarID != value))
                {
                    this._JobAnsvarID = value;
                }
            }
        }

        [Column(Storage = "_JobResponsible", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobResponsible
        {
            get
            {
                return this._JobResponsible;
            }
            set
            {
                if ((this._JobResponsible != value))
                {
                    this._JobResponsible = value;
                }
            }
        }

        /// <summary>
        /// TimeMinDate is nullable while its partner TimeColor is not, so a row can carry a color
        /// even when there is no date.
        /// </summary>
        [Column(Storage = "_TimeMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TimeMinDate
        {
            get
            {
                return this._TimeMinDate;
            }
            set
            {
                if ((this._TimeMinDate != value))
                {
                    this._TimeMinDate = value;
                }
            }
        }

        /// <summary>
        /// Color columns are NOT NULL ints; a default-constructed instance holds 0 until a value is
        /// assigned.
        /// </summary>
        [Column(Storage = "_TimeColor", DbType = "Int NOT NULL")]
        public int TimeColor
        {
            get
            {
                return this._TimeColor;
            }
            set
            {
                if ((this._TimeColor != value))
                {
                    this._TimeColor = value;
                }
            }
        }

        [Column(Storage = "_MatMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> MatMinDate
        {
            get
            {
                return this._MatMinDate;
            }
            set
            {
                if ((this._MatMinDate != value))
                {
                    this._MatMinDate = value;
                }
            }
        }

        [Column(Storage = "_MatColor", DbType = "Int NOT NULL")]
        public int MatColor
        {
            get
            {
                return this._MatColor;
            }
            set
            {
                if ((this._MatColor != value))
                {
                    this._MatColor = value;
                }
            }
        }

        /// <summary>
        /// This date's prefix is VendInv while its color partner is named VendColor.
        /// </summary>
        [Column(Storage = "_VendInvMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> VendInvMinDate
        {
            get
            {
                return this._VendInvMinDate;
            }
            set
            {
                if ((this._VendInvMinDate != value))
                {
                    this._VendInvMinDate = value;
                }
            }
        }

        [Column(Storage = "_VendColor", DbType = "Int NOT NULL")]
        public int VendColor
        {
            get
            {
                return this._VendColor;
            }
            set
            {
                if ((this._VendColor != value))
                {
                    this._VendColor = value;
                }
            }
        }

        [Column(Storage = "_ResvMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ResvMinDate
        {
            get
            {
                return this._ResvMinDate;
            }
            set
            {
                if ((this._ResvMinDate != value))
                {
                    this._ResvMinDate = value;
                }
            }
        }

        /// <summary>
        /// Resv pair: nullable date plus non-null color, same pattern as the other categories.
        /// </summary>
        [Column(Storage = "_ResvColor", DbType = "Int NOT NULL")]
        public int ResvColor
        {
            get
            {
                return this._ResvColor;
            }
            set
            {
                if ((this._ResvColor != value))
                {
                    this._ResvColor = value;
                }
            }
        }

        [Column(Storage = "_MileageMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> MileageMinDate
        {
            get
            {
                return this._MileageMinDate;
            }
            set
            {
                if ((this._MileageMinDate != value))
                {
                    this._MileageMinDate = value;
                }
            }
        }

        /// <summary>
        /// Mileage color follows the same NOT NULL int mapping as the other color columns.
        /// </summary>
        [Column(Storage = "_MileageColor", DbType = "Int NOT NULL")]
        public int MileageColor
        {
            get
            {
                return this._MileageColor;
            }
            set
            {
                if ((this._MileageColor != value))
                {
                    this._MileageColor = value;
                }
            }
        }

        [Column(Storage = "_SubsistanceMinDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SubsistanceMinDate
        {
            get
            {
                return this._SubsistanceMinDate;
            }
            set
            {
                if ((this._SubsistanceMinDate != value))
                {
                    this._SubsistanceMinDate = value;
                }
            }
        }

        /// <summary>
        /// Subsistance color completes its pair with SubsistanceMinDate above.
        /// </summary>
        [Column(Storage = "_SubsistanceColor", DbType = "Int NOT NULL")]
        public int SubsistanceColor
        {
            get
            {
                return this._SubsistanceColor;
            }
            set
            {
                if ((this._SubsistanceColor != value))
                {
                    this._SubsistanceColor = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other min dates, this one is mapped from the SQL Date type, which holds no
        /// time part, so values arrive with a time of midnight.
        /// </summary>
        [Column(Storage = "_ExpenseMinDate", DbType = "Date")]
        public System.Nullable<System.DateTime> ExpenseMinDate
        {
            get
            {
                return this._ExpenseMinDate;
            }
            set
            {
                if ((this._ExpenseMinDate != value))
                {
                    this._ExpenseMinDate = value;
                }
            }
        }

        /// <summary>
        /// ExpenseColor is the last color column and follows the same write-on-change setter as the
        /// rest.
        /// </summary>
        [Column(Storage = "_ExpenseColor", DbType = "Int NOT NULL")]
        public int ExpenseColor
        {
            get
            {
                return this._ExpenseColor;
            }
            set
            {
                if ((this._ExpenseColor != value))
                {
                    this._ExpenseColor = value;
                }
            }
        }

        /// <summary>
        /// Only the attributes on this class's members are read, matched by member name, so the
        /// property type object is enough here.
        /// </summary>
        internal sealed class GetNonPostedJobExpendituresResultMetaData
        {
            /// <summary>
            /// Key marks ID as the identity of each GetNonPostedJobExpendituresResult row for the
            /// domain service layer.
            /// </summary>
            [Key]
            public object ID { get; set; }

        }
    }




}
