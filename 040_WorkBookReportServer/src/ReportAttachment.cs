/*
 * LINQ to SQL entity for one report-to-attachment link. Each setter does nothing when the value is
 * unchanged; otherwise it raises PropertyChanging, assigns the field and raises PropertyChanged,
 * so a DataContext can track the edit. The configuration id column and the
 * ReportAttachmentConfiguration association share one key, and the setters keep the two
 * consistent.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Report.Server
{
    /// <summary>
    /// Maps one row of dbo.ReportAttachments: links an attachment configuration to a report
    /// (ReportAttachmentType) and the record printed (ReportAttachmentTypeId). Written for
    /// ReportDataClassesDataContext.ReportAttachments and ReportAttachmentsHandler, with the columns of
    /// the REST service's ReportAttachment (008) on the same table.
    /// </summary>
    [Table(Name = "dbo.ReportAttachments")]
    public class ReportAttachment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _Id;

        private int _ReportAttachmentConfigurationId;

        private int _ReportAttachmentTypeId;

        private int _ReportAttachmentType;

        /// <summary>
        /// Holds the linked configuration; LINQ to SQL loads it through the association on
        /// ReportAttachmentConfigurationId.
        /// </summary>
        private EntityRef<ReportAttachmentConfiguration> _ReportAttachmentConfiguration;

        public ReportAttachment()
        {
            // Starts with no configuration loaded or assigned, so the foreign key id can still be
            // set directly.
            this._ReportAttachmentConfiguration = default(EntityRef<ReportAttachmentConfiguration>);
        }

        /// <summary>
        /// The database generates the identity; AutoSync.OnInsert reads it back into the object
        /// after an insert.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get { return this._Id; }
            set
            {
                if (this._Id != value)
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage = "_ReportAttachmentConfigurationId", DbType = "Int NOT NULL")]
        public int ReportAttachmentConfigurationId
        {
            get { return this._ReportAttachmentConfigurationId; }
            set
            {
                if (this._ReportAttachmentConfigurationId != value)
                {
                    // Once the configuration entity is loaded or assigned, the key is changed
                    // through ReportAttachmentConfiguration so the id and the entity cannot
                    // disagree; setting the id then throws.
                    if (this._ReportAttachmentConfiguration.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReportAttachmentConfigurationId = value;
                    this.SendPropertyChanged("ReportAttachmentConfigurationId");
                }
            }
        }

        /// <summary>
        /// A plain column with no association, so it can be set at any time.
        /// </summary>
        [Column(Storage = "_ReportAttachmentTypeId", DbType = "Int NOT NULL")]
        public int ReportAttachmentTypeId
        {
            get { return this._ReportAttachmentTypeId; }
            set
            {
                if (this._ReportAttachmentTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._ReportAttachmentTypeId = value;
                    this.SendPropertyChanged("ReportAttachmentTypeId");
                }
            }
        }

        [Column(Storage = "_ReportAttachmentType", DbType = "Int NOT NULL")]
        public int ReportAttachmentType
        {
            get { return this._ReportAttachmentType; }
            set
            {
                if (this._ReportAttachmentType != value)
                {
                    this.SendPropertyChanging();
                    this._ReportAttachmentType = value;
                    this.SendPropertyChanged("ReportAttachmentType");
                }
            }
        }

        /// <summary>
        /// Joins this row's ReportAttachmentConfigurationId to the configuration's Id.
        /// </summary>
        [Association(Name = "ReportAttachmentConfiguration_ReportAttachment", Storage = "_ReportAttachmentConfiguration", ThisKey = "ReportAttachmentConfigurationId", OtherKey = "Id", IsForeignKey = true)]
        public ReportAttachmentConfiguration ReportAttachmentConfiguration
        {
            get { return this._ReportAttachmentConfiguration.Entity; }
            set
            {
                if (this._ReportAttachmentConfiguration.Entity != value)
                {
                    this.SendPropertyChanging();
                    this._ReportAttachmentConfiguration.Entity = value;
                    // Writes the field, not the property, which skips the loaded-entity check.
                    // Assigning null sets the key to 0.
                    this._ReportAttachmentConfigurationId = value != null ? value.Id : default(int);
                    this.SendPropertyChanged("ReportAttachmentConfiguration");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field changes, so a tracker can keep the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// Raised after the assignment, with the changed property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
