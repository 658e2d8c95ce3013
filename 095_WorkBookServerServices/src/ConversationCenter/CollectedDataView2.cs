/*
 * Holds one row of a read shape that combines job, dimension, customer and dimension-detail
 * columns, mapped for LINQ to SQL with a composite key of JobID and DimNum. Each property setter
 * compares the new value with the stored one. Only when the value differs does it raise
 * PropertyChanging, write the backing field, then raise PropertyChanged with the property's name,
 * so a change-tracking context can capture the old state before the write. The class has no
 * associations, so no setter here touches another entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.ConversationCenter
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CollectedDataView2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and passed with each PropertyChanging event; its empty property
		/// name tells listeners that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _JobStatusID;
		
		private int _ProjectManagerId;
		
		private int _DimNum;
		
		private string _DimName;
		
		private string _RefColumnJob;
		
		private string _CustName;
		
		private int _SelID;
		
		/// <summary>
		/// Nullable because the DimDtlId column allows NULL; the != check in its setter treats null
		/// to null as no change and null to 5 as a change.
		/// </summary>
		private System.Nullable<int> _DimDtlId;
		
		private string _DimDtlName;
		
		public CollectedDataView2()
		{
		}
		
		/// <summary>
		/// JobID and DimNum both carry IsPrimaryKey, so a row is identified by the pair: JobID 10
		/// with DimNum 2 and JobID 10 with DimNum 3 are two distinct rows. UpdateCheck.Never keeps
		/// this column out of the optimistic concurrency comparison that LINQ to SQL makes when it
		/// writes an update.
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
				// Both events are skipped when the value is unchanged, so assigning the same id
				// again does not mark the row as modified.
				if ((this._JobID != value))
				{
					// Raised before the field write so a listener can still read the old value.
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		/// <summary>
		/// Unlike JobID, JobNavn, JobStatusID and SelID, this column has no UpdateCheck setting, so
		/// it takes part in the concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerId", DbType="Int NOT NULL")]
		public int ProjectManagerId
		{
			get
			{
				return this._ProjectManagerId;
			}
			set
			{
				if ((this._ProjectManagerId != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerId = value;
					this.SendPropertyChanged("ProjectManagerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(128)")]
		public string RefColumnJob
		{
			get
			{
				return this._RefColumnJob;
			}
			set
			{
				if ((this._RefColumnJob != value))
				{
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int")]
		public int? DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notification is sent; with no subscriber
		/// attached, the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because, unlike the changing event,
		/// it carries the specific property name.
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
