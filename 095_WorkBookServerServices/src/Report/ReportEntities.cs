/*
 * Maps two tables for LINQ to SQL through attributes. JobInvoice reads an invoice's job id, its
 * optional layout and watermark ids and its language id. LanguageLayerLookup reads one text for
 * each object type, object id and language. JobInvoice implements the property-change interfaces,
 * so each setter raises PropertyChanging before writing its field and PropertyChanged after, and
 * only when the value really differs. A tracking DataContext uses the first event to record
 * original values. LanguageLayerLookup raises no events, so a tracking DataContext checks it for
 * changes against a copy taken at load time.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// The job invoice columns that the report domain service reads to choose an invoice report's layout,
    /// watermark and language (dbo.JobInvoice).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobInvoice")]
    public class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// no arguments object is allocated per change; listeners learn that something is changing
        /// but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _InvoiceId;

        private int _JobID;

        private System.Nullable<int> _ReportLayoutId;

        private System.Nullable<int> _ReportWatermarkId;

        private int _LCID;

        /// <summary>
        /// The key is filled by the database (IDENTITY); AutoSync.OnInsert makes LINQ to SQL copy
        /// the generated value back into _InvoiceId after an insert, so on a new instance the
        /// property reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int InvoiceId
        {
            get { return this._InvoiceId; }
            set
            {
                // Assigning the value it already holds raises no events, so the row is not marked
                // as changed.
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get { return this._JobID; }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Nullable because the column allows NULL; != on int? treats null and a number as
        /// different and two nulls as equal, so clearing an id that is already empty raises
        /// nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportLayoutId", DbType = "Int")]
        public System.Nullable<int> ReportLayoutId
        {
            get { return this._ReportLayoutId; }
            set
            {
                if ((this._ReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLayoutId = value;
                    this.SendPropertyChanged("ReportLayoutId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportWatermarkId", DbType = "Int")]
        public System.Nullable<int> ReportWatermarkId
        {
            get { return this._ReportWatermarkId; }
            set
            {
                if ((this._ReportWatermarkId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportWatermarkId = value;
                    this.SendPropertyChanged("ReportWatermarkId");
                }
            }
        }

        /// <summary>
        /// Unlike LanguageLayerLookup.LCID this column is NOT NULL, so a new instance holds 0 until
        /// it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int NOT NULL")]
        public int LCID
        {
            get { return this._LCID; }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each field write; the null check skips the call when no one has
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the write with the property's name, so listeners can re-read that one
        /// member; a new arguments object is made on every call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A translated text of an object (dbo.LanguageLayerLookup); the report domain service reads report names
    /// (ObjectType 2, ObjectId = the report id) in a language.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.LanguageLayerLookup")]
    public class LanguageLayerLookup
    {
        private int _RecId;

        private System.Nullable<int> _ObjectType;

        private System.Nullable<int> _ObjectId;

        private System.Nullable<int> _LCID;

        private string _LangText;

        /// <summary>
        /// Database-generated key, read back after an insert through AutoSync.OnInsert, as with
        /// JobInvoice.InvoiceId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get { return this._RecId; }
            // Plain setters with no notification: changes to a tracked row are found only by
            // comparison when changes are submitted.
            set { this._RecId = value; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ObjectType", DbType = "Int")]
        public System.Nullable<int> ObjectType
        {
            get { return this._ObjectType; }
            set { this._ObjectType = value; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ObjectId", DbType = "Int")]
        public System.Nullable<int> ObjectId
        {
            get { return this._ObjectId; }
            set { this._ObjectId = value; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int")]
        public System.Nullable<int> LCID
        {
            get { return this._LCID; }
            set { this._LCID = value; }
        }

        /// <summary>
        /// NVarChar(MAX) holds text of any length; the mapping allows null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LangText", DbType = "NVarChar(MAX)")]
        public string LangText
        {
            get { return this._LangText; }
            set { this._LangText = value; }
        }
    }
}
