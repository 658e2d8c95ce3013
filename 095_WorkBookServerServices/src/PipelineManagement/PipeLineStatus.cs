/*
 * Maps a row of dbo.PipelineStatus with a database-assigned id, a status number, a name and an
 * optional probability, raising change notifications that LINQ to SQL and bound views use. Setters
 * follow one pattern: an equal value is ignored. Otherwise PropertyChanging fires, the field is
 * written and PropertyChanged fires with the property name. ToString returns the status name.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineStatus")]
    public class PipeLineStatus : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by all changing notifications, so each property change reuses this single object.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _StatusId;

        private int _StatusNum;

        private string _StatusName;

        /// <summary>
        /// Nullable because its column allows NULL, so a status may carry no probability at all.
        /// </summary>
        private System.Nullable<decimal> _SetNewProbability;

        public override string ToString()
        {
            // Returns null while StatusName has not been set.
            return this.StatusName;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PipeLineStatus()
        {
        }

        /// <summary>
        /// Assigned by the database on insert and read back afterwards because of
        /// AutoSync.OnInsert; LINQ to SQL leaves it out of the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this.SendPropertyChanging();
                    this._StatusId = value;
                    this.SendPropertyChanged("StatusId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNum", DbType="Int NOT NULL")]
        public int StatusNum
        {
            get
            {
                return this._StatusNum;
            }
            set
            {
                if ((this._StatusNum != value))
                {
                    this.SendPropertyChanging();
                    this._StatusNum = value;
                    this.SendPropertyChanged("StatusNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string StatusName
        {
            get
            {
                return this._StatusName;
            }
            set
            {
                if ((this._StatusName != value))
                {
                    this.SendPropertyChanging();
                    this._StatusName = value;
                    this.SendPropertyChanged("StatusName");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two digits after the point, so a value such as 0.5 is stored as
        /// 0.50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetNewProbability", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> SetNewProbability
        {
            get
            {
                return this._SetNewProbability;
            }
            set
            {
                // The lifted != treats null and a number as different and two nulls as equal.
                // Changing 0.50 to null raises both events, while null to null raises none.
                if ((this._SetNewProbability != value))
                {
                    this.SendPropertyChanging();
                    this._SetNewProbability = value;
                    this.SendPropertyChanged("SetNewProbability");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each write so a tracking DataContext can keep the original value for its
        /// update.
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
