/*
 * Maps four SQL Server tables to LINQ to SQL entity classes through Table and Column attributes,
 * with each property backed by the private field named in its Storage setting. When a DataContext
 * materializes a row it writes those fields directly, so loading raises no change events. Every
 * setter follows one order: compare with the stored value, raise PropertyChanging, assign, then
 * raise PropertyChanged with the property's name; an equal value does nothing. The DataContext's
 * change tracker listens to PropertyChanging to snapshot an entity before its first edit, so
 * changes meant for SubmitChanges should go through the setters rather than the fields. The
 * classes hold no logic beyond this notification pattern, and each keeps its own static event-args
 * instance.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Services;
    using System.Data;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Entity for rows of dbo.PipelineShare, pairing a pipeline with a resource and an optional
    /// share percentage plus audit columns.
    /// </summary>
    [Table(Name="dbo.PipelineShare")]
    public class PipelineShare : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise on
        /// every PipelineShare, so no allocation happens per edit. The empty name tells listeners
        /// only that some property is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RecordId;
        private int _PipelineId;
        private int _ResourceId;
        private System.Nullable<decimal> _SharePercent;
        private string _Comment;
        private System.Nullable<int> _UpdateResourceId;
        private System.Nullable<System.DateTime> _UpdateDate;

        public PipelineShare()
        {
        }

        /// <summary>
        /// IsDbGenerated means the DataContext leaves this column out of INSERT, and
        /// AutoSync.OnInsert reads the generated identity back into _RecordId after the insert. A
        /// new entity therefore shows 0 here until SubmitChanges completes.
        /// </summary>
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // The guard keeps a repeated assignment of the same value from raising either
                // event, so the tracker does not start tracking an entity that was never really
                // modified.
                if ((this._RecordId != value))
                {
                    // PropertyChanging must fire before the field is overwritten, because
                    // listeners such as the change tracker copy the entity's current values at
                    // that moment; raising it after the assignment would make them capture the new
                    // value as the original.
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    // Raised only after the field holds the new value, so a handler that reads the
                    // property sees the updated state.
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        [Column(Storage="_PipelineId", DbType="Int NOT NULL")]
        public int PipelineId
        {
            get
            {
                return this._PipelineId;
            }
            set
            {
                if ((this._PipelineId != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineId = value;
                    this.SendPropertyChanged("PipelineId");
                }
            }
        }

        [Column(Storage="_ResourceId", DbType="Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Decimal(10,4) allows six digits before the decimal point and four after it; for example
        /// 12.5 is held in the column as 12.5000. Null is permitted, so the property is a nullable
        /// decimal.
        /// </summary>
        [Column(Storage="_SharePercent", DbType="Decimal(10,4)")]
        public System.Nullable<decimal> SharePercent
        {
            get
            {
                return this._SharePercent;
            }
            set
            {
                // The lifted != treats two nulls as equal and null versus any number as different:
                // null to null raises nothing, while null to 0 raises both events. Decimal
                // equality ignores scale, so assigning 1.00 when 1.0 is stored counts as no change
                // and the stored 1.0 is kept.
                if ((this._SharePercent != value))
                {
                    this.SendPropertyChanging();
                    this._SharePercent = value;
                    this.SendPropertyChanged("SharePercent");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no length limit on the mapped text; null is allowed because CanBeNull
        /// is left at its default.
        /// </summary>
        [Column(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises no events and keeps the old instance.
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Nullable audit column; nothing in this class fills it, so whoever saves a change sets it
        /// along with UpdateDate.
        /// </summary>
        [Column(Storage="_UpdateResourceId", DbType="Int")]
        public System.Nullable<int> UpdateResourceId
        {
            get
            {
                return this._UpdateResourceId;
            }
            set
            {
                if ((this._UpdateResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResourceId = value;
                    this.SendPropertyChanged("UpdateResourceId");
                }
            }
        }

        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind counts as unchanged and the old Kind stays stored.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// PropertyChanging fires before an assignment and PropertyChanged after it; both stay
        /// unsubscribed unless a DataContext or UI binding attaches to the entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual so a derived entity can hook the pre-change step; the null check
        /// skips the raise when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name args rather than the property's name, so the
                // before-change notice is the same whatever property is being set.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this takes the property name as a literal string, which
        /// must match the property's real name for bindings keyed on it to refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is built on each raise because its name differs per property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.RessProjekter with two integer columns. Only ProjektID is marked as primary
    /// key, so the DataContext's identity map and the WHERE clause of its updates and deletes key
    /// on ProjektID alone.
    /// </summary>
    [Table(Name="dbo.RessProjekter")]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same per-class shared empty-name args as in PipelineShare; each entity class keeps its
        /// own static copy.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RessID;
        private int _ProjektID;

        public RessProjekter()
        {
        }

        /// <summary>
        /// Not part of the mapped key, so changing RessID on a tracked entity produces an UPDATE of
        /// this column for the row found by ProjektID.
        /// </summary>
        [Column(Storage="_RessID", DbType="Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Not database-generated, so the caller must set ProjektID before inserting; an int field
        /// left unassigned is sent as 0.
        /// </summary>
        [Column(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.Job. Every column carries UpdateCheck.Never, so optimistic concurrency checks
    /// compare no column values and updates and deletes find the row by JobID alone, overwriting
    /// whatever another writer stored.
    /// </summary>
    [Table(Name="dbo.Job")]
    public class Job : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args for Job's PropertyChanging raises, as in the other classes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _JobID;
        private string _JobNavn;
        private int _ProjektID;
        private System.Nullable<int> _PipelineId;
        private int _SelID;
        private int _JobStatusID;

        public Job()
        {
        }

        /// <summary>
        /// JobID is the key but is not generated by the database, so an inserted Job must already
        /// carry its id; an unset JobID goes to the database as 0.
        /// </summary>
        [Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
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
        /// CanBeNull=false marks the column as non-nullable in the mapping, but the setter itself
        /// still accepts null, so a null name is only rejected when the row reaches the database.
        /// </summary>
        [Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// ProjektID is non-nullable here; an int default of 0 is written if it is never set.
        /// </summary>
        [Column(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// The one nullable foreign-style column on Job: null means the job is linked to no
        /// pipeline, and the lifted != treats null to null as no change.
        /// </summary>
        [Column(Storage="_PipelineId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> PipelineId
        {
            get
            {
                return this._PipelineId;
            }
            set
            {
                if ((this._PipelineId != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineId = value;
                    this.SendPropertyChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// SelID and JobStatusID are NOT NULL ints, so a freshly constructed Job holds 0 for both
        /// until assigned.
        /// </summary>
        [Column(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        [Column(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Same event pair and raise helpers as the other entity classes; overriding the helpers in
        /// a subclass changes notification for every Job property at once.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.ResDoc, describing a stored file through its name, extension, size,
    /// modification date, folder and flags. RDocId is the identity key; the remaining columns keep
    /// the default UpdateCheck, so LINQ to SQL includes them in concurrency checks on update and
    /// delete.
    /// </summary>
    [Table(Name="dbo.ResDoc")]
    public class ResDoc : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args for ResDoc's PropertyChanging raises.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private string _DocComment;
        private bool _Fdeleted;
        private string _Fext;
        private System.Nullable<System.DateTime> _FModifiedDate;
        private string _Fname;
        private int _FolderSourceId;
        private System.Nullable<long> _Fsize;
        private int _IconId;
        private bool _IsModified;
        private System.Nullable<int> _JobRefId;
        private System.Nullable<int> _PorCategory;
        private bool _PorDoc;
        private int _RDocId;
        private int _ResId;
        private System.Nullable<int> _SourceResId;
        private string _Subfolder;
        private System.Nullable<int> _RefType;
        private System.Nullable<int> _RefId;

        public ResDoc()
        {
        }

        /// <summary>
        /// Lower-case nvarchar(255) is the same SQL type as NVarChar(255); the mapping does not
        /// truncate longer text, so over-long values fail when saved.
        /// </summary>
        [Column(Storage="_DocComment", DbType="nvarchar(255)")]
        public string DocComment
        {
            get
            {
                return this._DocComment;
            }
            set
            {
                if ((this._DocComment != value))
                {
                    this.SendPropertyChanging();
                    this._DocComment = value;
                    this.SendPropertyChanged("DocComment");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new ResDoc starts with Fdeleted false and is
        /// stored as 0 unless set.
        /// </summary>
        [Column(Storage="_Fdeleted", DbType="Bit NOT NULL")]
        public bool Fdeleted
        {
            get
            {
                return this._Fdeleted;
            }
            set
            {
                if ((this._Fdeleted != value))
                {
                    this.SendPropertyChanging();
                    this._Fdeleted = value;
                    this.SendPropertyChanged("Fdeleted");
                }
            }
        }

        /// <summary>
        /// nvarchar(10) limits the extension to ten characters in the column; the setter does not
        /// check length.
        /// </summary>
        [Column(Storage="_Fext", DbType="nvarchar(10)")]
        public string Fext
        {
            get
            {
                return this._Fext;
            }
            set
            {
                if ((this._Fext != value))
                {
                    this.SendPropertyChanging();
                    this._Fext = value;
                    this.SendPropertyChanged("Fext");
                }
            }
        }

        /// <summary>
        /// Nullable so a file without a known modification time is stored as NULL; equality ignores
        /// DateTime Kind, as with UpdateDate.
        /// </summary>
        [Column(Storage="_FModifiedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FModifiedDate
        {
            get
            {
                return this._FModifiedDate;
            }
            set
            {
                if ((this._FModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._FModifiedDate = value;
                    this.SendPropertyChanged("FModifiedDate");
                }
            }
        }

        /// <summary>
        /// Required file name: CanBeNull=false and NOT NULL in the mapping, though the setter
        /// accepts null without complaint.
        /// </summary>
        [Column(Storage="_Fname", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string Fname
        {
            get
            {
                return this._Fname;
            }
            set
            {
                if ((this._Fname != value))
                {
                    this.SendPropertyChanging();
                    this._Fname = value;
                    this.SendPropertyChanged("Fname");
                }
            }
        }

        /// <summary>
        /// NOT NULL int with no default beyond 0 in a new instance, so a caller that never sets it
        /// saves folder source 0.
        /// </summary>
        [Column(Storage="_FolderSourceId", DbType="Int NOT NULL")]
        public int FolderSourceId
        {
            get
            {
                return this._FolderSourceId;
            }
            set
            {
                if ((this._FolderSourceId != value))
                {
                    this.SendPropertyChanging();
                    this._FolderSourceId = value;
                    this.SendPropertyChanged("FolderSourceId");
                }
            }
        }

        /// <summary>
        /// Bigint maps to long, so sizes beyond the int range are representable; null means no size
        /// recorded.
        /// </summary>
        [Column(Storage="_Fsize", DbType="Bigint")]
        public System.Nullable<long> Fsize
        {
            get
            {
                return this._Fsize;
            }
            set
            {
                if ((this._Fsize != value))
                {
                    this.SendPropertyChanging();
                    this._Fsize = value;
                    this.SendPropertyChanged("Fsize");
                }
            }
        }

        /// <summary>
        /// IconId, IsModified and PorDoc are non-nullable, so new instances hold 0 or false until
        /// set.
        /// </summary>
        [Column(Storage="_IconId", DbType="Int NOT NULL")]
        public int IconId
        {
            get
            {
                return this._IconId;
            }
            set
            {
                if ((this._IconId != value))
                {
                    this.SendPropertyChanging();
                    this._IconId = value;
                    this.SendPropertyChanged("IconId");
                }
            }
        }

        [Column(Storage="_IsModified", DbType="Bit NOT NULL")]
        public bool IsModified
        {
            get
            {
                return this._IsModified;
            }
            set
            {
                if ((this._IsModified != value))
                {
                    this.SendPropertyChanging();
                    this._IsModified = value;
                    this.SendPropertyChanged("IsModified");
                }
            }
        }

        /// <summary>
        /// JobRefId, PorCategory, SourceResId, RefType and RefId are all nullable ints; a null is
        /// stored as NULL, and assigning null over null raises nothing.
        /// </summary>
        [Column(Storage="_JobRefId", DbType="Int")]
        public System.Nullable<int> JobRefId
        {
            get
            {
                return this._JobRefId;
            }
            set
            {
                if ((this._JobRefId != value))
                {
                    this.SendPropertyChanging();
                    this._JobRefId = value;
                    this.SendPropertyChanged("JobRefId");
                }
            }
        }

        [Column(Storage="_PorCategory", DbType="Int")]
        public System.Nullable<int> PorCategory
        {
            get
            {
                return this._PorCategory;
            }
            set
            {
                if ((this._PorCategory != value))
                {
                    this.SendPropertyChanging();
                    this._PorCategory = value;
                    this.SendPropertyChanged("PorCategory");
                }
            }
        }

        [Column(Storage="_PorDoc", DbType="Bit NOT NULL")]
        public bool PorDoc
        {
            get
            {
                return this._PorDoc;
            }
            set
            {
                if ((this._PorDoc != value))
                {
                    this.SendPropertyChanging();
                    this._PorDoc = value;
                    this.SendPropertyChanged("PorDoc");
                }
            }
        }

        /// <summary>
        /// Identity key like PipelineShare.RecordId: omitted from INSERT and filled from the
        /// database after SubmitChanges, so it reads 0 on a new instance before then.
        /// </summary>
        [Column(Storage="_RDocId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RDocId
        {
            get
            {
                return this._RDocId;
            }
            set
            {
                if ((this._RDocId != value))
                {
                    this.SendPropertyChanging();
                    this._RDocId = value;
                    this.SendPropertyChanged("RDocId");
                }
            }
        }

        /// <summary>
        /// ResId is required and not generated, so the caller supplies it before insert.
        /// </summary>
        [Column(Storage="_ResId", DbType="Int NOT NULL")]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        [Column(Storage="_SourceResId", DbType="Int")]
        public System.Nullable<int> SourceResId
        {
            get
            {
                return this._SourceResId;
            }
            set
            {
                if ((this._SourceResId != value))
                {
                    this.SendPropertyChanging();
                    this._SourceResId = value;
                    this.SendPropertyChanged("SourceResId");
                }
            }
        }

        /// <summary>
        /// Nullable subfolder text; string != compares contents, so reassigning equal text does not
        /// mark the entity changed.
        /// </summary>
        [Column(Storage="_Subfolder", DbType="nvarchar(255)")]
        public string Subfolder
        {
            get
            {
                return this._Subfolder;
            }
            set
            {
                if ((this._Subfolder != value))
                {
                    this.SendPropertyChanging();
                    this._Subfolder = value;
                    this.SendPropertyChanged("Subfolder");
                }
            }
        }

        [Column(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [Column(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Same notification pair as the other entity classes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raising this before the first edit is what makes the tracker record original values for
        /// the concurrency check on this entity.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each raise allocates args carrying the literal property name passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
