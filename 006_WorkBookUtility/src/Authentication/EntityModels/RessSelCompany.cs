/*
 * Maps each row of dbo.RessSel to a RessSelCompany object for LINQ to SQL, using the same setter
 * sequence as the other entity classes: compare, Changing hook, PropertyChanging, store,
 * PropertyChanged with the name, Changed hook. It has no associations to other entities. SelID is
 * the primary key but is not generated by the database, so the caller has to supply it before an
 * insert. No column sets UpdateCheck, so all of them are compared against the database when an
 * update is submitted.
 */
namespace WorkBook.Utility.Authentication.EntityModels
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public partial class RessSelCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance serves every PropertyChanging raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;
		
		private int _SelAnsvarID;
		
		private bool _AktivFlg;
		
		private string _Initial;
		
		private System.Nullable<int> _ReimbCtlEmpId;
		
		private int _WeekStart;
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks another part of this partial class may implement; OnCreated runs at the
		/// end of the constructor.
		/// </summary>
		partial void OnCreated();
		partial void OnSelIDChanging(int value);
		partial void OnSelIDChanged();
		partial void OnSelNavnChanging(string value);
		partial void OnSelNavnChanged();
		partial void OnSelAnsvarIDChanging(int value);
		partial void OnSelAnsvarIDChanged();
		partial void OnAktivFlgChanging(bool value);
		partial void OnAktivFlgChanged();
		partial void OnInitialChanging(string value);
		partial void OnInitialChanged();
		partial void OnReimbCtlEmpIdChanging(System.Nullable<int> value);
		partial void OnReimbCtlEmpIdChanged();
		partial void OnWeekStartChanging(int value);
		partial void OnWeekStartChanged();
		#endregion
		
		public RessSelCompany()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated, so a new row keeps whatever value is set here, 0 by
		/// default, and nothing reads a value back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				// Same guard as every setter: an unchanged value raises no events and leaves the
				// entity unmodified.
				if ((this._SelID != value))
				{
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Required string column of up to 250 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.OnSelNavnChanging(value);
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
					this.OnSelNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so it defaults to 0 on a new instance until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelAnsvarID", DbType="Int NOT NULL")]
		public int SelAnsvarID
		{
			get
			{
				return this._SelAnsvarID;
			}
			set
			{
				if ((this._SelAnsvarID != value))
				{
					this.OnSelAnsvarIDChanging(value);
					this.SendPropertyChanging();
					this._SelAnsvarID = value;
					this.SendPropertyChanged("SelAnsvarID");
					this.OnSelAnsvarIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new instance starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
		public bool AktivFlg
		{
			get
			{
				return this._AktivFlg;
			}
			set
			{
				if ((this._AktivFlg != value))
				{
					this.OnAktivFlgChanging(value);
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
					this.OnAktivFlgChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column of at most 6 characters; the class itself does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="NVarChar(6)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.OnInitialChanging(value);
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
					this.OnInitialChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null when the column holds no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbCtlEmpId", DbType="Int")]
		public System.Nullable<int> ReimbCtlEmpId
		{
			get
			{
				return this._ReimbCtlEmpId;
			}
			set
			{
				if ((this._ReimbCtlEmpId != value))
				{
					this.OnReimbCtlEmpIdChanging(value);
					this.SendPropertyChanging();
					this._ReimbCtlEmpId = value;
					this.SendPropertyChanged("ReimbCtlEmpId");
					this.OnReimbCtlEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// INT NOT NULL, so a new instance starts at 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="INT NOT NULL")]
		public int WeekStart
		{
			get
			{
				return this._WeekStart;
			}
			set
			{
				if ((this._WeekStart != value))
				{
					this.OnWeekStartChanging(value);
					this.SendPropertyChanging();
					this._WeekStart = value;
					this.SendPropertyChanged("WeekStart");
					this.OnWeekStartChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached, reusing the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments so each notification carries the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
