/*
 * Declares two LINQ to SQL entities. DimData owns a one-to-many set of RefData rows matched on
 * DimNum. Division is mapped to dbo.Division with a database-generated key and nullable external
 * and update fields. Both use the same notification pattern: a setter compares, raises
 * PropertyChanging with a shared empty-named args object, writes the backing field, then raises
 * PropertyChanged. DimData keeps its association consistent through EntitySet callbacks that point
 * each added RefData at this DimData and clear that link on removal. A nested metadata class gives
 * RefDatas the RIA Services Include attribute, so the related rows travel with a DimData returned
 * from a domain service.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// Its columns carry no DbType, so LINQ to SQL derives their types from the CLR property types.
    /// MetadataType tells RIA Services to read extra attributes from DimDataMetada.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "")]
    [MetadataType(typeof(DimData.DimDataMetada))]
    public class DimData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _DimNum;

        private string _DimName;

        private string _SelectQueryString;

        private string _RefColumnJob;

        private bool _JobMandatory;

        private EntitySet<RefData> _RefDatas;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public DimData()
        {
            // The EntitySet must exist before any rows load into it. Its two callbacks run
            // whenever a RefData is added to or removed from the set, which is how each child's
            // DimData reference follows the collection.
            this._RefDatas = new EntitySet<RefData>(new Action<RefData>(this.attach_RefDatas), new Action<RefData>(this.detach_RefDatas));
        }

        /// <summary>
        /// Primary key, and also the value RefData rows are matched on through the RefDatas
        /// association.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_DimNum", IsPrimaryKey = true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_DimName", CanBeNull = false)]
        public string DimName
        {
            get
            {
                return this._DimName;
            }
            set
            {
                if ((this._DimName != value))
                {
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_SelectQueryString", CanBeNull = false)]
        public string SelectQueryString
        {
            get
            {
                return this._SelectQueryString;
            }
            set
            {
                if ((this._SelectQueryString != value))
                {
                    this.SendPropertyChanging();
                    this._SelectQueryString = value;
                    this.SendPropertyChanged("SelectQueryString");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RefColumnJob", CanBeNull = false)]
        public string RefColumnJob
        {
            get
            {
                return this._RefColumnJob;
            }
            set
            {
                if ((this._RefColumnJob != value))
                {
                    this.SendPropertyChanging();
                    this._RefColumnJob = value;
                    this.SendPropertyChanged("RefColumnJob");
                }
            }
        }

        /// <summary>
        /// A bool with no CanBeNull, so a NULL in this column cannot be loaded.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_JobMandatory")]
        public bool JobMandatory
        {
            get
            {
                return this._JobMandatory;
            }
            set
            {
                if ((this._JobMandatory != value))
                {
                    this.SendPropertyChanging();
                    this._JobMandatory = value;
                    this.SendPropertyChanged("JobMandatory");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey both name DimNum: the set holds the RefData rows whose DimNum
        /// equals this entity's DimNum. With deferred loading, an attached DimData loads them on
        /// first access.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "DimData_RefData", Storage = "_RefDatas", ThisKey = "DimNum", OtherKey = "DimNum")]
        public EntitySet<RefData> RefDatas
        {
            get
            {
                return this._RefDatas;
            }
            set
            {
                // Assign replaces the set's contents but keeps the same EntitySet instance, so the
                // attach and detach callbacks wired in the constructor stay in force.
                this._RefDatas.Assign(value);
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

        /// <summary>
        /// Raising PropertyChanging first lets a tracker snapshot this DimData before the
        /// association changes; then the child is pointed at this parent.
        /// </summary>
        private void attach_RefDatas(RefData entity)
        {
            this.SendPropertyChanging();
            entity.DimData = this;
        }

        private void detach_RefDatas(RefData entity)
        {
            // As in attach, PropertyChanging is raised before the child's back-reference is
            // cleared, once the child has left the set.
            this.SendPropertyChanging();
            entity.DimData = null;
        }

        /// <summary>
        /// A class read only for its attributes. Its members are matched by name to DimData's, so
        /// the Include on RefDatas here applies to DimData.RefDatas even though the types differ.
        /// The private constructor keeps ordinary code from creating one.
        /// </summary>
        internal sealed class DimDataMetada
        {
            private IQueryable<RefData> refDatas;

            private DimDataMetada()
            {
                this.refDatas = null;
            }

            /// <summary>
            /// Include makes RIA Services serialize the associated RefData entities with each
            /// DimData sent to the client; associations without it are left out.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include()]
            public IQueryable<RefData> RefDatas
            {
                get
                {
                    return this.refDatas;
                }
                set
                {
                    if ((this.refDatas != value))
                    {
                        this.refDatas = value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// None of these columns sets UpdateCheck, so, with no version column, LINQ to SQL checks every
    /// column by default. An update compares the original values in its WHERE clause, and a row
    /// changed elsewhere since loading makes SubmitChanges report a change conflict.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Division")]
    public class Division : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _DivisionId;

        private string _DivisionName;

        private System.Nullable<int> _ExternalNum;

        private string _ExternalCd;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// DivisionName must be non-null when this is called, or the ToString call on it throws.
        /// </summary>
        public override string ToString()
        {
            return this.DivisionName.ToString();
        }

        public Division()
        {
        }

        /// <summary>
        /// Identity key filled by the database; AutoSync.OnInsert copies it back after the insert,
        /// and before that it reads 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisionId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int DivisionId
        {
            get
            {
                return this._DivisionId;
            }
            set
            {
                if ((this._DivisionId != value))
                {
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// NVarChar(200) NOT NULL with CanBeNull = false, so the mapping treats the name as
        /// required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisionName", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string DivisionName
        {
            get
            {
                return this._DivisionName;
            }
            set
            {
                if ((this._DivisionName != value))
                {
                    this.SendPropertyChanging();
                    this._DivisionName = value;
                    this.SendPropertyChanged("DivisionName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalNum", DbType = "Int")]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._ExternalNum;
            }
            set
            {
                // Lifted comparison: changing ExternalNum from null to 0 counts as a change and
                // raises both events.
                if ((this._ExternalNum != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
        public string ExternalCd
        {
            get
            {
                return this._ExternalCd;
            }
            set
            {
                if ((this._ExternalCd != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                }
            }
        }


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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // Nullable DateTime values compare by value, so writing the same date and time
                // again raises nothing, while null against any date counts as a change.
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

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual hook shared by every setter. It passes the static empty-named args, so listeners
        /// learn that the Division is about to change, but not which property.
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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
