/*
 * Client-side RIA Services entity for a customer segment row, holding an identity key, a title and
 * three update values. Each setter follows the same sequence: return early when the value is
 * unchanged, validate, store, then notify. This way listeners and change tracking see only real
 * changes. Every property carries ConcurrencyCheck with RoundtripOriginal, so its original value
 * is sent back with an update for optimistic concurrency checks. GetIdentity gives the entity set
 * the CustSegmentId value as the key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'CustSegment' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class CustSegment : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Runs any body given to the partial OnCreated hook. With none, the call does nothing and
        /// all fields keep their defaults: 0 for the key and null for the rest.
        /// </summary>
        public CustSegment()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Backing field for the key. It stays 0 until a value is set or loaded, since
        /// DatabaseGeneratedOption.Identity marks it as assigned by the database on insert.
        /// </summary>
        private int _custSegmentId;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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
                // An unchanged value returns early, so reassigning the same id raises no event and
                // runs no validation.
                if ((this._custSegmentId != value))
                {
                    // The key setter calls RaisePropertyChanged rather than
                    // RaiseDataMemberChanging and RaiseDataMemberChanged. It therefore notifies
                    // listeners without the data-member change steps the other setters take.
                    // Editable(false, AllowInitialValue=true) permits only the initial assignment.
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaisePropertyChanged("CustSegmentId");
                }
            }
        }

        private string _title;

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance is a no-op.
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    // Validation runs before the field is written, checking the incoming value
                    // against StringLength(200). Null passes because Title is not Required.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        private Nullable<System.DateTime> _updateDate;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and skips, while null
                // against a date counts as a change and raises events.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        private Nullable<int> _updateResId;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        private Nullable<int> _updateType;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int, so two CustSegment instances with the same id resolve to the
            // same identity within an entity set.
            return this._custSegmentId;
        }
    }
}
