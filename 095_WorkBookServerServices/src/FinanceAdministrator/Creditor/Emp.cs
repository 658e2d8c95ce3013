/*
 * Maps dbo.Emp rows for LINQ to SQL: an employee id as key, a required name of up to 255
 * characters, an active flag and four edit permission flags. Every setter follows one pattern: it
 * compares the value with the stored field, and only when they differ it raises PropertyChanging,
 * writes the field and raises PropertyChanged with the property name. These events let a
 * DataContext learn of edits, and the same PropertyChanged events can drive data-bound views.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is shared by every Emp and every setter; its empty property name means a
		/// PropertyChanging listener cannot tell which of the seven columns is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private bool _AllowVATEdit;
		
		private bool _AllowDebtorEdit;
		
		private bool _AllowCreditorEdit;
		
		private bool _AllowFinAccEdit;
		
		private string _EmpName;
		
		private bool _IsActive;

        public override string ToString()
        {
            // A new Emp whose name has not yet been assigned shows as an empty string.
            return EmpName ?? String.Empty;
        }
		
		public Emp()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// The four Allow flags are separate NOT NULL bit columns; a new Emp starts with all of
		/// them false until they are set, and each flag is written and notified on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVATEdit", DbType="Bit NOT NULL")]
		public bool AllowVATEdit
		{
			get
			{
				return this._AllowVATEdit;
			}
			set
			{
				if ((this._AllowVATEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowVATEdit = value;
					this.SendPropertyChanged("AllowVATEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowDebtorEdit", DbType="Bit NOT NULL")]
		public bool AllowDebtorEdit
		{
			get
			{
				return this._AllowDebtorEdit;
			}
			set
			{
				if ((this._AllowDebtorEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowDebtorEdit = value;
					this.SendPropertyChanged("AllowDebtorEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCreditorEdit", DbType="Bit NOT NULL")]
		public bool AllowCreditorEdit
		{
			get
			{
				return this._AllowCreditorEdit;
			}
			set
			{
				if ((this._AllowCreditorEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowCreditorEdit = value;
					this.SendPropertyChanged("AllowCreditorEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinAccEdit", DbType="Bit NOT NULL")]
		public bool AllowFinAccEdit
		{
			get
			{
				return this._AllowFinAccEdit;
			}
			set
			{
				if ((this._AllowFinAccEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowFinAccEdit = value;
					this.SendPropertyChanged("AllowFinAccEdit");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not nullable for LINQ to SQL, but the C# field still
		/// starts as null on a new Emp until a name is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before each field write so a listener sees the object in its old state;
		/// if it were raised after the write, a change tracker would take the new value as the
		/// original.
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
