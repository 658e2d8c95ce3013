namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A reference row (RefId, RefName) of the StatusDataClassesDataContext: the members and key the client proxy in 083 shows; DimensionsDomainService reads dimension details into it (DimDtlId AS RefId, DimDtlName AS RefName). Unnamed table, as RefData beside it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Ref : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RefId;

		private string _RefName;

		public Ref()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string RefName
		{
			get
			{
				return this._RefName;
			}
			set
			{
				if ((this._RefName != value))
				{
					this.SendPropertyChanging();
					this._RefName = value;
					this.SendPropertyChanged("RefName");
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
