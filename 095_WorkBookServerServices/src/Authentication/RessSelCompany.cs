/*
 * Maps rows of the dbo.RessSel table, under the class name RessSelCompany, to objects for LINQ to
 * SQL. Setters raise PropertyChanging, store the value and raise PropertyChanged, and only when
 * the value differs. Loaded rows are written straight into the Storage fields without events.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name here, not the class name, decides which table queries and updates use.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public class RessSelCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SelID;

		private string _SelNavn;

		private int _SelAnsvarID;

		private bool _AktivFlg;

		private string _Initial;

		private System.Nullable<int> _ReimbCtlEmpId;

		public RessSelCompany()
		{
		}
		
		/// <summary>
		/// SelID is the key and is not generated by the database, so it must be set before insert.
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
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters and NOT NULL; CanBeNull=false tells LINQ to SQL the member cannot
		/// hold null.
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
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._SelAnsvarID = value;
					this.SendPropertyChanged("SelAnsvarID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
				}
			}
		}
		
		/// <summary>
		/// Optional, up to 6 characters; null is stored as NULL.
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
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
				}
			}
		}
		
		/// <summary>
		/// Nullable int: two nulls compare equal in the setter, so setting null on a fresh object
		/// raises no events.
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
					this.SendPropertyChanging();
					this._ReimbCtlEmpId = value;
					this.SendPropertyChanged("ReimbCtlEmpId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, so the change tracker can still see the old value; with
		/// no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object on each call, carrying the setter's literal name, e.g.
		/// "AktivFlg".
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
#pragma warning restore 1591
