/*
 * Maps dbo.ArpGrp, the same table as ArpGrp, as a change-tracked LINQ to SQL entity, but here
 * ArpGrpId is the primary key and is generated by the database. The column attributes give no
 * DbType, so LINQ to SQL takes the column types from the property types. Setters skip equal values
 * and raise PropertyChanging before each write and PropertyChanged after, letting the data context
 * keep original values for updates.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A receivable/payable group (dbo.ArpGrp) as the holding account screen's report group list reads it (HoldingAccountDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpGrp")]
	public partial class ArpGrpData : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One args instance with an empty name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _ArpAccGrpId;

		private string _ArpGrpDesc;

		private int _ArpGrpId;

		private string _ArpGrpNo;

		private int _ArpScope;

		private int _CompId;

		public ArpGrpData()
		{
		}

		/// <summary>
		/// Nullable: the group may have no ArpAccGrpId; the setter's comparison treats two nulls as
		/// equal, so no event fires then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks ArpGrpDesc as not nullable for LINQ to SQL, though the CLR type
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpDesc", CanBeNull=false)]
		public string ArpGrpDesc
		{
			get
			{
				return this._ArpGrpDesc;
			}
			set
			{
				if ((this._ArpGrpDesc != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpDesc = value;
					this.SendPropertyChanged("ArpGrpDesc");
				}
			}
		}

		/// <summary>
		/// Serves as the key for identity and updates; IsDbGenerated means the database supplies
		/// the value on insert, and any value set before then is not inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpGrpId
		{
			get
			{
				return this._ArpGrpId;
			}
			set
			{
				if ((this._ArpGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpId = value;
					this.SendPropertyChanged("ArpGrpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpNo", CanBeNull=false)]
		public string ArpGrpNo
		{
			get
			{
				return this._ArpGrpNo;
			}
			set
			{
				if ((this._ArpGrpNo != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpNo = value;
					this.SendPropertyChanged("ArpGrpNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpScope")]
		public int ArpScope
		{
			get
			{
				return this._ArpScope;
			}
			set
			{
				if ((this._ArpScope != value))
				{
					this.SendPropertyChanging();
					this._ArpScope = value;
					this.SendPropertyChanged("ArpScope");
				}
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Skips raising when nobody subscribes; otherwise passes the shared empty-name args.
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
