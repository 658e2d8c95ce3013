/*
 * Maps rows of dbo.DimensionDetailNameList as a LINQ to SQL entity that raises PropertyChanging
 * before and PropertyChanged after every field change. It links to one FinAccountDim through the
 * composite key (DimDtlId, DimNum) matched to FinAccountDim's (DefaultDimDtlId, DimNum). Assigning
 * FinAccountDim copies those two key values into this row. Once the reference has been loaded or
 * assigned, setting DimNum or DimDtlId directly throws. To move the row to another dimension,
 * assign the association instead.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameList")]
	public class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _DimNum;
		
		private System.Nullable<int> _DimDtlId;
		
		private string _DimDtlName;
		
		private System.Nullable<int> _CompId;
		
		private int _IsActive;
		
		private System.Nullable<int> _ResponsibleResourceId;

        /// <summary>
        /// Starts empty; its HasLoadedOrAssignedValue decides whether the key setters may still
        /// change DimNum and DimDtlId.
        /// </summary>
        private EntityRef<FinAccountDim> _FinAccountDim;

		/// <summary>
		/// Shows the row by its name alone, so a row with no DimDtlName shows as null.
		/// </summary>
		public override string ToString() {
			return this.DimDtlName;
		}

		public DimensionDetailNameList()
		{
            this._FinAccountDim = default(EntityRef<FinAccountDim>);
		}
		public event PropertyChangedEventHandler PropertyChanged;
		
		public event PropertyChangingEventHandler PropertyChanging;


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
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
                    // Once FinAccountDim is loaded or assigned, the key belongs to that
                    // association; a direct change would make the key disagree with the linked
                    // entity, so it is refused with an exception.
                    if (this._FinAccountDim.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					// Raised before the field changes so a listener such as the LINQ to SQL change
					// tracker can capture the original state.
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> DimDtlId
		{
            get
            {
                return this._DimDtlId;
            }
			set
			{
				if ((this._DimDtlId != value))
				{
                    if (this._FinAccountDim.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAccountDim_DimensionDetailNameList", Storage="_FinAccountDim", ThisKey="DimDtlId,DimNum", OtherKey="DefaultDimDtlId,DimNum", IsForeignKey=true)]
		public FinAccountDim FinAccountDim
		{
			get
			{
				return this._FinAccountDim.Entity;
			}
			set
			{
                FinAccountDim previousValue = this._FinAccountDim.Entity;
				// Also runs when nothing has been loaded or assigned yet, so even a first
				// assignment of null marks the reference as assigned and fills the keys.
				if (((previousValue != value) 
							|| (this._FinAccountDim.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared on both sides before the new entity is stored,
						// so the previous FinAccountDim stops pointing at this row.
						this._FinAccountDim.Entity = null;
						previousValue.DimensionDetailNameList = null;
					}
                    this._FinAccountDim.Entity = value;
					if ((value != null))
					{
						value.DimensionDetailNameList = this;
                        // The fields are written rather than the DimDtlId and DimNum properties,
                        // because _FinAccountDim now has an assigned value and those setters would
                        // throw. For example, a FinAccountDim with DefaultDimDtlId 5 and DimNum 2
                        // leaves this row keyed (5, 2).
                        this._DimDtlId = value.DefaultDimDtlId;
                        this._DimNum = value.DimNum;
					}
					else
					{
                        // With no dimension, the key falls back to null for DimDtlId and 0 for
                        // DimNum.
                        this._DimDtlId = default(Nullable<int>);
                        this._DimNum = default(int);
					}
					this.SendPropertyChanged("FinAccountDim");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes one shared argument with an empty property name, which does not say which
				// property is about to change.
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
        /// One static instance serves every PropertyChanging call, so no arguments object is
        /// allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
        new PropertyChangingEventArgs(String.Empty);
	}
}
