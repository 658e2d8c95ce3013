/*
 * Maps one row of dbo.JobPricePhaseAmout for LINQ to SQL: a phase within a price, with its name,
 * description, dimension code, page-break value and gross amount. Each setter does nothing when
 * the value is unchanged. Otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name, so a DataContext can track edits before they are
 * submitted. RecId is the only primary-key column.
 */
namespace FennoRel.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPricePhaseAmout")]
	public class JobPricePhaseAmout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args object with an empty property name, so PropertyChanging never says
		/// which property is about to change; LINQ to SQL only needs notice that the entity is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _PriceId;
		
		private int _PhaseNum;
		
		private string _PhaseName;
		
		private string _PhaseDescription;
		
		private string _PhaseDimCd;
		
		private System.Nullable<int> _PhasePageBreak;
		
		private System.Nullable<decimal> _AmtGrs;
		
    /// <summary>
    /// LINQ to SQL needs a parameterless constructor to create entities from query results.
    /// </summary>
    public JobPricePhaseAmout()
    {
    }
		
		/// <summary>
		/// As the only key column, RecId alone gives the entity its identity in the DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Assigning the same value raises no events, so the entity is not marked as
				// changed.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PhaseNum = value;
					this.SendPropertyChanged("PhaseNum");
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
					this.SendPropertyChanging();
					this._PhaseName = value;
					this.SendPropertyChanged("PhaseName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// because SQL Server cannot compare NText values with equality.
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
					this.SendPropertyChanging();
					this._PhaseDescription = value;
					this.SendPropertyChanged("PhaseDescription");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PhaseDimCd = value;
					this.SendPropertyChanged("PhaseDimCd");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a NULL in the database stays null instead of becoming 0.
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
					this.SendPropertyChanging();
					this._PhasePageBreak = value;
					this.SendPropertyChanged("PhasePageBreak");
				}
			}
		}
		
		/// <summary>
		/// A null gross amount means NULL in the column, which is different from a stored 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Money")]
		public System.Nullable<decimal> AmtGrs
		{
			get
			{
				return this._AmtGrs;
			}
			set
			{
				if ((this._AmtGrs != value))
				{
					this.SendPropertyChanging();
					this._AmtGrs = value;
					this.SendPropertyChanged("AmtGrs");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The handler is copied to a local first, so removing the last subscriber between the null
		/// check and the call cannot cause a null invocation.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
