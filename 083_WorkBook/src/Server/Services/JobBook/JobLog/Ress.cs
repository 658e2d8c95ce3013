/*
 * A client-side entity holding one record of seven values, keyed by RessID. Each non-key setter
 * follows the same sequence: it skips an unchanged value, announces the coming change, validates
 * the new value against the property's data annotations, stores it, then announces the change. The
 * base Entity class uses those announcements for change tracking. Because every property is marked
 * RoundtripOriginal, original values travel back with a submitted change. GetIdentity exposes the
 * key so an entity set can match instances, while the key setter bypasses the changing/changed
 * pair and raises only a plain property-changed notification.
 */
namespace WorkBook.Server.Services.JobBook.JobLog
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLog")]
    public sealed class Ress : Entity
    {
        
        /// <summary>
        /// This field is nullable, so null is a legal stored value. The setter's != comparison
        /// treats null and null as equal, so assigning null twice raises no events.
        /// </summary>
        private System.Nullable<int> _parentResId;
        
        /// <summary>
        /// The StringLength attribute on ResInitials limits this value to 50 characters, and that
        /// check runs in ValidateProperty before the field is written.
        /// </summary>
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private System.Nullable<int> _ressAnsvar;
        
        /// <summary>
        /// This is the key backing field. Being an int, it reads 0 until a value is assigned, so
        /// GetIdentity returns 0 for an instance whose key has not been set.
        /// </summary>
        private int _ressID;
        
        /// <summary>
        /// The RessNavn attributes make this value required and cap it at 255 characters; the
        /// setter checks both through ValidateProperty.
        /// </summary>
        private string _ressNavn;
        
        private short _ressTypeID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                // This guard keeps unchanged assignments silent: setting 5 when the field already
                // holds 5 raises no changing or changed event, so change tracking sees nothing.
                if ((this._parentResId != value))
                {
                    // This is called before the value is validated or stored, so the base class is
                    // notified while the entity still holds the old value.
                    this.RaiseDataMemberChanging("ParentResId");
                    // Validation runs before the field is written, so the attributes are checked
                    // against the incoming value rather than the stored one.
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAnsvar' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                if ((this._ressAnsvar != value))
                {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // The key setter calls only RaisePropertyChanged, not the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the other
                    // setters, so a key assignment is not reported as a data-member edit.
                    // Editable(false, AllowInitialValue=true) allows the first value and marks
                    // later edits as not allowed.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// This method returns an identity for this instance based on it's
        /// key fields (if any). This key allows a client to retrieve a correct reference
        /// to this instance from another object.
        /// </summary>
        /// <returns>
        /// Returns the 'RessID' value.
        /// </returns>
        public override object GetIdentity()
        {
            // This returns the backing field boxed as an object, so two instances with the same
            // RessID, for example 42, yield equal identities.
            return this._ressID;
        }
    }
}
