/*
 * Maps rows of dbo.acAccTypeExpanded through LINQ to SQL onto objects with two nullable integer
 * columns, two unbounded text columns and an integer primary key. Each property setter does
 * nothing when the value is unchanged. Otherwise it raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property's name, which lets a DataContext record the old
 * values before the change.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.acAccTypeExpanded")]
	public class AccountAccTypeExpanded : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance: an empty property name in the changing event means the object
		/// as a whole is about to change, so one args object serves all setters.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _AccType;

		private string _AccTypeDescr;

		private string _NameCol;

		private System.Nullable<int> _SortNo;

		private int _Id;

		public AccountAccTypeExpanded()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int")]
		public System.Nullable<int> AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				// Lifted nullable comparison: setting null over null raises no events, while going
				// from null to 3 raises both.
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTypeDescr", DbType="NVarChar(MAX)")]
		public string AccTypeDescr
		{
			get
			{
				return this._AccTypeDescr;
			}
			set
			{
				if ((this._AccTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._AccTypeDescr = value;
					this.SendPropertyChanged("AccTypeDescr");
				}
			}
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameCol", DbType="NVarChar(MAX)")]
		public string NameCol
		{
			get
			{
				return this._NameCol;
			}
			set
			{
				if ((this._NameCol != value))
				{
					this.SendPropertyChanging();
					this._NameCol = value;
					this.SendPropertyChanged("NameCol");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortNo", DbType="Int")]
		public System.Nullable<int> SortNo
		{
			get
			{
				return this._SortNo;
			}
			set
			{
				if ((this._SortNo != value))
				{
					this.SendPropertyChanging();
					this._SortNo = value;
					this.SendPropertyChanged("SortNo");
				}
			}
		}

		/// <summary>
		/// Primary key with no DbType; LINQ to SQL uses it to tell rows apart when tracking and
		/// updating them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is written; with no subscribers it does nothing.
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
}
