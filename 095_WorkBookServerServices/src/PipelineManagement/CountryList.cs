/*
 * Maps a country row with a code, display text and numeric id for LINQ to SQL, with change
 * notification on each property. Every setter skips a value equal to the current one. Otherwise it
 * raises PropertyChanging, stores the value and then raises PropertyChanged with the property
 * name, in that order. The string code, not the numeric id, is the primary key, and ToString
 * returns the display text.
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
    public class CountryList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by every changing notification, so listeners get the same args object whichever
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _CountryCd;

        private string _CountryText;

        private int _CountryId;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CountryList()
        {
        }

        public override string ToString()
        {
            // Null until CountryText has been assigned.
            return this.CountryText;
        }

        /// <summary>
        /// The key is a string compared by value in the setter, so assigning an equal code held in
        /// a different string instance raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", CanBeNull=false, IsPrimaryKey=true)]
        public string CountryCd
        {
            get
            {
                return this._CountryCd;
            }
            set
            {
                if ((this._CountryCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryText", CanBeNull=false)]
        public string CountryText
        {
            get
            {
                return this._CountryText;
            }
            set
            {
                if ((this._CountryText != value))
                {
                    this.SendPropertyChanging();
                    this._CountryText = value;
                    this.SendPropertyChanged("CountryText");
                }
            }
        }

        /// <summary>
        /// Unlike the code, CountryId is not part of the key; an unset value reads as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId")]
        public int CountryId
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the write so a tracking DataContext can record the old value; with no
        /// subscribers, nothing happens.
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
