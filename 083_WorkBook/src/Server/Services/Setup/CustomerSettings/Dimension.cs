/*
 * Client-side RIA Services entity describing one dimension, keyed by DimNum, with its name,
 * display order and two boolean flags. Setters of non-key members validate first, then bracket the
 * write with RaiseDataMemberChanging and RaiseDataMemberChanged. The key setter only raises
 * PropertyChanged. All members are marked ConcurrencyCheck with RoundtripOriginal, so their
 * original values go back with updates. The key has no DatabaseGenerated attribute, so the caller
 * supplies DimNum when creating one.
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
    /// The 'Dimension' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class Dimension : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Calls the partial OnCreated hook. Both booleans start false and DisplayOrder starts
        /// null.
        /// </summary>
        public Dimension()
        {
            this.OnCreated();
        }

        private bool _customerDefaultEnable;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CustomerDefaultEnable
        {
            get
            {
                return this._customerDefaultEnable;
            }
            set
            {
                // Plain bool comparison, so setting the current value again raises nothing.
                if ((this._customerDefaultEnable != value))
                {
                    this.RaiseDataMemberChanging("CustomerDefaultEnable");
                    this.ValidateProperty("CustomerDefaultEnable", value);
                    this._customerDefaultEnable = value;
                    this.RaiseDataMemberChanged("CustomerDefaultEnable");
                }
            }
        }

        /// <summary>
        /// DimName is Required with StringLength(255). Null, empty, or longer than 255 characters
        /// all fail the validation that runs in the setter.
        /// </summary>
        private string _dimName;

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }

        /// <summary>
        /// Key field. With no DatabaseGenerated attribute, the value set before insert is the one
        /// that identifies the row.
        /// </summary>
        private int _dimNum;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    // Validation only, with no RaiseDataMemberChanging, so a key change goes
                    // through the notify-only path.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Null means no order is set. The setter treats null and a number as different, so
        /// clearing the order raises change events.
        /// </summary>
        private Nullable<int> _displayOrder;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DisplayOrder
        {
            get
            {
                return this._displayOrder;
            }
            set
            {
                if ((this._displayOrder != value))
                {
                    this.RaiseDataMemberChanging("DisplayOrder");
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                }
            }
        }

        private bool _jobMandatory;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobMandatory
        {
            get
            {
                return this._jobMandatory;
            }
            set
            {
                if ((this._jobMandatory != value))
                {
                    this.RaiseDataMemberChanging("JobMandatory");
                    this.ValidateProperty("JobMandatory", value);
                    this._jobMandatory = value;
                    this.RaiseDataMemberChanged("JobMandatory");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Single-column key: the boxed DimNum is the identity, so two Dimension instances with
            // equal DimNum count as the same entity.
            return this._dimNum;
        }
    }
}
