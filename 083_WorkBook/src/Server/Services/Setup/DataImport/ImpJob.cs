/*
 * Defines a WCF RIA Services Entity made of fifty-nine serialized properties, each backed by a
 * private field, plus an override that reports the integer RecId as the entity's identity. Every
 * editable setter runs the same sequence: leave at once when the value is equal, tell the base
 * Entity that a data member is about to change, validate the new value against the property's
 * attributes, store it, then raise the changed notification. IsCreated and RecId are marked
 * non-editable, and their setters only validate, store and raise a plain property-changed
 * notification. Every member carries ConcurrencyCheck and RoundtripOriginal, so its original value
 * is kept and sent back with updates for concurrency comparison. The data flow is one-way through
 * the setters: no member reads or derives another, so each field changes only through its own
 * property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using WorkBook.Server.CustomAttributes;


namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// DataContractSerializer matches members by contract namespace and member name, so this
    /// namespace string must stay identical to the one the other end of the service uses. If it
    /// changes on one side only, the members stop matching on deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed class ImpJob : Entity
    {
        /// <summary>
        /// Sets nothing. Until assigned, string and nullable members are null, IsCreated is false
        /// and RecId is 0, and 0 is also the value GetIdentity then returns.
        /// </summary>
        public ImpJob() { }
    
        /// <summary>
        /// Nullable date. DateTime equality compares only ticks, so the setter's inequality test
        /// treats two values with equal ticks but a different DateTimeKind as the same and ignores
        /// the assignment.
        /// </summary>
        private System.DateTime? _closeDate;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(true)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_CLOSEDATE")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.DateTime? CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                // Returning early on an equal value means no notification, no validation and no
                // change-tracking entry. Assigning null over null, for example, does nothing at
                // all.
                if ((this._closeDate != value))
                {
                    // Runs before validation and storage, so the base Entity is told about the
                    // change while the field still holds the old value.
                    this.RaiseDataMemberChanging("CloseDate");
                    // The incoming value is checked against this property's validation attributes
                    // before the field is written. CloseDate has no StringLength or Required
                    // attribute, so a null date passes.
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    // The field is already updated at this point, so handlers of the change
                    // notification read the new value through the getter.
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// Unlike most string members here, Comment has no StringLength attribute, so validation
        /// puts no upper bound on its length.
        /// </summary>
        private string _comment;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(true)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_COMMENT")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning a different
                // string instance with the same characters counts as no change and raises nothing.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Nullable int whose display index 1 puts it right after RecId. The lifted != treats null
        /// and 0 as different, so changing null to 0 counts as a real change, with notifications
        /// and change tracking.
        /// </summary>
        private System.Nullable<int> _compId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(true)]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters, like every other member whose name ends in Cd. A
        /// 129-character value fails in ValidateProperty, while null passes because StringLength
        /// does not reject null.
        /// </summary>
        private string _consultingCenterCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(37)]
        [ColumnHeader("IDS_COLUMNHEADER_CONSULTINGCENTERCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string ConsultingCenterCd
        {
            get
            {
                return this._consultingCenterCd;
            }
            set
            {
                if ((this._consultingCenterCd != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterCd");
                    this.ValidateProperty("ConsultingCenterCd", value);
                    this._consultingCenterCd = value;
                    this.RaiseDataMemberChanged("ConsultingCenterCd");
                }
            }
        }
        
        /// <summary>
        /// Display index 56 is exactly 19 above ConsultingCenterCd's 37. Each Cd member at index n
        /// from 20 to 38 whose Id partner exists has that partner at n + 19.
        /// </summary>
        private System.Nullable<int> _consultingCenterId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(true)]
        [ColumnDisplayIndex(56)]
        [ColumnHeader("IDS_COLUMNHEADER_CONSULTINGCENTERID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            set
            {
                if ((this._consultingCenterId != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Display index 30 places this code right after the ten dimension codes at 20 to 29. That
        /// puts it at the start of the named code columns that run up to TechnologyCd at 38.
        /// </summary>
        private string _countryCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(30)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                if ((this._countryCd != value))
                {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Index 49 = CountryCd's 30 + 19, following the same code-to-id offset as the other pairs.
        /// </summary>
        private System.Nullable<int> _countryId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(49)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, tighter than the 128 used for code members. A 51-character
        /// value fails validation, while a 50-character one is accepted.
        /// </summary>
        private string _custNum;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTNUM")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string CustNum
        {
            get
            {
                return this._custNum;
            }
            set
            {
                if ((this._custNum != value))
                {
                    this.RaiseDataMemberChanging("CustNum");
                    this.ValidateProperty("CustNum", value);
                    this._custNum = value;
                    this.RaiseDataMemberChanged("CustNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range or length attribute, so validation accepts any int or null.
        /// Display index 12 puts it among the job-level columns, not with the Cd and Id pairs.
        /// </summary>
        private System.Nullable<int> _custResId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTRESID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> CustResId
        {
            get
            {
                return this._custResId;
            }
            set
            {
                if ((this._custResId != value))
                {
                    this.RaiseDataMemberChanging("CustResId");
                    this.ValidateProperty("CustResId", value);
                    this._custResId = value;
                    this.RaiseDataMemberChanged("CustResId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters, with display index 19, between ErrorMsg at 18 and Dim1Cd at
        /// 20. Unlike the Cd members, no Id member pairs with it.
        /// </summary>
        private string _departmentName;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(19)]
        [ColumnHeader("IDS_COLUMNHEADER_DEPARTMENTNAME")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string DepartmentName
        {
            get
            {
                return this._departmentName;
            }
            set
            {
                if ((this._departmentName != value))
                {
                    this.RaiseDataMemberChanging("DepartmentName");
                    this.ValidateProperty("DepartmentName", value);
                    this._departmentName = value;
                    this.RaiseDataMemberChanged("DepartmentName");
                }
            }
        }
        
        /// <summary>
        /// Declaration order is alphabetical, so Dim10 comes before Dim1, but display index 29
        /// follows Dim9Cd's 28. The dimension codes therefore run 20 to 29 in numeric order,
        /// whatever order they are written in.
        /// </summary>
        private string _dim10Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(29)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM10CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim10Cd
        {
            get
            {
                return this._dim10Cd;
            }
            set
            {
                if ((this._dim10Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim10Cd");
                    this.ValidateProperty("Dim10Cd", value);
                    this._dim10Cd = value;
                    this.RaiseDataMemberChanged("Dim10Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 48 follows Dim9Id's 47, so the dimension ids run 39 to 48 in numeric order,
        /// mirroring the codes 20 to 29.
        /// </summary>
        private System.Nullable<int> _dim10Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(48)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM10ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim10Id
        {
            get
            {
                return this._dim10Id;
            }
            set
            {
                if ((this._dim10Id != value))
                {
                    this.RaiseDataMemberChanging("Dim10Id");
                    this.ValidateProperty("Dim10Id", value);
                    this._dim10Id = value;
                    this.RaiseDataMemberChanged("Dim10Id");
                }
            }
        }
        
        /// <summary>
        /// Display index 20 opens the block of Cd columns, 20 to 38. Each block member is limited
        /// to 128 characters.
        /// </summary>
        private string _dim1Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(20)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM1CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim1Cd
        {
            get
            {
                return this._dim1Cd;
            }
            set
            {
                if ((this._dim1Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim1Cd");
                    this.ValidateProperty("Dim1Cd", value);
                    this._dim1Cd = value;
                    this.RaiseDataMemberChanged("Dim1Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 39 opens the block of Id columns, 39 to 57. Dim1Cd is at 20, and 20 + 19 = 39.
        /// </summary>
        private System.Nullable<int> _dim1Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(39)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM1ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim1Id
        {
            get
            {
                return this._dim1Id;
            }
            set
            {
                if ((this._dim1Id != value))
                {
                    this.RaiseDataMemberChanging("Dim1Id");
                    this.ValidateProperty("Dim1Id", value);
                    this._dim1Id = value;
                    this.RaiseDataMemberChanged("Dim1Id");
                }
            }
        }
        
        /// <summary>
        /// Worked pairing: Dim2Cd sits at index 21, so its id partner Dim2Id is at 21 + 19 = 40.
        /// </summary>
        private string _dim2Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(21)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM2CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim2Cd
        {
            get
            {
                return this._dim2Cd;
            }
            set
            {
                if ((this._dim2Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim2Cd");
                    // The property name passed here is a string literal. It must equal the
                    // property's real name, or validation looks up the attributes of a different
                    // member, or of none.
                    this.ValidateProperty("Dim2Cd", value);
                    this._dim2Cd = value;
                    this.RaiseDataMemberChanged("Dim2Cd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id at index 40. Like every Id member, it has no validation attribute beyond
        /// what ConcurrencyCheck and Editable carry.
        /// </summary>
        private System.Nullable<int> _dim2Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(40)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM2ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim2Id
        {
            get
            {
                return this._dim2Id;
            }
            set
            {
                if ((this._dim2Id != value))
                {
                    this.RaiseDataMemberChanging("Dim2Id");
                    this.ValidateProperty("Dim2Id", value);
                    this._dim2Id = value;
                    this.RaiseDataMemberChanged("Dim2Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 22, limited to 128 characters, paired with Dim3Id at 41.
        /// </summary>
        private string _dim3Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(22)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM3CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim3Cd
        {
            get
            {
                return this._dim3Cd;
            }
            set
            {
                if ((this._dim3Cd != value))
                {
                    // The names passed to the changing and changed calls must be identical. A
                    // mismatch would notify the base Entity about one member starting to change
                    // and another finishing.
                    this.RaiseDataMemberChanging("Dim3Cd");
                    this.ValidateProperty("Dim3Cd", value);
                    this._dim3Cd = value;
                    this.RaiseDataMemberChanged("Dim3Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 41 = Dim3Cd's 22 + 19.
        /// </summary>
        private System.Nullable<int> _dim3Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(41)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM3ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim3Id
        {
            get
            {
                return this._dim3Id;
            }
            set
            {
                if ((this._dim3Id != value))
                {
                    this.RaiseDataMemberChanging("Dim3Id");
                    this.ValidateProperty("Dim3Id", value);
                    this._dim3Id = value;
                    this.RaiseDataMemberChanged("Dim3Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 23, paired with Dim4Id at 42. Adding a new Cd and Id pair in this scheme
        /// shifts every later display index, so both blocks must be renumbered together.
        /// </summary>
        private string _dim4Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(23)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM4CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim4Cd
        {
            get
            {
                return this._dim4Cd;
            }
            set
            {
                if ((this._dim4Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim4Cd");
                    this.ValidateProperty("Dim4Cd", value);
                    this._dim4Cd = value;
                    this.RaiseDataMemberChanged("Dim4Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 42 = Dim4Cd's 23 + 19.
        /// </summary>
        private System.Nullable<int> _dim4Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(42)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM4ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim4Id
        {
            get
            {
                return this._dim4Id;
            }
            set
            {
                if ((this._dim4Id != value))
                {
                    this.RaiseDataMemberChanging("Dim4Id");
                    this.ValidateProperty("Dim4Id", value);
                    this._dim4Id = value;
                    this.RaiseDataMemberChanged("Dim4Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 24 with the same 128-character limit. An empty string passes StringLength
        /// and is stored, and it is distinct from null under the string comparison in the setter.
        /// </summary>
        private string _dim5Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(24)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM5CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim5Cd
        {
            get
            {
                return this._dim5Cd;
            }
            set
            {
                if ((this._dim5Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim5Cd");
                    this.ValidateProperty("Dim5Cd", value);
                    this._dim5Cd = value;
                    this.RaiseDataMemberChanged("Dim5Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 43 = Dim5Cd's 24 + 19.
        /// </summary>
        private System.Nullable<int> _dim5Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(43)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM5ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim5Id
        {
            get
            {
                return this._dim5Id;
            }
            set
            {
                if ((this._dim5Id != value))
                {
                    this.RaiseDataMemberChanging("Dim5Id");
                    this.ValidateProperty("Dim5Id", value);
                    this._dim5Id = value;
                    this.RaiseDataMemberChanged("Dim5Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 25, paired with Dim6Id at 44.
        /// </summary>
        private string _dim6Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(25)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM6CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim6Cd
        {
            get
            {
                return this._dim6Cd;
            }
            set
            {
                if ((this._dim6Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim6Cd");
                    this.ValidateProperty("Dim6Cd", value);
                    this._dim6Cd = value;
                    this.RaiseDataMemberChanged("Dim6Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 44 = Dim6Cd's 25 + 19.
        /// </summary>
        private System.Nullable<int> _dim6Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(44)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM6ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim6Id
        {
            get
            {
                return this._dim6Id;
            }
            set
            {
                if ((this._dim6Id != value))
                {
                    this.RaiseDataMemberChanging("Dim6Id");
                    this.ValidateProperty("Dim6Id", value);
                    this._dim6Id = value;
                    this.RaiseDataMemberChanged("Dim6Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 26, paired with Dim7Id at 45.
        /// </summary>
        private string _dim7Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(26)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM7CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim7Cd
        {
            get
            {
                return this._dim7Cd;
            }
            set
            {
                if ((this._dim7Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim7Cd");
                    this.ValidateProperty("Dim7Cd", value);
                    this._dim7Cd = value;
                    this.RaiseDataMemberChanged("Dim7Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 45 = Dim7Cd's 26 + 19.
        /// </summary>
        private System.Nullable<int> _dim7Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(45)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM7ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim7Id
        {
            get
            {
                return this._dim7Id;
            }
            set
            {
                if ((this._dim7Id != value))
                {
                    this.RaiseDataMemberChanging("Dim7Id");
                    this.ValidateProperty("Dim7Id", value);
                    this._dim7Id = value;
                    this.RaiseDataMemberChanged("Dim7Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 27, paired with Dim8Id at 46.
        /// </summary>
        private string _dim8Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(27)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM8CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim8Cd
        {
            get
            {
                return this._dim8Cd;
            }
            set
            {
                if ((this._dim8Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim8Cd");
                    this.ValidateProperty("Dim8Cd", value);
                    this._dim8Cd = value;
                    this.RaiseDataMemberChanged("Dim8Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 46 = Dim8Cd's 27 + 19.
        /// </summary>
        private System.Nullable<int> _dim8Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(46)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM8ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim8Id
        {
            get
            {
                return this._dim8Id;
            }
            set
            {
                if ((this._dim8Id != value))
                {
                    this.RaiseDataMemberChanging("Dim8Id");
                    this.ValidateProperty("Dim8Id", value);
                    this._dim8Id = value;
                    this.RaiseDataMemberChanged("Dim8Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 28, the last dimension before Dim10Cd at 29.
        /// </summary>
        private string _dim9Cd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(28)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM9CD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string Dim9Cd
        {
            get
            {
                return this._dim9Cd;
            }
            set
            {
                if ((this._dim9Cd != value))
                {
                    this.RaiseDataMemberChanging("Dim9Cd");
                    this.ValidateProperty("Dim9Cd", value);
                    this._dim9Cd = value;
                    this.RaiseDataMemberChanged("Dim9Cd");
                }
            }
        }
        
        /// <summary>
        /// Index 47 = Dim9Cd's 28 + 19.
        /// </summary>
        private System.Nullable<int> _dim9Id;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(47)]
        [ColumnHeader("IDS_COLUMNHEADER_DIM9ID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> Dim9Id
        {
            get
            {
                return this._dim9Id;
            }
            set
            {
                if ((this._dim9Id != value))
                {
                    this.RaiseDataMemberChanging("Dim9Id");
                    this.ValidateProperty("Dim9Id", value);
                    this._dim9Id = value;
                    this.RaiseDataMemberChanged("Dim9Id");
                }
            }
        }
        
        /// <summary>
        /// Code at index 31, between CountryCd at 30 and RegionCd at 32, limited to 128 characters.
        /// </summary>
        private string _divisionCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(31)]
        [ColumnHeader("IDS_COLUMNHEADER_DIVISIONCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string DivisionCd
        {
            get
            {
                return this._divisionCd;
            }
            set
            {
                if ((this._divisionCd != value))
                {
                    this.RaiseDataMemberChanging("DivisionCd");
                    this.ValidateProperty("DivisionCd", value);
                    this._divisionCd = value;
                    this.RaiseDataMemberChanged("DivisionCd");
                }
            }
        }
        
        /// <summary>
        /// Index 50 = DivisionCd's 31 + 19.
        /// </summary>
        private System.Nullable<int> _divisionId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(50)]
        [ColumnHeader("IDS_COLUMNHEADER_DIVISIONID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, the largest StringLength in the class. A 256-character
        /// message fails validation before it is stored, so anything that fills this must keep
        /// within that length.
        /// </summary>
        private string _errorMsg;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(18)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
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
        /// Nullable int at display index 17, placed directly before ErrorMsg at 18. The two are
        /// independent members: setting one never changes or clears the other.
        /// </summary>
        private System.Nullable<int> _errorNo;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> ErrorNo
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
        /// Non-nullable bool, so a new instance starts at false, not null, and the setter's
        /// inequality test compares plain booleans.
        /// </summary>
        private bool _isCreated;
        
        /// <summary>
        /// Marked Editable(false) and ReadOnlyAttribute(true), the fully qualified form of the
        /// ReadOnly(true) used on RecId. These are the only two non-editable members in the class.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [RoundtripOriginal()]
        [ReadOnlyAttribute(true)]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // The setter skips RaiseDataMemberChanging and calls RaisePropertyChanged instead
                // of RaiseDataMemberChanged. Assigning it therefore notifies listeners without
                // going through the data-member change path the editable members use.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// Declared as a nullable int, not a bool, so null, 0 and every other integer are distinct
        /// values to the setter's comparison and are stored as given.
        /// </summary>
        private System.Nullable<int> _isReady;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ISREADY")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> IsReady
        {
            get
            {
                return this._isReady;
            }
            set
            {
                if ((this._isReady != value))
                {
                    this.RaiseDataMemberChanging("IsReady");
                    this.ValidateProperty("IsReady", value);
                    this._isReady = value;
                    this.RaiseDataMemberChanged("IsReady");
                }
            }
        }
        
        /// <summary>
        /// Editable nullable int, separate from the RecId key. Changing it has no effect on the
        /// entity's identity, which GetIdentity takes from RecId only.
        /// </summary>
        private System.Nullable<int> _jobId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters. Its header key ends in 2 and does not follow the property
        /// name, so renaming the property leaves the header key unchanged.
        /// </summary>
        private string _jobName;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME2")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, like CustNum. Display index 2 places it right after CompId.
        /// </summary>
        private string _jobNum;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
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
        /// Nullable int at index 6. Like JobName, its header key carries a 2 suffix that is not
        /// derived from the property name.
        /// </summary>
        private System.Nullable<int> _jobstatusId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID2")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> JobstatusId
        {
            get
            {
                return this._jobstatusId;
            }
            set
            {
                if ((this._jobstatusId != value))
                {
                    this.RaiseDataMemberChanging("JobstatusId");
                    this.ValidateProperty("JobstatusId", value);
                    this._jobstatusId = value;
                    this.RaiseDataMemberChanged("JobstatusId");
                }
            }
        }
        
        /// <summary>
        /// Code at index 33, paired with PlatformId at 52.
        /// </summary>
        private string _platformCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(33)]
        [ColumnHeader("IDS_COLUMNHEADER_PLATFORMCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string PlatformCd
        {
            get
            {
                return this._platformCd;
            }
            set
            {
                if ((this._platformCd != value))
                {
                    this.RaiseDataMemberChanging("PlatformCd");
                    this.ValidateProperty("PlatformCd", value);
                    this._platformCd = value;
                    this.RaiseDataMemberChanged("PlatformCd");
                }
            }
        }
        
        /// <summary>
        /// Index 52 = PlatformCd's 33 + 19.
        /// </summary>
        private System.Nullable<int> _platformId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(52)]
        [ColumnHeader("IDS_COLUMNHEADER_PLATFORMID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Code at index 36, paired with PracticeAreaId at 55.
        /// </summary>
        private string _practiceAreaCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(36)]
        [ColumnHeader("IDS_COLUMNHEADER_PRACTICEAREACD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string PracticeAreaCd
        {
            get
            {
                return this._practiceAreaCd;
            }
            set
            {
                if ((this._practiceAreaCd != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaCd");
                    this.ValidateProperty("PracticeAreaCd", value);
                    this._practiceAreaCd = value;
                    this.RaiseDataMemberChanged("PracticeAreaCd");
                }
            }
        }
        
        /// <summary>
        /// Index 55 = PracticeAreaCd's 36 + 19.
        /// </summary>
        private System.Nullable<int> _practiceAreaId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(55)]
        [ColumnHeader("IDS_COLUMNHEADER_PRACTICEAREAID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            set
            {
                if ((this._practiceAreaId != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Code at index 35, paired with ProfitCenterId at 54.
        /// </summary>
        private string _profitCenterCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(35)]
        [ColumnHeader("IDS_COLUMNHEADER_PROFITCENTERCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string ProfitCenterCd
        {
            get
            {
                return this._profitCenterCd;
            }
            set
            {
                if ((this._profitCenterCd != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterCd");
                    this.ValidateProperty("ProfitCenterCd", value);
                    this._profitCenterCd = value;
                    this.RaiseDataMemberChanged("ProfitCenterCd");
                }
            }
        }
        
        /// <summary>
        /// Index 54 = ProfitCenterCd's 35 + 19.
        /// </summary>
        private System.Nullable<int> _profitCenterId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(54)]
        [ColumnHeader("IDS_COLUMNHEADER_PROFITCENTERID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> ProfitCenterId
        {
            get
            {
                return this._profitCenterId;
            }
            set
            {
                if ((this._profitCenterId != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int at index 16. Together with JobId at 15, it is among the editable integer
        /// ids outside the Cd and Id blocks.
        /// </summary>
        private System.Nullable<int> _projectId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters at index 10, with a header key that ends in 2 like JobName's.
        /// </summary>
        private string _projectName;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTNAME2")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters, a length used by no other member. A 201-character value fails
        /// validation.
        /// </summary>
        private string _projectNum;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTNUM")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string ProjectNum
        {
            get
            {
                return this._projectNum;
            }
            set
            {
                if ((this._projectNum != value))
                {
                    this.RaiseDataMemberChanging("ProjectNum");
                    this.ValidateProperty("ProjectNum", value);
                    this._projectNum = value;
                    this.RaiseDataMemberChanged("ProjectNum");
                }
            }
        }
        
        /// <summary>
        /// Code at index 34, paired with QualityLevelId at 53.
        /// </summary>
        private string _qualityLevelCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(34)]
        [ColumnHeader("IDS_COLUMNHEADER_QUALITYLEVELCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string QualityLevelCd
        {
            get
            {
                return this._qualityLevelCd;
            }
            set
            {
                if ((this._qualityLevelCd != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelCd");
                    this.ValidateProperty("QualityLevelCd", value);
                    this._qualityLevelCd = value;
                    this.RaiseDataMemberChanged("QualityLevelCd");
                }
            }
        }
        
        /// <summary>
        /// Index 53 = QualityLevelCd's 34 + 19.
        /// </summary>
        private System.Nullable<int> _qualityLevelId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(53)]
        [ColumnHeader("IDS_COLUMNHEADER_QUALITYLEVELID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable key field. It holds 0 until a value is assigned, and GetIdentity reads this
        /// field directly.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Key marks this as the entity key, and DatabaseGenerated(Identity) states the store
        /// assigns its value. Editable(false, AllowInitialValue=true) keeps it non-editable while
        /// allowing an initial value to be set. Display index 0 puts it first, under a header key
        /// that uses ROWID, not the property name.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        [RoundtripOriginal()]
        [ReadOnly(true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // As with IsCreated, there is no changing notification: the new key is validated,
                // stored, and announced only through RaisePropertyChanged.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength, so its length is unbounded by validation. Display index 58 is the
        /// highest in the class, and indexes 0 to 58 are each used exactly once across the
        /// fifty-nine members.
        /// </summary>
        private string _refNum;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(58)]
        [ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string RefNum
        {
            get
            {
                return this._refNum;
            }
            set
            {
                if ((this._refNum != value))
                {
                    this.RaiseDataMemberChanging("RefNum");
                    this.ValidateProperty("RefNum", value);
                    this._refNum = value;
                    this.RaiseDataMemberChanged("RefNum");
                }
            }
        }
        
        /// <summary>
        /// Code at index 32, paired with RegionId at 51.
        /// </summary>
        private string _regionCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(32)]
        [ColumnHeader("IDS_COLUMNHEADER_REGIONCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string RegionCd
        {
            get
            {
                return this._regionCd;
            }
            set
            {
                if ((this._regionCd != value))
                {
                    this.RaiseDataMemberChanging("RegionCd");
                    this.ValidateProperty("RegionCd", value);
                    this._regionCd = value;
                    this.RaiseDataMemberChanged("RegionCd");
                }
            }
        }
        
        /// <summary>
        /// Index 51 = RegionCd's 32 + 19.
        /// </summary>
        private System.Nullable<int> _regionId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(51)]
        [ColumnHeader("IDS_COLUMNHEADER_REGIONID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// String with no StringLength, like Comment and RefNum. Display index 5 places it among
        /// the job-level columns before JobstatusId.
        /// </summary>
        private string _responsibleEmpNum;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_RESPONSIBLEEMPNUM")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string ResponsibleEmpNum
        {
            get
            {
                return this._responsibleEmpNum;
            }
            set
            {
                if ((this._responsibleEmpNum != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleEmpNum");
                    this.ValidateProperty("ResponsibleEmpNum", value);
                    this._responsibleEmpNum = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpNum");
                }
            }
        }
        
        /// <summary>
        /// Declared with the long form Nullable&lt;DateTime&gt;, the same type as CloseDate's
        /// DateTime?. Index 7 puts it just before CloseDate at 8.
        /// </summary>
        private System.Nullable<System.DateTime> _startDate;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_STARTDATE2")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Code at index 38, the last in the Cd block that starts at 20.
        /// </summary>
        private string _technologyCd;
        
        [DataMember()]
        [Editable(true)]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(38)]
        [ColumnHeader("IDS_COLUMNHEADER_TECHNOLOGYCD")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public string TechnologyCd
        {
            get
            {
                return this._technologyCd;
            }
            set
            {
                if ((this._technologyCd != value))
                {
                    this.RaiseDataMemberChanging("TechnologyCd");
                    this.ValidateProperty("TechnologyCd", value);
                    this._technologyCd = value;
                    this.RaiseDataMemberChanged("TechnologyCd");
                }
            }
        }
        
        /// <summary>
        /// Index 57 = TechnologyCd's 38 + 19, closing the Id block that starts at 39.
        /// </summary>
        private System.Nullable<int> _technologyId;
        
        [DataMember()]
        [Editable(true)]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(57)]
        [ColumnHeader("IDS_COLUMNHEADER_TECHNOLOGYID")]
        [RoundtripOriginal()]
        [ReadOnly(false)]
        public System.Nullable<int> TechnologyId
        {
            get
            {
                return this._technologyId;
            }
            set
            {
                if ((this._technologyId != value))
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key field for the base Entity to tell instances apart. Because it
        /// reads _recId and nothing else, two instances with equal RecId report equal identities.
        /// Every unsaved instance still at 0 reports the identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
