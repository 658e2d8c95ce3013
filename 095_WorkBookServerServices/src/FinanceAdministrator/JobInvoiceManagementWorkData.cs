/*
 * Maps one row of the per-user invoice selection table for LINQ to SQL change tracking. Every
 * setter raises PropertyChanging before a real change and PropertyChanged after it. This lets the
 * data context record the original values and mark the row for update, so setting IsSelected and
 * then calling SubmitChanges writes the new flag.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Per-user selection row of the invoice management list (dbo.JobInvoiceManagementWorkData) of the InvoiceManagementDataClassesDataContext; only the members the domain service uses, with key RecId as the client proxy in 083 shows it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceManagementWorkData")]
	public partial class JobInvoiceManagementWorkData : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared instance with an empty name serves every PropertyChanging call, because
		/// the change tracker only needs to know that a change is about to happen, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private int _DataScope;

		private int _InvId;

		private bool _IsSelected;

		private int _UserId;

		public JobInvoiceManagementWorkData()
		{
		}

		/// <summary>
		/// The database generates RecId. It is left out of inserts and, because of
		/// AutoSync.OnInsert, read back after each one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Assigning the current value raises no events, so the row is not marked as
				// modified and no update is sent for it.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataScope", DbType="Int NOT NULL")]
		public int DataScope
		{
			get
			{
				return this._DataScope;
			}
			set
			{
				if ((this._DataScope != value))
				{
					this.SendPropertyChanging();
					this._DataScope = value;
					this.SendPropertyChanged("DataScope");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL")]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelected", DbType="Bit NOT NULL")]
		public bool IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				if ((this._IsSelected != value))
				{
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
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
				// A new event args object is created for each call because it carries the changed
				// property's name for listeners such as data binding.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
