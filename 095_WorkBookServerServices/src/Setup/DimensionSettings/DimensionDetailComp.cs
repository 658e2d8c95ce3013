/*
 * Maps one row of dbo.DimensionDetailComp, which ties a dimension value (DimDtlId) to a company
 * (CompId) with an IsEnabled flag, and can carry the related Comp object. Column setters use the
 * same guarded changing/changed pattern as DimensionDetail. The Comp reference is filled while
 * rows are read, and GetDimensionDetailComps asks for it to be fetched in the same query through
 * its load options.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension value's setting for a company (dbo.DimensionDetailComp, 008's DimensionDetailCompany) with its company (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailComp")]
	public partial class DimensionDetailComp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing-event argument with an empty property name, reused by every setter of
		/// this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompId;

		private int _DimDtlId;

		private int _DimNum;

		private bool _IsEnabled;

		private int _RecordId;

		/// <summary>
		/// The default EntityRef holds no entity, so Comp reads null on a new object until an
		/// entity is assigned or LINQ to SQL supplies one while loading the row.
		/// </summary>
		private EntityRef<Comp> _Comp;

		public DimensionDetailComp()
		{
			this._Comp = default(EntityRef<Comp>);
		}

		// The company, sent with the row (the client filters the rows on their company's IsActive).
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimensionDetailComp_Comp", Storage="_Comp", ThisKey="CompId", OtherKey="CompID", IsForeignKey=true)]
		[global::System.ComponentModel.DataAnnotations.Association("DimensionDetailComp_Comp", "CompId", "CompID", IsForeignKey=true)]
		[global::System.ServiceModel.DomainServices.Server.Include]
		public Comp Comp
		{
			// The LINQ to SQL association joins CompId here to CompID on Comp. The second
			// Association attribute states the same pairing for RIA Services so the client can
			// link the two objects.
			get
			{
				return this._Comp.Entity;
			}
			// Only replaces the held entity. Unlike the column setters, it raises no change events
			// and leaves CompId as it was.
			set
			{
				this._Comp.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnabled")]
		public bool IsEnabled
		{
			get
			{
				return this._IsEnabled;
			}
			set
			{
				if ((this._IsEnabled != value))
				{
					this.SendPropertyChanging();
					this._IsEnabled = value;
					this.SendPropertyChanged("IsEnabled");
				}
			}
		}

		/// <summary>
		/// Database-generated key: inserts omit it and receive the new value after submit. Updates
		/// and deletes from the domain service locate the row by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field write so the change tracker can keep the original row; skipped
		/// when nothing subscribes.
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
