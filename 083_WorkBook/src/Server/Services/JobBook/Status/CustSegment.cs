/*
 * Holds one customer segment record as a change-tracked client entity with an identity key, an
 * optional title of at most 200 characters, and three nullable update fields. Setters run a fixed
 * chain: the equality guard, the Changing hook, then change notification and validation, then the
 * store and the Changed hook. ConcurrencyCheck and RoundtripOriginal on each property send its
 * original value back with an update. Unlike the customer group entity, Title has no Required
 * attribute, so a segment can have a null title.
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
    /// Customer segment
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed partial class CustSegment : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hook declarations with no body here; the setters call them, but each call has no
        /// effect unless a body exists, so hooks may be added without touching the setters.
        /// </summary>
        partial void OnCustSegmentIdChanging(int value);
        partial void OnCustSegmentIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnUpdateDateChanging(DateTime? value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(int? value);
        partial void OnUpdateTypeChanged();

        #endregion
        public CustSegment()
        {
            // Called once as the last step of construction, while the key is 0 and every other
            // field is null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets and sets the 'CustSegmentId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            set
            {
                // Skips all work for an unchanged value; a second assignment of 7 after a first
                // assignment of 7 raises no notification and calls no hook.
                if ((this._custSegmentId != value))
                {
                    this.OnCustSegmentIdChanging(value);
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    // Only the key uses RaisePropertyChanged here. The other properties use
                    // RaiseDataMemberChanging and RaiseDataMemberChanged, which bracket the store
                    // as a tracked data member change.
                    this.RaisePropertyChanged("CustSegmentId");
                    this.OnCustSegmentIdChanged();
                }
            }
        }
        private int _custSegmentId;

        /// <summary>
        /// Gets and sets the 'Title' value.
        /// </summary>
        [DataMember()]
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
                // String inequality compares contents, so assigning an equal string from another
                // instance is treated as no change.
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Title has StringLength(200) without Required, so null passes validation here
                    // while a 201-character string does not.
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
                // Nullable inequality treats a change from null to a value, or from a value to
                // null, as a real change, while null to null is skipped.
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
                    // The Changing hook sees the proposed value before validation or the field
                    // update, while the Changed hook at the end sees the stored value.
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
            // The key alone forms the identity, returned boxed, so entity lookup treats segments
            // with equal CustSegmentId as the same record.
            return _custSegmentId;
        }
        public override string ToString()
        {
            // Falls back to an empty string when Title is null, which is allowed here because
            // Title is not required.
            return Title ?? string.Empty;
        }
    }
}
