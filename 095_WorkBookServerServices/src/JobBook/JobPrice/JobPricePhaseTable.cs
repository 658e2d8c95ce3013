/*
 * Maps rows of dbo.JobPricePhase, each a numbered, named phase belonging to a PriceId, for LINQ to
 * SQL querying, insertion and update. The database assigns RecId on insert and the value is read
 * back afterwards; callers set the other columns. Every setter runs the same sequence: equality
 * check, changing hook, PropertyChanging, store, PropertyChanged, changed hook.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPricePhase")]
	public partial class JobPricePhaseTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _PriceId;
		
		private int _PhaseNum;
		
		private string _PhaseName;
		
		private string _PhaseDescription;
		
		private string _PhaseDimCd;
		
		private System.Nullable<int> _PhasePageBreak;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks let another part of the class react to or inspect each change. Without an
		/// implementation the calls do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnPriceIdChanging(int value);
		partial void OnPriceIdChanged();
		partial void OnPhaseNumChanging(int value);
		partial void OnPhaseNumChanged();
		partial void OnPhaseNameChanging(string value);
		partial void OnPhaseNameChanged();
		partial void OnPhaseDescriptionChanging(string value);
		partial void OnPhaseDescriptionChanged();
		partial void OnPhaseDimCdChanging(string value);
		partial void OnPhaseDimCdChanged();
		partial void OnPhasePageBreakChanging(System.Nullable<int> value);
		partial void OnPhasePageBreakChanged();
		#endregion		

		public JobPricePhaseTable()
		{
			OnCreated();
		}
		
		/// <summary>
		/// With IDENTITY and IsDbGenerated, this value is not sent on insert. AutoSync.OnInsert
		/// copies the generated number back into the property once the insert is submitted, so a
		/// new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// PriceId is a plain NOT NULL column, not a key, so many phases can share one PriceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No uniqueness rule is applied to PhaseNum here. Ordering and duplicates within one
		/// PriceId are left to callers and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseNum", DbType="Int NOT NULL")]
		public int PhaseNum
		{
			get
			{
				return this._PhaseNum;
			}
			set
			{
				if ((this._PhaseNum != value))
				{
					this.OnPhaseNumChanging(value);
					this.SendPropertyChanging();
					this._PhaseNum = value;
					this.SendPropertyChanged("PhaseNum");
					this.OnPhaseNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(255)")]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this.OnPhaseNameChanging(value);
					this.SendPropertyChanging();
					this._PhaseName = value;
					this.SendPropertyChanged("PhaseName");
					this.OnPhaseNameChanged();
				}
			}
		}
		
		/// <summary>
		/// NText values cannot be compared in a WHERE clause, so UpdateCheck.Never leaves this
		/// column out of the optimistic concurrency check. A concurrent edit to this column alone
		/// is therefore not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseDescription", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string PhaseDescription
		{
			get
			{
				return this._PhaseDescription;
			}
			set
			{
				if ((this._PhaseDescription != value))
				{
					this.OnPhaseDescriptionChanging(value);
					this.SendPropertyChanging();
					this._PhaseDescription = value;
					this.SendPropertyChanged("PhaseDescription");
					this.OnPhaseDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The limits of 255 for PhaseName and 25 here exist only in the database. The setters
		/// accept longer strings, and an oversized value is rejected only when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseDimCd", DbType="NVarChar(25)")]
		public string PhaseDimCd
		{
			get
			{
				return this._PhaseDimCd;
			}
			set
			{
				if ((this._PhaseDimCd != value))
				{
					this.OnPhaseDimCdChanging(value);
					this.SendPropertyChanging();
					this._PhaseDimCd = value;
					this.SendPropertyChanged("PhaseDimCd");
					this.OnPhaseDimCdChanged();
				}
			}
		}
		
		/// <summary>
		/// The nullable comparison is lifted: null and 0 count as different, and two nulls count as
		/// equal. Changing null to 0 therefore raises both events, while assigning null over null
		/// raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhasePageBreak", DbType="Int")]
		public System.Nullable<int> PhasePageBreak
		{
			get
			{
				return this._PhasePageBreak;
			}
			set
			{
				if ((this._PhasePageBreak != value))
				{
					this.OnPhasePageBreakChanging(value);
					this.SendPropertyChanging();
					this._PhasePageBreak = value;
					this.SendPropertyChanged("PhasePageBreak");
					this.OnPhasePageBreakChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared nameless args, so a listener sees that something on this row will change
		/// but not which column.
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
