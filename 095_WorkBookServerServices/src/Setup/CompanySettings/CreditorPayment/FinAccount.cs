/*
 * Maps one row of the dbo.FinAccount table to an object that LINQ to SQL can load, track and save.
 * Each mapped setter ignores a value equal to the current one. Otherwise it runs its Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged with the property name
 * and runs its Changed hook, in that order. The DataContext fills the Storage fields named in the
 * column mappings and learns of edits through the two events. The nested metadata class, tied in
 * by MetadataTypeAttribute, declares no members.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// There are no comments for FinAccount in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinAccount.FinAccountMetadata))]
    public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks, each a no-op unless a body is given in some part of this class. LINQ to
        /// SQL looks up OnLoaded and OnValidate by name and calls them after materializing a row
        /// and during SubmitChanges. Each property's Changing hook receives the incoming value
        /// while the field still holds the old one.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnAccNoChanging(string value);
        partial void OnAccNoChanged();
        partial void OnAccDescChanging(string value);
        partial void OnAccDescChanged();
        partial void OnAccTypeChanging(int value);
        partial void OnAccTypeChanged();
        partial void OnLineNumChanging(int value);
        partial void OnLineNumChanged();
        #endregion


        /// <summary>
        /// There are no comments for FinAccount metadata in the schema.
        /// </summary>
        internal sealed class FinAccountMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private FinAccountMetadata()
            {
            }
        }

        /// <summary>
        /// Backing fields named by the Storage setting of each ColumnAttribute. LINQ to SQL reads
        /// and writes these directly when loading rows or syncing generated values, so those writes
        /// raise no change events.
        /// </summary>
        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private int _AccType;

        private int _LineNum;

        /// <summary>
        /// OnCreated runs after the field initialisers. AccId stays 0 on a new object until the
        /// database assigns it on insert.
        /// </summary>
        public FinAccount()
        {
            this.OnCreated();
        }

        /// <summary>
        /// There are no comments for Property AccId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // AccId is the IDENTITY primary key. The database generates it, and
                // AutoSync.OnInsert copies it back into _AccId after the insert. Because the
                // setter compares first, assigning the current value raises nothing and does not
                // mark the row as edited.
                if ((this._AccId != value))
                {
                    this.OnAccIdChanging(value);
                    // Raised before the field is overwritten so a tracker listening to
                    // PropertyChanging can still capture the original value. Raising it after the
                    // assignment would hand over the new value instead.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property CompId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property AccNo in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no events. The mapping declares the column NOT NULL and
                // nvarchar(50), but the setter itself checks neither rule.
                if ((this._AccNo != value))
                {
                    this.OnAccNoChanging(value);
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property AccDesc in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.OnAccDescChanging(value);
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                    this.OnAccDescChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property AccType in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.OnAccTypeChanging(value);
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                    this.OnAccTypeChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property LineNum in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
        public int LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this.OnLineNumChanging(value);
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                    this.OnLineNumChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses one static args object instead of allocating one per change. The null check skips
        /// raising the event when nothing has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates fresh args each time because they carry the changed property's name, for
        /// example "AccNo" after AccNo is set.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
