/*
 * Declares LINQ to SQL entities over five tables: dbo.RessSel (id, name, active flag), dbo.Job,
 * dbo.Comp (id and short initials), dbo.SysVariabler (named string values) and
 * dbo.SysVariablerUpdate. Each class follows one pattern: a private field named in the Storage
 * setting, and a property whose setter skips equal values and otherwise raises PropertyChanging,
 * assigns, then raises PropertyChanged with the property's name. Protected virtual helpers fire
 * those events only when a handler is attached. The classes share no state beyond each one's
 * static args object and declare no relations between them.
 */
using System.Data;
using System.ComponentModel;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	/// <summary>
	/// Maps the same dbo.RessSel table as CompanyEntry in the parent namespace, but keeps the
	/// column names as property names and adds AktivFlg.
	/// </summary>
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public class RessSelSettlement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; it carries no property name, so a changing notification
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;
		
		/// <summary>
		/// Backs the Bit NOT NULL AktivFlg column; it is false on a new instance until set.
		/// </summary>
		private bool _AktivFlg;

		public RessSelSettlement()
		{
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				// Equal values return without events, so handlers see only real changes.
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Virtual so a subclass can add work around the notifications; the null check means
		/// nothing happens while no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.Job with only its id and name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class JobSettlement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;

		public JobSettlement()
		{
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check LINQ to SQL
		/// adds to UPDATE and DELETE statements, so a value changed in the database since loading
		/// does not raise a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// Also excluded from conflict checks, so with both columns excluded an update to a Job row
		/// is matched by JobID alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.Comp with its id and short initials only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class CompanySettlement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private string _CompInitial;
		
		public CompanySettlement()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		/// <summary>
		/// The DbType sizes the column at 6 characters, so longer initials do not fit it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="nvarchar(6)", CanBeNull=false)]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.SysVariabler as a name-to-value table keyed by VariableNavn, so a DataContext
	/// tracks one object per name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariabler")]
	public class SysVariabler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _VariableNavn;
		
		private string _Vaerdi;
		
		public SysVariabler()
		{
		}
		
		/// <summary>
		/// The string key defines the object's identity in a DataContext, so changing it on a
		/// loaded object is rejected when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="nvarchar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VariableNavn
		{
			get
			{
				return this._VariableNavn;
			}
			set
			{
				if ((this._VariableNavn != value))
				{
					this.SendPropertyChanging();
					this._VariableNavn = value;
					this.SendPropertyChanged("VariableNavn");
				}
			}
		}
		
		/// <summary>
		/// Neither NOT NULL nor a CanBeNull setting is given, so the value may be null; the column
		/// holds up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="nvarchar(500)")]
		public string Vaerdi
		{
			get
			{
				return this._Vaerdi;
			}
			set
			{
				if ((this._Vaerdi != value))
				{
					this.SendPropertyChanging();
					this._Vaerdi = value;
					this.SendPropertyChanged("Vaerdi");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.SysVariablerUpdate; like SysVariabler it is keyed by VariableNavn, and VarId is an
	/// ordinary column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariablerUpdate")]
	public class SysVariablerUpdate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _VarId;
		
		private string _VariableNavn;

		public SysVariablerUpdate()
		{
		}
		
		/// <summary>
		/// VarId is not part of the key, so rows sharing a VariableNavn but differing in VarId
		/// would map to the same tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarId", DbType="Int NOT NULL")]
		public int VarId
		{
			get
			{
				return this._VarId;
			}
			set
			{
				if ((this._VarId != value))
				{
					this.SendPropertyChanging();
					this._VarId = value;
					this.SendPropertyChanged("VarId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="nvarchar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VariableNavn
		{
			get
			{
				return this._VariableNavn;
			}
			set
			{
				if ((this._VariableNavn != value))
				{
					this.SendPropertyChanging();
					this._VariableNavn = value;
					this.SendPropertyChanged("VariableNavn");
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
		
		/// <summary>
		/// Passes the property's name, unlike the changing event, so changed handlers know which
		/// member changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
