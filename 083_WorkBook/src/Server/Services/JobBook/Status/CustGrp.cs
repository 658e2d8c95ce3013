/*
 * Holds one customer group record as a change-tracked client entity with an identity key, a title
 * of up to 200 characters that must be present, and three nullable update fields. Each property
 * setter follows the same sequence: skip if the value is unchanged, call the Changing hook,
 * validate, store, notify, then call the Changed hook. All properties carry ConcurrencyCheck and
 * RoundtripOriginal, so their original values travel back with updates. GetIdentity exposes the
 * key for identity lookup, and ToString gives the title for display.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// Customer Group
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed partial class CustGrp : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These Changing/Changed pairs are partial methods with no body here, so the calls in the
        /// setters do nothing unless a body is supplied; a Changing hook receives the new value
        /// before it is validated or stored.
        /// </summary>
        partial void OnCustGrpIdChanging(int value);
        partial void OnCustGrpIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnUpdateDateChanging(DateTime? value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(int? value);
        partial void OnUpdateTypeChanged();

        #endregion
        public CustGrp()
        {
            // OnCreated runs last in construction, after every field still holds its default value
            // (0 for the key, null for the rest).
            this.OnCreated();
        }

        /// <summary>
        /// Gets and sets the 'CustGrpId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                // The equality guard means assigning the current value raises no events and runs
                // no validation; for example, setting CustGrpId to 0 on a new instance does
                // nothing.
                if ((this._custGrpId != value))
                {
                    this.OnCustGrpIdChanging(value);
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    // The key setter raises a plain property-changed notification instead of the
                    // data-member change pair used by the other setters; Editable(false,
                    // AllowInitialValue=true) limits the key to its first assignment.
                    this.RaisePropertyChanged("CustGrpId");
                    this.OnCustGrpIdChanged();
                }
            }
        }
        private int _custGrpId;

        /// <summary>
        /// Gets and sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    // RaiseDataMemberChanging comes before validation and assignment so the entity
                    // can record the change before the field holds the new value.
                    this.RaiseDataMemberChanging("Title");
                    // Title is checked here against Required and StringLength(200), so null, or a
                    // 201-character string, is judged before it can reach _title.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        private string _title;

        /// <summary>
        /// Gets and sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Nullable comparison treats null as a distinct value: null to a date counts as a
                // change, but null to null does not.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private DateTime? _updateDate;

        /// <summary>
        /// Gets and sets the 'UpdateResId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        private int? _updateResId;

        /// <summary>
        /// Gets and sets the 'UpdateType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        private int? _updateType;
        public override object GetIdentity()
        {
            // Returns the boxed integer key, so two CustGrp instances with the same CustGrpId
            // share one identity, whatever their Title.
            return _custGrpId;
        }
        public override string ToString()
        {
            // A null Title gives an empty string, so display code never receives null from this
            // method.
            return Title ?? string.Empty;
        }
    }
}
