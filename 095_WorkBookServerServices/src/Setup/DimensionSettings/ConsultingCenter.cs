/*
 * LINQ to SQL entity for a consulting center row that reports its own changes to a tracking data
 * context. Each setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, stores the value, and then raises PropertyChanged with the property's name.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A consulting center (dbo.ConsultingCenter, 008's name) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConsultingCenter")]
	public partial class ConsultingCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One empty-named args object is shared by every PropertyChanging event of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ConsultingCenterId;

		private string _ConsultingCenterName;

		public ConsultingCenter()
		{
		}

		/// <summary>
		/// IsDbGenerated means the database assigns the key on insert, and LINQ to SQL reads it
		/// back into this property after SubmitChanges. The insert does not send an ID set
		/// beforehand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConsultingCenterId
		{
			get
			{
				return this._ConsultingCenterId;
			}
			set
			{
				if ((this._ConsultingCenterId != value))
				{
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterName", CanBeNull=false)]
		public string ConsultingCenterName
		{
			get
			{
				return this._ConsultingCenterName;
			}
			set
			{
				if ((this._ConsultingCenterName != value))
				{
					this.SendPropertyChanging();
					this._ConsultingCenterName = value;
					this.SendPropertyChanged("ConsultingCenterName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is raised before the field changes, so a tracker can still keep the original value.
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
