/*
 * Maps rows of the dbo.ArpAccount table for LINQ to SQL, holding an identity key and an optional
 * pay group id. Each setter does nothing when the value is unchanged. Otherwise it runs the
 * partial Changing hook, raises PropertyChanging, writes the backing field, raises PropertyChanged
 * with the property name, then runs the Changed hook. Because the mapping names each backing field
 * as Storage, LINQ to SQL can write the fields directly when it loads a row, without going through
 * these setters.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using WorkBook;
    using ServiceStack.DataAnnotations;
    using WorkBook.Server;
    using System;
    
    
    [Table(Name="dbo.ArpAccount")]
    public partial class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance serves every PropertyChanging call in this class, and its empty name
        /// says that any property may be about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ArpAccId;
        
        private System.Nullable<int> _PayGroupId;
        
        #region Extensibility Method Declarations
        partial void OnCreated();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnPayGroupIdChanging(System.Nullable<int> value);
        partial void OnPayGroupIdChanged();
        #endregion

    
        public ArpAccount()
        {
            OnCreated();
        }
        
        /// <summary>
        /// The database assigns this key on insert, and AutoSync.OnInsert copies it back into
        /// _ArpAccId, so a new entity holds its default until it is submitted.
        /// </summary>
        [Column(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    OnArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        [Column(Storage="_PayGroupId", DbType="Int")]
        public System.Nullable<int> PayGroupId
        {
            get
            {
                return this._PayGroupId;
            }
            set
            {
                // This is a lifted comparison on nullable ints, so null to null counts as
                // unchanged and raises nothing, while null to 5 or 5 to null counts as a change.
                if ((this._PayGroupId != value))
                {
                    this.OnPayGroupIdChanging(value);
                    this.SendPropertyChanging();
                    this._PayGroupId = value;
                    this.SendPropertyChanged("PayGroupId");
                    this.OnPayGroupIdChanged();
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
