/*
 * Defines LINQ to SQL row classes for two database objects: a dimension setup view and a dimension
 * detail name list table. Each property setter compares the new value with its backing field. Only
 * when they differ does it raise PropertyChanging, store the value, then raise PropertyChanged
 * with the property name. The two classes share no state. Each keeps its own static changing-args
 * instance and overrides ToString to give a display name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq.Mapping;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;


	/// <summary>
	/// Represents a row of the 'dbo.DimensionSetupView' view.
	/// </summary>
	[Table(Name="dbo.DimensionSetupView")]
	public class DimensionSetupView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// raise. The event only signals that some property of this row is about to change, so it
		/// does not need to say which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _DimNum;

		private string _DimName;

		private bool _IsActive;

		private bool _JobEnable;
    public DimensionSetupView()
    {
    }

		/// <summary>
		/// Gets or sets the DimNum property value.
		/// </summary>
		[Column(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				// The equality check means assigning the current value raises no events. A no-op
				// write therefore does not make the row look modified to listeners.
				if ((this._DimNum != value))
				{
					// The changing event must fire before the field is written. That way a
					// listener can still read the old value; reversing these two lines would hand
					// it the new one.
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DimName property value.
		/// </summary>
		[Column(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				// String inequality here compares contents, not references, so assigning a
				// different string object with the same text raises nothing.
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IsActive property value.
		/// </summary>
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Gets or sets the JobEnable property value.
		/// </summary>
		[Column(Storage="_JobEnable", DbType="Bit NOT NULL")]
		public bool JobEnable
		{
			get
			{
				return this._JobEnable;
			}
			set
			{
				if ((this._JobEnable != value))
				{
					this.SendPropertyChanging();
					this._JobEnable = value;
					this.SendPropertyChanged("JobEnable");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips the raise when nobody has subscribed; invoking a null delegate
		/// would throw.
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
				// Each raise allocates fresh args carrying the property name, for example
				// "DimName", so listeners know which property changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Gives the dimension name as the display text, for example when the row is shown in a
        /// list.
        /// </summary>
        public override string ToString()
        {
            return DimName.ToString();
        }
	}

	/// <summary>
	/// Represents a row of the dbo.DimensionDetailNameList table.
	/// </summary>
	[Table(Name="dbo.DimensionDetailNameList")]
	public class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The DimNum and DimDtlId columns are both marked as primary key, so a row is identified
		/// by the pair. For example, DimNum 2 with DimDtlId 15 is a different row from DimNum 3
		/// with DimDtlId 15.
		/// </summary>
		private int _DimNum;

		private int _DimDtlId;

		private string _DimDtlName;

		/// <summary>
		/// A nullable int matches the nullable Int column; null stands for a database NULL.
		/// </summary>
		private System.Nullable<int> _CompId;

		/// <summary>
		/// Unlike the bool IsActive on the view class, this one maps an Int column and holds an
		/// int.
		/// </summary>
		private int _IsActive;

		private System.Nullable<int> _ResponsibleResourceId;
    public DimensionDetailNameList()
    {
    }

		/// <summary>
		/// Gets or sets the DimNum property value.
		/// </summary>
		[Column(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DimDtlId property value.
		/// </summary>
		[Column(Storage="_DimDtlId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DimDtlName property value.
		/// </summary>
		[Column(Storage="_DimDtlName", DbType="NVarChar(269)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CompId property value.
		/// </summary>
		[Column(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// The != operator on nullable ints is lifted. Null compared with 5 counts as
				// different, while null compared with null counts as equal, so re-assigning null
				// raises no events.
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IsActive property value.
		/// </summary>
		[Column(Storage="_IsActive", DbType="Int NOT NULL")]
		public int IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ResponsibleResourceId property value.
		/// </summary>
		[Column(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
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

        /// <summary>
        /// The name column allows NULL, so a null name falls back to an empty string rather than
        /// returning null.
        /// </summary>
        public override string ToString()
        {
            return DimDtlName ?? String.Empty;
        }
	}
}
