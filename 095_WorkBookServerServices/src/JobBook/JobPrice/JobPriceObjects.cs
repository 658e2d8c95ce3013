/*
 * Maps three database tables to LINQ to SQL entity classes: a note on a job price, one approval
 * row per price and resource, and a standard description text. Each class holds one private field
 * per column. The Column attributes bind each property to its field, column type and key role, so
 * a DataContext fills and reads the fields directly when it loads or saves rows. Every property
 * setter runs the same sequence: compare, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property name. The three classes share no state and do not reference
 * each other.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// Row of dbo.JobPriceNote. PriceId is a plain int column with no association declared here, so
    /// tying a note to its price is left to the code that queries or inserts it.
    /// </summary>
    [Table(Name="dbo.JobPriceNote")]
    public class JobPriceNote : INotifyPropertyChanging, INotifyPropertyChanged
    {
	
	    /// <summary>
	    /// Shared by every instance and every setter of this class. It carries no property name, so
	    /// PropertyChanging listeners learn only that the object is about to change. The name
	    /// arrives afterwards with PropertyChanged.
	    /// </summary>
	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	    private int _RecId;
	
	    private int _PriceId;
	
	    private int _NoteNum;
	
	    private string _NoteSubject;
	
	    private string _NoteContent;
	
	    private bool _DisplayNote;
	
	    private System.Nullable<int> _NotePageBreak;
    	
	    public JobPriceNote()
	    {
	    }
	
	    /// <summary>
	    /// Identity key. The database assigns it on insert, and AutoSync.OnInsert makes the
	    /// DataContext copy the generated number back into _RecId after the insert is submitted.
	    /// Before that it holds whatever was set, by default 0.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	    public int RecId
	    {
		    get
		    {
			    return this._RecId;
		    }
		    set
		    {
			    // The guard skips both events when the value is unchanged, so assigning the
			    // current number again raises nothing.
			    if ((this._RecId != value))
			    {
				    // PropertyChanging must fire before the field is written. A DataContext
				    // tracking this entity uses it to copy the original values. Assigning first
				    // would record the new value as the original, and the edit would not be seen
				    // as a change.
				    this.SendPropertyChanging();
				    this._RecId = value;
				    this.SendPropertyChanged("RecId");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
	    public int PriceId
	    {
		    get
		    {
			    return this._PriceId;
		    }
		    set
		    {
			    if ((this._PriceId != value))
			    {
				    this.SendPropertyChanging();
				    this._PriceId = value;
				    this.SendPropertyChanged("PriceId");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteNum", DbType="Int NOT NULL")]
	    public int NoteNum
	    {
		    get
		    {
			    return this._NoteNum;
		    }
		    set
		    {
			    if ((this._NoteNum != value))
			    {
				    this.SendPropertyChanging();
				    this._NoteNum = value;
				    this.SendPropertyChanged("NoteNum");
			    }
		    }
	    }
	
	    /// <summary>
	    /// String inequality compares contents, so assigning an equal text held in a different
	    /// string object raises no events. Null and empty differ, so switching between them does
	    /// raise events.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSubject", DbType="NVarChar(255)")]
	    public string NoteSubject
	    {
		    get
		    {
			    return this._NoteSubject;
		    }
		    set
		    {
			    if ((this._NoteSubject != value))
			    {
				    this.SendPropertyChanging();
				    this._NoteSubject = value;
				    this.SendPropertyChanged("NoteSubject");
			    }
		    }
	    }
	
	    /// <summary>
	    /// UpdateCheck.Never keeps this NText column out of the optimistic-concurrency comparison
	    /// on update and delete. A concurrent change to the note body alone therefore goes
	    /// undetected, while the other mapped columns are still compared.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteContent", DbType="NText", UpdateCheck=UpdateCheck.Never)]
	    public string NoteContent
	    {
		    get
		    {
			    return this._NoteContent;
		    }
		    set
		    {
			    if ((this._NoteContent != value))
			    {
				    this.SendPropertyChanging();
				    this._NoteContent = value;
				    this.SendPropertyChanged("NoteContent");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayNote", DbType="Bit NOT NULL")]
	    public bool DisplayNote
	    {
		    get
		    {
			    return this._DisplayNote;
		    }
		    set
		    {
			    if ((this._DisplayNote != value))
			    {
				    this.SendPropertyChanging();
				    this._DisplayNote = value;
				    this.SendPropertyChanged("DisplayNote");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotePageBreak", DbType="Int")]
	    public System.Nullable<int> NotePageBreak
	    {
		    get
		    {
			    return this._NotePageBreak;
		    }
		    set
		    {
			    // Lifted comparison on the nullable value: null to null counts as equal and raises
			    // nothing, while null to 3, or 3 to null, counts as a change and raises both
			    // events.
			    if ((this._NotePageBreak != value))
			    {
				    this.SendPropertyChanging();
				    this._NotePageBreak = value;
				    this.SendPropertyChanged("NotePageBreak");
			    }
		    }
	    }
    	
	    public event PropertyChangingEventHandler PropertyChanging;
    	
	    public event PropertyChangedEventHandler PropertyChanged;
    	
	    /// <summary>
	    /// Virtual, so a derived class can extend or replace the notification. The null check means
	    /// nothing is raised while no handler is attached.
	    /// </summary>
	    protected virtual void SendPropertyChanging()
	    {
		    if ((this.PropertyChanging != null))
		    {
			    this.PropertyChanging(this, emptyChangingEventArgs);
		    }
	    }
    	
	    /// <summary>
	    /// A new args object is built on each call because it carries the specific property name,
	    /// unlike the shared changing args.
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
    /// Row of dbo.JobPriceApproveList, identified by the three key columns RecId, PriceId and
    /// ResourceId together. None of them is generated by the database, so all three must be set
    /// before an insert, and the DataContext tells rows apart by that triple.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceApprov" +
		"eList")]
    public class JobPriceApproveList : INotifyPropertyChanging, INotifyPropertyChanged
    {
	
	    /// <summary>
	    /// Same nameless shared changing args as in JobPriceNote, held separately by this class.
	    /// </summary>
	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	    private int _RecId;
	
	    private int _PriceId;
	
	    private int _ResourceId;
	
	    private System.Nullable<System.DateTime> _ApproveDate;
	
	    private bool _IsCancelled;
	
	    private System.Nullable<decimal> _AmtNet;
	
	    private System.Nullable<decimal> _AmtGpPrc;
	
	    private System.Nullable<decimal> _AmtCrPrc;
	
	    private System.Nullable<decimal> _AmtRegu;
	
	    private System.Nullable<decimal> _MaxReguUp;
	
	    private System.Nullable<decimal> _MaxReguDown;
	
	    private System.Nullable<decimal> _MaxCr;
	
	    private System.Nullable<decimal> _MinCr;
	
	    private string _ResName;
	
	    private string _ResInitials;
	
	    private string _RoleText;
	
	    private string _InsertMethodText;
	
	    private string _ApprStateText;
	
	    public JobPriceApproveList()
	    {
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
	    public int RecId
	    {
		    get
		    {
			    return this._RecId;
		    }
		    set
		    {
			    if ((this._RecId != value))
			    {
				    this.SendPropertyChanging();
				    this._RecId = value;
				    this.SendPropertyChanged("RecId");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
	    public int PriceId
	    {
		    get
		    {
			    return this._PriceId;
		    }
		    set
		    {
			    if ((this._PriceId != value))
			    {
				    this.SendPropertyChanging();
				    this._PriceId = value;
				    this.SendPropertyChanged("PriceId");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
	    public System.Nullable<System.DateTime> ApproveDate
	    {
		    get
		    {
			    return this._ApproveDate;
		    }
		    set
		    {
			    // DateTime equality compares ticks only. Assigning the same moment with a
			    // different Kind counts as no change, so no events fire and the stored Kind stays
			    // as it was.
			    if ((this._ApproveDate != value))
			    {
				    this.SendPropertyChanging();
				    this._ApproveDate = value;
				    this.SendPropertyChanged("ApproveDate");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancelled", DbType="Bit NOT NULL")]
	    public bool IsCancelled
	    {
		    get
		    {
			    return this._IsCancelled;
		    }
		    set
		    {
			    if ((this._IsCancelled != value))
			    {
				    this.SendPropertyChanging();
				    this._IsCancelled = value;
				    this.SendPropertyChanged("IsCancelled");
			    }
		    }
	    }
	
	    /// <summary>
	    /// Money columns map to nullable decimal. Null here means the column holds NULL, which is
	    /// distinct from zero.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Money")]
	    public System.Nullable<decimal> AmtNet
	    {
		    get
		    {
			    return this._AmtNet;
		    }
		    set
		    {
			    // Decimal equality ignores scale. With 12.5 stored, assigning 12.50 counts as
			    // equal, so no events fire and the field keeps 12.5 with its original scale.
			    if ((this._AmtNet != value))
			    {
				    this.SendPropertyChanging();
				    this._AmtNet = value;
				    this.SendPropertyChanged("AmtNet");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGpPrc", DbType="Money")]
	    public System.Nullable<decimal> AmtGpPrc
	    {
		    get
		    {
			    return this._AmtGpPrc;
		    }
		    set
		    {
			    if ((this._AmtGpPrc != value))
			    {
				    this.SendPropertyChanging();
				    this._AmtGpPrc = value;
				    this.SendPropertyChanged("AmtGpPrc");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCrPrc", DbType="Money")]
	    public System.Nullable<decimal> AmtCrPrc
	    {
		    get
		    {
			    return this._AmtCrPrc;
		    }
		    set
		    {
			    if ((this._AmtCrPrc != value))
			    {
				    this.SendPropertyChanging();
				    this._AmtCrPrc = value;
				    this.SendPropertyChanged("AmtCrPrc");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtRegu", DbType="Money")]
	    public System.Nullable<decimal> AmtRegu
	    {
		    get
		    {
			    return this._AmtRegu;
		    }
		    set
		    {
			    if ((this._AmtRegu != value))
			    {
				    this.SendPropertyChanging();
				    this._AmtRegu = value;
				    this.SendPropertyChanged("AmtRegu");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguUp", DbType="Money")]
	    public System.Nullable<decimal> MaxReguUp
	    {
		    get
		    {
			    return this._MaxReguUp;
		    }
		    set
		    {
			    if ((this._MaxReguUp != value))
			    {
				    this.SendPropertyChanging();
				    this._MaxReguUp = value;
				    this.SendPropertyChanged("MaxReguUp");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguDown", DbType="Money")]
	    public System.Nullable<decimal> MaxReguDown
	    {
		    get
		    {
			    return this._MaxReguDown;
		    }
		    set
		    {
			    if ((this._MaxReguDown != value))
			    {
				    this.SendPropertyChanging();
				    this._MaxReguDown = value;
				    this.SendPropertyChanged("MaxReguDown");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxCr", DbType="Money")]
	    public System.Nullable<decimal> MaxCr
	    {
		    get
		    {
			    return this._MaxCr;
		    }
		    set
		    {
			    if ((this._MaxCr != value))
			    {
				    this.SendPropertyChanging();
				    this._MaxCr = value;
				    this.SendPropertyChanged("MaxCr");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinCr", DbType="Money")]
	    public System.Nullable<decimal> MinCr
	    {
		    get
		    {
			    return this._MinCr;
		    }
		    set
		    {
			    if ((this._MinCr != value))
			    {
				    this.SendPropertyChanging();
				    this._MinCr = value;
				    this.SendPropertyChanged("MinCr");
			    }
		    }
	    }
	
	    /// <summary>
	    /// CanBeNull=false declares this column as not allowing NULL, unlike the other text columns
	    /// of this class, which map nullable nvarchar.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
	    public string ResName
	    {
		    get
		    {
			    return this._ResName;
		    }
		    set
		    {
			    if ((this._ResName != value))
			    {
				    this.SendPropertyChanging();
				    this._ResName = value;
				    this.SendPropertyChanged("ResName");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="nvarchar(5)")]
	    public string ResInitials
	    {
		    get
		    {
			    return this._ResInitials;
		    }
		    set
		    {
			    if ((this._ResInitials != value))
			    {
				    this.SendPropertyChanging();
				    this._ResInitials = value;
				    this.SendPropertyChanged("ResInitials");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleText", DbType="NVarChar(500)")]
	    public string RoleText
	    {
		    get
		    {
			    return this._RoleText;
		    }
		    set
		    {
			    if ((this._RoleText != value))
			    {
				    this.SendPropertyChanging();
				    this._RoleText = value;
				    this.SendPropertyChanged("RoleText");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertMethodText", DbType="NVarChar(500)")]
	    public string InsertMethodText
	    {
		    get
		    {
			    return this._InsertMethodText;
		    }
		    set
		    {
			    if ((this._InsertMethodText != value))
			    {
				    this.SendPropertyChanging();
				    this._InsertMethodText = value;
				    this.SendPropertyChanged("InsertMethodText");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprStateText", DbType="NVarChar(500)")]
	    public string ApprStateText
	    {
		    get
		    {
			    return this._ApprStateText;
		    }
		    set
		    {
			    if ((this._ApprStateText != value))
			    {
				    this.SendPropertyChanging();
				    this._ApprStateText = value;
				    this.SendPropertyChanged("ApprStateText");
			    }
		    }
	    }
    	
	    public event PropertyChangingEventHandler PropertyChanging;
    	
	    public event PropertyChangedEventHandler PropertyChanged;
    	
	    /// <summary>
	    /// Every setter in this class calls this before writing its field, for the same tracking
	    /// reason as in JobPriceNote.
	    /// </summary>
	    protected virtual void SendPropertyChanging()
	    {
		    if ((this.PropertyChanging != null))
		    {
			    this.PropertyChanging(this, emptyChangingEventArgs);
		    }
	    }
    	
	    /// <summary>
	    /// Raised after the field is written, with the property's name, so bound listeners can read
	    /// the new value.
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
    /// Row of dbo.wbStdDescriptions: a headline and description text tagged with a type number and
    /// an optional sort position.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbStdDescript" +
		"ions")]
    public class wbStdDescription : INotifyPropertyChanging, INotifyPropertyChanged
    {
	    /// <summary>
	    /// One nameless changing args instance shared by all setters of this class.
	    /// </summary>
	    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	    private int _ID;
	
	    private int _TxtTypeID;
	
	    private string _TxtHeadline;
	
	    private string _TxtDescription;
	
	    private System.Nullable<int> _SortIndex;
    	
	    public wbStdDescription()
	    {
	    }
	
	    /// <summary>
	    /// Identity key, like JobPriceNote.RecId: the database fills it on insert and
	    /// AutoSync.OnInsert copies it back into _ID.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	    public int ID
	    {
		    get
		    {
			    return this._ID;
		    }
		    set
		    {
			    if ((this._ID != value))
			    {
				    this.SendPropertyChanging();
				    this._ID = value;
				    this.SendPropertyChanged("ID");
			    }
		    }
	    }
	
	    /// <summary>
	    /// The property is a non-nullable int, so a new instance holds 0 here unless it is set.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtTypeID", DbType="Int")]
	    public int TxtTypeID
	    {
		    get
		    {
			    return this._TxtTypeID;
		    }
		    set
		    {
			    if ((this._TxtTypeID != value))
			    {
				    this.SendPropertyChanging();
				    this._TxtTypeID = value;
				    this.SendPropertyChanged("TxtTypeID");
			    }
		    }
	    }
	
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtHeadline", DbType="nvarchar(250)")]
	    public string TxtHeadline
	    {
		    get
		    {
			    return this._TxtHeadline;
		    }
		    set
		    {
			    if ((this._TxtHeadline != value))
			    {
				    this.SendPropertyChanging();
				    this._TxtHeadline = value;
				    this.SendPropertyChanged("TxtHeadline");
			    }
		    }
	    }
	
	    /// <summary>
	    /// Length limits such as 2000 appear only in the DbType. The setter does not check them, so
	    /// an over-long string is accepted here and can only be refused when the row is saved.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtDescription", DbType="nvarchar(2000)")]
	    public string TxtDescription
	    {
		    get
		    {
			    return this._TxtDescription;
		    }
		    set
		    {
			    if ((this._TxtDescription != value))
			    {
				    this.SendPropertyChanging();
				    this._TxtDescription = value;
				    this.SendPropertyChanged("TxtDescription");
			    }
		    }
	    }
	
	    /// <summary>
	    /// Nullable, so a row may have no sort position. How such rows are ordered is decided by
	    /// whichever query reads them.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
	    public System.Nullable<int> SortIndex
	    {
		    get
		    {
			    return this._SortIndex;
		    }
		    set
		    {
			    // With the lifted comparison, replacing null with 0 counts as a change even though
			    // both may read as "no position" to a caller.
			    if ((this._SortIndex != value))
			    {
				    this.SendPropertyChanging();
				    this._SortIndex = value;
				    this.SendPropertyChanged("SortIndex");
			    }
		    }
	    }
    	
	    public event PropertyChangingEventHandler PropertyChanging;
    	
	    public event PropertyChangedEventHandler PropertyChanged;
    	
	    /// <summary>
	    /// Fires before each field write in this class, so a tracking DataContext can copy the
	    /// original values first.
	    /// </summary>
	    protected virtual void SendPropertyChanging()
	    {
		    if ((this.PropertyChanging != null))
		    {
			    this.PropertyChanging(this, emptyChangingEventArgs);
		    }
	    }
    	
	    /// <summary>
	    /// Carries the changed property's name, so each notification identifies exactly one
	    /// property.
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
