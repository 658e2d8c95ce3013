/*
 * Maps one row of dbo.RepLayout to a LINQ to SQL entity and reports every property change through
 * INotifyPropertyChanging and INotifyPropertyChanged. Each setter runs the same steps in order: it
 * returns early on an equal value, calls the partial Changing hook with the new value, raises
 * PropertyChanging while the old value is still stored, writes the field, raises PropertyChanged
 * with the property name, then calls the partial Changed hook. The events are raised only through
 * SendPropertyChanging and SendPropertyChanged. ToString returns LayoutName for display.
 */
using System;
using System.Data.Services;
using System.Data.Services.Common;
using System.Data.Services.Configuration;
using System.Data.Services.Client;
using System.Data.Services.Internal;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Web;
using System.Web.ApplicationServices;
using System.ServiceModel.Activation;
using System.Data.Entity;

namespace WorkBook.Server.Services.Report {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayout")]
	public partial class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One static instance serves every PropertyChanging raise on every RepLayout; its empty
		/// property name tells listeners only that something is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Stays 0 on a newly constructed object until the database assigns the identity value on
		/// insert.
		/// </summary>
		private int _LayoutId;

		private int _RepId;

		private string _LayoutName;

		private bool _IsActive;

		private bool _IsDefault;
		
		private bool _IsReadOnly;

		private System.DateTime _LastEditDate;

		private int _Uid;

		private System.Nullable<int> _CompId;

		private System.Nullable<int> _BuildNo;

		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no body anywhere is removed by the language together with its
		/// calls, so these hooks cost nothing unless some part of the class implements them; each
		/// Changing hook sees the incoming value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnLayoutIdChanging(int value);
		partial void OnLayoutIdChanged();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		partial void OnLayoutNameChanging(string value);
		partial void OnLayoutNameChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnIsDefaultChanging(bool value);
		partial void OnIsDefaultChanged();
		partial void OnIsReadOnlyChanging(bool value);
		partial void OnIsReadOnlyChanged();
		partial void OnLastEditDateChanging(System.DateTime value);
		partial void OnLastEditDateChanged();
		partial void OnUidChanging(int value);
		partial void OnUidChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		#endregion
		
		#region :: ToString ::
		/// <summary>
		/// Returns null if LayoutName was never set, even though the column is NOT NULL.
		/// </summary>
		public override string ToString() {
		    return this.LayoutName;
		}
		#endregion

		public RepLayout()
		{
			// Runs on every construction, including when LINQ to SQL materializes a row, and
			// before any column value is placed in the fields.
			OnCreated();
		}

		/// <summary>
		/// Storage makes LINQ to SQL read and write _LayoutId directly, so loading a row raises no
		/// events; with IsDbGenerated and AutoSync.OnInsert the database produces the key and it is
		/// copied back into the field after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				// Equality guard: setting LayoutId to 7 when it already is 7 calls no hook and
				// raises no event.
				if ((this._LayoutId != value))
				{
					this.OnLayoutIdChanging(value);
					// Fires before the write so a listener, such as a LINQ to SQL DataContext
					// tracking changes, can still read the original value.
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
					this.OnLayoutIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.OnRepIdChanging(value);
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
					this.OnRepIdChanged();
				}
			}
		}

		/// <summary>
		/// The setter does no checking; the column itself allows neither null nor more than 255
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LayoutName
		{
			get
			{
				return this._LayoutName;
			}
			set
			{
				// String != compares text, so a different instance with the same characters raises
				// nothing, while going from null to an empty string counts as a change.
				if ((this._LayoutName != value))
				{
					this.OnLayoutNameChanging(value);
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
					this.OnLayoutNameChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
				}
			}
		}
		
		/// <summary>
		/// Name maps this property to the IsReadOnly column, while the property is called
		/// RepIsReadOnly and the hooks keep the IsReadOnly names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsReadOnly", Storage="_IsReadOnly", DbType="Bit NOT NULL")]
		public bool RepIsReadOnly
		{
			get
			{
				return this._IsReadOnly;
			}
			set
			{
				if ((this._IsReadOnly != value))
				{
					this.OnIsReadOnlyChanging(value);
					this.SendPropertyChanging();
					this._IsReadOnly = value;
					// Listeners receive "RepIsReadOnly", the property name, not the column name.
					this.SendPropertyChanged("RepIsReadOnly");
					this.OnIsReadOnlyChanged();
				}
			}
		}

		/// <summary>
		/// An unset value stays default(DateTime), which is below the lowest date the SQL datetime
		/// type holds, so it must be assigned before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEditDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastEditDate
		{
			get
			{
				return this._LastEditDate;
			}
			set
			{
				if ((this._LastEditDate != value))
				{
					this.OnLastEditDateChanging(value);
					this.SendPropertyChanging();
					this._LastEditDate = value;
					this.SendPropertyChanged("LastEditDate");
					this.OnLastEditDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uid", DbType="Int NOT NULL")]
		public int Uid
		{
			get
			{
				return this._Uid;
			}
			set
			{
				if ((this._Uid != value))
				{
					this.OnUidChanging(value);
					this.SendPropertyChanging();
					this._Uid = value;
					this.SendPropertyChanged("Uid");
					this.OnUidChanged();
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
				// Nullable comparison: null to null is equal and raises nothing, while null to 5
				// or 5 to null raises both events.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args; virtual so a derived class can change how the notice
		/// is sent.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call carrying the name given by the setter; with no handler
		/// attached nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
