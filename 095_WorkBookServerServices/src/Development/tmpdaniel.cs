/*
 * Maps rows of the dbo.tmpdaniel table for LINQ to SQL change tracking. Each property setter
 * compares the new value with its backing field, and only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. A
 * DataContext tracking the object therefore hears of an edit before it happens, and bindings hear
 * of it afterwards.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace WorkBook.Server.Services.Development
{
    [Table(Name = "dbo.tmpdaniel")]
    public class tmpdaniel : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty name serves every PropertyChanging event, so the event
        /// never says which member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _id;

        private string _textcolumn;

        private System.Nullable<System.DateTime> _updatedate;

        public tmpdaniel()
        {
        }
        /// <summary>
        /// The database assigns id as an identity, and IsDbGenerated tells LINQ to SQL to leave it
        /// out of inserts and read it back afterwards.
        /// </summary>
        [Column(Storage = "_id", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");

                }
            }
        }

        [Column(Storage = "_textcolumn", DbType = "NVarChar(MAX)")]
        public string textcolumn
        {
            get
            {
                return this._textcolumn;
            }
            set
            {
                if ((this._textcolumn != value))
                {
                    this.SendPropertyChanging();
                    this._textcolumn = value;
                    this.SendPropertyChanged("textcolumn");
                }
            }
        }

        [Column(Storage = "_updatedate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> updatedate
        {
            get
            {
                return this._updatedate;
            }
            set
            {
                // Lifted comparison of nullables: null against a date counts as a change, while
                // null against null does not, so no events fire for it.
                if ((this._updatedate != value))
                {
                    this.SendPropertyChanging();
                    this._updatedate = value;
                    this.SendPropertyChanged("updatedate");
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
