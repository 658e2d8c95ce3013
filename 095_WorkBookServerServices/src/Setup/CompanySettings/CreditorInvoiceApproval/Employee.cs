/*
 * Maps an employee row, with an integer key and a name, to a LINQ to SQL entity that reports its
 * own changes and displays as its name. Each setter returns early when the value is unchanged.
 * Otherwise it raises PropertyChanging, writes the field and then raises PropertyChanged, so
 * change tracking and bound views see every edit in that order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")] 
    public class Employee : INotifyPropertyChanging, INotifyPropertyChanged 
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every changing event,
        /// so no allocation happens per edit, but handlers cannot learn from it which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _EmployeeId;
        private string _EmployeeName;
        public Employee()  
        {
        }

        /// <summary>
        /// Shows the name for display; EmployeeName must be set first, since a null name makes the
        /// inner ToString call throw.
        /// </summary>
        public override string ToString()
        {
            return EmployeeName.ToString();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EmpId", Storage="_EmployeeId", DbType="Int", IsPrimaryKey=true)]
        public int EmployeeId
        {
            get
            {
                return this._EmployeeId;
            }
            set
            {
                // The changing event is raised before the write so LINQ to SQL can copy the
                // original value while it still exists.
                if ((this._EmployeeId != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeId = value;
                    this.SendPropertyChanged("EmployeeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EmpName", Storage="_EmployeeName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string EmployeeName
        {
            get
            {
                return this._EmployeeName;
            }
            set
            {
                if ((this._EmployeeName != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeName = value;
                    this.SendPropertyChanged("EmployeeName");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods

        /// <summary>
        /// Both raisers test for subscribers first because invoking a null event delegate throws.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

}
