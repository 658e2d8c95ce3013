/*
 * Holds LINQ to SQL entity classes, mapped by attributes to six dbo tables, and two plain classes
 * that carry only a DataAnnotations key. Each mapped class keeps its values in private fields
 * named by the column's Storage setting. LINQ to SQL fills those fields directly when it loads
 * rows, so loading raises no change events. Code that assigns a property goes through the setter
 * instead. The setter compares the old and new value, raises PropertyChanging, stores the value
 * and then raises PropertyChanged with the property's name. A DataContext watching these events
 * sees which entities a caller changed.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A customer (dbo.Cust) with the invoice defaults the job invoice service reads: language, currency and what an invoice may edit.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance is shared by every setter of this class and carries an empty property name.
		/// A PropertyChanging listener learns only that something on the entity is about to change;
		/// PropertyChanged is the event that names the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the only key column. LINQ to SQL uses it as the entity's identity, and
		/// it refuses to submit a change to this value on an entity it already tracks.
		/// </summary>
		private int _CustId;

		/// <summary>
		/// Null when the database column is NULL; a nullable int keeps that apart from 0.
		/// </summary>
		private System.Nullable<int> _LCID;

		private System.Nullable<int> _CurrencyID;

		/// <summary>
		/// A bool for a Bit NOT NULL column, so it is false until a row or a caller sets it.
		/// </summary>
		private bool _InvoiceAllowEditTimeSale;

		private bool _InvoiceAllowEditExtExpFactor;


		/// <summary>
		/// Storage names the field that LINQ to SQL writes when it materializes a row, so the
		/// setter below runs only when code assigns the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// When the value is equal, both events are skipped, so assigning the current value
				// again does not mark the entity as changed. For example, setting CustId 7 on a
				// customer whose CustId is already 7 does nothing.
				if ((this._CustId != value))
				{
					// This fires before the field changes, so a tracker listening here can still
					// read the old value; PropertyChanged below fires only after the new value is
					// stored.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				// The Nullable<int> comparison treats two nulls as equal, while null against 5
				// counts as different. So null to null raises nothing, and null to 5 raises both
				// events.
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditTimeSale
		{
			get
			{
				return this._InvoiceAllowEditTimeSale;
			}
			set
			{
				if ((this._InvoiceAllowEditTimeSale != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditTimeSale = value;
					this.SendPropertyChanged("InvoiceAllowEditTimeSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditExtExpFactor
		{
			get
			{
				return this._InvoiceAllowEditExtExpFactor;
			}
			set
			{
				if ((this._InvoiceAllowEditExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditExtExpFactor = value;
					this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
				}
			}
		}


		/// <summary>
		/// Raised by every setter before a real change, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check covers the case of no subscribers, when the event delegate is null. The
		/// method is virtual, so a subclass can replace how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the specific
		/// property name passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// A debtor of a customer (dbo.CustDebtor); the members and key (ArpAccId, CompId, CustId) the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustDebtor")]
	public class CustDebtor : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// The same shared empty-name arguments, a separate static from the one in Cust.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity column filled by the database; it is not part of this class's key.
		/// </summary>
		private int _RecId;

		private int _ArpAccId;

		private int _CompId;

		private int _CustId;

		private bool _DeliveryDebtorOnly;

		private bool _IsBlocked;

		private bool _IsPrimary;


		/// <summary>
		/// IsDbGenerated means LINQ to SQL leaves this column out of the insert, and
		/// AutoSync.OnInsert reads the database's value back into the field afterwards. Any value a
		/// caller sets before the insert is not written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// ArpAccId, CompId and CustId together form the key, so one customer can have several
		/// rows. For example, CustId 7 with CompId 1 and CustId 7 with CompId 2 are distinct
		/// entities, even with the same ArpAccId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL here, so it is always true or false; the same column name in DebtorList is
		/// nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
		public bool DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
				}
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same pattern as in Cust: the null check skips raising when nobody listens.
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

	/// <summary>
	/// A debtor of the debtor list (dbo.DebtorList) that an invoice may be sent to; the members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DebtorList")]
	public class DebtorList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Sole key of this class; CompId below is an ordinary column here, unlike its part in
		/// CustDebtor's key.
		/// </summary>
		private int _DebId;

		private int _CompId;

		/// <summary>
		/// Mapped as NVarChar(50). The setter does not check the length, so a longer value is left
		/// to the database to handle.
		/// </summary>
		private string _DebNo;

		private string _DebName;

		private string _DebNameWithCountryCd;

		private string _DebAtt;

		private string _DebCompanyNo;

		private string _DebCountry;

		private string _AdrL1;

		private string _AdrL2;

		private string _AdrL3;

		private string _PostCity;

		private string _Country;

		private string _CustRefAccountNo;

		private string _EAN;

		private string _Label;

		private string _Sorting;

		/// <summary>
		/// Nullable int; null stands for a NULL column.
		/// </summary>
		private System.Nullable<int> _LCID;

		private System.Nullable<int> _PayTermId;

		/// <summary>
		/// Nullable, so there are three states: true, false, or null for a NULL column.
		/// </summary>
		private System.Nullable<bool> _DeliveryDebtorOnly;

		private bool _IsBlocked;


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// All string columns of this class are nullable in the database; a null field means NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNo", DbType="NVarChar(50)")]
		public string DebNo
		{
			get
			{
				return this._DebNo;
			}
			set
			{
				// The string != operator compares content, so assigning equal text from another
				// string instance raises no events. Null and the empty string count as different
				// values.
				if ((this._DebNo != value))
				{
					this.SendPropertyChanging();
					this._DebNo = value;
					this.SendPropertyChanged("DebNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebName", DbType="NVarChar(255)")]
		public string DebName
		{
			get
			{
				return this._DebName;
			}
			set
			{
				if ((this._DebName != value))
				{
					this.SendPropertyChanging();
					this._DebName = value;
					this.SendPropertyChanged("DebName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNameWithCountryCd", DbType="NVarChar(255)")]
		public string DebNameWithCountryCd
		{
			get
			{
				return this._DebNameWithCountryCd;
			}
			set
			{
				if ((this._DebNameWithCountryCd != value))
				{
					this.SendPropertyChanging();
					this._DebNameWithCountryCd = value;
					this.SendPropertyChanged("DebNameWithCountryCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebAtt", DbType="NVarChar(255)")]
		public string DebAtt
		{
			get
			{
				return this._DebAtt;
			}
			set
			{
				if ((this._DebAtt != value))
				{
					this.SendPropertyChanging();
					this._DebAtt = value;
					this.SendPropertyChanged("DebAtt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebCompanyNo", DbType="NVarChar(50)")]
		public string DebCompanyNo
		{
			get
			{
				return this._DebCompanyNo;
			}
			set
			{
				if ((this._DebCompanyNo != value))
				{
					this.SendPropertyChanging();
					this._DebCompanyNo = value;
					this.SendPropertyChanged("DebCompanyNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebCountry", DbType="NVarChar(255)")]
		public string DebCountry
		{
			get
			{
				return this._DebCountry;
			}
			set
			{
				if ((this._DebCountry != value))
				{
					this.SendPropertyChanging();
					this._DebCountry = value;
					this.SendPropertyChanged("DebCountry");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)")]
		public string AdrL1
		{
			get
			{
				return this._AdrL1;
			}
			set
			{
				if ((this._AdrL1 != value))
				{
					this.SendPropertyChanging();
					this._AdrL1 = value;
					this.SendPropertyChanged("AdrL1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="NVarChar(255)")]
		public string AdrL2
		{
			get
			{
				return this._AdrL2;
			}
			set
			{
				if ((this._AdrL2 != value))
				{
					this.SendPropertyChanging();
					this._AdrL2 = value;
					this.SendPropertyChanged("AdrL2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL3", DbType="NVarChar(255)")]
		public string AdrL3
		{
			get
			{
				return this._AdrL3;
			}
			set
			{
				if ((this._AdrL3 != value))
				{
					this.SendPropertyChanging();
					this._AdrL3 = value;
					this.SendPropertyChanged("AdrL3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCity", DbType="NVarChar(255)")]
		public string PostCity
		{
			get
			{
				return this._PostCity;
			}
			set
			{
				if ((this._PostCity != value))
				{
					this.SendPropertyChanging();
					this._PostCity = value;
					this.SendPropertyChanged("PostCity");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(255)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustRefAccountNo", DbType="NVarChar(50)")]
		public string CustRefAccountNo
		{
			get
			{
				return this._CustRefAccountNo;
			}
			set
			{
				if ((this._CustRefAccountNo != value))
				{
					this.SendPropertyChanging();
					this._CustRefAccountNo = value;
					this.SendPropertyChanged("CustRefAccountNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(255)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorting", DbType="NVarChar(255)")]
		public string Sorting
		{
			get
			{
				return this._Sorting;
			}
			set
			{
				if ((this._Sorting != value))
				{
					this.SendPropertyChanging();
					this._Sorting = value;
					this.SendPropertyChanged("Sorting");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		/// <summary>
		/// Null when no value is stored in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit")]
		public System.Nullable<bool> DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL, unlike the nullable DeliveryDebtorOnly above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}


		/// <summary>
		/// The same event pair every mapped class here offers; setters raise it only on a real
		/// change.
		/// </summary>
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

	/// <summary>
	/// A note of an invoice (dbo.JobInvoiceNote); the members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceNote")]
	public class JobInvoiceNote : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity key: 0 on a new note until the insert, after which AutoSync.OnInsert copies the
		/// database-assigned value in.
		/// </summary>
		private int _ID;

		private int _InvoiceId;

		private int _Nr;

		private string _Emne;

		private string _Tekst;

		private bool _Vis;


		/// <summary>
		/// Both key and identity, so a note is told apart by this value alone. A newly created note
		/// keeps 0 here until the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// A plain int column with no association declared in this class, so the mapping does not
		/// check that a matching invoice exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}

		/// <summary>
		/// An int NOT NULL column that defaults to 0 when a new note is created and never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nr", DbType="Int NOT NULL")]
		public int Nr
		{
			get
			{
				return this._Nr;
			}
			set
			{
				if ((this._Nr != value))
				{
					this.SendPropertyChanging();
					this._Nr = value;
					this.SendPropertyChanged("Nr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emne", DbType="NVarChar(255)")]
		public string Emne
		{
			get
			{
				return this._Emne;
			}
			set
			{
				if ((this._Emne != value))
				{
					this.SendPropertyChanging();
					this._Emne = value;
					this.SendPropertyChanged("Emne");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX), so this text has no length bound in the mapping, unlike Emne's 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst", DbType="NVarChar(MAX)")]
		public string Tekst
		{
			get
			{
				return this._Tekst;
			}
			set
			{
				if ((this._Tekst != value))
				{
					this.SendPropertyChanging();
					this._Tekst = value;
					this.SendPropertyChanged("Tekst");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL, so it is false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vis", DbType="Bit NOT NULL")]
		public bool Vis
		{
			get
			{
				return this._Vis;
			}
			set
			{
				if ((this._Vis != value))
				{
					this.SendPropertyChanging();
					this._Vis = value;
					this.SendPropertyChanged("Vis");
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

	/// <summary>
	/// A standard text (dbo.wbStdDescriptions): type 1 invoice texts, type 2 headlines as the job invoice service lists them; the members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbStdDescriptions")]
	public class wbStdDescriptions : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared empty-name arguments for this class's PropertyChanging notices.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _TxtTypeID;

		private string _TxtHeadline;

		private string _TxtDescription;

		private System.Nullable<int> _SortIndex;


		/// <summary>
		/// Key, but not marked IsDbGenerated, so the caller must supply an ID value when a new row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// An int NOT NULL column; it defaults to 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtTypeID", DbType="Int NOT NULL")]
		public int TxtTypeID
		{
			get
			{
				return this._TxtTypeID;
			}
			set
			{
				if ((this._TxtTypeID != value))
				{
					this.SendPropertyChanging();
					this._TxtTypeID = value;
					this.SendPropertyChanged("TxtTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtHeadline", DbType="NVarChar(255)")]
		public string TxtHeadline
		{
			get
			{
				return this._TxtHeadline;
			}
			set
			{
				if ((this._TxtHeadline != value))
				{
					this.SendPropertyChanging();
					this._TxtHeadline = value;
					this.SendPropertyChanged("TxtHeadline");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtDescription", DbType="NVarChar(MAX)")]
		public string TxtDescription
		{
			get
			{
				return this._TxtDescription;
			}
			set
			{
				if ((this._TxtDescription != value))
				{
					this.SendPropertyChanging();
					this._TxtDescription = value;
					this.SendPropertyChanged("TxtDescription");
				}
			}
		}

		/// <summary>
		/// Nullable. If SQL Server sorts by this column in ascending order, rows with NULL come
		/// before any number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}


		/// <summary>
		/// Raised by the setters before a value is replaced; never raised while rows load.
		/// </summary>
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

	/// <summary>
	/// The invoice's bottom summary (its net amount), which GetBottomSummary computes from the lines; its (deprecated) update attaches it to a table of that name. The members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BottomInvoiceResult")]
	public class BottomInvoiceResult : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every setter of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Key of this class; one result per invoice id.
		/// </summary>
		private int _InvoiceID;

		/// <summary>
		/// Decimal(18,2) and nullable. When written, SQL Server fits the value to two decimals; for
		/// example, 12.345 is stored as 12.35. Null means the column holds NULL.
		/// </summary>
		private System.Nullable<decimal> _AmtNet;

		/// <summary>
		/// Decimal NOT NULL, so it reads 0 on a new instance until set.
		/// </summary>
		private decimal _SumTNum;


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvoiceID
		{
			get
			{
				return this._InvoiceID;
			}
			set
			{
				if ((this._InvoiceID != value))
				{
					this.SendPropertyChanging();
					this._InvoiceID = value;
					this.SendPropertyChanged("InvoiceID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				// The Nullable<decimal> comparison counts null and 0 as different, so changing
				// AmtNet from null to 0 raises both events.
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumTNum", DbType="Decimal(18,2) NOT NULL")]
		public decimal SumTNum
		{
			get
			{
				return this._SumTNum;
			}
			set
			{
				if ((this._SumTNum != value))
				{
					this.SendPropertyChanging();
					this._SumTNum = value;
					this.SendPropertyChanged("SumTNum");
				}
			}
		}


		/// <summary>
		/// The same change-notice pair as the other mapped classes.
		/// </summary>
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

	/// <summary>
	/// A customer's invoice edit settings as GetCustSettingByCustId builds them from the customer; the members and key
	/// the client proxy shows.
	/// </summary>
	public class CustSetting
	{
		/// <summary>
		/// The DataAnnotations key marks CustId as the identity. The class has no Table attribute,
		/// so LINQ to SQL does not map it, and its auto-properties raise no change events.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public int CustId { get; set; }

		/// <summary>
		/// Plain bool, so it reads false unless it is filled from the customer.
		/// </summary>
		public bool InvoiceAllowEditTimeSale { get; set; }

		public bool InvoiceAllowEditExtExpFactor { get; set; }
	}

	/// <summary>
	/// An invoice of the job that a credit note can refer to, as GetListInvoiceCreditNote builds it; the members and key
	/// the client proxy shows.
	/// </summary>
	public class JobInvoiceCreditNote
	{
		/// <summary>
		/// Key for this unmapped class, the same key role as on CustSetting.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public int InvoiceId { get; set; }

		public string Title { get; set; }

		public string InvoiceNumber { get; set; }

		/// <summary>
		/// Non-nullable DateTime, so an instance that never gets a date holds DateTime.MinValue,
		/// not null.
		/// </summary>
		public DateTime InvoiceDate { get; set; }

		/// <summary>
		/// Nullable decimal; null stands for a missing amount, apart from 0.
		/// </summary>
		public System.Nullable<decimal> AmtNetCurr { get; set; }

		public string IsoCode { get; set; }

		/// <summary>
		/// Nullable, so an invoice without a currency id can be represented.
		/// </summary>
		public System.Nullable<int> CurrencyID { get; set; }

		/// <summary>
		/// A short, narrower than the int ids around it.
		/// </summary>
		public short InvoiceTypeId { get; set; }

		/// <summary>
		/// The job this invoice belongs to, held as a plain int with no mapping behind it.
		/// </summary>
		public int JobID { get; set; }
	}
}
