/*
 * Maps one row of dbo.DocumentsContent, holding a text Content column for one Document, to an
 * object that LINQ to SQL tracks. It uses the same compare, notify, write, notify setter pattern
 * as Document. This class owns the foreign key: the Document setter links both objects and copies
 * the key into DocumentId. A direct write to DocumentId is refused once the link has been loaded
 * or assigned.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Reflection;
    using WorkBook.Agent.Logic.DefaultAgents;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentsContent")]
    public class DocumentsContent : INotifyPropertyChanging, INotifyPropertyChanged
    {
    
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    [Obfuscation(Exclude=true)]
    private int _Id;
    
    [Obfuscation(Exclude=true)]
    private int _DocumentId;
    
    [Obfuscation(Exclude=true)]
    private string _Content;
    
    [Obfuscation(Exclude=true)]
    private System.DateTime _LastModified;
    
    /// <summary>
    /// Holds the Document whose Id equals DocumentId. It stays empty until a DataContext loads it
    /// or it is set through the Document property.
    /// </summary>
    [Obfuscation(Exclude = true)]
    private EntityRef<Document> _Document;

    public DocumentsContent()
    {
        this._Document = default(EntityRef<Document>);
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int Id
    {
        get
        {
            return this._Id;
        }
        set
        {
            if ((this._Id != value))
            {
                this.SendPropertyChanging();
                this._Id = value;
                this.SendPropertyChanged("Id");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentId", DbType="Int NOT NULL")]
    public int DocumentId
    {
        get
        {
            return this._DocumentId;
        }
        set
        {
            if ((this._DocumentId != value))
            {
                // Once the reference is loaded or assigned, the key may change only through the
                // Document property, so key and reference stay consistent. Writing the same key
                // passes the guard above without throwing.
                if (this._Document.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._DocumentId = value;
                this.SendPropertyChanged("DocumentId");
            }
        }
    }

    /// <summary>
    /// NVarChar(MAX) without NOT NULL, so Content may be null or of any length.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(MAX)")]
    public string Content
    {
        get
        {
            return this._Content;
        }
        set
        {
            if ((this._Content != value))
            {
                this.SendPropertyChanging();
                this._Content = value;
                this.SendPropertyChanged("Content");
            }
        }
    }

    /// <summary>
    /// Non-nullable DateTime2, so every row carries a value, including the default 0001-01-01.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime2 NOT NULL")]
    public System.DateTime LastModified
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
    /// IsForeignKey=true marks this side as holding the key: ThisKey DocumentId refers to
    /// Document.Id.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_DocumentsContent", Storage="_Document", ThisKey="DocumentId", OtherKey="Id", IsForeignKey=true)]
    public Document Document
    {
        get
        {
            return this._Document.Entity;
        }
        set
        {
            Document previousValue = this._Document.Entity;
            if (((previousValue != value) 
                        || (this._Document.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // Cleared before the old Document is told, so its callback into this setter
                    // with null finds nothing to change and the recursion ends.
                    this._Document.Entity = null;
                    previousValue.DocumentsContent = null;
                }
                this._Document.Entity = value;
                if ((value != null))
                {
                    value.DocumentsContent = this;
                    // Writes the field, not the DocumentId property, whose guard would throw now
                    // that the reference is assigned. A Document not yet inserted may still have
                    // Id 0 here.
                    this._DocumentId = value.Id;
                }
                else
                {
                    // Unlinking resets the key to 0.
                    this._DocumentId = default(int);
                }
                this.SendPropertyChanged("Document");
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
}
