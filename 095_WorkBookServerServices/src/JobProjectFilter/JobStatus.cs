/*
 * Maps rows of the dbo.EnumDescr table into JobStatus objects through LINQ to SQL attributes,
 * pairing a header id and a value as a composite key with a description text. The key properties
 * have only getters and are filled by the mapping through their storage fields, while the
 * description setter raises change events so a DataContext can track edits to it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;

namespace JobProjectFilter
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumDescr")]
    public class JobStatus : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EnumHdrId;
        
        private int _EnumVal;
        
        private string _EnumDescr1;
        
        
        /// <summary>
        /// Returns the description so lists and combo boxes bound to JobStatus objects show its
        /// text rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return EnumDescr1.ToString();
        }
        
        public JobStatus()
        {

        }
        
        /// <summary>
        /// Both key columns carry IsPrimaryKey, so a row is identified by the pair;
        /// UpdateCheck.Never leaves them out of the concurrency check on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int EnumHdrId
        {
            get
            {
                return this._EnumHdrId;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
        }
        
        /// <summary>
        /// Name maps the property EnumDescr1 onto the EnumDescr column, and CanBeNull=false matches
        /// the NOT NULL column definition.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDescr", Storage="_EnumDescr1", DbType="nvarchar(500) NOT NULL", CanBeNull=false)]
        public string EnumDescr1
        {
            get
            {
                return this._EnumDescr1;
            }
            set
            {
                if ((this._EnumDescr1 != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr1 = value;
                    this.SendPropertyChanged("EnumDescr1");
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
