/*
 * Maps two LINQ to SQL tables, the monthly accrual rows and the currency list, and adds accrual
 * columns to the partial VendInvDtl, FinAccount and ArpAccount entities. Every setter works the
 * same way: it compares the new value with the backing field, raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property's name. As a result the DataContext's
 * change tracking only sees real changes. The partial classes reuse the SendPropertyChanging and
 * SendPropertyChanged of their own classes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// A month's share of an accrued creditor invoice line (RefType 0, RefId the line), written from the
	/// client's entity of this name for the accrual dialog (CreditorInvoiceEntryDomainService.Accruals.cs); table of its name.
	/// </summary>
	[Table(Name="dbo.AccrualDetail")]
	public class AccrualDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event.
		/// Listeners can therefore not tell which column is about to change, and no allocation is
		/// made per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AccrualDetailId;

		private System.Nullable<decimal> _AmountCurrency;

		private System.Nullable<int> _CurrencyId;

		private System.Nullable<System.DateTime> _PostDate;

		private System.Nullable<int> _RefId;

		private System.Nullable<int> _RefType;

		/// <summary>
		/// The database assigns the identity on insert. AutoSync.OnInsert reads it back into this
		/// property after SubmitChanges, so a value set by the client before the insert is not what
		/// ends up stored.
		/// </summary>
		[Key]
		[Column(Storage="_AccrualDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccrualDetailId
		{
			get { return this._AccrualDetailId; }
			// The equality check means that assigning the current value raises no events, so the
			// entity is not marked modified.
			set { if ((this._AccrualDetailId != value)) { this.SendPropertyChanging(); this._AccrualDetailId = value; this.SendPropertyChanged("AccrualDetailId"); } }
		}

		[Column(Storage="_AmountCurrency", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountCurrency
		{
			get { return this._AmountCurrency; }
			// Lifted nullable comparison: null to null counts as no change, and 10.0m to 10.00m is
			// also equal under decimal equality, so neither raises events.
			set { if ((this._AmountCurrency != value)) { this.SendPropertyChanging(); this._AmountCurrency = value; this.SendPropertyChanged("AmountCurrency"); } }
		}

		[Column(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get { return this._CurrencyId; }
			set { if ((this._CurrencyId != value)) { this.SendPropertyChanging(); this._CurrencyId = value; this.SendPropertyChanged("CurrencyId"); } }
		}

		[Column(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get { return this._PostDate; }
			set { if ((this._PostDate != value)) { this.SendPropertyChanging(); this._PostDate = value; this.SendPropertyChanged("PostDate"); } }
		}

		[Column(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get { return this._RefId; }
			set { if ((this._RefId != value)) { this.SendPropertyChanging(); this._RefId = value; this.SendPropertyChanged("RefId"); } }
		}

		[Column(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get { return this._RefType; }
			set { if ((this._RefType != value)) { this.SendPropertyChanging(); this._RefType = value; this.SendPropertyChanged("RefType"); } }
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes so LINQ to SQL can record the original state. With no
		/// subscriber the method does nothing.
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
				// A fresh args object carries the property's name for each change, unlike the
				// shared empty one used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// A currency the accrual rows may take (dbo.Currency as the other contexts map it), written from the
	/// client's entity of this name.
	/// </summary>
	[Table(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyID;

		private bool _IsBlocked;

		private string _IsoCode;

		/// <summary>
		/// An identity key like AccrualDetailId: database generated and synced back on insert.
		/// </summary>
		[Key]
		[Column(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get { return this._CurrencyID; }
			set { if ((this._CurrencyID != value)) { this.SendPropertyChanging(); this._CurrencyID = value; this.SendPropertyChanged("CurrencyID"); } }
		}

		[Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get { return this._IsBlocked; }
			set { if ((this._IsBlocked != value)) { this.SendPropertyChanging(); this._IsBlocked = value; this.SendPropertyChanged("IsBlocked"); } }
		}

		/// <summary>
		/// NChar(3) is fixed length, so SQL Server pads a shorter code with spaces when storing it.
		/// CanBeNull=false makes LINQ to SQL treat null as invalid for this column.
		/// </summary>
		[Column(Storage="_IsoCode", DbType="NChar(3) NOT NULL", CanBeNull=false)]
		public string IsoCode
		{
			get { return this._IsoCode; }
			set { if ((this._IsoCode != value)) { this.SendPropertyChanging(); this._IsoCode = value; this.SendPropertyChanged("IsoCode"); } }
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

	/// <summary>The line's accrual account, as the client's VendInvDtl carries it.</summary>
	public partial class VendInvDtl
	{
		private System.Nullable<int> _AccrualAccId;

		/// <summary>
		/// Null means the line has no accrual account. SaveAccrualAccId and GetAccrualAccId of the
		/// domain service write and read this column.
		/// </summary>
		[Column(Storage="_AccrualAccId", DbType="Int")]
		public System.Nullable<int> AccrualAccId
		{
			get { return this._AccrualAccId; }
			set { if ((this._AccrualAccId != value)) { this.SendPropertyChanging(); this._AccrualAccId = value; this.SendPropertyChanged("AccrualAccId"); } }
		}
	}

	/// <summary>The account's type and block, as the client's FinAccount carries them (the accrual account list).</summary>
	public partial class FinAccount
	{
		private int _AccType;

		private bool _IsBlocked;

		/// <summary>
		/// GetFinAccountForACB offers only accounts whose AccType is below 2 and that are not
		/// blocked.
		/// </summary>
		[Column(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get { return this._AccType; }
			set { if ((this._AccType != value)) { this.SendPropertyChanging(); this._AccType = value; this.SendPropertyChanged("AccType"); } }
		}

		[Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get { return this._IsBlocked; }
			set { if ((this._IsBlocked != value)) { this.SendPropertyChanging(); this._IsBlocked = value; this.SendPropertyChanged("IsBlocked"); } }
		}
	}

	/// <summary>The creditor's accrual defaults, as the client's ArpAccount carries them.</summary>
	public partial class ArpAccount
	{
		/// <summary>
		/// Null means no default. GetDefaultAccrualMonths turns it into 0 through
		/// GetValueOrDefault.
		/// </summary>
		private System.Nullable<int> _AccrualMonthsDefault;

		/// <summary>
		/// Passed through unchanged, null included, by GetDefaultAccrualAccountId.
		/// </summary>
		private System.Nullable<int> _DefaultAccrualAccountId;

		[Column(Storage="_AccrualMonthsDefault", DbType="Int")]
		public System.Nullable<int> AccrualMonthsDefault
		{
			get { return this._AccrualMonthsDefault; }
			set { if ((this._AccrualMonthsDefault != value)) { this.SendPropertyChanging(); this._AccrualMonthsDefault = value; this.SendPropertyChanged("AccrualMonthsDefault"); } }
		}

		[Column(Storage="_DefaultAccrualAccountId", DbType="Int")]
		public System.Nullable<int> DefaultAccrualAccountId
		{
			get { return this._DefaultAccrualAccountId; }
			set { if ((this._DefaultAccrualAccountId != value)) { this.SendPropertyChanging(); this._DefaultAccrualAccountId = value; this.SendPropertyChanged("DefaultAccrualAccountId"); } }
		}
	}
}
