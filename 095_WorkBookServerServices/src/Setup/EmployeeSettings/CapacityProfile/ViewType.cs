/*
 * Maps a LINQ to SQL entity with an integer key and a required name, exposed as ViewTypeId and
 * ViewTypeName but stored in the columns EmpId and EmpName. Each setter raises PropertyChanging
 * before it writes its backing field and PropertyChanged after, and only when the value actually
 * differs, so a DataContext tracking the object can record the old state first. ToString returns
 * the name, so bound lists show it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    [Table(Name = "")]
    public class ViewType : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;

        private string _EmpName;

        public override string ToString()
        {
            return ViewTypeName.ToString();
        }
        
        public ViewType() {
        }
        
        /// <summary>
        /// The property name and the column name differ, and this attribute is what maps queries on
        /// ViewTypeId to EmpId. Storage lets LINQ to SQL fill _EmpId directly when it loads a row,
        /// so no change events fire then.
        /// </summary>
        [Column(Name="EmpId", Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ViewTypeId {
            get {
                return this._EmpId;
            }
            set {
                if ((this._EmpId != value)) {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("ViewTypeId");
                }
            }
        }
        
        [Column(Name="EmpName", Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ViewTypeName {
            get {
                return this._EmpName;
            }
            set {
                if ((this._EmpName != value)) {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("ViewTypeName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
