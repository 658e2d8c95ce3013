/*
 * Client-side entity describing one kind of user setting: a generated integer key, a required
 * name, a default value as text and a hidden flag. Every setter ignores an unchanged value; a new
 * value is validated against the member's annotations, stored and announced. Non-key members raise
 * the data-member changing/changed pair so the base Entity records their original values for the
 * concurrency check. GetIdentity and ToString both build on Id.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;


    // Implementation of UserSettingDefinition
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous.UserSettings")]
    public sealed class UserSettingDefinition : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Default as plain text; it has no length or Required annotation, so null passes
        /// validation.
        /// </summary>
        private string _defaultValue;

        private int _id;

        private bool _isHidden;

        private string _name;

        public UserSettingDefinition()
        {
        }


        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                if ((this._defaultValue != value))
                {
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }

        /// <summary>
        /// DatabaseGenerated Identity means the store assigns this value, so a definition created
        /// on the client holds the int default 0 unless it is set.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // The key raises only a plain property change, unlike the other members.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Required makes ValidateProperty reject a null or empty name.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Identity is the boxed Id, so it is 0 for a definition whose key was never set.
            return _id;
        }

        public override string ToString()
        {
            // Example: Id 7 and Name "Theme" give "7 - Theme"; a null Name gives "7 - ".
            return Id.ToString() + " - " + Name;
        }
    }
}
