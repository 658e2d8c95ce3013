/*
 * Maps the dbo.Ress table for LINQ to SQL as an entity with a database-generated key, a required
 * name and a foreign-key link to one TaskRe. A setter acts only when the new value differs from
 * the stored one. It then runs the partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name and runs the Changed hook. The TaskRe
 * setter updates both sides of the link and copies that row's ResId into the key field.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared instance with an empty property name serves every PropertyChanging
        /// event, so listeners are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<int> _RessID;
        
        private string _RessNavn;
        
        /// <summary>
        /// Stays at its default until a TaskRe is loaded or assigned, which
        /// HasLoadedOrAssignedValue reports.
        /// </summary>
        private EntityRef<TaskRe> _TaskRe;
        
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnRessIDChanging(System.Nullable<int> value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        #endregion
        
        public Ress()
        {
            this._TaskRe = default(EntityRef<TaskRe>);
            OnCreated();
        }
        
        /// <summary>
        /// The database generates this identity value and syncs it back after an insert, and update
        /// conflict checks skip it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    // Once a TaskRe is loaded or assigned, the key comes from that link, so
                    // changing RessID directly throws rather than letting key and reference
                    // disagree.
                    if (this._TaskRe.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnRessIDChanging(value);
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskRe_Ress", Storage="_TaskRe", ThisKey="RessID", OtherKey="ResId", IsForeignKey=true)]
        public TaskRe TaskRe
        {
            get
            {
                return this._TaskRe.Entity;
            }
            set
            {
                TaskRe previousValue = this._TaskRe.Entity;
                // Also proceeds when nothing was loaded or assigned yet, so assigning null to a
                // new entity still marks the link as assigned.
                if (((previousValue != value) 
                            || (this._TaskRe.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detaches the old TaskRe on both sides before the new one is attached.
                    if ((previousValue != null))
                    {
                        this._TaskRe.Entity = null;
                        previousValue.Ress = null;
                    }
                    this._TaskRe.Entity = value;
                    if ((value != null))
                    {
                        value.Ress = this;
                        // Writes the field rather than the property, which skips the foreign-key
                        // check and raises no RessID events; a TaskRe with ResId 7 leaves the key
                        // at 7.
                        this._RessID = value.ResId;
                    }
                    else
                    {
                        // Clearing the link sets the key back to null.
                        this._RessID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("TaskRe");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before the field is written, so listeners can still read the old value.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
