/*
 * Maps one row of the dbo.TaskPhs table to an object for LINQ to SQL, with PhsNo and PlanId
 * together as the primary key and RecId filled in by the database. Each property setter does
 * nothing if the new value equals the stored one. Otherwise it raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property's name, so change tracking and bound
 * listeners see every edit. A nested metadata class, linked through MetadataTypeAttribute, mirrors
 * the property names for the domain services layer.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    // Metadata associated with TaskPh.
    [MetadataTypeAttribute(typeof(TaskPhMetadata))]
    [Table(Name = "dbo.TaskPhs")]
    public class TaskPh : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event. Listeners therefore learn that some change is coming, but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _RecId;
        private int _PhsNo;
        private int _PlanId;
        private int _PhsColorId;
        private string _PhsName;
        private string _PhsDescription;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public TaskPh()
        {
        }

        /// <summary>
        /// The database generates this IDENTITY value, and AutoSync.Always reads it back into the
        /// object after each insert and update. It is not part of the key.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId
        {
            get { return _RecId; }
            set
            {
                // Skipping equal values means setting a property to what it already holds raises
                // no events, so the row is not marked modified. For strings, != compares contents,
                // not references.
                if (_RecId != value)
                {
                    SendPropertyChanging();
                    _RecId = value;
                    SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// This column and PlanId together identify a row; neither alone is unique according to
        /// this mapping.
        /// </summary>
        [Column(Storage = "_PhsNo", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PhsNo
        {
            get { return _PhsNo; }
            set
            {
                if (_PhsNo != value)
                {
                    SendPropertyChanging();
                    _PhsNo = value;
                    SendPropertyChanged("PhsNo");
                }
            }
        }

        [Column(Storage = "_PlanId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PlanId
        {
            get { return _PlanId; }
            set
            {
                if (_PlanId != value)
                {
                    SendPropertyChanging();
                    _PlanId = value;
                    SendPropertyChanged("PlanId");
                }
            }
        }

        [Column(Storage = "_PhsColorId", DbType = "Int NOT NULL")]
        public int PhsColorId
        {
            get { return _PhsColorId; }
            set
            {
                if (_PhsColorId != value)
                {
                    SendPropertyChanging();
                    _PhsColorId = value;
                    SendPropertyChanged("PhsColorId");
                }
            }
        }

        /// <summary>
        /// The column allows NULL and holds up to 255 characters. The setter does not check length,
        /// so only the database enforces that limit.
        /// </summary>
        [Column(Storage = "_PhsName", DbType = "NVarChar(255)")]
        public string PhsName
        {
            get { return _PhsName; }
            set
            {
                if (_PhsName != value)
                {
                    SendPropertyChanging();
                    _PhsName = value;
                    SendPropertyChanged("PhsName");
                }
            }
        }

        [Column(Storage = "_PhsDescription", DbType = "NVarChar(MAX)")]
        public string PhsDescription
        {
            get { return _PhsDescription; }
            set
            {
                if (_PhsDescription != value)
                {
                    SendPropertyChanging();
                    _PhsDescription = value;
                    SendPropertyChanged("PhsDescription");
                }
            }
        }

        /// <summary>
        /// This is raised before the field is assigned, giving a change tracker the chance to
        /// record the old value first.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one carries the property name and allocates fresh event
        /// arguments on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Metadata classes are not meant to be instantiated.
        internal sealed class TaskPhMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created. It exists only to be
            /// read by type through the MetadataTypeAttribute on TaskPh.
            /// </summary>
            private TaskPhMetadata()
            {
            }
            
            /// <summary>
            /// These properties are matched to TaskPh's by name, so any annotation placed here
            /// applies to the same-named entity property.
            /// </summary>
            public int PhsColorId
            {
                get;
                set;
            }
            
            public string PhsDescription
            {
                get;
                set;
            }
            
            public string PhsName
            {
                get;
                set;
            }
            
            public int PhsNo
            {
                get;
                set;
            }
            
            public int PlanId
            {
                get;
                set;
            }
            
            public int RecId
            {
                get;
                set;
            }
        }
    }

}
