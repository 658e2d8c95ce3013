/*
 * Maps one row holding an employee id and name for LINQ to SQL, and reports every property change
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging, write the backing
 * field and then raise PropertyChanged with the property name. ToString returns the name, so lists
 * bound to these objects show it.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class ActiveProjectManager : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args instance, reused by SendPropertyChanging for every property, so raising
        /// the changing event allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;

        private string _EmpName;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ActiveProjectManager()
        {
        }

        public override string ToString()
        {
            // Returns null until EmpName has been assigned, because the field starts as null.
            return this.EmpName;
        }

        /// <summary>
        /// EmpId is the primary key, which LINQ to SQL uses to identify this row when it tracks and
        /// updates the object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    // Fires before the field changes so a tracking DataContext can still copy the
                    // original value.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
