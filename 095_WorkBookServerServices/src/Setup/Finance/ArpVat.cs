/*
 * Maps rows of the dbo.ArpVat table to objects for LINQ to SQL. Each column setter acts only when
 * the new value differs from the stored one. It then calls a partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls a Changed hook. The
 * VatCombinations set keeps each child's ArpVat reference in step through attach and detach
 * callbacks wired in the constructor.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public partial class ArpVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// those handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		private System.Nullable<int> _TmpId;
		
		private string _ExtCode;
		
		private System.Nullable<int> _ExtType;
		
		private bool _UseOnDebtor;
		
		private bool _UseOnCreditor;
		
		/// <summary>
		/// Child rows joined on ArpVatId; the set is created in the constructor and this field is
		/// never reassigned afterward.
		/// </summary>
		private EntitySet<VatCombination> _VatCombinations;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods that no other part of the class implements are removed along with every
		/// call to them, so these hooks cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnArpVatIdChanging(int value);
		partial void OnArpVatIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpVatCdChanging(string value);
		partial void OnArpVatCdChanged();
		partial void OnArpVatNameChanging(string value);
		partial void OnArpVatNameChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnExtCodeChanging(string value);
		partial void OnExtCodeChanged();
		partial void OnExtTypeChanging(System.Nullable<int> value);
		partial void OnExtTypeChanged();
		partial void OnUseOnDebtorChanging(bool value);
		partial void OnUseOnDebtorChanged();
		partial void OnUseOnCreditorChanging(bool value);
		partial void OnUseOnCreditorChanged();
		#endregion

		public ArpVat()
		{
			// The callbacks run as VatCombination items are added to or removed from the set, so
			// the child's back-reference follows the collection.
			this._VatCombinations = new EntitySet<VatCombination>(new Action<VatCombination>(this.attach_VatCombinations), new Action<VatCombination>(this.detach_VatCombinations));
			OnCreated();
		}
		
		/// <summary>
		/// Database-generated identity and primary key: AutoSync.OnInsert copies the generated
		/// value back into _ArpVatId after an insert, so a new object holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				// The guard makes a same-value assignment silent, with no hooks and no events. The
				// Changing hook receives the new value while the field still holds the old one.
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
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
		
		/// <summary>
		/// The NOT NULL and 10-character limits are declared only in the mapping; this setter
		/// checks neither null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from a
				// different instance raises nothing.
				if ((this._ArpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpVatName
		{
			get
			{
				return this._ArpVatName;
			}
			set
			{
				if ((this._ArpVatName != value))
				{
					this.OnArpVatNameChanging(value);
					this.SendPropertyChanging();
					this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
					this.OnArpVatNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				// Nullable comparison treats null and null as equal, but null and 0 as different,
				// so changing null to 0 raises both events.
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCode", DbType="nvarchar(50)")]
		public string ExtCode
		{
			get
			{
				return this._ExtCode;
			}
			set
			{
				if ((this._ExtCode != value))
				{
					this.OnExtCodeChanging(value);
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
					this.OnExtCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtType", DbType="Int")]
		public System.Nullable<int> ExtType
		{
			get
			{
				return this._ExtType;
			}
			set
			{
				if ((this._ExtType != value))
				{
					this.OnExtTypeChanging(value);
					this.SendPropertyChanging();
					this._ExtType = value;
					this.SendPropertyChanged("ExtType");
					this.OnExtTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseOnDebtor", DbType="Bit NOT NULL")]
		public bool UseOnDebtor
		{
			get
			{
				return this._UseOnDebtor;
			}
			set
			{
				if ((this._UseOnDebtor != value))
				{
					this.OnUseOnDebtorChanging(value);
					this.SendPropertyChanging();
					this._UseOnDebtor = value;
					this.SendPropertyChanged("UseOnDebtor");
					this.OnUseOnDebtorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseOnCreditor", DbType="Bit NOT NULL")]
		public bool UseOnCreditor
		{
			get
			{
				return this._UseOnCreditor;
			}
			set
			{
				if ((this._UseOnCreditor != value))
				{
					this.OnUseOnCreditorChanging(value);
					this.SendPropertyChanging();
					this._UseOnCreditor = value;
					this.SendPropertyChanged("UseOnCreditor");
					this.OnUseOnCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVat_VatCombination", Storage="_VatCombinations", ThisKey="ArpVatId", OtherKey="ArpVatId")]
		public EntitySet<VatCombination> VatCombinations
		{
			get
			{
				return this._VatCombinations;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the field keeps its instance and the attach and detach callbacks run for the
				// items involved.
				this._VatCombinations.Assign(value);
			}
		}

		#region INotifyPropertyChanging members

		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public event PropertyChangingEventHandler PropertyChanging;

		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event is null and nothing is raised; each setter still stores
			// its value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new args object is built per call so handlers get
				// the property name, e.g. "CompId".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_VatCombinations(VatCombination entity)
		{
			// Raising PropertyChanging on the parent before touching the child signals that this
			// object's associations are about to change.
			this.SendPropertyChanging();
			entity.ArpVat = this;
		}
		
		private void detach_VatCombinations(VatCombination entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's ArpVat on detach leaves no reference back to this parent.
			entity.ArpVat = null;
		}
	}
}
#pragma warning restore 1591
