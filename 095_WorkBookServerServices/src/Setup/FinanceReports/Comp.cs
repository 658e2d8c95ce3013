/*
 * Maps rows of the dbo.Comp table to Comp objects through LINQ to SQL attributes, with CompID as
 * the key and two text columns. Each setter compares the new value with its backing field. Only on
 * a real change does it raise PropertyChanging, write the field and then raise PropertyChanged,
 * which lets a tracking DataContext capture original values before an edit.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging call, so
        /// no args are allocated per change and handlers learn no property name from them.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;
        
        private string _CompName;
        
        private string _CompInitial;

        public Comp()
        {
        }
        
        /// <summary>
        /// Storage names the private field, so LINQ to SQL fills _CompID directly when loading and
        /// no change events fire then; as primary key it also identifies the object inside a
        /// DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    // Raised before the assignment so a tracking listener can still copy the old
                    // value; after the write it would be gone.
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike CompName: the column allows NULL and the six-character limit is not
        /// checked by the setter but applies when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this.SendPropertyChanging();
                    this._CompInitial = value;
                    this.SendPropertyChanged("CompInitial");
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
#pragma warning restore 1591
