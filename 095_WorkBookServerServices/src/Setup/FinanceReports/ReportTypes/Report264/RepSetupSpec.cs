/*
 * Maps rows of the dbo.RepSetupSpec table to objects through LINQ to SQL attributes. RepId and
 * SpecNum together form the primary key, while RecId is an identity value the database assigns.
 * Every property setter ignores assignments of an unchanged value; otherwise it runs a partial
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and runs a second hook.
 * Change tracking in a DataContext relies on that sequence. The nested metadata class only carries
 * attribute metadata for the same property names.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepSetupSpec")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RepSetupSpec.RepSetupSpecMetadata))]
	public partial class RepSetupSpec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so a listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		private int _SpecNum;
		private string _SpecName;
		private string _SpecDescr;
		private System.Nullable<int> _RepSpecIndex;
		private System.Nullable<int> _BuildNo;
		/// <summary>
		/// Filled in by the database on insert; see the RecId column mapping.
		/// </summary>
		private int _RecId;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These partial methods have no bodies here, and C# removes calls to a partial method that has
	/// no implementation, so every hook call below costs nothing unless another part of the class
	/// defines it.
	/// </summary>
	partial void OnCreated();
	partial void OnRepIdChanging(int value);
	partial void OnRepIdChanged();
	partial void OnSpecNumChanging(int value);
	partial void OnSpecNumChanged();
	partial void OnSpecNameChanging(string value);
	partial void OnSpecNameChanged();
	partial void OnSpecDescrChanging(string value);
	partial void OnSpecDescrChanged();
	partial void OnRepSpecIndexChanging(System.Nullable<int> value);
	partial void OnRepSpecIndexChanged();
	partial void OnBuildNoChanging(System.Nullable<int> value);
	partial void OnBuildNoChanged();
	partial void OnRecIdChanging(int value);
	partial void OnRecIdChanged();
        #endregion
		
		public RepSetupSpec()
		{
			this.OnCreated();
		}
		
		/// <summary>
		/// Because RepId and SpecNum are both marked IsPrimaryKey, LINQ to SQL identifies a row by
		/// the pair, not by either value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and the entity is
				// not marked as modified.
				if ((this._RepId != value))
				{
					this.OnRepIdChanging(value);
					// This is raised before the field is written so a change tracker listening to
					// PropertyChanging can capture the old value first. Moving it after the
					// assignment would lose the original.
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
					this.OnRepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SpecNum
		{
			get
			{
				return this._SpecNum;
			}
			set
			{
				if ((this._SpecNum != value))
				{
					this.OnSpecNumChanging(value);
					this.SendPropertyChanging();
					this._SpecNum = value;
					this.SendPropertyChanged("SpecNum");
					this.OnSpecNumChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects null. For strings, != compares
		/// contents, so assigning an equal string held in a different instance does not count as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string SpecName
		{
			get
			{
				return this._SpecName;
			}
			set
			{
				if ((this._SpecName != value))
				{
					this.OnSpecNameChanging(value);
					this.SendPropertyChanging();
					this._SpecName = value;
					this.SendPropertyChanged("SpecName");
					this.OnSpecNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecDescr", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string SpecDescr
		{
			get
			{
				return this._SpecDescr;
			}
			set
			{
				if ((this._SpecDescr != value))
				{
					this.OnSpecDescrChanging(value);
					this.SendPropertyChanging();
					this._SpecDescr = value;
					this.SendPropertyChanged("SpecDescr");
					this.OnSpecDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSpecIndex", DbType="Int")]
		public System.Nullable<int> RepSpecIndex
		{
			get
			{
				return this._RepSpecIndex;
			}
			set
			{
				// Nullable comparison treats null and null as equal, while null against 5 counts
				// as different, so switching between null and a number raises the events.
				if ((this._RepSpecIndex != value))
				{
					this.OnRepSpecIndexChanging(value);
					this.SendPropertyChanging();
					this._RepSpecIndex = value;
					this.SendPropertyChanged("RepSpecIndex");
					this.OnRepSpecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means LINQ to SQL reads this value back from the
		/// database after inserts and updates, replacing whatever the object held.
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args for every property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds new args on each call, so handlers receive the exact property name passed
				// by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Named by the MetadataTypeAttribute on the entity, and its property names match the
        /// entity's, so any annotations placed here apply to the matching entity properties. The
        /// private constructor prevents instances.
        /// </summary>
        internal sealed class RepSetupSpecMetadata
        {

            private RepSetupSpecMetadata()
            {
            }
    

            public System.Nullable<int> BuildNo
            {
                get;
                set;
            }

            public int RecId
            {
                get;
                set;
            }

            public int RepId
            {
                get;
                set;
            }

            public System.Nullable<int> RepSpecIndex
            {
                get;
                set;
            }

            public string SpecDescr
            {
                get;
                set;
            }

            public string SpecName
            {
                get;
                set;
            }

            public int SpecNum
            {
                get;
                set;
            }
        }

    }

}
#pragma warning restore 1591
