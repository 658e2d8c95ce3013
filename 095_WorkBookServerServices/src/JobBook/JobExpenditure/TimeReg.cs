/*
 * Maps rows of the dbo.TimeReg table to a LINQ to SQL entity with an identity key, a
 * customer-visibility bit, a job id, a registration date and three nullable money columns. Each
 * property setter first compares the new value with its backing field. Only when they differ does
 * it raise PropertyChanging, write the field, and then raise PropertyChanged with the property
 * name. LINQ to SQL change tracking relies on that order to capture original values before they
 * are overwritten. A nested metadata class marks the Job and Emp associations for inclusion when a
 * domain service returns the entity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.Server;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReg")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TimeReg.TimeRegMetadata))]
	public class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is shared by all TimeReg objects, so PropertyChanging never carries a
		/// property name. Listeners learn only that some value on the entity is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private bool _RecCustVis;
		
		private int _JobId;
		
		private System.DateTime _RegDate;
		
		private System.Nullable<decimal> _RegHrs;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		public TimeReg()
		{
		}
		
		/// <summary>
		/// The database generates RecId on insert, and AutoSync.OnInsert copies the generated value
		/// back into this property after changes are submitted. New rows therefore get their key
		/// from the server rather than from the caller.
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
				// Assigning a value equal to the current one returns without raising either event,
				// so the entity is not marked as modified.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
		public bool RecCustVis
		{
			get
			{
				return this._RecCustVis;
			}
			set
			{
				if ((this._RecCustVis != value))
				{
					this.SendPropertyChanging();
					this._RecCustVis = value;
					this.SendPropertyChanged("RecCustVis");
				}
			}
		}

		
		// The columns of dbo.TimeReg that JobExpenditureHourDomainService groups the hours by (mapped as the
		// JobExpenditureHour context's TimeReg maps them).
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// Like Cost and Sale, this maps to a nullable Money column. The Nullable comparison in the
		/// setter treats two nulls as equal but null versus any number as different, so clearing a
		/// value of 2.5 to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}

        #region INotifyPropertyChanging Members

		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public event PropertyChangingEventHandler PropertyChanging;
		
		#endregion
		#region INotifyPropertyChanged Members

		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		protected virtual void SendPropertyChanging()
		{
			// The event fields are null while nothing has subscribed, and this check skips raising
			// the event in that case.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Its attributes are read only through the MetadataTypeAttribute on TimeReg. Its
		/// properties are matched to entity members by name and never hold data themselves.
		/// </summary>
		internal sealed class TimeRegMetadata
		{
			
			public TimeRegMetadata()
			{
			}
			
			/// <summary>
			/// IncludeAttribute makes RIA Services serialize the associated Job alongside each
			/// TimeReg the domain service returns, provided the query has loaded that association.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Job Job
			{
				get;
				set;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			private Emp Emp
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
