/*
 * Stores one setting value for a resource as a client entity keyed by the resource id and setting
 * id together. A database-computed row id and a value of at most 250 characters complete the
 * record. All four members are roundtripped and concurrency checked. Setters use the Entity base's
 * notification and validation, and the key members raise a plain property change.
 */
namespace WorkBook.Server.Services.Authentication {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class ResSetting : Entity {

        private int _resId;

        private int _rowId;

        private int _settingId;

        private string _settingValue;

        #region Extensibility Method Definitions

        partial void OnCreated();

        partial void OnLoaded(bool isInitialLoad);

        #endregion

        public ResSetting() {
            this.OnCreated();
        }

        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Marked as computed by the database, yet the client still has a setter. Its current value
        /// takes part in the concurrency check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Second key part. Together with ResId it forms the identity, so each pair must be unique
        /// within the entity set.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int SettingId {
            get {
                return this._settingId;
            }
            set {
                if ((this._settingId != value)) {
                    this.ValidateProperty("SettingId", value);
                    this._settingId = value;
                    this.RaisePropertyChanged("SettingId");
                }
            }
        }

        /// <summary>
        /// StringLength(250) makes ValidateProperty reject a 251-character value before it is
        /// stored. Null passes, because there is no Required attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string SettingValue {
            get {
                return this._settingValue;
            }
            set {
                if ((this._settingValue != value)) {
                    this.RaiseDataMemberChanging("SettingValue");
                    this.ValidateProperty("SettingValue", value);
                    this._settingValue = value;
                    this.RaiseDataMemberChanged("SettingValue");
                }
            }
        }

        /// <summary>
        /// Composite identity. Resource 4 with setting 9 and resource 9 with setting 4 are
        /// different keys, because EntityKey.Create keeps the order of its parts.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_resId, _settingId);
        }
    }
}
