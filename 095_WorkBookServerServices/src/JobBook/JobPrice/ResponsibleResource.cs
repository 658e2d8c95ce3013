/*
 * Maps rows of dbo.EmpListBasic to a resource with an id and a name for LINQ to SQL. It raises
 * PropertyChanging and PropertyChanged around each actual change, and ToString shows only the
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
    public class ResponsibleResource : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, empty-named args instance serves every changing event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EmpId;
        
        private string _EmpName;

        public override string ToString()
        {
            // EmpName must be non-null here; when it is null, the call throws
            // NullReferenceException.
            return EmpName.ToString();
        }

        public ResponsibleResource()
        {
        }

        /// <summary>
        /// The database generates the id on insert, and AutoSync copies it back, so a new object
        /// holds 0 until it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // Unchanged values return early with no events.
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The column is NOT NULL and mapped with CanBeNull=false, so rows read from the table give
        /// ToString a non-null name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        #region INotifyPropertyChanging Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion


        #region INotifyPropertyChanged Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion
        
        /// <summary>
        /// Nothing is raised without a handler; the method is virtual so a subclass can intercept
        /// notifications.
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
    }
}
