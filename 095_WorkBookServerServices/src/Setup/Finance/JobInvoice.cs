/*
 * Maps one row of the dbo.JobInvoice table for LINQ to SQL. InvoiceId is the primary key,
 * JournalNumber is required, and InvoiceNumber and JobId may be null. A setter ignores a value
 * equal to the current one. Otherwise it calls the partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and calls the Changed hook, in
 * that order.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public partial class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _InvoiceId;
		
		private System.Nullable<int> _InvoiceNumber;
		
		private int _JournalNumber;
		
		private System.Nullable<int> _JobId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are partial hooks that another part of this partial class may implement. Calls to any
    /// hook left unimplemented are dropped by the language and cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnInvoiceIdChanging(int value);
    partial void OnInvoiceIdChanged();
    partial void OnInvoiceNumberChanging(System.Nullable<int> value);
    partial void OnInvoiceNumberChanged();
    partial void OnJournalNumberChanging(int value);
    partial void OnJournalNumberChanged();
    partial void OnJobIdChanging(System.Nullable<int> value);
    partial void OnJobIdChanged();
    #endregion
		
		public JobInvoice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.OnInvoiceIdChanging(value);
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
					this.OnInvoiceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
		public System.Nullable<int> InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.OnInvoiceNumberChanging(value);
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
					this.OnInvoiceNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is a NOT NULL int, so a new JobInvoice holds 0 here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int NOT NULL")]
		public int JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this.OnJournalNumberChanging(value);
					this.SendPropertyChanging();
					this._JournalNumber = value;
					this.SendPropertyChanged("JournalNumber");
					this.OnJournalNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds a job key as a plain number. This class declares no association for it, so no Job
		/// object is loaded through it or kept in step with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// Nullable values compare with lifted !=. Going from null to 12 raises both
				// events, but null to null does nothing.
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}

	#region INotifyPropertyChanging Members

	public event PropertyChangingEventHandler PropertyChanging;
	/// <summary>
	/// One shared instance with an empty property name is reused for every changing notification,
	/// so no allocation happens per set.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	#endregion

	#region INotifyPropertyChanged Members

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			// A fresh PropertyChangedEventArgs is built on each call because, unlike the changing
			// event, it names the property that changed.
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion
}
}
#pragma warning restore 1591
