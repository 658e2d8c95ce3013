/*
 * Maps rows of dbo.BankName to BankName objects for LINQ to SQL, with an identity key, a required
 * name and an optional country id. Setters raise PropertyChanging and PropertyChanged only when a
 * value actually changes. ToString returns the name, so the object formats as the bank name
 * wherever it is turned into text.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankName")]
    public class BankName : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Identity key filled in by the database; 0 before the object is inserted.
        /// </summary>
        private int _BankNameId;
        
        private string _BankName1;
        
        private global::System.Nullable<int> _CountryId;
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public BankName()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankNameId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int BankNameId
        {
            get
            {
                return this._BankNameId;
            }
            set
            {
                if ((this._BankNameId != value))
                {
                    this.SendPropertyChanging();
                    this._BankNameId = value;
                    this.SendPropertyChanged("BankNameId");
                }
            }
        }

        /// <summary>
        /// Name="BankName" points this property at the BankName column, since C# does not allow a
        /// member to share its enclosing class's name. CanBeNull=false and NOT NULL declare the
        /// column required, so a new BankName needs BankName1 set before its insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="BankName", Storage="_BankName1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string BankName1
        {
            get
            {
                return this._BankName1;
            }
            set
            {
                if ((this._BankName1 != value))
                {
                    this.SendPropertyChanging();
                    this._BankName1 = value;
                    this.SendPropertyChanged("BankName1");
                }
            }
        }

        /// <summary>
        /// Nullable, so a bank may be stored without a CountryId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
        public global::System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Returning the bank name means string concatenation, formatting or anything else that
        /// calls ToString shows the name rather than the type name.
        /// </summary>
        public override string ToString() {
            // Returns an empty string while BankName1 is still null, as on a new instance.
            return this.BankName1 ?? string.Empty;
        }
    }
}
