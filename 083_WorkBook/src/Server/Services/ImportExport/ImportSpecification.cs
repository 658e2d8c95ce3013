/*
 * A client-side entity that describes one import: its company, default source, provider and
 * connection string, target table, stored procedure, SQL text, sort order and last update. Every
 * editable property uses the same setter steps: compare with the stored value, raise Changing,
 * validate, store, then raise Changed. Those steps let the base Entity track edits and keep the
 * original values that go back to the server on submit. ImportId works differently: it is the key,
 * GetIdentity returns it, and the entity set uses it to tell instances apart.
 */
namespace WorkBook.Server.Services.ImportExport
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;

	/// <summary>
	/// The 'ImportSpecification' entity.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ImportExport")]
    public sealed class ImportSpecification : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                // Reads return the backing field directly, with no validation or tracking.
                return this._compId;
            }
            set
            {
                // Skipping an equal value avoids marking the entity changed and raising events
                // when the assignment does nothing.
                if ((this._compId != value))
                {
                    // Changing is raised before validation and storage, so the base Entity can
                    // capture the original value and check that the entity may be edited before
                    // anything is stored.
                    this.RaiseDataMemberChanging("CompId");
                    // The value is checked against this property's validation attributes before it
                    // is stored.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Changed is raised after the field holds the new value, so listeners and
                    // change tracking see the update.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        /// <summary>
        /// With RoundtripOriginal and ConcurrencyCheck, the value as first loaded is sent back on
        /// submit, so the server can detect that the row changed in between.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Gets or sets the 'DefaultConnectionString' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultConnectionString
        {
            get
            {
                return this._defaultConnectionString;
            }
            set
            {
                // String != compares contents, so assigning an equal string does nothing. Going
                // from null to an empty string still counts as a change.
                if ((this._defaultConnectionString != value))
                {
                    this.RaiseDataMemberChanging("DefaultConnectionString");
                    // StringLength(255) is applied here, so a value longer than 255 characters
                    // fails validation.
                    this.ValidateProperty("DefaultConnectionString", value);
                    this._defaultConnectionString = value;
                    this.RaiseDataMemberChanged("DefaultConnectionString");
                }
            }
        }
        private string _defaultConnectionString;

        /// <summary>
        /// Gets or sets the 'DefaultProvider' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultProvider
        {
            get
            {
                return this._defaultProvider;
            }
            set
            {
                if ((this._defaultProvider != value))
                {
                    this.RaiseDataMemberChanging("DefaultProvider");
                    // The same 255-character limit is checked here before the provider name is
                    // stored.
                    this.ValidateProperty("DefaultProvider", value);
                    this._defaultProvider = value;
                    this.RaiseDataMemberChanged("DefaultProvider");
                }
            }
        }
        private string _defaultProvider;

        /// <summary>
        /// Gets or sets the 'DefaultSource' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultSource
        {
            get
            {
                return this._defaultSource;
            }
            set
            {
                if ((this._defaultSource != value))
                {
                    this.RaiseDataMemberChanging("DefaultSource");
                    this.ValidateProperty("DefaultSource", value);
                    this._defaultSource = value;
                    this.RaiseDataMemberChanged("DefaultSource");
                }
            }
        }
        private string _defaultSource;

        /// <summary>
        /// Gets or sets the 'ImportId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ImportId
        {
            get
            {
                return this._importId;
            }
            set
            {
                // Unlike the other setters, ImportId raises only PropertyChanged, with no
                // data-member Changing or Changed. With Editable(false, AllowInitialValue=true),
                // the key can be given to a new entity but is not meant to be edited after that.
                // DatabaseGenerated Identity leaves its real value to the database.
                if ((this._importId != value))
                {
                    // Validation still runs on the key, even though it skips the change-tracking
                    // events the other members use.
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaisePropertyChanged("ImportId");
                }
            }
        }
        private int _importId;

        /// <summary>
        /// Gets or sets the 'ImportName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ImportName
        {
            get
            {
                return this._importName;
            }
            set
            {
                if ((this._importName != value))
                {
                    this.RaiseDataMemberChanging("ImportName");
                    this.ValidateProperty("ImportName", value);
                    this._importName = value;
                    this.RaiseDataMemberChanged("ImportName");
                }
            }
        }
        private string _importName;

        /// <summary>
        /// Gets or sets the 'ImportTableName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ImportTableName
        {
            get
            {
                return this._importTableName;
            }
            set
            {
                if ((this._importTableName != value))
                {
                    this.RaiseDataMemberChanging("ImportTableName");
                    // The table name is limited to 255 characters, the same as the other name and
                    // default fields.
                    this.ValidateProperty("ImportTableName", value);
                    this._importTableName = value;
                    this.RaiseDataMemberChanged("ImportTableName");
                }
            }
        }
        private string _importTableName;

        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                // For a nullable int, null and 0 are different, so changing between them raises
                // the events. Null against null does not.
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        private Nullable<int> _sortIndex;

        /// <summary>
        /// Gets or sets the 'SourceDatabaseSQL' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SourceDatabaseSQL
        {
            get
            {
                return this._sourceDatabaseSQL;
            }
            set
            {
                // SourceDatabaseSQL has no StringLength, so unlike most strings here its length is
                // not checked on the client.
                if ((this._sourceDatabaseSQL != value))
                {
                    this.RaiseDataMemberChanging("SourceDatabaseSQL");
                    this.ValidateProperty("SourceDatabaseSQL", value);
                    this._sourceDatabaseSQL = value;
                    this.RaiseDataMemberChanged("SourceDatabaseSQL");
                }
            }
        }
        private string _sourceDatabaseSQL;

        /// <summary>
        /// Gets or sets the 'StoredProcedure' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string StoredProcedure
        {
            get
            {
                return this._storedProcedure;
            }
            set
            {
                if ((this._storedProcedure != value))
                {
                    this.RaiseDataMemberChanging("StoredProcedure");
                    // StoredProcedure is limited to 128 characters, not 255 like the other string
                    // fields.
                    this.ValidateProperty("StoredProcedure", value);
                    this._storedProcedure = value;
                    this.RaiseDataMemberChanged("StoredProcedure");
                }
            }
        }
        private string _storedProcedure;

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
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
                // Nullable<DateTime> equality compares ticks, so a time that differs only in
                // milliseconds still counts as a change.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        private Nullable<System.DateTime> _updateDate;

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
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
                // Null and a number are different here too, so clearing UpdateResId from, say, 7
                // to null is tracked as an edit.
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        private Nullable<int> _updateResId;

        #endregion

        /// <summary>
        /// Returns identity of the instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. The entity set uses it to spot an already-loaded
            // instance with the same ImportId, so a load does not hold two copies of one row.
            return this._importId;
        }
    }
}
