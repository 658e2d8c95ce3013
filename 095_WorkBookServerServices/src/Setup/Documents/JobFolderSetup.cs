/*
 * Maps one row of dbo.JobFolderSetup to an object that LINQ to SQL can load, track and write back.
 * Each public property is tied through its Column attribute to a private field, and every setter
 * follows the same pattern. It returns without action when the new value equals the old one;
 * otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. A DataContext attached to the entity listens to these events to learn which
 * rows changed before SubmitChanges. Apart from ToString, which shows the Title, the class holds
 * no logic: ids, flags and paths are only stored.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobFolderSetup")]
    public class JobFolderSetup : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is passed on every
        /// PropertyChanging. Listeners therefore learn only that something on this object is about
        /// to change, not which property; PropertyChanged, by contrast, carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the identity key. The database assigns it, so it stays 0 on a new object until an
        /// insert writes it back.
        /// </summary>
        private int _JobFolderId;
        private string _Title;
        private int _FolderType;
        private bool _IsActive;
        private bool _IsOptional;
        private string _FolderRootPath;
        private string _FolderRootUnc;
        private string _ClientSubfolder;
        private bool _UseProjectFolder;
        private bool _UseCustomerFolder;
        /// <summary>
        /// Nullable fields map to columns without NOT NULL, and null here becomes SQL NULL on
        /// insert or update.
        /// </summary>
        private System.Nullable<int> _ArchiveFolderId;
        private string _JobSubFolderStructurePath;
        private bool _ShowInApp;
        private System.Nullable<int> _TmpId;
        private string _TmpCd;
        private System.Nullable<int> _UpdateResId;
        private System.Nullable<System.DateTime> _UpdateDate;
        private System.Nullable<int> _UpdateType;
        private System.Nullable<int> _StorageProviderId;

        /// <summary>
        /// Leaves every field at its default: 0, false, null strings and null nullables. Title is
        /// null until set even though its column is NOT NULL, so a row inserted without setting it
        /// would break that column rule.
        /// </summary>
        public JobFolderSetup()
        {
        }

        /// <summary>
        /// IsDbGenerated leaves the value to the database's IDENTITY column, and AutoSync.OnInsert
        /// makes LINQ to SQL read the generated number back into _JobFolderId right after the
        /// insert. Because Storage names the field, loading rows writes the field directly and
        /// bypasses the setter, so no change events fire while rows are materialised.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobFolderId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int JobFolderId
        {
            get
            {
                return this._JobFolderId;
            }
            set
            {
                // The equality check stops repeated assignments of the same value from raising
                // events or marking the entity as modified. For example, setting 7 when the field
                // already holds 7 does nothing.
                if ((this._JobFolderId != value))
                {
                    // Changing is raised before the field is overwritten so a tracking listener
                    // can still capture the old value. If these two steps were swapped, the
                    // listener would see only the new one.
                    this.SendPropertyChanging();
                    this._JobFolderId = value;
                    this.SendPropertyChanged("JobFolderId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells the mapping that null is not a legal value, matching the NOT
        /// NULL column. The 100-character limit is not checked here and is enforced only by the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises no events.
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int. The class gives the numbers no meaning and accepts any value,
        /// including 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderType", DbType = "Int NOT NULL")]
        public int FolderType
        {
            get
            {
                return this._FolderType;
            }
            set
            {
                if ((this._FolderType != value))
                {
                    this.SendPropertyChanging();
                    this._FolderType = value;
                    this.SendPropertyChanged("FolderType");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flags map to bool, so a new object starts with false for each flag until it
        /// is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsOptional", DbType = "Bit NOT NULL")]
        public bool IsOptional
        {
            get
            {
                return this._IsOptional;
            }
            set
            {
                if ((this._IsOptional != value))
                {
                    this.SendPropertyChanging();
                    this._IsOptional = value;
                    this.SendPropertyChanged("IsOptional");
                }
            }
        }

        /// <summary>
        /// The path columns accept null, so code reading FolderRootPath, FolderRootUnc,
        /// ClientSubfolder or JobSubFolderStructurePath has to allow for an unset value. Their 500
        /// or 100 character limits are checked only by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderRootPath", DbType = "nvarchar(500)")]
        public string FolderRootPath
        {
            get
            {
                return this._FolderRootPath;
            }
            set
            {
                if ((this._FolderRootPath != value))
                {
                    this.SendPropertyChanging();
                    this._FolderRootPath = value;
                    this.SendPropertyChanged("FolderRootPath");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderRootUnc", DbType = "nvarchar(500)")]
        public string FolderRootUnc
        {
            get
            {
                return this._FolderRootUnc;
            }
            set
            {
                if ((this._FolderRootUnc != value))
                {
                    this.SendPropertyChanging();
                    this._FolderRootUnc = value;
                    this.SendPropertyChanged("FolderRootUnc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClientSubfolder", DbType = "nvarchar(100)")]
        public string ClientSubfolder
        {
            get
            {
                return this._ClientSubfolder;
            }
            set
            {
                if ((this._ClientSubfolder != value))
                {
                    this.SendPropertyChanging();
                    this._ClientSubfolder = value;
                    this.SendPropertyChanged("ClientSubfolder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseProjectFolder", DbType = "Bit NOT NULL")]
        public bool UseProjectFolder
        {
            get
            {
                return this._UseProjectFolder;
            }
            set
            {
                if ((this._UseProjectFolder != value))
                {
                    this.SendPropertyChanging();
                    this._UseProjectFolder = value;
                    this.SendPropertyChanged("UseProjectFolder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseCustomerFolder", DbType = "Bit NOT NULL")]
        public bool UseCustomerFolder
        {
            get
            {
                return this._UseCustomerFolder;
            }
            set
            {
                if ((this._UseCustomerFolder != value))
                {
                    this.SendPropertyChanging();
                    this._UseCustomerFolder = value;
                    this.SendPropertyChanged("UseCustomerFolder");
                }
            }
        }

        /// <summary>
        /// Nullable comparison is lifted: null against null counts as equal and raises nothing,
        /// while null against 3 counts as different and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArchiveFolderId", DbType = "Int")]
        public System.Nullable<int> ArchiveFolderId
        {
            get
            {
                return this._ArchiveFolderId;
            }
            set
            {
                if ((this._ArchiveFolderId != value))
                {
                    this.SendPropertyChanging();
                    this._ArchiveFolderId = value;
                    this.SendPropertyChanged("ArchiveFolderId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobSubFolderStructurePath", DbType = "nvarchar(500)")]
        public string JobSubFolderStructurePath
        {
            get
            {
                return this._JobSubFolderStructurePath;
            }
            set
            {
                if ((this._JobSubFolderStructurePath != value))
                {
                    this.SendPropertyChanging();
                    this._JobSubFolderStructurePath = value;
                    this.SendPropertyChanged("JobSubFolderStructurePath");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowInApp", DbType = "Bit NOT NULL")]
        public bool ShowInApp
        {
            get
            {
                return this._ShowInApp;
            }
            set
            {
                if ((this._ShowInApp != value))
                {
                    this.SendPropertyChanging();
                    this._ShowInApp = value;
                    this.SendPropertyChanged("ShowInApp");
                }
            }
        }

        /// <summary>
        /// TmpId and TmpCd are stored exactly as given. Nothing in this class reads them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId", DbType = "Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpCd", DbType = "nvarchar(50)")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// UpdateResId, UpdateDate and UpdateType are plain columns. The entity never fills them
        /// itself, so their values come from whoever sets the properties or from the loaded row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Mapped to SQL DateTime, whose range and precision are narrower than System.DateTime.
        /// Values such as DateTime.MinValue therefore cannot be stored in this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// A plain nullable int with no Association attribute, so LINQ to SQL loads no related
        /// object through it. This class also does not check that a matching row exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorageProviderId", DbType = "Int")]
        public System.Nullable<int> StorageProviderId
        {
            get
            {
                return this._StorageProviderId;
            }
            set
            {
                if ((this._StorageProviderId != value))
                {
                    this.SendPropertyChanging();
                    this._StorageProviderId = value;
                    this.SendPropertyChanged("StorageProviderId");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-named args before any field change. LINQ to SQL subscribes
        /// to it when the entity is attached to a DataContext.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising when nobody has subscribed. Because the method is virtual,
        /// a subclass can add behaviour to every setter at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fresh args are created on each call so the changed property's name travels with the
        /// event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns Title for display, which is null for a new object whose Title was never set.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
