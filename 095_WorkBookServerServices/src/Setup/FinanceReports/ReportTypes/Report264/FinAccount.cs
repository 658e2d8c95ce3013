/*
 * Maps dbo.FinAccount rows (identity key, company number, account number, description) for LINQ to
 * SQL and announces changes through INotifyPropertyChanging and INotifyPropertyChanged. Its two
 * associations, RepSetupData and RepSetupData1, link it to the RepSetupData row whose ValNum1 or
 * ValNum2 matches AccId. Their setters call RepSetupData's FromAccounts and ToAccounts setters,
 * and those call back, so both ends stay linked.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners learn that the entity is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private EntityRef<RepSetupData> _RepSetupData;
		
		private EntityRef<RepSetupData> _RepSetupData1;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(System.Nullable<int> value);
		partial void OnAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		#endregion

		public FinAccount()
		{
			// EntityRef is a struct whose default holds no entity and reports no loaded or
			// assigned value, which keeps the AccId setter from throwing on a new object.
			this._RepSetupData = default(EntityRef<RepSetupData>);
			this._RepSetupData1 = default(EntityRef<RepSetupData>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					// Once either association is loaded or assigned, AccId is bound to that row's
					// ValNum1 or ValNum2 and cannot be set directly; assign the association
					// instead.
					if (this._RepSetupData.HasLoadedOrAssignedValue || this._RepSetupData1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupData_FinAccount", Storage="_RepSetupData", ThisKey="AccId", OtherKey="ValNum1", IsForeignKey=true)]
		public RepSetupData RepSetupData
		{
			get
			{
				return this._RepSetupData.Entity;
			}
			set
			{
				RepSetupData previousValue = this._RepSetupData.Entity;
				// The second clause lets a first assignment through even when the value is still
				// null, so that the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._RepSetupData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before previousValue.FromAccounts = null runs. That
						// setter calls back RepSetupData = null, finds null equal to null on a
						// reference already assigned, and returns instead of recursing.
						this._RepSetupData.Entity = null;
						previousValue.FromAccounts = null;
					}
					// The new value is stored before value.FromAccounts = this runs, so the call
					// back from that setter finds it already in place and stops.
					this._RepSetupData.Entity = value;
					if ((value != null))
					{
						value.FromAccounts = this;
						// Writes the field directly, skipping the throwing AccId setter and its
						// events. For example, a row with ValNum1 = 42 makes AccId 42, and a null
						// row resets AccId to null.
						this._AccId = value.ValNum1;
					}
					else
					{
						this._AccId = default(Nullable<int>);
					}
					this.SendPropertyChanged("RepSetupData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupData_FinAccount1", Storage="_RepSetupData1", ThisKey="AccId", OtherKey="ValNum2", IsForeignKey=true)]
		public RepSetupData RepSetupData1
		{
			get
			{
				return this._RepSetupData1.Entity;
			}
			set
			{
				RepSetupData previousValue = this._RepSetupData1.Entity;
				if (((previousValue != value) 
							|| (this._RepSetupData1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RepSetupData1.Entity = null;
						previousValue.ToAccounts = null;
					}
					this._RepSetupData1.Entity = value;
					if ((value != null))
					{
						value.ToAccounts = this;
						// Both associations write the same _AccId, so whichever is assigned last
						// sets the key; here it comes from ValNum2.
						this._AccId = value.ValNum2;
					}
					else
					{
						this._AccId = default(Nullable<int>);
					}
					this.SendPropertyChanged("RepSetupData1");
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
