/*
 * Maps dbo.JobTypeList to a two-column change-tracked object holding a job type's id and name,
 * keyed on JobTypeId. Each setter raises PropertyChanging, stores the value and raises
 * PropertyChanged, but only when the value actually differs.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobTypeList (dbo.JobTypeList) of the JobPurchaseOrderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTypeList")]
	public partial class JobTypeList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobTypeId;

		private string _JobTypeName;

		public JobTypeList()
		{
		}

		/// <summary>
		/// As the only key, JobTypeId decides object identity: two rows with the same id resolve to
		/// one object within a tracking DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}

		/// <summary>
		/// Required by the mapping (CanBeNull=false) and limited to 250 characters by its column
		/// type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string JobTypeName
		{
			get
			{
				return this._JobTypeName;
			}
			set
			{
				if ((this._JobTypeName != value))
				{
					this.SendPropertyChanging();
					this._JobTypeName = value;
					this.SendPropertyChanged("JobTypeName");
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
		/// Builds a fresh argument per call carrying the property's name, unlike the shared empty
		/// one used for PropertyChanging.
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
