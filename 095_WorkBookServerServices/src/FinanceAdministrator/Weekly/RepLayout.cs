/*
 * RepLayout is a LINQ to SQL entity for dbo.RepLayout: a caller-assigned layout key, a required
 * report id and name, and an optional active flag and company id. Setters follow the same guarded
 * order as the other entities here. Partial hooks sit around the PropertyChanging and
 * PropertyChanged raises, so other parts of the class can run logic before and after each write.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using ServiceStack.ServiceHost;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RepLayout")]
    public partial class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LayoutId;
		private int _RepId;
		private string _LayoutName;
		private System.Nullable<bool> _IsActive;
		private System.Nullable<int> _CompId;

		/// <summary>
		/// Returns LayoutName directly, so the result is null rather than empty while the name is
		/// unset.
		/// </summary>
		public override string ToString()
		{
            return LayoutName;
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLayoutIdChanging(int value);
		partial void OnLayoutIdChanged();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		partial void OnLayoutNameChanging(string value);
		partial void OnLayoutNameChanged();
		partial void OnIsActiveChanging(System.Nullable<bool> value);
		partial void OnIsActiveChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		#endregion

		public RepLayout()
		{
			OnCreated();
		}

        /// <summary>
        /// Not an identity column, so a new layout needs a unique LayoutId set before it is
        /// inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LayoutId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int LayoutId
        {
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.OnLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
					this.OnLayoutIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LayoutName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string LayoutName
        {
			get
			{
				return this._LayoutName;
			}
			set
			{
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

        /// <summary>
        /// Has three states: true, false and null, where null stores NULL in the Bit column.
        /// Changing from null to false counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit")]
        public System.Nullable<bool> IsActive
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

        /// <summary>
        /// Nullable here, unlike the NOT NULL CompId on ArpAccGrp, so a layout may have no company
        /// id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
	

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// All changing notifications share one empty-named args instance, so the changing
				// property is not identified.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Raised after the field holds the new value, so a handler reading the property
				// sees the update.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
