/*
 * Maps a postal code with its city for LINQ to SQL and raises property change notifications. Each
 * setter acts only on a changed value, firing PropertyChanging before writing the field and
 * PropertyChanged after. The code is the primary key, and ToString joins code and city for
 * display.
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
    public class PostCode : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Reused for every PropertyChanging event instead of building new args each time.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PostCd;

        private string _City;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PostCode()
        {
        }

        public override string ToString()
        {
            // A null part concatenates as empty text, so code 8000 with no city gives "8000 - ".
            return this.PostCd + " - " + this.City;
        }

        /// <summary>
        /// Primary key and required; the database column holds at most 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCd", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PostCd
        {
            get
            {
                return this._PostCd;
            }
            set
            {
                if ((this._PostCd != value))
                {
                    this.SendPropertyChanging();
                    this._PostCd = value;
                    this.SendPropertyChanged("PostCd");
                }
            }
        }

        /// <summary>
        /// City has no NOT NULL in its DbType and no CanBeNull=false, so it may stay null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(250)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if ((this._City != value))
                {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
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

        /// <summary>
        /// Builds fresh args naming the property, and does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
