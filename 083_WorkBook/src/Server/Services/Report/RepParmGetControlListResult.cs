/*
 * Client-side RIA Services entity describing how one report parameter is presented as an input
 * control. It holds the control type and source, caption and description, and default value. It
 * also holds list settings, layout settings such as indent, gaps and grouping, and flags such as
 * hidden, locked and required. Every property is a serialized data member marked to round-trip its
 * original value and to take part in concurrency checks on submit. Non-key setters notify,
 * validate, store and notify again, in that order. RepId, ParmId and ParmIndex form a composite
 * key that is fixed after its first assignment and combined in GetIdentity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace WorkBook.Server.Services.Report
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed partial class RepParmGetControlListResult : Entity
    {

        private string _childParm;

        private string _ctlSource;

        private string _ctlType;

        private string _defaultVal;

        private bool _gapAfter;

        private bool _hideLabel;

        private int _indentPixels;

        private bool _isHidden;

        private bool _isLocked;

        private bool _isRequired;

        /// <summary>
        /// The nullable list settings can hold "no value"; a new instance starts with null in each
        /// of them.
        /// </summary>
        private Nullable<int> _listAddUnion;

        private Nullable<int> _listEnumHdrId;

        private string _listRowSource;

        private Nullable<int> _listRowSourceType;

        private int _listShowRowsNo;

        private bool _nullDefault;

        private string _parmCaption;

        private string _parmDescr;

        /// <summary>
        /// The three int key fields start at 0 until a setter or deserialization assigns them, so
        /// unassigned entities share the identity 0, 0, 0.
        /// </summary>
        private int _parmId;

        private int _parmIndex;

        private string _parmName;

        private int _repId;

        private string _silverlightParameterName;

        private bool _startNewGroup;

        /// <summary>
        /// The empty constructor leaves every field at its default: null strings and nullables, 0
        /// for ints and false for bools.
        /// </summary>
        public RepParmGetControlListResult()
        {
        }

        /// <summary>
        /// ChildParm is optional; StringLength(50) lets a 50-character value pass validation and
        /// makes a 51-character value fail, while null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ChildParm
        {
            get
            {
                return this._childParm;
            }
            set
            {
                // Ordinal string inequality: reassigning the same text is a no-op with no events
                // and no validation.
                if ((this._childParm != value))
                {
                    // Changing is raised before validation so the entity can capture its state
                    // before the write; Changed is raised only after the field holds the new
                    // value.
                    this.RaiseDataMemberChanging("ChildParm");
                    this.ValidateProperty("ChildParm", value);
                    this._childParm = value;
                    this.RaiseDataMemberChanged("ChildParm");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(128): null fails, and by RequiredAttribute's default an empty
        /// or whitespace-only string fails too. Anything longer than 128 characters also fails.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [Required()]
        public string CtlSource
        {
            get
            {
                return this._ctlSource;
            }
            set
            {
                if ((this._ctlSource != value))
                {
                    this.RaiseDataMemberChanging("CtlSource");
                    this.ValidateProperty("CtlSource", value);
                    this._ctlSource = value;
                    this.RaiseDataMemberChanged("CtlSource");
                }
            }
        }

        /// <summary>
        /// CtlType is required like CtlSource but allows up to 500 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [Required()]
        public string CtlType
        {
            get
            {
                return this._ctlType;
            }
            set
            {
                if ((this._ctlType != value))
                {
                    this.RaiseDataMemberChanging("CtlType");
                    this.ValidateProperty("CtlType", value);
                    this._ctlType = value;
                    this.RaiseDataMemberChanged("CtlType");
                }
            }
        }

        /// <summary>
        /// DefaultVal is optional text up to 255 characters; null is accepted, and the value is
        /// stored as text whatever the control type.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DefaultVal
        {
            get
            {
                return this._defaultVal;
            }
            set
            {
                if ((this._defaultVal != value))
                {
                    this.RaiseDataMemberChanging("DefaultVal");
                    this.ValidateProperty("DefaultVal", value);
                    this._defaultVal = value;
                    this.RaiseDataMemberChanged("DefaultVal");
                }
            }
        }

        /// <summary>
        /// The bool members carry only serialization, round-trip and concurrency attributes, so
        /// validation has no length or required rule to check for them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool GapAfter
        {
            get
            {
                return this._gapAfter;
            }
            set
            {
                // Only a real flip, false to true or true to false, gets past this test and raises
                // notifications.
                if ((this._gapAfter != value))
                {
                    this.RaiseDataMemberChanging("GapAfter");
                    this.ValidateProperty("GapAfter", value);
                    this._gapAfter = value;
                    this.RaiseDataMemberChanged("GapAfter");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool HideLabel
        {
            get
            {
                return this._hideLabel;
            }
            set
            {
                if ((this._hideLabel != value))
                {
                    this.RaiseDataMemberChanging("HideLabel");
                    this.ValidateProperty("HideLabel", value);
                    this._hideLabel = value;
                    this.RaiseDataMemberChanged("HideLabel");
                }
            }
        }

        /// <summary>
        /// No range attribute is applied here, so negative or very large indents pass property
        /// validation and are stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IndentPixels
        {
            get
            {
                return this._indentPixels;
            }
            set
            {
                if ((this._indentPixels != value))
                {
                    this.RaiseDataMemberChanging("IndentPixels");
                    this.ValidateProperty("IndentPixels", value);
                    this._indentPixels = value;
                    this.RaiseDataMemberChanged("IndentPixels");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                if ((this._isHidden != value))
                {
                    this.RaiseDataMemberChanging("IsHidden");
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsLocked
        {
            get
            {
                return this._isLocked;
            }
            set
            {
                if ((this._isLocked != value))
                {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }

        /// <summary>
        /// IsRequired is stored data only; it does not change which validation attributes apply to
        /// this entity's own properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsRequired
        {
            get
            {
                return this._isRequired;
            }
            set
            {
                if ((this._isRequired != value))
                {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ListAddUnion
        {
            get
            {
                return this._listAddUnion;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and 0 as different. So null to 0
                // raises changing and changed events, while null to null or 5 to 5 is skipped.
                if ((this._listAddUnion != value))
                {
                    this.RaiseDataMemberChanging("ListAddUnion");
                    this.ValidateProperty("ListAddUnion", value);
                    this._listAddUnion = value;
                    this.RaiseDataMemberChanged("ListAddUnion");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ListEnumHdrId
        {
            get
            {
                return this._listEnumHdrId;
            }
            set
            {
                if ((this._listEnumHdrId != value))
                {
                    this.RaiseDataMemberChanging("ListEnumHdrId");
                    this.ValidateProperty("ListEnumHdrId", value);
                    this._listEnumHdrId = value;
                    this.RaiseDataMemberChanged("ListEnumHdrId");
                }
            }
        }

        /// <summary>
        /// ListRowSource is the longest text member: 4000 characters pass the StringLength check,
        /// 4001 fail, and null is allowed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(4000)]
        [ConcurrencyCheck()]
        public string ListRowSource
        {
            get
            {
                return this._listRowSource;
            }
            set
            {
                if ((this._listRowSource != value))
                {
                    this.RaiseDataMemberChanging("ListRowSource");
                    this.ValidateProperty("ListRowSource", value);
                    this._listRowSource = value;
                    this.RaiseDataMemberChanged("ListRowSource");
                }
            }
        }

        /// <summary>
        /// ListRowSourceType is nullable like ListAddUnion and ListEnumHdrId, so the same
        /// null-versus-0 distinction applies in its setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ListRowSourceType
        {
            get
            {
                return this._listRowSourceType;
            }
            set
            {
                if ((this._listRowSourceType != value))
                {
                    this.RaiseDataMemberChanging("ListRowSourceType");
                    this.ValidateProperty("ListRowSourceType", value);
                    this._listRowSourceType = value;
                    this.RaiseDataMemberChanged("ListRowSourceType");
                }
            }
        }

        /// <summary>
        /// ListShowRowsNo is a plain int, so unlike the nullable list members it cannot express "no
        /// value" and reads 0 until assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ListShowRowsNo
        {
            get
            {
                return this._listShowRowsNo;
            }
            set
            {
                if ((this._listShowRowsNo != value))
                {
                    this.RaiseDataMemberChanging("ListShowRowsNo");
                    this.ValidateProperty("ListShowRowsNo", value);
                    this._listShowRowsNo = value;
                    this.RaiseDataMemberChanged("ListShowRowsNo");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool NullDefault
        {
            get
            {
                return this._nullDefault;
            }
            set
            {
                if ((this._nullDefault != value))
                {
                    this.RaiseDataMemberChanging("NullDefault");
                    this.ValidateProperty("NullDefault", value);
                    this._nullDefault = value;
                    this.RaiseDataMemberChanged("NullDefault");
                }
            }
        }

        /// <summary>
        /// ParmCaption is optional here and capped at 500 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string ParmCaption
        {
            get
            {
                return this._parmCaption;
            }
            set
            {
                if ((this._parmCaption != value))
                {
                    this.RaiseDataMemberChanging("ParmCaption");
                    this.ValidateProperty("ParmCaption", value);
                    this._parmCaption = value;
                    this.RaiseDataMemberChanged("ParmCaption");
                }
            }
        }

        /// <summary>
        /// ParmDescr is optional and capped at 255 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ParmDescr
        {
            get
            {
                return this._parmDescr;
            }
            set
            {
                if ((this._parmDescr != value))
                {
                    this.RaiseDataMemberChanging("ParmDescr");
                    this.ValidateProperty("ParmDescr", value);
                    this._parmDescr = value;
                    this.RaiseDataMemberChanged("ParmDescr");
                }
            }
        }

        /// <summary>
        /// ParmId is one of the three key members. Editable(false, AllowInitialValue=true) accepts
        /// an assignment while it still holds its initial value and treats it as read-only
        /// afterwards.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ParmId
        {
            get
            {
                return this._parmId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging/Changed and raise only
                // RaisePropertyChanged, so a key assignment notifies bindings without being
                // recorded as a data member edit.
                if ((this._parmId != value))
                {
                    this.ValidateProperty("ParmId", value);
                    this._parmId = value;
                    this.RaisePropertyChanged("ParmId");
                }
            }
        }

        /// <summary>
        /// ParmIndex is the second key member and follows the same set-once rule as ParmId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ParmIndex
        {
            get
            {
                return this._parmIndex;
            }
            set
            {
                if ((this._parmIndex != value))
                {
                    // Validation runs before the store, so a value rejected by ValidateProperty
                    // never reaches _parmIndex.
                    this.ValidateProperty("ParmIndex", value);
                    this._parmIndex = value;
                    this.RaisePropertyChanged("ParmIndex");
                }
            }
        }

        /// <summary>
        /// In this entity ParmName is required and capped at 128 characters. It is an ordinary
        /// member and is not part of the key, so two rows may share a name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [Required()]
        public string ParmName
        {
            get
            {
                return this._parmName;
            }
            set
            {
                if ((this._parmName != value))
                {
                    this.RaiseDataMemberChanging("ParmName");
                    this.ValidateProperty("ParmName", value);
                    this._parmName = value;
                    this.RaiseDataMemberChanged("ParmName");
                }
            }
        }

        /// <summary>
        /// RepId is the third key member; together with ParmId and ParmIndex it decides the
        /// entity's identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaisePropertyChanged("RepId");
                }
            }
        }

        /// <summary>
        /// SilverlightParameterName is optional text up to 255 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string SilverlightParameterName
        {
            get
            {
                return this._silverlightParameterName;
            }
            set
            {
                if ((this._silverlightParameterName != value))
                {
                    this.RaiseDataMemberChanging("SilverlightParameterName");
                    this.ValidateProperty("SilverlightParameterName", value);
                    this._silverlightParameterName = value;
                    this.RaiseDataMemberChanged("SilverlightParameterName");
                }
            }
        }

        /// <summary>
        /// StartNewGroup is a layout flag alongside GapAfter and IndentPixels; like them it has no
        /// validation rule beyond the shared attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool StartNewGroup
        {
            get
            {
                return this._startNewGroup;
            }
            set
            {
                if ((this._startNewGroup != value))
                {
                    this.RaiseDataMemberChanging("StartNewGroup");
                    this.ValidateProperty("StartNewGroup", value);
                    this._startNewGroup = value;
                    this.RaiseDataMemberChanged("StartNewGroup");
                }
            }
        }

        /// <summary>
        /// The identity combines the key fields in the fixed order ParmId, ParmIndex, RepId. For
        /// example, (5, 2, 10) and (5, 2, 11) are distinct entities, while two rows matching on all
        /// three share one identity whatever their other members hold.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._parmId, this._parmIndex, this._repId);
        }
    }
}
