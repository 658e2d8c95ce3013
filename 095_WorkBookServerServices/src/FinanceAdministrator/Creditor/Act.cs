/*
 * Maps rows of the dbo.Act table to objects for LINQ to SQL, with an integer key, a text of up to
 * 2000 characters and two bit flags. Each setter compares the new value with the stored one, and
 * only when they differ it raises PropertyChanging before the write and PropertyChanged with the
 * property name after it, so a DataContext tracking the object can record the change; assigning an
 * equal value raises nothing.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// notification of this class, so listeners learn that some property of the row is about to
		/// change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _AllowExpReg;
		
		private bool _IsActive;

        public override string ToString()
        {
            return ActTxt;
        }
		
		public Act()
		{
		}
		
		/// <summary>
		/// AID alone is the primary key, so two Act objects with the same AID stand for the same
		/// row within one DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg
		{
			get
			{
				return this._AllowExpReg;
			}
			set
			{
				if ((this._AllowExpReg != value))
				{
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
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
