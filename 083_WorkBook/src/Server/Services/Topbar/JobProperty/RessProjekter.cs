/*
 * Client-side entity for one project row that is linked to a RessID value, with change
 * notification, validation and concurrency data handled by the Entity base class. Every setter
 * skips unchanged values, then calls the Changing hook, validates against the property's
 * attributes, writes the field, raises a change notice and calls the Changed hook. The non-key
 * setters also wrap the write in a data-member-changing/changed pair. ProjektID is the key and the
 * only value GetIdentity returns. All six properties are flagged for round-tripping original
 * values and for concurrency checks.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <remarks>
    /// This class was generated from the 'RessProjekter' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed partial class RessProjekter : Entity
    {
        /// <summary>
        /// Backing field for the key, so GetIdentity returns 0 for any instance whose ProjektID was
        /// never set.
        /// </summary>
        private int _projektID;

        private string _projektNavn;

        private int _projektnr;

        private bool _projektStatus;

        private int _ressID;

        /// <summary>
        /// Nullable so that a missing RessIDAnsvar stays distinct from 0.
        /// </summary>
        private Nullable<int> _ressIDAnsvar;

        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks: the compiler removes any hook left without an implementation in another
        /// part of the class, along with its calls, so unused hooks add nothing to the setters.
        /// </summary>
        partial void OnCreated();
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnProjektNavnChanging(string value);
        partial void OnProjektNavnChanged();
        partial void OnProjektnrChanging(int value);
        partial void OnProjektnrChanged();
        partial void OnProjektStatusChanging(bool value);
        partial void OnProjektStatusChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessIDAnsvarChanging(int? value);
        partial void OnRessIDAnsvarChanged();

        #endregion

        /// <summary>
        /// OnCreated is the only initialisation step, so the fields keep their defaults (0, false,
        /// null) unless a hook sets them.
        /// </summary>
        public RessProjekter()
        {
            this.OnCreated();
        }
    
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given its first value while
        /// the entity is new and otherwise treats it as read-only.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // When the values are equal the setter returns early, so reassigning the current
                // key runs no hooks and raises no notification.
                if ((this._projektID != value))
                {
                    // The Changing hook sees the new value before validation runs and before the
                    // field changes.
                    this.OnProjektIDChanging(value);
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    // Unlike the other setters, the key setter raises only PropertyChanged and no
                    // data-member-changing/changed pair.
                    this.RaisePropertyChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjektNavn
        {
            get
            {
                return this._projektNavn;
            }
            set
            {
                // String != compares content, so assigning an equal string held in another
                // instance does nothing, while changing null to "" counts as a change.
                if ((this._projektNavn != value))
                {
                    this.OnProjektNavnChanging(value);
                    // This is raised before validation and the write, so the base class is
                    // notified while the field still holds the old value.
                    this.RaiseDataMemberChanging("ProjektNavn");
                    // Checks Required and StringLength(255); for example, null or a 256-character
                    // name fails these checks.
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                    this.OnProjektNavnChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Projektnr
        {
            get
            {
                return this._projektnr;
            }
            set
            {
                if ((this._projektnr != value))
                {
                    this.OnProjektnrChanging(value);
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                    this.OnProjektnrChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjektStatus
        {
            get
            {
                return this._projektStatus;
            }
            set
            {
                if ((this._projektStatus != value))
                {
                    this.OnProjektStatusChanging(value);
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                    this.OnProjektStatusChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
    
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RessIDAnsvar
        {
            get
            {
                return this._ressIDAnsvar;
            }
            set
            {
                // The old value is copied to a local for the lifted comparison: null to 5 or 5 to
                // null is a change, but null to null is not.
                int? oldValue = this._ressIDAnsvar;
                if ((oldValue != value))
                {
                    this.OnRessIDAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                    this.OnRessIDAnsvarChanged();
                }
            }
        }

        /// <summary>
        /// Identity is the boxed ProjektID alone, so two instances with ProjektID 7 have equal
        /// identities whatever their other fields hold.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._projektID;
        }

        /// <summary>
        /// Returns an empty string when ProjektNavn is null, for example on a new record that has
        /// not yet been given a name.
        /// </summary>
        public override string ToString()
        {
            return this.ProjektNavn ?? string.Empty;
        }
    }
}
