/*
 * Maps each row of dbo.ResAccess for LINQ to SQL. A row pairs a CustId and a ResId, which together
 * form the primary key, with an AccessLevel and a Display flag. Every setter works in the same
 * order: it returns at once if the value is unchanged, otherwise it raises PropertyChanging,
 * writes the field, then raises PropertyChanged with the property's name. A tracking DataContext
 * therefore hears of a change before the old value is overwritten.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccess")]
	public class ResAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging event from any instance, so that event never says which property is
		/// about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccessLevel;
		
		private int _CustId;
		
		private bool _Display;
		
		private int _ResId;
		
		private int _RecId;

		public ResAccess()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
		public int AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				// Assigning the value already held raises no events, so setting AccessLevel from 3
				// to 3 leaves the entity untouched for change tracking.
				if ((this._AccessLevel != value))
				{
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
				}
			}
		}
		
		/// <summary>
		/// CustId and ResId are both marked IsPrimaryKey, so a row is identified by the pair;
		/// changing either one on a loaded entity changes its key.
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
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		/// <summary>
		/// The database identity column fills RecId, and AutoSync.Always makes LINQ to SQL read it
		/// back after both inserts and updates, so a value set here before insert is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the field is written; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the field is written and allocates a new argument naming the changed property
		/// on each call.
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
