/*
 * Maps one row of dbo.ImpInterest to a LINQ to SQL entity, exposed to WCF Data Services with RecId
 * as its key. It uses the same notification pattern as ImpFinAccount: each setter ignores an equal
 * value, and otherwise raises PropertyChanging through SendPropertyChanging, stores the value, and
 * raises PropertyChanged with the property name. The two name columns hold text, and InterestId
 * and GroupId are nullable ints. DoDelete and IsCreated are non-nullable flags.
 */
using System;
using System.Web;

namespace WorkBook.Server.API
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [Table(Name="dbo.ImpInterest")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    public class ImpInterest : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused for every pending-change notification, so no object is
        /// allocated per write.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecId;
        
        private string _InterestName;
        
        private string _GroupName;
        
        private bool _DoDelete;

        private bool _IsCreated;

        private System.Nullable<int> _InterestId;

        private System.Nullable<int> _GroupId;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// New objects start with RecId 0, both names and both ids null, and both flags false.
        /// </summary>
        public ImpInterest()
        {
        }

        /// <summary>
        /// The database generates this identity, and AutoSync.OnInsert reads it back into _RecId
        /// after an insert, bypassing the setter, so no events fire.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Equal values are skipped, so reassigning the current key raises nothing.
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column required, but the setter itself still accepts
        /// null; the requirement is stated only in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InterestName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string InterestName
        {
            get
            {
                return this._InterestName;
            }
            set
            {
                // Ordinal content comparison: "Sport" replacing "sport" is a change, while an
                // equal string in another instance is not.
                if ((this._InterestName != value))
                {
                    this.SendPropertyChanging();
                    this._InterestName = value;
                    this.SendPropertyChanged("InterestName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupName", DbType = "NVarChar(255)")]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                if ((this._GroupName != value))
                {
                    this.SendPropertyChanging();
                    this._GroupName = value;
                    this.SendPropertyChanged("GroupName");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; a new object carries false, and setting false again raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DoDelete", DbType = "Bit NOT NULL")]
        public bool DoDelete
        {
            get
            {
                return this._DoDelete;
            }
            set
            {
                if ((this._DoDelete != value))
                {
                    this.SendPropertyChanging();
                    this._DoDelete = value;
                    this.SendPropertyChanged("DoDelete");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InterestId", DbType = "Int")]
        public System.Nullable<int> InterestId
        {
            get
            {
                return this._InterestId;
            }
            set
            {
                // Lifted comparison: assigning null over null fires nothing, while 7 replacing
                // null, or null replacing 7, raises both events.
                if ((this._InterestId != value))
                {
                    this.SendPropertyChanging();
                    this._InterestId = value;
                    this.SendPropertyChanged("InterestId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupId", DbType = "Int")]
        public System.Nullable<int> GroupId
        {
            get
            {
                return this._GroupId;
            }
            set
            {
                if ((this._GroupId != value))
                {
                    this.SendPropertyChanging();
                    this._GroupId = value;
                    this.SendPropertyChanged("GroupId");
                }
            }
        }
        
        /// <summary>
        /// Called before the field is written, so subscribers still see the old value; with no
        /// subscribers it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the write, carrying the literal name from the setter, so subscribers can
        /// read the new value by that name.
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
