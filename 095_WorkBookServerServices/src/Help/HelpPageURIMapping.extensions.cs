/*
 * Defines three LINQ to SQL row classes for help-page data. One is mapped to the
 * dbo.HelpPageURIMapping table and links a URI path to an optional page id. The other two are
 * wider row shapes: one combines page, title, status, video and path columns, and the other adds
 * fragment fields to those. Every property setter here follows one pattern: compare the new value
 * with the stored field, and only on a difference raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property's name. The mapper reads and writes the private fields
 * named in each Storage setting, so its own loads raise none of these events; only code that goes
 * through the setters does.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using WorkBook.StorageProvider;
using System.Security.Principal;
using System.Transactions;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraPrinting;

using System.Web;
using DevExpress.XtraReports.UI;

// using DevExpress.XtraPrinting.DataNodes; (namespace of no referenced library or stand-in; nothing of it is used)
// using DevExpress.XtraPrinting.Native; (namespace of no referenced library or stand-in; nothing of it is used)
// using DevExpress.XtraPrinting.Utils; (namespace of no referenced library or stand-in; nothing of it is used)
using System.ComponentModel;

namespace WorkBook.Server.Services.Help
{
    #region "   HelpPageURIMapping"

    /// <summary>
    /// Mapped to the dbo.HelpPageURIMapping table. The two notification interfaces let a LINQ to
    /// SQL change tracker learn of edits made through the setters, instead of comparing copies of
    /// every value.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.HelpPageURIMapping")]
    public class HelpPageURIMapping : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the identity key. Because Storage names it, the mapper writes it
        /// directly, including when it copies back the generated value after an insert.
        /// </summary>
        private int _RecordID;
        private string _URIPath;
        /// <summary>
        /// Nullable field, so a mapping row can exist with no page attached.
        /// </summary>
        private System.Nullable<int> _PageID;




        /// <summary>
        /// Leaves every field at its default: RecordID 0, URIPath null and PageID null. A new
        /// object's RecordID of 0 is later overwritten by the database-generated value on insert.
        /// </summary>
        public HelpPageURIMapping()
        {
        }

        /// <summary>
        /// Identity primary key. DbType marks the column as IDENTITY, and IsDbGenerated means the
        /// database supplies the value on insert. AutoSync.OnInsert reads that value back into
        /// _RecordID, so a new object with RecordID 0 holds the generated number once SubmitChanges
        /// completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // The guard skips both events when the value is unchanged, so assigning 5 to a key
                // that is already 5 marks nothing as modified.
                if ((this._RecordID != value))
                {
                    // Raised before the write, so a PropertyChanging listener can still read the
                    // old value from the object.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    // Raised after the write, with the property name rather than the field name.
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Holds up to 1024 Unicode characters in the database. The setter performs no length
        /// check, so only the column limits the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_URIPath", DbType = "NVarChar(1024)")]
        public string URIPath
        {
            get
            {
                return this._URIPath;
            }
            set
            {
                // C# string != compares contents, not references, so assigning an equal string
                // built elsewhere raises no events.
                if ((this._URIPath != value))
                {
                    this.SendPropertyChanging();
                    this._URIPath = value;
                    this.SendPropertyChanged("URIPath");
                }
            }
        }

        /// <summary>
        /// Nullable column: the DbType has no NOT NULL, which matches the nullable property type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageID", DbType = "Int")]
        public System.Nullable<int> PageID
        {
            get
            {
                return this._PageID;
            }
            set
            {
                // Uses the lifted nullable comparison: null to null counts as no change, while
                // null to 7 or 7 to null is a change and raises both events.
                if ((this._PageID != value))
                {
                    this.SendPropertyChanging();
                    this._PageID = value;
                    this.SendPropertyChanged("PageID");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Passes one shared static args object instead of allocating a new one, so the changing
        /// event carries the same args whichever property is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Skips raising the event when no handler is subscribed, which avoids a null delegate
            // call.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the changing event, this builds new args from the caller's name, so listeners can
        /// tell which of the three properties changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Shared by every instance of this class. Although it is declared last, a static
        /// initializer runs before any instance setter can use it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    #endregion

    #region "   HelpPageUriID"

    /// <summary>
    /// Row shape that brings together page, title, language id, status, video and path columns in
    /// one object. Its column attributes carry only Storage and no DbType, so the mapper matches
    /// columns by property name and takes the types from the properties.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class HelpPageUriID : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _RecordID;
        private System.Nullable<int> _PageID;
        private string _Title;
        private System.Nullable<int> _WorkBookLCID;
        private System.Nullable<int> _ApprovalStatus;
        private System.Nullable<int> _VideoID;
        private string _URIPath;




        public HelpPageUriID()
        {
        }

        /// <summary>
        /// Primary key without IsDbGenerated, so the value comes from the source rows rather than
        /// the database generating it. The LINQ to SQL identity cache tells objects apart by this
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordID", IsPrimaryKey = true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Nullable, like every other non-key column in this class except the two strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageID")]
        public System.Nullable<int> PageID
        {
            get
            {
                return this._PageID;
            }
            set
            {
                // Same lifted comparison as the other nullable setters: null to null raises
                // nothing.
                if ((this._PageID != value))
                {
                    this.SendPropertyChanging();
                    this._PageID = value;
                    this.SendPropertyChanged("PageID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // Compares string contents, so re-assigning an equal title raises no events.
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Nullable id; the setter applies no range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkBookLCID")]
        public System.Nullable<int> WorkBookLCID
        {
            get
            {
                return this._WorkBookLCID;
            }
            set
            {
                if ((this._WorkBookLCID != value))
                {
                    this.SendPropertyChanging();
                    this._WorkBookLCID = value;
                    this.SendPropertyChanged("WorkBookLCID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatus")]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                // Nullable status value; any int, or null, is accepted unchanged.
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VideoID")]
        public System.Nullable<int> VideoID
        {
            get
            {
                return this._VideoID;
            }
            set
            {
                if ((this._VideoID != value))
                {
                    this.SendPropertyChanging();
                    this._VideoID = value;
                    this.SendPropertyChanged("VideoID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_URIPath")]
        public string URIPath
        {
            get
            {
                return this._URIPath;
            }
            set
            {
                // Compares by content, so setting an equal path raises no events.
                if ((this._URIPath != value))
                {
                    this.SendPropertyChanging();
                    this._URIPath = value;
                    this.SendPropertyChanged("URIPath");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Same shared-args pattern as the mapping table class; each class keeps its own static
        /// instance.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters pass their own property names here, so the name in the args matches the property
        /// that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    #endregion

    #region "   HelpPageURIFragment"

    /// <summary>
    /// Row shape that repeats the HelpPageUriID columns and adds fragment id, fragment name,
    /// friendly name, parent id and a second language id. It uses the same compare, changing,
    /// write, changed setter pattern.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class HelpPageURIFragment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _RecordID;
        private System.Nullable<int> _PageID;
        private string _Title;
        private System.Nullable<int> _WorkBookLCID;
        private System.Nullable<int> _ApprovalStatus;
        private System.Nullable<int> _VideoID;
        /// <summary>
        /// Nullable fragment id, separate from the RecordID key.
        /// </summary>
        private System.Nullable<int> _UriFragmentID;
        private string _FragmentName;
        private string _FriendlyName;
        private System.Nullable<int> _ParentID;
        private System.Nullable<int> _FragmenzentaTecLCID;
        private string _URIPath;




        /// <summary>
        /// Leaves RecordID at 0 and every other field null.
        /// </summary>
        public HelpPageURIFragment()
        {
        }

        /// <summary>
        /// Primary key that the source supplies; it is not generated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordID", IsPrimaryKey = true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageID")]
        public System.Nullable<int> PageID
        {
            get
            {
                return this._PageID;
            }
            set
            {
                if ((this._PageID != value))
                {
                    this.SendPropertyChanging();
                    this._PageID = value;
                    this.SendPropertyChanged("PageID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// The property name differs from its field. The column name defaults to the member name
        /// HelpPageWorkBookLCID, while Storage points at _WorkBookLCID, so a source column named
        /// WorkBookLCID would not bind here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkBookLCID")]
        public System.Nullable<int> HelpPageWorkBookLCID
        {
            get
            {
                return this._WorkBookLCID;
            }
            set
            {
                if ((this._WorkBookLCID != value))
                {
                    this.SendPropertyChanging();
                    this._WorkBookLCID = value;
                    // Raised under the property name HelpPageWorkBookLCID, not the field's name.
                    this.SendPropertyChanged("HelpPageWorkBookLCID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatus")]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VideoID")]
        public System.Nullable<int> VideoID
        {
            get
            {
                return this._VideoID;
            }
            set
            {
                if ((this._VideoID != value))
                {
                    this.SendPropertyChanging();
                    this._VideoID = value;
                    this.SendPropertyChanged("VideoID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UriFragmentID")]
        public System.Nullable<int> UriFragmentID
        {
            get
            {
                return this._UriFragmentID;
            }
            set
            {
                // Lifted comparison: changing null to a fragment id, or back to null, raises both
                // events.
                if ((this._UriFragmentID != value))
                {
                    this.SendPropertyChanging();
                    this._UriFragmentID = value;
                    this.SendPropertyChanged("UriFragmentID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FragmentName")]
        public string FragmentName
        {
            get
            {
                return this._FragmentName;
            }
            set
            {
                // Content comparison: an equal fragment name raises nothing.
                if ((this._FragmentName != value))
                {
                    this.SendPropertyChanging();
                    this._FragmentName = value;
                    this.SendPropertyChanged("FragmentName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FriendlyName")]
        public string FriendlyName
        {
            get
            {
                return this._FriendlyName;
            }
            set
            {
                if ((this._FriendlyName != value))
                {
                    this.SendPropertyChanging();
                    this._FriendlyName = value;
                    this.SendPropertyChanged("FriendlyName");
                }
            }
        }

        /// <summary>
        /// Nullable int; the setter checks no relation to any other record.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentID")]
        public System.Nullable<int> ParentID
        {
            get
            {
                return this._ParentID;
            }
            set
            {
                if ((this._ParentID != value))
                {
                    this.SendPropertyChanging();
                    this._ParentID = value;
                    this.SendPropertyChanged("ParentID");
                }
            }
        }

        /// <summary>
        /// A second nullable id with its own field and change name, kept apart from
        /// HelpPageWorkBookLCID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FragmenzentaTecLCID")]
        public System.Nullable<int> FragmenzentaTecLCID
        {
            get
            {
                return this._FragmenzentaTecLCID;
            }
            set
            {
                if ((this._FragmenzentaTecLCID != value))
                {
                    this.SendPropertyChanging();
                    this._FragmenzentaTecLCID = value;
                    this.SendPropertyChanged("FragmenzentaTecLCID");
                }
            }
        }

        /// <summary>
        /// Maps by property name like the other columns here, with no DbType given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_URIPath")]
        public string URIPath
        {
            get
            {
                return this._URIPath;
            }
            set
            {
                if ((this._URIPath != value))
                {
                    this.SendPropertyChanging();
                    this._URIPath = value;
                    this.SendPropertyChanged("URIPath");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Reuses the static args for every one of the twelve properties.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each call allocates new args that carry the changed property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Static, so one instance serves all fragment objects.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    #endregion
}
