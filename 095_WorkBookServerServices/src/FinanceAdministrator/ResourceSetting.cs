/*
 * Maps rows of dbo.ResSetting to a LINQ to SQL entity holding one setting value per pair of ResId
 * and SettingId, which together form the primary key. RowId is an identity column the database
 * fills in. Setters raise PropertyChanging and PropertyChanged only for a real change, so a
 * DataContext can track edits.
 */
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [Table(Name="dbo.ResSetting")]
    public class ResourceSetting : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
	
        private int _ResId;
	
        private int _SettingId;
	
        private string _SettingValue;
	
        private int _RowId;
	
        public ResourceSetting()
        {
        }
	
        /// <summary>
        /// Composite key with SettingId: the identity cache and update statements match on both, so
        /// one pair identifies at most one tracked row.
        /// </summary>
        [Column(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
	
        [Column(Storage="_SettingId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SettingId
        {
            get
            {
                return this._SettingId;
            }
            set
            {
                if ((this._SettingId != value))
                {
                    this.SendPropertyChanging();
                    this._SettingId = value;
                    this.SendPropertyChanged("SettingId");
                }
            }
        }
	
        /// <summary>
        /// Nullable and bounded at 250 characters; SQL Server refuses longer text on save.
        /// </summary>
        [Column(Storage="_SettingValue", DbType="NVarChar(250)")]
        public string SettingValue
        {
            get
            {
                return this._SettingValue;
            }
            set
            {
                if ((this._SettingValue != value))
                {
                    this.SendPropertyChanging();
                    this._SettingValue = value;
                    this.SendPropertyChanged("SettingValue");
                }
            }
        }
	
        /// <summary>
        /// IsDbGenerated leaves RowId out of the INSERT, and AutoSync.Always reads the database
        /// value back into _RowId after inserts and updates, so a value set beforehand does not
        /// reach the database.
        /// </summary>
        [Column(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }
	
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
	
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
        /// <summary>
        /// Same empty-name shared arguments as the other entities, raised before the field is
        /// overwritten so original values can be captured.
        /// </summary>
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
                // The named argument here is the only way a handler learns which setting column
                // changed.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
