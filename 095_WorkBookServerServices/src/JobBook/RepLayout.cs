/*
 * Maps dbo.RepLayout rows to objects for LINQ to SQL, each with a layout key, a RepId, a name, a
 * nullable active flag and a nullable CompId; setters raise change events only when the value
 * differs, and ToString returns LayoutName.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayout")]
	public class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LayoutId;
		
		private int _RepId;
		
		private string _LayoutName;
		
		private System.Nullable<bool> _IsActive;
		
		private System.Nullable<int> _CompId;
		
		public RepLayout() {
		}
		
		/// <summary>
		/// The key is not generated by the database, so a new object is inserted with whatever
		/// LayoutId was set, or 0 if none; two objects with the same value are one identity to a
		/// DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LayoutId {
			get {
				return this._LayoutId;
			}
			set {
				if ((this._LayoutId != value)) {
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId {
			get {
				return this._RepId;
			}
			set {
				if ((this._RepId != value)) {
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LayoutName {
			get {
				return this._LayoutName;
			}
			set {
				if ((this._LayoutName != value)) {
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
				}
			}
		}
		
		/// <summary>
		/// IsActive has three states: null, true and false are distinct, so assigning false to a
		/// null flag counts as a change and raises both events; readers must decide how null is
		/// treated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares one empty-named argument object for every notice and runs before the field is
		/// written, so the old value can still be seen.
		/// </summary>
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
		
		public override string ToString() {
			// An object whose LayoutName was never set returns null here.
			return this.LayoutName;
		}
	}
}
