/*
 * Defines two client-side WCF RIA Services entities that hold rows of import data. ImpMat carries
 * job and employee numbers, a material reference, a date, a quantity and cost and sale amounts;
 * ImpNewBizz carries a subject number and name with address and contact fields. Each editable
 * property's setter compares the new value with its backing field, and only on a change does it
 * call the base Entity's changing notification, then validation against the property's attributes,
 * then the store, then the changed notification. RecId is the key in both types and the only value
 * GetIdentity returns. IsCreated and RecId skip the data-member change calls and raise only
 * PropertyChanged.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'ImpMat' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed partial class ImpMat : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// AId is nullable, so clearing it is a real change: going from 5 to null passes the lifted
        /// != check and runs the full change sequence. ConcurrencyCheck with RoundtripOriginal
        /// means the value held before edits travels back with the current one, so the property
        /// takes part in the optimistic concurrency comparison.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ColumnDisplayIndex(2)]
        [RoundtripOriginal()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against a number as different,
                // so assigning the value already held raises no events and skips validation.
                if ((this._aId != value))
                {
                    // Called while _aId still holds the old value, so the base Entity can record
                    // the original state before it is overwritten; moving this after the
                    // assignment would lose that original.
                    this.RaiseDataMemberChanging("AId");
                    // Validation runs before the store, so the value is checked against the
                    // property's attributes while the field is still unchanged.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Raised only after the field is updated, so listeners that read AId see the
                    // new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.50 compares equal
        /// at the check below, so _cost keeps 2.5 and no change is raised even though the scale
        /// differs.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_COST")]
        [ColumnDisplayIndex(6)]
        [RoundtripOriginal()]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Same change sequence as AId; a change from 12 to 13 passes the check, while assigning 12
        /// again does nothing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
        [ColumnDisplayIndex(1)]
        [RoundtripOriginal()]
        public int? EmpNum
        {
            get
            {
                return this._empNum;
            }
            set
            {
                if ((this._empNum != value))
                {
                    this.RaiseDataMemberChanging("EmpNum");
                    this.ValidateProperty("EmpNum", value);
                    this._empNum = value;
                    this.RaiseDataMemberChanged("EmpNum");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is the limit ValidateProperty checks in the setter, so a 300-character
        /// message fails validation before the assignment to _errorMsg.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ColumnDisplayIndex(13)]
        [RoundtripOriginal()]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                // String != compares contents, so an equal string built elsewhere counts as no
                // change, while null and the empty string count as different.
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// ErrorNo and ErrorMsg are ordinary editable members with the same change tracking and
        /// concurrency attributes as the data fields.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ColumnDisplayIndex(12)]
        [RoundtripOriginal()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Marked Editable(false) and ReadOnly(true), and its setter differs from the editable
        /// properties: it skips RaiseDataMemberChanging and RaiseDataMemberChanged and raises only
        /// PropertyChanged after validating and storing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ColumnDisplayIndex(10)]
        [RoundtripOriginal()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // A bool has no null state, so only a flip between true and false passes this
                // check.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// JobNum allows at most 50 characters. Across ImpMat the ColumnDisplayIndex values run 0
        /// to 13 with each used once: JobNum, EmpNum, AId, MatRefNum, RegDate, Qty, Cost, Sale,
        /// SupplementalDescr, RefRecId, IsCreated, RecId, ErrorNo, ErrorMsg.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [ColumnDisplayIndex(0)]
        [RoundtripOriginal()]
        public string JobNum
        {
            get
            {
                return this._jobNum;
            }
            set
            {
                if ((this._jobNum != value))
                {
                    this.RaiseDataMemberChanging("JobNum");
                    this.ValidateProperty("JobNum", value);
                    this._jobNum = value;
                    this.RaiseDataMemberChanged("JobNum");
                }
            }
        }
        
        /// <summary>
        /// A nullable int reference that takes the full editable change sequence; it is not the
        /// entity key.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_MATREFNUM")]
        [ColumnDisplayIndex(3)]
        [RoundtripOriginal()]
        public int? MatRefNum
        {
            get
            {
                return this._matRefNum;
            }
            set
            {
                if ((this._matRefNum != value))
                {
                    this.RaiseDataMemberChanging("MatRefNum");
                    this.ValidateProperty("MatRefNum", value);
                    this._matRefNum = value;
                    this.RaiseDataMemberChanged("MatRefNum");
                }
            }
        }
        
        /// <summary>
        /// Because Qty is nullable, null and 0 are distinct: setting 0 on a fresh instance, where
        /// _qty is null, passes the check and raises the change events.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_QTY")]
        [ColumnDisplayIndex(5)]
        [RoundtripOriginal()]
        public decimal? Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        /// <summary>
        /// The key, with DatabaseGenerated Identity so the database supplies the value;
        /// AllowInitialValue=true lets a value be given on a new entity despite Editable(false). A
        /// new ImpMat holds the int default of 0 until a value is assigned.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [Key()]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ColumnDisplayIndex(11)]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Like IsCreated, this setter bypasses the data-member changing and changed calls
                // and raises only PropertyChanged after validation and the store.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// RefRecId is separate from the RecId key and, unlike it, is nullable and editable.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_REFRECID")]
        [ColumnDisplayIndex(9)]
        [RoundtripOriginal()]
        public int? RefRecId
        {
            get
            {
                return this._refRecId;
            }
            set
            {
                if ((this._refRecId != value))
                {
                    this.RaiseDataMemberChanging("RefRecId");
                    this.ValidateProperty("RefRecId", value);
                    this._refRecId = value;
                    this.RaiseDataMemberChanged("RefRecId");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning a value that differs
        /// from the stored one only in Kind compares equal and is not stored.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
        [ColumnDisplayIndex(4)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Follows the same nullable decimal rules as Cost and Qty, including equal comparison of
        /// values that differ only in trailing zeros.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_SALE")]
        [ColumnDisplayIndex(7)]
        [RoundtripOriginal()]
        public decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Shares the 255-character limit with ErrorMsg; a longer string fails the StringLength
        /// check in ValidateProperty.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
        [ColumnDisplayIndex(8)]
        [RoundtripOriginal()]
        public string SupplementalDescr
        {
            get
            {
                return this._supplementalDescr;
            }
            set
            {
                if ((this._supplementalDescr != value))
                {
                    this.RaiseDataMemberChanging("SupplementalDescr");
                    this.ValidateProperty("SupplementalDescr", value);
                    this._supplementalDescr = value;
                    this.RaiseDataMemberChanged("SupplementalDescr");
                }
            }
        }
        #region Identity
        /// <summary>
        /// Returns the Identity of this instance
        /// </summary>
        /// <remarks>
        /// You should override this method to provide an unambiguous identity for this instance.
        /// </remarks>
        public override object GetIdentity()
        {
            // The identity is RecId alone, boxed as an int, so any two instances with the same
            // RecId report the same identity; instances still at the default RecId of 0 all report
            // 0.
            return RecId;
        }
        #endregion

        /// <summary>
        /// Backing fields start at their type defaults: null for the nullable numbers, the date and
        /// the strings, false for _isCreated and 0 for _recId.
        /// </summary>
        private int? _aId;

        private decimal? _cost;

        private int? _empNum;

        private string _errorMsg;

        private int? _errorNo;

        /// <summary>
        /// Starts false; the IsCreated setter raises PropertyChanged only when this flips.
        /// </summary>
        private bool _isCreated;

        private string _jobNum;

        private int? _matRefNum;

        private decimal? _qty;

        /// <summary>
        /// Starts at 0 and keeps that value until a RecId is assigned, which is also what
        /// GetIdentity returns meanwhile.
        /// </summary>
        private int _recId;

        private int? _refRecId;

        private Nullable<System.DateTime> _regDate;

        private decimal? _sale;

        private string _supplementalDescr;

        /// <summary>
        /// By the time this body runs, every field is at its default.
        /// </summary>
        public ImpMat()
        {
            // OnCreated is a partial method, so this call does nothing unless another part of this
            // partial class supplies a body.
            this.OnCreated();
        }
    }
    
    /// <summary>
    /// The 'ImpNewBizz' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed partial class ImpNewBizz : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Address lines, Postcode, City, Tel, Fax and SubjectName share a 200-character limit;
        /// CountryCode and SubjectNum allow 50; wwwAdr and ErrorMsg allow 255.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        [ColumnDisplayIndex(3)]
        [RoundtripOriginal()]
        public string AdrLine1
        {
            get
            {
                return this._adrLine1;
            }
            set
            {
                // Same change guard as in ImpMat: an equal string raises nothing, and null versus
                // empty counts as a change.
                if ((this._adrLine1 != value))
                {
                    // Must run before the store so the base Entity can record the original address
                    // line.
                    this.RaiseDataMemberChanging("AdrLine1");
                    // A 201-character value fails the StringLength(200) check here, before it is
                    // written.
                    this.ValidateProperty("AdrLine1", value);
                    this._adrLine1 = value;
                    this.RaiseDataMemberChanged("AdrLine1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        [ColumnDisplayIndex(4)]
        [RoundtripOriginal()]
        public string AdrLine2
        {
            get
            {
                return this._adrLine2;
            }
            set
            {
                if ((this._adrLine2 != value))
                {
                    this.RaiseDataMemberChanging("AdrLine2");
                    this.ValidateProperty("AdrLine2", value);
                    this._adrLine2 = value;
                    this.RaiseDataMemberChanged("AdrLine2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        [ColumnDisplayIndex(6)]
        [RoundtripOriginal()]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// CountryCode has a lower limit than the other address fields: 50 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        [ColumnDisplayIndex(7)]
        [RoundtripOriginal()]
        public string CountryCode
        {
            get
            {
                return this._countryCode;
            }
            set
            {
                if ((this._countryCode != value))
                {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }
        
        /// <summary>
        /// ErrorMsg sits at display index 14, the last column of ImpNewBizz, and is limited to 255
        /// characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ColumnDisplayIndex(14)]
        [RoundtripOriginal()]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// A nullable error number; assigning the same number again raises nothing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ColumnDisplayIndex(13)]
        [RoundtripOriginal()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        [ColumnDisplayIndex(9)]
        [RoundtripOriginal()]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// As in ImpMat, IsCreated is read-only and its setter raises only PropertyChanged, with no
        /// data-member changing or changed calls.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ColumnDisplayIndex(11)]
        [RoundtripOriginal()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // Only a flip between true and false gets past this check.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        [ColumnDisplayIndex(5)]
        [RoundtripOriginal()]
        public string Postcode
        {
            get
            {
                return this._postcode;
            }
            set
            {
                if ((this._postcode != value))
                {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }
        
        /// <summary>
        /// Unlike ImpMat, RecId comes first here (ColumnDisplayIndex 0) and uses the ROWID header
        /// string. ImpNewBizz's indexes run 0 to 14 with each used once. The key is database
        /// generated, with the same AllowInitialValue rule as in ImpMat.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [Key()]
        [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        [ColumnDisplayIndex(0)]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Bypasses the data-member change calls in the same way as ImpMat.RecId.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with the full editable change sequence; it is not the key.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        [ColumnDisplayIndex(12)]
        [RoundtripOriginal()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_SUBJECTNAME")]
        [ColumnDisplayIndex(2)]
        [RoundtripOriginal()]
        public string SubjectName
        {
            get
            {
                return this._subjectName;
            }
            set
            {
                if ((this._subjectName != value))
                {
                    this.RaiseDataMemberChanging("SubjectName");
                    this.ValidateProperty("SubjectName", value);
                    this._subjectName = value;
                    this.RaiseDataMemberChanged("SubjectName");
                }
            }
        }
        
        /// <summary>
        /// SubjectNum is a string of at most 50 characters, so "007" and "7" are different values
        /// and switching between them raises a change.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_SUBJECTNUM")]
        [ColumnDisplayIndex(1)]
        [RoundtripOriginal()]
        public string SubjectNum
        {
            get
            {
                return this._subjectNum;
            }
            set
            {
                if ((this._subjectNum != value))
                {
                    this.RaiseDataMemberChanging("SubjectNum");
                    this.ValidateProperty("SubjectNum", value);
                    this._subjectNum = value;
                    this.RaiseDataMemberChanged("SubjectNum");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        [ColumnDisplayIndex(8)]
        [RoundtripOriginal()]
        public string Tel
        {
            get
            {
                return this._tel;
            }
            set
            {
                if ((this._tel != value))
                {
                    this.RaiseDataMemberChanging("Tel");
                    this.ValidateProperty("Tel", value);
                    this._tel = value;
                    this.RaiseDataMemberChanged("Tel");
                }
            }
        }
        
        /// <summary>
        /// The name strings passed to the base calls below must match the property name exactly,
        /// including the lower-case first letters, or the notifications and validation would refer
        /// to a member that does not exist.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        [ColumnDisplayIndex(10)]
        [RoundtripOriginal()]
        public string wwwAdr
        {
            get
            {
                return this._wwwAdr;
            }
            set
            {
                // Same content comparison as the other string properties.
                if ((this._wwwAdr != value))
                {
                    this.RaiseDataMemberChanging("wwwAdr");
                    this.ValidateProperty("wwwAdr", value);
                    this._wwwAdr = value;
                    this.RaiseDataMemberChanged("wwwAdr");
                }
            }
        }
        #region Identity
        /// <summary>
        /// Returns the Identity of this instance
        /// </summary>
        /// <remarks>
        /// You should override this method to provide an unambiguous identity for this instance.
        /// </remarks>
        public override object GetIdentity()
        {
            // RecId alone forms the identity, so instances that have not yet received a RecId all
            // report 0.
            return RecId;
        }
        #endregion

        /// <summary>
        /// Each field starts at its type default: null for the strings and nullable ints, false for
        /// _isCreated and 0 for _recId.
        /// </summary>
        private string _adrLine1;

        private string _adrLine2;

        private string _city;

        private string _countryCode;

        private string _errorMsg;

        private int? _errorNo;

        private string _fax;

        private bool _isCreated;

        private string _postcode;

        /// <summary>
        /// Holds 0 on a new instance until the key is assigned.
        /// </summary>
        private int _recId;

        private int? _resId;

        private string _subjectName;

        private string _subjectNum;

        private string _tel;

        private string _wwwAdr;

        /// <summary>
        /// All fields are at their defaults when this runs; the only step is the OnCreated hook.
        /// </summary>
        public ImpNewBizz()
        {
            // Does nothing unless another part of this partial class implements OnCreated.
            this.OnCreated();
        }
    }
}
