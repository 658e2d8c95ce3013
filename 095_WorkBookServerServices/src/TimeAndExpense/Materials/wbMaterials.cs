/*
 * Maps rows of dbo.wbMat to a LINQ to SQL entity with change notifications and a one-to-one link
 * to JobMatExp. A setter acts only on a changed value: it raises PropertyChanging with a shared
 * empty-name argument, writes the field, then raises PropertyChanged with the property's name.
 * MatID is both the primary key and the key matched to JobMatExp.MatID. Assigning JobMatExp copies
 * that MatID in and points the JobMatExp's wbMaterial back at this entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public class wbMaterials : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _MatID;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private bool _Active;
		
		private EntityRef<JobMatExp> _JobMatExp;
		
		public wbMaterials()
		{
			this._JobMatExp = default(EntityRef<JobMatExp>);
		}
		
		/// <summary>
		/// Once JobMatExp is loaded or assigned, changing MatID throws
		/// ForeignKeyReferenceAlreadyHasValueException, because the key then comes from that
		/// entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				// Nullable comparison: setting null over null counts as no change and raises no
				// events.
				if ((this._MatID != value))
				{
					if (this._JobMatExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_wbMaterials", Storage="_JobMatExp", ThisKey="MatID", OtherKey="MatID", IsForeignKey=true)]
		public JobMatExp JobMatExp
		{
			get
			{
				return this._JobMatExp.Entity;
			}
			set
			{
				JobMatExp previousValue = this._JobMatExp.Entity;
				// A first assignment passes even when it equals the stored value, because the
				// reference starts neither loaded nor assigned.
				if (((previousValue != value) 
							|| (this._JobMatExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The own reference is cleared before the old JobMatExp's wbMaterial is
						// cleared, so any callback from there finds null stored and stops.
						this._JobMatExp.Entity = null;
						previousValue.wbMaterial = null;
					}
					this._JobMatExp.Entity = value;
					if ((value != null))
					{
						value.wbMaterial = this;
						// The key is written to the field directly. For example, a JobMatExp with
						// MatID 5 gives MatID 5 with only a JobMatExp notification.
						this._MatID = value.MatID;
					}
					else
					{
						// Removing the JobMatExp resets MatID to null.
						this._MatID = default(Nullable<int>);
					}
					this.SendPropertyChanged("JobMatExp");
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
    /// Returns the description column, which is null when the row has none.
    /// </summary>
    public override string ToString()
    {
        return this.MatDescription;
    }
	}
}
