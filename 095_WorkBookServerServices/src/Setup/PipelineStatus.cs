/*
 * Maps one row of dbo.PipelineStatus for LINQ to SQL change tracking. Each setter stores a new
 * value only when it differs from the one held, raising PropertyChanging before the store and
 * PropertyChanged with the property's name after it. The Storage setting in each column attribute
 * points at the private field, so the DataContext fills those fields directly when it loads rows,
 * and loading raises no events.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PipelineStatus (dbo.PipelineStatus) of the SetupListValueDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineStatus")]
	public partial class PipelineStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise. The
		/// empty name tells listeners the entity as a whole is about to change, which is enough for
		/// LINQ to SQL to keep the original values before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<decimal> _SetNewProbability;

		private int _StatusId;

		private string _StatusName;

		private int _StatusNum;

		public PipelineStatus()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetNewProbability", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SetNewProbability
		{
			get
			{
				return this._SetNewProbability;
			}
			set
			{
				// This is a nullable comparison: null over null counts as equal and raises
				// nothing, while 0.00 over null counts as a change and raises both events.
				if ((this._SetNewProbability != value))
				{
					this.SendPropertyChanging();
					this._SetNewProbability = value;
					this.SendPropertyChanged("SetNewProbability");
				}
			}
		}

		/// <summary>
		/// StatusId is the identity the DataContext uses to recognise the row. LINQ to SQL refuses
		/// a submit that changes it on a tracked entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null name fails on submit instead of
		/// being stored.
		/// </summary>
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
