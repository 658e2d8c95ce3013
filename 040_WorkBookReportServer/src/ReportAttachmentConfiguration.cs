/*
 * LINQ to SQL entity for an attachment configuration row with no associations, so it has no
 * foreign key checks. Each setter returns early when the value is unchanged; otherwise it raises
 * PropertyChanging, assigns and raises PropertyChanged with the property name. This lets a
 * DataContext track and save edits.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Report.Server
{
    /// <summary>
    /// Maps one row of dbo.ReportAttachmentConfiguration: a stored file (Id plus the extension of
    /// OrginalFileName in the storage provider) that reports attach, inline or as an embedded file.
    /// Written for ReportDataClassesDataContext.ReportAttachmentConfigurations and
    /// ReportAttachmentsHandler, with the columns of the REST service's ReportAttachmentConfiguration
    /// (008) on the same table.
    /// </summary>
    [Table(Name = "dbo.ReportAttachmentConfiguration")]
    public class ReportAttachmentConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name args object is shared by every PropertyChanging event of every
        /// instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _Id;

        private string _Name;

        private int? _StorageProviderId;

        private string _OrginalFileName;

        private bool _Active;

        private bool _Inline;

        /// <summary>
        /// Generated by the database on insert and read back through AutoSync.OnInsert, so a new
        /// object's Id stays 0 until it is saved.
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

        /// <summary>
        /// CanBeNull = false declares the column non-null to LINQ to SQL, matching its NOT NULL
        /// type.
        /// </summary>
        [Column(Storage = "_Name", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return this._Name; }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // events.
                if (this._Name != value)
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Nullable, so a configuration may have no storage provider.
        /// </summary>
        [Column(Storage = "_StorageProviderId", DbType = "Int")]
        public int? StorageProviderId
        {
            get { return this._StorageProviderId; }
            set
            {
                if (this._StorageProviderId != value)
                {
                    this.SendPropertyChanging();
                    this._StorageProviderId = value;
                    this.SendPropertyChanged("StorageProviderId");
                }
            }
        }

        /// <summary>
        /// Nullable column, so null is a valid stored value.
        /// </summary>
        [Column(Storage = "_OrginalFileName", DbType = "NVarChar(MAX)")]
        public string OrginalFileName
        {
            get { return this._OrginalFileName; }
            set
            {
                // Null and an empty string are different values here, so switching between them
                // raises the change events.
                if (this._OrginalFileName != value)
                {
                    this.SendPropertyChanging();
                    this._OrginalFileName = value;
                    this.SendPropertyChanged("OrginalFileName");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a new object starts as false.
        /// </summary>
        [Column(Storage = "_Active", DbType = "Bit NOT NULL")]
        public bool Active
        {
            get { return this._Active; }
            set
            {
                if (this._Active != value)
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
                }
            }
        }

        /// <summary>
        /// Same mapping as Active; a new object starts as not inline.
        /// </summary>
        [Column(Storage = "_Inline", DbType = "Bit NOT NULL")]
        public bool Inline
        {
            get { return this._Inline; }
            set
            {
                if (this._Inline != value)
                {
                    this.SendPropertyChanging();
                    this._Inline = value;
                    this.SendPropertyChanged("Inline");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a column field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// Raised after the field has its new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
