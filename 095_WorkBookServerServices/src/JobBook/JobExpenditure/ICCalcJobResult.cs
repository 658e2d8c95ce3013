/*
 * A row type for LINQ to SQL: each Column attribute maps one database column to a private backing
 * field, and the query materializer fills those fields directly through the Storage name. Apart
 * from setters that skip equal values, the class has no logic and no validation. Properties can be
 * read or written in any order. Amounts come in pairs, a plain name and the same name with a Curr
 * suffix, and both members of a pair are declared with the same SQL precision. The nested metadata
 * class, attached through MetadataType, marks RecId as the key for code that reads
 * DataAnnotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// MetadataType lets DataAnnotations read attributes from the nested ICCalcJobMetaData class as
    /// if they were on this class. Properties are matched by name, so renaming RecId here without
    /// renaming it there drops the Key.
    /// </summary>
    [MetadataType(typeof(ICCalcJobMetaData))]
    public class ICCalcJobResult
    {
		/// <summary>
		/// LINQ to SQL writes these backing fields when it loads a row. Each field name must match
		/// the Storage string in its Column attribute exactly, or the mapping fails at run time.
		/// </summary>
		private int _RecId;
        private int _JobId;
        private int _OwnerCompId;
        private int _VendorCompId;
        /// <summary>
        /// The three method fields are nullable ints stored as plain numbers. Nothing in this class
        /// checks or interprets their values, so any int or null passes through.
        /// </summary>
        private Nullable<int> _ProfitShareMethod;
        private Nullable<int> _ExternalExpenseMethod;
        private Nullable<int> _MaterialExpenseMethod;
        /// <summary>
        /// Amount fields are Nullable&lt;decimal&gt; because their columns allow NULL, so a NULL
        /// column arrives as null, not 0. Lifted arithmetic then yields null: for example, Revenue
        /// null plus VouchNet 10.00 gives null, not 10.00, unless callers check HasValue first.
        /// </summary>
        private Nullable<decimal> _Revenue;
        private Nullable<decimal> _VouchNet;
        private Nullable<decimal> _ShareAmt;
        private Nullable<decimal> _TotalTimeAmt;
        private Nullable<decimal> _CompTimeAmt;
        private Nullable<decimal> _CompMatAmt;
        /// <summary>
        /// _CompShare keeps nine decimal places, unlike the two kept by the amounts around it, so a
        /// fraction such as 0.123456789 is held without loss.
        /// </summary>
        private Nullable<decimal> _CompShare;
        private Nullable<decimal> _CompShareAmt;
        private Nullable<decimal> _SettledCompAmt;
        private Nullable<decimal> _CompCalcAmt;
        private Nullable<decimal> _CompMinAmt;
        private Nullable<decimal> _CompMaxAmt;
        private Nullable<decimal> _PostCompAmt;
        private Nullable<System.DateTime> _PostDate;
        /// <summary>
        /// The journal numbers are plain ints mapped to NOT NULL columns and start at 0 in a new
        /// instance. The entry ids beside them are nullable and start at null.
        /// </summary>
        private int _OwnerJournNo;
        /// <summary>
        /// The voucher numbers are strings, so their content is not limited to digits, and the
        /// setters compare them by content.
        /// </summary>
        private string _OwnerVouchNo;
        private Nullable<int> _OwnerJournalEntryId;
        private int _VendorJournNo;
        private string _VendorVouchNo;
        private Nullable<int> _VendorJournalEntryId;
        private Nullable<decimal> _OwnerHours;
        private Nullable<decimal> _VendorHours;
        private Nullable<int> _OwnerCurrencyID;
        private Nullable<int> _VendorCurrencyID;
        private Nullable<decimal> _CurrencyRate;
        private Nullable<System.DateTime> _CurrencyDate;
        /// <summary>
        /// From here to _PostCompAmtCurr, each field mirrors one earlier amount field by name plus
        /// a Curr suffix and uses the same DbType. A precision change made to only one member of a
        /// pair leaves the two with different ranges.
        /// </summary>
        private Nullable<decimal> _RevenueCurr;
        private Nullable<decimal> _VouchNetCurr;
        private Nullable<decimal> _ShareAmtCurr;
        private Nullable<decimal> _TotalTimeAmtCurr;
        private Nullable<decimal> _CompTimeAmtCurr;
        private Nullable<decimal> _CompMatAmtCurr;
        private Nullable<decimal> _CompShareCurr;
        private Nullable<decimal> _CompShareAmtCurr;
        private Nullable<decimal> _SettledCompAmtCurr;
        private Nullable<decimal> _CompCalcAmtCurr;
        private Nullable<decimal> _CompMinAmtCurr;
        private Nullable<decimal> _CompMaxAmtCurr;
        private Nullable<decimal> _PostCompAmtCurr;
        /// <summary>
        /// _VendorComp is the only string mapped NOT NULL, yet like every reference field it starts
        /// as null until it is set.
        /// </summary>
        private string _VendorComp;
        
        /// <summary>
        /// LINQ to SQL creates result objects through a public parameterless constructor and then
        /// fills their fields, so this constructor must stay. It leaves ints at 0 and nullables and
        /// strings at null.
        /// </summary>
        public ICCalcJobResult()
        {
        }
        
        /// <summary>
        /// Storage tells LINQ to SQL to write _RecId directly when reading rows, so the setter
        /// below does not run on load. The guard in a setter only applies to assignments made from
        /// code.
        /// </summary>
        [Column(Storage="_RecId", DbType="Int NOT NULL")]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // The inequality guard only skips writing an equal value. Nothing here raises a
                // change notification, so the observable result is the same as a plain assignment.
                // Every setter in the class repeats this pattern.
                if ((this._RecId != value))
                {
                    this._RecId = value;
                }
            }
        }
        
        [Column(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }
        
        [Column(Storage="_OwnerCompId", DbType="Int NOT NULL")]
        public int OwnerCompId
        {
            get
            {
                return this._OwnerCompId;
            }
            set
            {
                if ((this._OwnerCompId != value))
                {
                    this._OwnerCompId = value;
                }
            }
        }
        
        [Column(Storage="_VendorCompId", DbType="Int NOT NULL")]
        public int VendorCompId
        {
            get
            {
                return this._VendorCompId;
            }
            set
            {
                if ((this._VendorCompId != value))
                {
                    this._VendorCompId = value;
                }
            }
        }
        
        /// <summary>
        /// For Nullable&lt;int&gt;, the != operator is lifted: null compared with null counts as
        /// equal and the write is skipped, while null against 3, or 3 against null, counts as
        /// different and is written.
        /// </summary>
        [Column(Storage="_ProfitShareMethod", DbType="Int")]
        public Nullable<int> ProfitShareMethod
        {
            get
            {
                return this._ProfitShareMethod;
            }
            set
            {
                if ((this._ProfitShareMethod != value))
                {
                    this._ProfitShareMethod = value;
                }
            }
        }
        
        [Column(Storage="_ExternalExpenseMethod", DbType="Int")]
        public Nullable<int> ExternalExpenseMethod
        {
            get
            {
                return this._ExternalExpenseMethod;
            }
            set
            {
                if ((this._ExternalExpenseMethod != value))
                {
                    this._ExternalExpenseMethod = value;
                }
            }
        }
        
        [Column(Storage="_MaterialExpenseMethod", DbType="Int")]
        public Nullable<int> MaterialExpenseMethod
        {
            get
            {
                return this._MaterialExpenseMethod;
            }
            set
            {
                if ((this._MaterialExpenseMethod != value))
                {
                    this._MaterialExpenseMethod = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) allows 16 digits before the point and 2 after, so the largest value is
        /// 9999999999999999.99. The setter performs no range check, so the limit is met only at the
        /// database.
        /// </summary>
        [Column(Storage="_Revenue", DbType="Decimal(18,2)")]
        public Nullable<decimal> Revenue
        {
            get
            {
                return this._Revenue;
            }
            set
            {
                if ((this._Revenue != value))
                {
                    this._Revenue = value;
                }
            }
        }
        
        [Column(Storage="_VouchNet", DbType="Decimal(18,2)")]
        public Nullable<decimal> VouchNet
        {
            get
            {
                return this._VouchNet;
            }
            set
            {
                if ((this._VouchNet != value))
                {
                    this._VouchNet = value;
                }
            }
        }
        
        /// <summary>
        /// ShareAmt uses Decimal(19,2), one more integer digit than Revenue's Decimal(18,2). That
        /// allows up to 17 digits before the point, for example 99999999999999999.99.
        /// </summary>
        [Column(Storage="_ShareAmt", DbType="Decimal(19,2)")]
        public Nullable<decimal> ShareAmt
        {
            get
            {
                return this._ShareAmt;
            }
            set
            {
                if ((this._ShareAmt != value))
                {
                    this._ShareAmt = value;
                }
            }
        }
        
        /// <summary>
        /// TotalTimeAmt and CompTimeAmt share ShareAmt's wider Decimal(19,2). CompMatAmt and the
        /// later amounts, apart from CompShare, return to Decimal(18,2).
        /// </summary>
        [Column(Storage="_TotalTimeAmt", DbType="Decimal(19,2)")]
        public Nullable<decimal> TotalTimeAmt
        {
            get
            {
                return this._TotalTimeAmt;
            }
            set
            {
                if ((this._TotalTimeAmt != value))
                {
                    this._TotalTimeAmt = value;
                }
            }
        }
        
        [Column(Storage="_CompTimeAmt", DbType="Decimal(19,2)")]
        public Nullable<decimal> CompTimeAmt
        {
            get
            {
                return this._CompTimeAmt;
            }
            set
            {
                if ((this._CompTimeAmt != value))
                {
                    this._CompTimeAmt = value;
                }
            }
        }
        
        [Column(Storage="_CompMatAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMatAmt
        {
            get
            {
                return this._CompMatAmt;
            }
            set
            {
                if ((this._CompMatAmt != value))
                {
                    this._CompMatAmt = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,9) splits the precision evenly, 9 digits before the point and 9 after, so the
        /// largest value is 999999999.999999999.
        /// </summary>
        [Column(Storage="_CompShare", DbType="Decimal(18,9)")]
        public Nullable<decimal> CompShare
        {
            get
            {
                return this._CompShare;
            }
            set
            {
                if ((this._CompShare != value))
                {
                    this._CompShare = value;
                }
            }
        }
        
        [Column(Storage="_CompShareAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompShareAmt
        {
            get
            {
                return this._CompShareAmt;
            }
            set
            {
                if ((this._CompShareAmt != value))
                {
                    this._CompShareAmt = value;
                }
            }
        }
        
        [Column(Storage="_SettledCompAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> SettledCompAmt
        {
            get
            {
                return this._SettledCompAmt;
            }
            set
            {
                if ((this._SettledCompAmt != value))
                {
                    this._SettledCompAmt = value;
                }
            }
        }
        
        [Column(Storage="_CompCalcAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompCalcAmt
        {
            get
            {
                return this._CompCalcAmt;
            }
            set
            {
                if ((this._CompCalcAmt != value))
                {
                    this._CompCalcAmt = value;
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class relates CompMinAmt, CompMaxAmt and CompCalcAmt to each other. Any
        /// values are stored as given, including a CompMinAmt greater than CompMaxAmt.
        /// </summary>
        [Column(Storage="_CompMinAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMinAmt
        {
            get
            {
                return this._CompMinAmt;
            }
            set
            {
                if ((this._CompMinAmt != value))
                {
                    this._CompMinAmt = value;
                }
            }
        }
        
        [Column(Storage="_CompMaxAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMaxAmt
        {
            get
            {
                return this._CompMaxAmt;
            }
            set
            {
                if ((this._CompMaxAmt != value))
                {
                    this._CompMaxAmt = value;
                }
            }
        }
        
        [Column(Storage="_PostCompAmt", DbType="Decimal(18,2)")]
        public Nullable<decimal> PostCompAmt
        {
            get
            {
                return this._PostCompAmt;
            }
            set
            {
                if ((this._PostCompAmt != value))
                {
                    this._PostCompAmt = value;
                }
            }
        }
        
        /// <summary>
        /// PostDate maps to DateTime and keeps the time of day, whereas CurrencyDate further down
        /// maps to Date.
        /// </summary>
        [Column(Storage="_PostDate", DbType="DateTime")]
        public Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL Int column matches the non-nullable int type. A NULL returned for this column
        /// would have no CLR value to map to.
        /// </summary>
        [Column(Storage="_OwnerJournNo", DbType="Int NOT NULL")]
        public int OwnerJournNo
        {
            get
            {
                return this._OwnerJournNo;
            }
            set
            {
                if ((this._OwnerJournNo != value))
                {
                    this._OwnerJournNo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20) limits the voucher string to 20 characters in the column. The setter
        /// accepts any length, and null.
        /// </summary>
        [Column(Storage="_OwnerVouchNo", DbType="NVarChar(20)")]
        public string OwnerVouchNo
        {
            get
            {
                return this._OwnerVouchNo;
            }
            set
            {
                // String != compares content, not references, so assigning an equal string built
                // elsewhere is skipped.
                if ((this._OwnerVouchNo != value))
                {
                    this._OwnerVouchNo = value;
                }
            }
        }
        
        [Column(Storage="_OwnerJournalEntryId", DbType="Int")]
        public Nullable<int> OwnerJournalEntryId
        {
            get
            {
                return this._OwnerJournalEntryId;
            }
            set
            {
                if ((this._OwnerJournalEntryId != value))
                {
                    this._OwnerJournalEntryId = value;
                }
            }
        }
        
        /// <summary>
        /// The vendor journal fields mirror the owner ones: an Int NOT NULL number, an NVarChar(20)
        /// voucher string and a nullable entry id.
        /// </summary>
        [Column(Storage="_VendorJournNo", DbType="Int NOT NULL")]
        public int VendorJournNo
        {
            get
            {
                return this._VendorJournNo;
            }
            set
            {
                if ((this._VendorJournNo != value))
                {
                    this._VendorJournNo = value;
                }
            }
        }
        
        [Column(Storage="_VendorVouchNo", DbType="NVarChar(20)")]
        public string VendorVouchNo
        {
            get
            {
                return this._VendorVouchNo;
            }
            set
            {
                if ((this._VendorVouchNo != value))
                {
                    this._VendorVouchNo = value;
                }
            }
        }
        
        [Column(Storage="_VendorJournalEntryId", DbType="Int")]
        public Nullable<int> VendorJournalEntryId
        {
            get
            {
                return this._VendorJournalEntryId;
            }
            set
            {
                if ((this._VendorJournalEntryId != value))
                {
                    this._VendorJournalEntryId = value;
                }
            }
        }
        
        /// <summary>
        /// OwnerHours and VendorHours use Decimal(18,2) like the amounts, so a value such as 7.25
        /// fits exactly and a third decimal place does not.
        /// </summary>
        [Column(Storage="_OwnerHours", DbType="Decimal(18,2)")]
        public Nullable<decimal> OwnerHours
        {
            get
            {
                return this._OwnerHours;
            }
            set
            {
                if ((this._OwnerHours != value))
                {
                    this._OwnerHours = value;
                }
            }
        }
        
        [Column(Storage="_VendorHours", DbType="Decimal(18,2)")]
        public Nullable<decimal> VendorHours
        {
            get
            {
                return this._VendorHours;
            }
            set
            {
                if ((this._VendorHours != value))
                {
                    this._VendorHours = value;
                }
            }
        }
        
        /// <summary>
        /// The owner and vendor currency ids are both nullable and independent. The class does not
        /// require them to differ, or both to be set.
        /// </summary>
        [Column(Storage="_OwnerCurrencyID", DbType="Int")]
        public Nullable<int> OwnerCurrencyID
        {
            get
            {
                return this._OwnerCurrencyID;
            }
            set
            {
                if ((this._OwnerCurrencyID != value))
                {
                    this._OwnerCurrencyID = value;
                }
            }
        }
        
        [Column(Storage="_VendorCurrencyID", DbType="Int")]
        public Nullable<int> VendorCurrencyID
        {
            get
            {
                return this._VendorCurrencyID;
            }
            set
            {
                if ((this._VendorCurrencyID != value))
                {
                    this._VendorCurrencyID = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(38,12) gives 26 digits before the point and 12 after, so a rate such as
        /// 1.234567890123 keeps all twelve decimals.
        /// </summary>
        [Column(Storage="_CurrencyRate", DbType="Decimal(38,12)")]
        public Nullable<decimal> CurrencyRate
        {
            get
            {
                return this._CurrencyRate;
            }
            set
            {
                if ((this._CurrencyRate != value))
                {
                    this._CurrencyRate = value;
                }
            }
        }

        /// <summary>
        /// A Date column stores no time of day, so a value written here with a time of 14:30 reads
        /// back as midnight of the same date.
        /// </summary>
        [Column(Storage = "_CurrencyDate", DbType = "Date")]
        public Nullable<System.DateTime> CurrencyDate
        {
            get
            {
                return this._CurrencyDate;
            }
            set
            {
                if ((this._CurrencyDate != value))
                {
                    this._CurrencyDate = value;
                }
            }
        }
        
        /// <summary>
        /// RevenueCurr starts the Curr set and shares Revenue's Decimal(18,2). Like every Curr
        /// property, it is stored independently, and this class does no conversion through
        /// CurrencyRate.
        /// </summary>
        [Column(Storage="_RevenueCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> RevenueCurr
        {
            get
            {
                return this._RevenueCurr;
            }
            set
            {
                if ((this._RevenueCurr != value))
                {
                    this._RevenueCurr = value;
                }
            }
        }
        
        [Column(Storage="_VouchNetCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> VouchNetCurr
        {
            get
            {
                return this._VouchNetCurr;
            }
            set
            {
                if ((this._VouchNetCurr != value))
                {
                    this._VouchNetCurr = value;
                }
            }
        }
        
        [Column(Storage="_ShareAmtCurr", DbType="Decimal(19,2)")]
        public Nullable<decimal> ShareAmtCurr
        {
            get
            {
                return this._ShareAmtCurr;
            }
            set
            {
                if ((this._ShareAmtCurr != value))
                {
                    this._ShareAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_TotalTimeAmtCurr", DbType="Decimal(19,2)")]
        public Nullable<decimal> TotalTimeAmtCurr
        {
            get
            {
                return this._TotalTimeAmtCurr;
            }
            set
            {
                if ((this._TotalTimeAmtCurr != value))
                {
                    this._TotalTimeAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompTimeAmtCurr", DbType="Decimal(19,2)")]
        public Nullable<decimal> CompTimeAmtCurr
        {
            get
            {
                return this._CompTimeAmtCurr;
            }
            set
            {
                if ((this._CompTimeAmtCurr != value))
                {
                    this._CompTimeAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompMatAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMatAmtCurr
        {
            get
            {
                return this._CompMatAmtCurr;
            }
            set
            {
                if ((this._CompMatAmtCurr != value))
                {
                    this._CompMatAmtCurr = value;
                }
            }
        }
        
        /// <summary>
        /// CompShareCurr keeps the nine-decimal Decimal(18,9) of CompShare.
        /// </summary>
        [Column(Storage="_CompShareCurr", DbType="Decimal(18,9)")]
        public Nullable<decimal> CompShareCurr
        {
            get
            {
                return this._CompShareCurr;
            }
            set
            {
                if ((this._CompShareCurr != value))
                {
                    this._CompShareCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompShareAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompShareAmtCurr
        {
            get
            {
                return this._CompShareAmtCurr;
            }
            set
            {
                if ((this._CompShareAmtCurr != value))
                {
                    this._CompShareAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_SettledCompAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> SettledCompAmtCurr
        {
            get
            {
                return this._SettledCompAmtCurr;
            }
            set
            {
                if ((this._SettledCompAmtCurr != value))
                {
                    this._SettledCompAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompCalcAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompCalcAmtCurr
        {
            get
            {
                return this._CompCalcAmtCurr;
            }
            set
            {
                if ((this._CompCalcAmtCurr != value))
                {
                    this._CompCalcAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompMinAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMinAmtCurr
        {
            get
            {
                return this._CompMinAmtCurr;
            }
            set
            {
                if ((this._CompMinAmtCurr != value))
                {
                    this._CompMinAmtCurr = value;
                }
            }
        }
        
        [Column(Storage="_CompMaxAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> CompMaxAmtCurr
        {
            get
            {
                return this._CompMaxAmtCurr;
            }
            set
            {
                if ((this._CompMaxAmtCurr != value))
                {
                    this._CompMaxAmtCurr = value;
                }
            }
        }
        
        /// <summary>
        /// PostCompAmtCurr closes the Curr set. VendorComp after it has no twin.
        /// </summary>
        [Column(Storage="_PostCompAmtCurr", DbType="Decimal(18,2)")]
        public Nullable<decimal> PostCompAmtCurr
        {
            get
            {
                return this._PostCompAmtCurr;
            }
            set
            {
                if ((this._PostCompAmtCurr != value))
                {
                    this._PostCompAmtCurr = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column holds no NULL. The setter still
        /// accepts null, and a new instance holds null until a value is assigned.
        /// </summary>
        [Column(Storage="_VendorComp", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string VendorComp
        {
            get
            {
                return this._VendorComp;
            }
            set
            {
                if ((this._VendorComp != value))
                {
                    this._VendorComp = value;
                }
            }
        }
        
        /// <summary>
        /// Only the property names and attributes in this class matter to DataAnnotations. The
        /// object type given to RecId is ignored, and nothing here creates an instance.
        /// </summary>
        internal sealed class ICCalcJobMetaData
        {
            /// <summary>
            /// Key declares RecId as the identifying property of a row for code that reads
            /// DataAnnotations metadata. The LINQ to SQL Column mapping above does not use it.
            /// </summary>
            [Key]
            public object RecId { get; set; }
        }
    }
}
