/*
 * Maps rows of the dbo.Act table to objects that LINQ to SQL can query and change-track. Each row
 * has an int key, an optional text of up to 2000 characters and two required flags. Every setter
 * acts only when the value really differs: it runs the Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name, then runs the Changed hook.
 * Raising PropertyChanging before the field is overwritten lets a tracking DataContext keep the
 * original value for its update.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty name is reused for every PropertyChanging event, so those
		/// listeners learn only that something will change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _AllowExpReg;
		
		private bool _IsActive;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing declaration is removed along with every call to
		/// it, so these hooks cost nothing unless another part of the class supplies them.
		/// </summary>
		partial void OnCreated();
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnAllowExpRegChanging(bool value);
		partial void OnAllowExpRegChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public Act()
		{
			OnCreated();
		}
		
		/// <summary>
		/// AID is not marked database-generated, so it must be set before the object is inserted;
		/// LINQ to SQL uses it to match the object to its row.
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
				// Assigning the value already held does nothing: no hook runs and no event fires.
				if ((this._AID != value))
				{
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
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
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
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
					this.OnAllowExpRegChanging(value);
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
					this.OnAllowExpRegChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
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
#pragma warning restore 1591
