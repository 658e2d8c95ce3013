/*
 * Maps a row of dbo.SysRessGrp, a group id and name, for LINQ to SQL with change notification.
 * Setters ignore equal values. Otherwise they raise PropertyChanging, write the field and raise
 * PropertyChanged with the property name. ToString returns the group name.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysRessGrp")]
	public class SysRessGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object reused by every changing notification of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GrpID;
		
		private string _GrpName;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public SysRessGrp()
		{
		}

        public override string ToString()
        {
         return this.GrpName;
        }

        /// <summary>
        /// GrpID is the primary key but is not database-generated, so the value set here is the one
        /// inserted; an unset id reads as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int GrpID
        {
            get
            {
                return this._GrpID;
            }
            set
            {
                if ((this._GrpID != value))
                {
                    this.SendPropertyChanging();
                    this._GrpID = value;
                    this.SendPropertyChanged("GrpID");
                }
            }
        }
		
		/// <summary>
		/// Required text, up to 800 characters in the database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpName", DbType="NVarChar(800) NOT NULL", CanBeNull=false)]
		public string GrpName
		{
			get
			{
				return this._GrpName;
			}
			set
			{
				if ((this._GrpName != value))
				{
					this.SendPropertyChanging();
					this._GrpName = value;
					this.SendPropertyChanged("GrpName");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires before each write so a tracking DataContext can copy the old value.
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
