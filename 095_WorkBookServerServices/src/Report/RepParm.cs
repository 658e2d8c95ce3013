/*
 * Maps dbo.RepParm rows for LINQ to SQL. Each row describes one parameter of the report given by
 * RepId: its control source, a data type name and a parameter name. Several rows can share a
 * RepId, since the key is the separate ParmId. Every setter ignores an equal value; otherwise it
 * raises PropertyChanging, stores the new value and raises PropertyChanged naming the property. A
 * tracker listening to PropertyChanging therefore sees the row before it changes.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Report
{
    [Table(Name="dbo.RepParm")]
    public class RepParm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ParmId;

        private int _RepId;

        private string _CtlSource;

        private string _DataType;

        private string _SilverlightParameterName;

        //IF UPDATING, UPDATE THIS FILE IN BOTH PROJECTS
        [Column(Storage="_ParmId", AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ParmId
        {
            // ParmId is an identity column. The database assigns it on insert, and
            // AutoSync.OnInsert copies the new value back into this property, so a value set
            // before insert is not the one that gets stored.
            get
            {
                return this._ParmId;
            }
            set
            {
                if ((this._ParmId != value))
                {
                    this.SendPropertyChanging();
                    this._ParmId = value;
                    this.SendPropertyChanged("ParmId");
                }
            }
        }

        /// <summary>
        /// RepId is mapped as a plain integer column with no association, so setting it does not
        /// load or link any report object.
        /// </summary>
        [Column(Storage="_RepId", DbType="Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false, together with the NOT NULL column type, marks CtlSource as required.
        /// The setter itself does not check for null, so the rule is enforced only by the mapping
        /// and the database when the row is saved.
        /// </summary>
        [Column(Storage="_CtlSource", DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
        public string CtlSource
        {
            get
            {
                return this._CtlSource;
            }
            set
            {
                if ((this._CtlSource != value))
                {
                    this.SendPropertyChanging();
                    this._CtlSource = value;
                    this.SendPropertyChanged("CtlSource");
                }
            }
        }

        [Column(Storage="_DataType", DbType="nvarchar(50)")]
        public string DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                if ((this._DataType != value))
                {
                    this.SendPropertyChanging();
                    this._DataType = value;
                    this.SendPropertyChanged("DataType");
                }
            }
        }

        [Column(Storage = "_SilverlightParameterName", DbType = "nvarchar(128)")]
        public string SilverlightParameterName
        {
            get { return this._SilverlightParameterName; }
            set
            {
                if ((this._SilverlightParameterName != value))
                {
                    this.SendPropertyChanging();
                    this._SilverlightParameterName = value;
                    this.SendPropertyChanged("SilverlightParameterName");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
