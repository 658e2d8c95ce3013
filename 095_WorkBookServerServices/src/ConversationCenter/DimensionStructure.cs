/*
 * Maps a dbo.DimensionStructure row for LINQ to SQL as the foreign-key side of a one-to-one link
 * with Dimension on DimNum, which is both this table's primary key and its foreign key. The
 * Dimension setter keeps DimNum and both back-references matched. The DimNum setter refuses a
 * change once the Dimension reference is loaded or assigned.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.ConversationCenter
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _RefColumnJob;
		
		private bool _JobIsOptional;
		
		private EntityRef<Dimension> _Dimension;
		
		public DimensionStructure()
		{
			this._Dimension = default(EntityRef<Dimension>);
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
					// Changing the key while a Dimension is held would leave the two disagreeing,
					// so once a Dimension is held, the key can change only by assigning a
					// different Dimension.
					if (this._Dimension.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		/// <summary>
		/// The column allows NULL, so RefColumnJob may be null; != then treats null to null as no
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(128)")]
		public string RefColumnJob
		{
			get
			{
				return this._RefColumnJob;
			}
			set
			{
				if ((this._RefColumnJob != value))
				{
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional", DbType="Bit NOT NULL")]
		public bool JobIsOptional
		{
			get
			{
				return this._JobIsOptional;
			}
			set
			{
				if ((this._JobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._JobIsOptional = value;
					this.SendPropertyChanged("JobIsOptional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dimension_DimensionStructure", Storage="_Dimension", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
		public Dimension Dimension
		{
			get
			{
				return this._Dimension.Entity;
			}
			set
			{
				Dimension previousValue = this._Dimension.Entity;
				// The HasLoadedOrAssignedValue test lets a first null assignment through, so
				// setting Dimension to null on a new DimensionStructure still raises both events
				// and sets DimNum to 0.
				if (((previousValue != value) 
							|| (this._Dimension.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dimension.Entity = null;
						previousValue.DimensionStructure = null;
					}
					this._Dimension.Entity = value;
					if ((value != null))
					{
						value.DimensionStructure = this;
						// Copied after the back-reference is set, so assigning a Dimension whose
						// DimNum is 4 leaves this row with DimNum 4. The field is written directly
						// because the DimNum property would now throw.
						this._DimNum = value.DimNum;
					}
					else
					{
						this._DimNum = default(int);
					}
					this.SendPropertyChanged("Dimension");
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
