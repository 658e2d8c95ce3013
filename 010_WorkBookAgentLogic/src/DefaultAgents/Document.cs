/*
 * Maps one row of dbo.Documents to an object that LINQ to SQL can track, and links it one-to-one
 * with its DocumentsContent row. Each column setter compares the new value with the stored one.
 * Only when they differ does it raise PropertyChanging, write the field and raise PropertyChanged
 * with the property's name, so a listening DataContext records the row as modified. The
 * DocumentsContent property and DocumentsContent.Document update each other, so both ends of the
 * link point at each other.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Reflection;
    using WorkBook.Agent.Logic.DefaultAgents;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Documents")]
    public class Document : INotifyPropertyChanging, INotifyPropertyChanged
    {
    
    /// <summary>
    /// Every SendPropertyChanging call uses this one instance. Changing handlers therefore get an
    /// empty property name and cannot tell which column is about to change, and no allocation is
    /// made per write.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    [Obfuscation(Exclude=true)]
    private int _Id;
    
    [Obfuscation(Exclude=true)]
    private System.Nullable<int> _ReferenceType;
    
    [Obfuscation(Exclude=true)]
    private System.Nullable<int> _ReferenceId;
    
    [Obfuscation(Exclude=true)]
    private int _StorageProviderId;
    
    [Obfuscation(Exclude=true)]
    private string _FullRelativePath;
    
    [Obfuscation(Exclude=true)]
    private bool _Root;
    
    [Obfuscation(Exclude=true)]
    private string _Name;
    
    [Obfuscation(Exclude=true)]
    private string _UniqueId;
    
    [Obfuscation(Exclude=true)]
    private System.Nullable<long> _Size;
    
    [Obfuscation(Exclude=true)]
    private string _MimeType;
    
    [Obfuscation(Exclude=true)]
    private System.Nullable<System.DateTime> _LastModified;
    
    [Obfuscation(Exclude=true)]
    private System.DateTime _FirstSeen;
    
    [Obfuscation(Exclude=true)]
    private System.Nullable<System.DateTime> _Deleted;

    /// <summary>
    /// Holds the single DocumentsContent row whose DocumentId equals this Id. It stays empty until
    /// a DataContext loads it or the DocumentsContent setter assigns it.
    /// </summary>
    [Obfuscation(Exclude = true)]
    private EntityRef<DocumentsContent> _DocumentsContent;

    public Document()
    {
        // An EntityRef starts with HasLoadedOrAssignedValue false, which lets the first
        // DocumentsContent assignment run even when the value is null.
        this._DocumentsContent = default(EntityRef<DocumentsContent>);
    }

    /// <summary>
    /// The database fills Id as an identity on insert, and AutoSync.OnInsert reads it back into _Id
    /// afterwards. Before submit, a new Document holds 0 unless the field was set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int Id
    {
        get
        {
            return this._Id;
        }
        set
        {
            // Writing the value already held raises no events, so the row is not marked as
            // changed. Every column setter below uses the same guard.
            if ((this._Id != value))
            {
                this.SendPropertyChanging();
                this._Id = value;
                this.SendPropertyChanged("Id");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", DbType="Int")]
    public System.Nullable<int> ReferenceType
    {
        get
        {
            return this._ReferenceType;
        }
        set
        {
            // The lifted != on int? treats null against null as equal and null against 5 as
            // different, so clearing a set value still raises both events.
            if ((this._ReferenceType != value))
            {
                this.SendPropertyChanging();
                this._ReferenceType = value;
                this.SendPropertyChanged("ReferenceType");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceId", DbType="Int")]
    public System.Nullable<int> ReferenceId
    {
        get
        {
            return this._ReferenceId;
        }
        set
        {
            if ((this._ReferenceId != value))
            {
                this.SendPropertyChanging();
                this._ReferenceId = value;
                this.SendPropertyChanged("ReferenceId");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int NOT NULL")]
    public int StorageProviderId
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
    /// CanBeNull=false maps this to a NOT NULL column of at most 255 characters, so it needs a
    /// non-null value before insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullRelativePath", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string FullRelativePath
    {
        get
        {
            return this._FullRelativePath;
        }
        set
        {
            // String != compares content, so assigning equal text held in another string instance
            // raises no events.
            if ((this._FullRelativePath != value))
            {
                this.SendPropertyChanging();
                this._FullRelativePath = value;
                this.SendPropertyChanged("FullRelativePath");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Root", DbType="Bit NOT NULL")]
    public bool Root
    {
        get
        {
            return this._Root;
        }
        set
        {
            if ((this._Root != value))
            {
                this.SendPropertyChanging();
                this._Root = value;
                this.SendPropertyChanged("Root");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
    public string Name
    {
        get
        {
            return this._Name;
        }
        set
        {
            if ((this._Name != value))
            {
                this.SendPropertyChanging();
                this._Name = value;
                this.SendPropertyChanged("Name");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueId", DbType="NVarChar(255)")]
    public string UniqueId
    {
        get
        {
            return this._UniqueId;
        }
        set
        {
            if ((this._UniqueId != value))
            {
                this.SendPropertyChanging();
                this._UniqueId = value;
                this.SendPropertyChanged("UniqueId");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="BigInt")]
    public System.Nullable<long> Size
    {
        get
        {
            return this._Size;
        }
        set
        {
            if ((this._Size != value))
            {
                this.SendPropertyChanging();
                this._Size = value;
                this.SendPropertyChanged("Size");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MimeType", DbType="NVarChar(255)")]
    public string MimeType
    {
        get
        {
            return this._MimeType;
        }
        set
        {
            if ((this._MimeType != value))
            {
                this.SendPropertyChanging();
                this._MimeType = value;
                this.SendPropertyChanged("MimeType");
            }
        }
    }

    /// <summary>
    /// Unlike FirstSeen, this maps to DateTime2, which covers the full .NET DateTime range down to
    /// year 1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime2")]
    public System.Nullable<System.DateTime> LastModified
    {
        get
        {
            return this._LastModified;
        }
        set
        {
            if ((this._LastModified != value))
            {
                this.SendPropertyChanging();
                this._LastModified = value;
                this.SendPropertyChanged("LastModified");
            }
        }
    }

    /// <summary>
    /// The SQL DateTime type accepts dates only from 1753 on. FirstSeen must therefore be set
    /// before insert, since the default 0001-01-01 of a non-nullable DateTime lies outside that
    /// range.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstSeen", DbType="DateTime NOT NULL")]
    public System.DateTime FirstSeen
    {
        get
        {
            return this._FirstSeen;
        }
        set
        {
            if ((this._FirstSeen != value))
            {
                this.SendPropertyChanging();
                this._FirstSeen = value;
                this.SendPropertyChanged("FirstSeen");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="DateTime")]
    public System.Nullable<System.DateTime> Deleted
    {
        get
        {
            return this._Deleted;
        }
        set
        {
            if ((this._Deleted != value))
            {
                this.SendPropertyChanging();
                this._Deleted = value;
                this.SendPropertyChanged("Deleted");
            }
        }
    }

    /// <summary>
    /// One-to-one link from Id to DocumentsContent.DocumentId. IsForeignKey=false puts the key
    /// column on the DocumentsContent side, so this setter only swaps references and writes no key.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_DocumentsContent", Storage="_DocumentsContent", ThisKey="Id", OtherKey="DocumentId", IsUnique=true, IsForeignKey=false)]
    public DocumentsContent DocumentsContent
    {
        get
        {
            return this._DocumentsContent.Entity;
        }
        set
        {
            DocumentsContent previousValue = this._DocumentsContent.Entity;
            // The second test lets the first assignment run even when the value equals the current
            // null, so the reference becomes marked as assigned.
            if (((previousValue != value) 
                        || (this._DocumentsContent.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // The own reference is cleared before the old content is told, because its
                    // Document setter calls back into this setter with null. With the field
                    // already null, that call finds nothing to change and returns, which stops the
                    // two setters from recursing.
                    this._DocumentsContent.Entity = null;
                    previousValue.Document = null;
                }
                this._DocumentsContent.Entity = value;
                if ((value != null))
                {
                    // The content's Document setter links back by assigning this property again,
                    // which now matches and does nothing, and it copies this Id into its
                    // DocumentId.
                    value.Document = this;
                }
                this.SendPropertyChanged("DocumentsContent");
            }
        }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised before the field is written, so a listener can still read the old values. It is
    /// virtual so a derived class can change how it notifies.
    /// </summary>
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
            // A new argument object per call carries the changed property's name, unlike the
            // shared empty one used for PropertyChanging.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
