/*
 * A LINQ to SQL entity for one row of dbo.PayModeCrType, holding a pay mode's number, name,
 * default file names and path, and a procedure name. Every property setter compares the new value
 * with the stored one and, only when they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged, so a change-tracking DataContext can record the prior state. The
 * PayModeCrComp association keeps both sides linked and copies the related key into PayModeTypeId.
 * Once that association is loaded or assigned, the key can no longer be set directly.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// MetadataType points annotation readers at the nested PayModeCrMetadata class, and Table
    /// binds the class to dbo.PayModeCrType.
    /// </summary>
    [MetadataType(typeof(PayModeCrMetadata)), Table(Name="dbo.PayModeCrType")]
    public class PayModeCrType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int? _BuildNo;
        private int? _CheckType;
        private string _DefaultDefinitionFileName;
        private string _DefaultEntryFileName;
        private string _DefaultFilePath;
        private bool _DefinitionFileCreate;
        private string _PayFileProcedure;
        /// <summary>
        /// Holds the related PayModeCrComp, which may be loaded on demand or assigned;
        /// HasLoadedOrAssignedValue reports whether either has happened.
        /// </summary>
        private EntityRef<PayModeCrComp> _PayModeCrComp;
        private string _PayModeName;
        private string _PayModeNo;
        private int? _PayModeTypeId;
        /// <summary>
        /// One shared instance with an empty property name is used for every PropertyChanging
        /// event, so listeners cannot learn from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        public PayModeCrType()
        {
            // Starts with nothing loaded or assigned, which lets the PayModeTypeId setter accept
            // direct key changes until the association is touched.
            this._PayModeCrComp = new EntityRef<PayModeCrComp>();
        }

        /// <summary>
        /// Raised before a field is overwritten, so a listener still sees the old value at that
        /// moment.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is stored, carrying the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [Column(Storage="_BuildNo", DbType="Int")]
        public int? BuildNo
        {
            get {  return this._BuildNo; }
            set
            {
                // For int? the lifted != treats two nulls as equal, so setting null over null
                // raises no events; null versus 0 counts as a change.
                if (this._BuildNo != value)
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        [Column(Storage="_CheckType", DbType="Int")]
        public int? CheckType
        {
            get {  return this._CheckType; }
            set
            {
                if (this._CheckType != value)
                {
                    this.SendPropertyChanging();
                    this._CheckType = value;
                    this.SendPropertyChanged("CheckType");
                }
            }
        }

        [Column(Storage="_DefaultDefinitionFileName", DbType="nvarchar(255)")]
        public string DefaultDefinitionFileName
        {
            get {  return this._DefaultDefinitionFileName; }
            set
            {
                // String != compares text, so assigning an equal string held in a different
                // instance changes nothing and raises no events.
                if (this._DefaultDefinitionFileName != value)
                {
                    this.SendPropertyChanging();
                    this._DefaultDefinitionFileName = value;
                    this.SendPropertyChanged("DefaultDefinitionFileName");
                }
            }
        }

        [Column(Storage="_DefaultEntryFileName", DbType="nvarchar(255)")]
        public string DefaultEntryFileName
        {
            get {  return this._DefaultEntryFileName; }
            set
            {
                if (this._DefaultEntryFileName != value)
                {
                    this.SendPropertyChanging();
                    this._DefaultEntryFileName = value;
                    this.SendPropertyChanged("DefaultEntryFileName");
                }
            }
        }

        [Column(Storage="_DefaultFilePath", DbType="nvarchar(500)")]
        public string DefaultFilePath
        {
            get {  return this._DefaultFilePath; }
            set
            {
                if (this._DefaultFilePath != value)
                {
                    this.SendPropertyChanging();
                    this._DefaultFilePath = value;
                    this.SendPropertyChanged("DefaultFilePath");
                }
            }
        }

        /// <summary>
        /// Not nullable, so a new instance reads false until it is set or loaded.
        /// </summary>
        [Column(Storage="_DefinitionFileCreate", DbType="Bit NOT NULL")]
        public bool DefinitionFileCreate
        {
            get {  return this._DefinitionFileCreate; }
            set
            {
                if (this._DefinitionFileCreate != value)
                {
                    this.SendPropertyChanging();
                    this._DefinitionFileCreate = value;
                    this.SendPropertyChanged("DefinitionFileCreate");
                }
            }
        }

        /// <summary>
        /// Both ends join on PayModeTypeId, and IsForeignKey marks this side as the one holding the
        /// key.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="PayModeCrComp_PayModeCrType", Storage="_PayModeCrComp", ThisKey="PayModeTypeId", OtherKey="PayModeTypeId", IsForeignKey=true)]
        public PayModeCrComp PayModeCrComp
        {
            get {  return this._PayModeCrComp.Entity; }
            set
            {
                PayModeCrComp entity = this._PayModeCrComp.Entity;
                // Runs on a real change, and also on a first assignment even of the same value,
                // for example null on a fresh instance, so the reference becomes marked as
                // assigned.
                if (((entity != value) || (this._PayModeCrComp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        // The old entity is detached from this side before its back-reference is
                        // cleared, and only then is the new one attached.
                        this._PayModeCrComp.Entity = null;
                        entity.PayModeCrType = null;
                    }
                    this._PayModeCrComp.Entity = value;
                    if ((value != null))
                    {
                        // Links the new entity back to this one and copies its key; for a value
                        // whose PayModeTypeId is 7 the field becomes 7, with no PayModeTypeId
                        // change event, because the field is written directly.
                        value.PayModeCrType = this;
                        this._PayModeTypeId = value.PayModeTypeId;
                    }
                    else
                    {
                        // Clearing the association also clears the key to null.
                        this._PayModeTypeId = null;
                    }
                    this.SendPropertyChanged("PayModeCrComp");
                }
            }
        }

        [Column(Storage="_PayFileProcedure", DbType="nvarchar(255)")]
        public string PayFileProcedure
        {
            get {  return this._PayFileProcedure; }
            set
            {
                if (this._PayFileProcedure != value)
                {
                    this.SendPropertyChanging();
                    this._PayFileProcedure = value;
                    this.SendPropertyChanged("PayFileProcedure");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells the mapping that null is not a valid value for this column.
        /// </summary>
        [Column(Storage="_PayModeName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string PayModeName
        {
            get {  return this._PayModeName; }
            set
            {
                if (this._PayModeName != value)
                {
                    this.SendPropertyChanging();
                    this._PayModeName = value;
                    this.SendPropertyChanged("PayModeName");
                }
            }
        }

        [Column(Storage="_PayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
        public string PayModeNo
        {
            get {  return this._PayModeNo; }
            set
            {
                if (this._PayModeNo != value)
                {
                    this.SendPropertyChanging();
                    this._PayModeNo = value;
                    this.SendPropertyChanged("PayModeNo");
                }
            }
        }

        /// <summary>
        /// The primary key is declared int? while the column is Int NOT NULL, so null is only a
        /// state in memory.
        /// </summary>
        [Column(Storage="_PayModeTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int? PayModeTypeId
        {
            get {  return this._PayModeTypeId; }
            set
            {
                if (this._PayModeTypeId != value)
                {
                    // Once the association has been loaded or assigned, a different key must come
                    // through the PayModeCrComp property; a direct change throws here. Setting the
                    // same value passes, because of the outer check.
                    if (this._PayModeCrComp.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PayModeTypeId = value;
                    this.SendPropertyChanged("PayModeTypeId");
                }
            }
        }

        /// <summary>
        /// The private constructor keeps this class from being instantiated; it exists only so that
        /// attributes on its properties can apply to the entity properties with the same names.
        /// </summary>
        internal sealed class PayModeCrMetadata
        {
            private PayModeCrMetadata()
            {
            }

            public int? BuildNo { get; set; }

            public int? CheckType { get; set; }

            public string DefaultDefinitionFileName { get; set; }

            public string DefaultEntryFileName { get; set; }

            public string DefaultFilePath { get; set; }

            public bool DefinitionFileCreate { get; set; }

            public string PayFileProcedure { get; set; }

            /// <summary>
            /// The association is listed here too, so any annotation added to this property would
            /// apply to the navigation property.
            /// </summary>
            public PayModeCrComp PayModeCrComp { get; set; }

            public string PayModeName { get; set; }

            public string PayModeNo { get; set; }

            /// <summary>
            /// Declared as int while the entity property is int?; matching to the entity is by
            /// name.
            /// </summary>
            public int PayModeTypeId { get; set; }
        }
    }
}
