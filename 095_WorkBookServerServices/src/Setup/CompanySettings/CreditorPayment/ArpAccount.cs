/*
 * Maps rows of the dbo.ArpAccount table to ArpAccount objects through LINQ to SQL attributes. All
 * four mapped columns use the same setter pattern: skip an equal value, call a partial Changing
 * hook, raise PropertyChanging, store the value, raise PropertyChanged and call a Changed hook.
 * When a row is loaded, the backing field named in each Storage setting is written directly, so
 * loading raises no events. ArpAccountName is not mapped and is used only by ToString.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ArpAccount.ArpAccountMetadata))]
	public partial class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Every PropertyChanging event passes this one shared instance with an empty property
		/// name. Nothing is allocated per change, and listeners learn that the object is about to
		/// change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private int _CompId;
		
		private string _ArpAccName;

    #region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks do nothing unless another part of this partial class gives them a
		/// body. Each Changing hook receives the new value before it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnArpAccIdChanging(int value);
		partial void OnArpAccIdChanged();
		partial void OnArpAccNoChanging(string value);
		partial void OnArpAccNoChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpAccNameChanging(string value);
		partial void OnArpAccNameChanged();
		#endregion
		
		public ArpAccount() {
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync copies it back into
		/// _ArpAccId afterwards. A new object therefore holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccId {
			get {
				return this._ArpAccId;
			}
			set {
				if ((this._ArpAccId != value)) {
					this.OnArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo {
			get {
				return this._ArpAccNo;
			}
			set {
				// An equal value returns early, so no hooks or events fire. The != test on strings
				// is ordinal, so changing "ab" to "AB" counts as a change.
				if ((this._ArpAccNo != value)) {
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName {
			get {
				return this._ArpAccName;
			}
			set {
				if ((this._ArpAccName != value)) {
					this.OnArpAccNameChanging(value);
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
					this.OnArpAccNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// This property has no Column attribute, so it is never read from or written to the table.
		/// It stays null unless code sets it.
		/// </summary>
		public string ArpAccountName { get; set; }

		public override string ToString() {
			// Uses ArpAccountName when code has set it, otherwise the mapped ArpAccName.
			return ArpAccountName ?? ArpAccName;
		}

		internal sealed class ArpAccountMetadata
		{
			
			private ArpAccountMetadata() {
			}			
		}
	}
}
