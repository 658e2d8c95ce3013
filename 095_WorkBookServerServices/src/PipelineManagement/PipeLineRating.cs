/*
 * Maps a row of the dbo.PipelineRating table, holding a database-assigned id, a numeric rating and
 * its name, and raises change notifications for LINQ to SQL and data binding. Each setter ignores
 * a value equal to the current one. Otherwise it raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property name. ToString gives the rating name for display.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineRating")]
    public class PipeLineRating : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One instance reused for every PropertyChanging event, so no args object is created per
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RatingId;

        private int _RatingNum;

        private string _RatingName;

        public override string ToString()
        {
            // RatingName must be set first, because calling ToString on a null name throws.
            return this.RatingName.ToString();
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PipeLineRating()
        {
        }

        /// <summary>
        /// The database generates RatingId on insert, and LINQ to SQL leaves it out of the insert.
        /// With AutoSync.OnInsert, it reads the new value back into this property afterwards, so a
        /// value set beforehand is not the one stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RatingId
        {
            get
            {
                return this._RatingId;
            }
            set
            {
                if ((this._RatingId != value))
                {
                    this.SendPropertyChanging();
                    this._RatingId = value;
                    this.SendPropertyChanged("RatingId");
                }
            }
        }

        /// <summary>
        /// RatingNum is a plain int column kept apart from the key; an unset value reads as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingNum", DbType="Int NOT NULL")]
        public int RatingNum
        {
            get
            {
                return this._RatingNum;
            }
            set
            {
                if ((this._RatingNum != value))
                {
                    this.SendPropertyChanging();
                    this._RatingNum = value;
                    this.SendPropertyChanged("RatingNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string RatingName
        {
            get
            {
                return this._RatingName;
            }
            set
            {
                if ((this._RatingName != value))
                {
                    this.SendPropertyChanging();
                    this._RatingName = value;
                    this.SendPropertyChanged("RatingName");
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
        /// Creates a new args object on each call, carrying the property name, unlike the shared
        /// instance used for the changing event.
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
