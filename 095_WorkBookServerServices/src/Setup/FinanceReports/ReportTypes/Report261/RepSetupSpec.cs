/*
 * Maps one row of the dbo.RepSetupSpec table to a LINQ to SQL entity. The row is keyed on the pair
 * RepId and SpecNum, and RecId is a database-generated identity. Each property setter compares the
 * incoming value with its backing field. Only when they differ does it raise PropertyChanging
 * before the write and PropertyChanged after it, so listeners can see the old state first. A
 * nested class referenced by MetadataTypeAttribute gives the same property names a place to carry
 * data annotations.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RepSetupSpec")]
    [MetadataTypeAttribute(typeof(RepSetupSpec.RepSetupSpecMetadata))]
    public class RepSetupSpec : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging event. No object is created per change, but handlers cannot tell from
        /// it which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private int _RepId;

        private int _SpecNum;

        private string _SpecName;

        private string _SpecDescr;

        private System.Nullable<int> _RepSpecIndex;

        private System.Nullable<int> _BuildNo;

        private int _RecId;

        public RepSetupSpec()
        {
        }

        /// <summary>
        /// RepId and SpecNum both set IsPrimaryKey, so the key is composite: RepId 5 with SpecNum 1
        /// and RepId 5 with SpecNum 2 are distinct rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                // The inequality guard means assigning the current value again, such as 5 over 5,
                // raises neither event.
                if ((this._RepId != value))
                {
                    // Changing fires before the field is written, so a listener reading the
                    // property still sees the old value.
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecNum", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SpecNum
        {
            get
            {
                return this._SpecNum;
            }
            set
            {
                if ((this._SpecNum != value))
                {
                    this.SendPropertyChanging();
                    this._SpecNum = value;
                    this.SendPropertyChanged("SpecNum");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false mirrors the NOT NULL column, but the setter itself accepts null; the
        /// rule lives only in the mapping and the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string SpecName
        {
            get
            {
                return this._SpecName;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object raises no events.
                if ((this._SpecName != value))
                {
                    this.SendPropertyChanging();
                    this._SpecName = value;
                    this.SendPropertyChanged("SpecName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecDescr", DbType = "NVarChar(1000) NOT NULL", CanBeNull = false)]
        public string SpecDescr
        {
            get
            {
                return this._SpecDescr;
            }
            set
            {
                if ((this._SpecDescr != value))
                {
                    this.SendPropertyChanging();
                    this._SpecDescr = value;
                    this.SendPropertyChanged("SpecDescr");
                }
            }
        }

        /// <summary>
        /// Nullable comparison treats null and null as equal but null and 0 as different, so
        /// changing null to 0 raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSpecIndex", DbType = "Int")]
        public System.Nullable<int> RepSpecIndex
        {
            get
            {
                return this._RepSpecIndex;
            }
            set
            {
                if ((this._RepSpecIndex != value))
                {
                    this.SendPropertyChanging();
                    this._RepSpecIndex = value;
                    this.SendPropertyChanged("RepSpecIndex");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        /// <summary>
        /// IDENTITY with IsDbGenerated means the database assigns RecId on insert, and
        /// AutoSync.Always reads the column back after inserts and updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and nothing is raised; being virtual, a subclass
        /// can replace how notification happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call builds new args carrying the property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Its properties mirror the entity's names so attributes placed on them apply to the
        /// matching entity properties; the private constructor keeps it from being instantiated.
        /// </summary>
        internal sealed class RepSetupSpecMetadata
        {
            private RepSetupSpecMetadata()
            {
            }

            public System.Nullable<int> BuildNo { get; set; }

            public int RecId { get; set; }

            public int RepId { get; set; }

            public System.Nullable<int> RepSpecIndex { get; set; }

            public string SpecDescr { get; set; }

            public string SpecName { get; set; }

            public int SpecNum { get; set; }
        }
    }

}
