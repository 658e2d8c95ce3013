/*
 * Maps a dbo.Dimension row for LINQ to SQL and links it to two related entities through
 * EntityRefs. DimensionStructure is the non-foreign-key side of a unique one-to-one link on
 * DimNum, so setting it never changes DimNum. JobWithMissingDimension is a foreign-key side and
 * copies its DimNum into this row. The association setters on both sides of the DimensionStructure
 * link call each other to keep back-references matched. The nested metadata class includes
 * DimensionStructure when the entity is sent to the client.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.ConversationCenter
{
	[MetadataTypeAttribute(typeof(Dimension.DimensionMetadata))]
	[Table(Name="dbo.Dimension")]
	public class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		private bool _JobMandatory;
		
		private bool _JobEnable;
		
		private bool _IsActive;
		
		private EntityRef<DimensionStructure> _DimensionStructures;
		
		private EntityRef<JobWithMissingDimension> _JobWithMissingDimension;
		
		public Dimension()
		{
			this._DimensionStructures = default(EntityRef<DimensionStructure>);
			this._JobWithMissingDimension = default(EntityRef<JobWithMissingDimension>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Only the JobWithMissingDimension reference guards DimNum, because that
					// association's key is held in this column; a loaded DimensionStructure does
					// not block the change.
					if (this._JobWithMissingDimension.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMandatory", DbType="Bit NOT NULL")]
		public bool JobMandatory
		{
			get
			{
				return this._JobMandatory;
			}
			set
			{
				if ((this._JobMandatory != value))
				{
					this.SendPropertyChanging();
					this._JobMandatory = value;
					this.SendPropertyChanged("JobMandatory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEnable", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		/// IsUnique with IsForeignKey false makes this the parent side: DimensionStructure holds
		/// the key, so this setter updates references only and leaves _DimNum alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dimension_DimensionStructure", Storage="_DimensionStructures", ThisKey="DimNum", OtherKey="DimNum", IsUnique=true, IsForeignKey=false)]
		public DimensionStructure DimensionStructure
		{
			get
			{
				return this._DimensionStructures.Entity;
			}
			set
			{
				DimensionStructure previousValue = this._DimensionStructures.Entity;
				if (((previousValue != value) 
							|| (this._DimensionStructures.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this reference first is what ends the mutual calls.
						// previousValue.Dimension = null runs the DimensionStructure setter, which
						// clears its own reference, calls this.DimensionStructure = null and
						// resets its DimNum to 0. In that inner call, previousValue is already
						// null and equal to value, and the reference counts as assigned, so it
						// returns at once.
						this._DimensionStructures.Entity = null;
						previousValue.Dimension = null;
					}
					this._DimensionStructures.Entity = value;
					if ((value != null))
					{
						// Setting d.DimensionStructure = s calls s.Dimension = d, which calls
						// d.DimensionStructure = s again. That call finds s already assigned and
						// returns, and s then copies d.DimNum into its own DimNum.
						value.Dimension = this;
					}
					this.SendPropertyChanged("DimensionStructure");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobWithMissingDimension_Dimension", Storage="_JobWithMissingDimension", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
		public JobWithMissingDimension JobWithMissingDimension
		{
			get
			{
				return this._JobWithMissingDimension.Entity;
			}
			set
			{
				JobWithMissingDimension previousValue = this._JobWithMissingDimension.Entity;
				if (((previousValue != value) 
							|| (this._JobWithMissingDimension.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobWithMissingDimension.Entity = null;
						previousValue.Dimension = null;
					}
					this._JobWithMissingDimension.Entity = value;
					if ((value != null))
					{
						value.Dimension = this;
						// The field is written directly because the DimNum property would throw
						// now that this reference is assigned; assigning null resets DimNum to 0.
						this._DimNum = value.DimNum;
					}
					else
					{
						this._DimNum = default(int);
					}
					this.SendPropertyChanged("JobWithMissingDimension");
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

		internal sealed class DimensionMetadata
		{

			/// <summary>
			/// IncludeAttribute makes the related DimensionStructure be sent with the Dimension;
			/// JobWithMissingDimension has no such entry and is not included.
			/// </summary>
			[IncludeAttribute()]
			public DimensionStructure DimensionStructure
			{
				get;
				set;
			}
		}
	}
}
