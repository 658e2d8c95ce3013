/*
 * Maps one row of dbo.JobPrice for LINQ to SQL, pairing a price key with its job. Setters notify
 * in a fixed order: PropertyChanging, then the store, then PropertyChanged with the member name.
 * They do this only when the new value differs from the held one.
 */
namespace WorkBook.Server.Services.Setup.Projects
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobPrice (dbo.JobPrice) of the JobTemplateDataClassesDataContext: the price's key and its job, which the template list reads (as the part's other dbo.JobPrice entities map them).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
	public partial class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance serves all PropertyChanging notices of every JobPrice; its empty name tells
		/// listeners only that something on the entity is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PriceId;

		private int _JobId;

		public JobPrice()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				// Skipping equal values means writing back the same PriceId, such as 7 over 7,
				// raises no events at all.
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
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
