/*
 * Maps one row of the dbo.ImpJobReservation table to an object that LINQ to SQL can read, insert
 * and update, and that a data service can address by RecId. Each column's value sits in a private
 * field, and the mapping reads and writes that field directly through Storage, while other code
 * goes through the properties. Every setter works the same way: it does nothing if the value is
 * unchanged, otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property name. The two protected Send methods are the only place either event fires, so
 * overriding them changes notification for every column at once.
 */
namespace WorkBook.Server.API {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Services.Common;

	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpJobReservation")]
	public class ImpJobReservation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Filled by the database on insert, so on a new object it stays 0 until the row is
		/// submitted and 0 does not identify a stored row.
		/// </summary>
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		private string _JobNum;
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue, which is below the range a SQL
		/// Server datetime column accepts, so ResvDate must be set before an insert.
		/// </summary>
		private System.DateTime _ResvDate;
		
		/// <summary>
		/// Stored in a TinyInt column, so only values from 0 to 255 fit.
		/// </summary>
		private byte _ResvType;
		
		/// <summary>
		/// Money columns keep four decimal places, so a value such as 1.23456 is stored as 1.2346
		/// and reads back rounded.
		/// </summary>
		private System.Nullable<decimal> _ResvTime;
		
		private System.Nullable<decimal> _ResvMat;
		
		private System.Nullable<decimal> _ResvExtExp;
		
		/// <summary>
		/// Unlike the other text columns this one is VarChar rather than NVarChar, so characters
		/// outside the database code page may not survive a round trip.
		/// </summary>
		private string _ResvNote;
		
		private System.DateTime _PostDate;
		
		private System.Nullable<int> _AID;
		
		private System.Nullable<int> _JobId;

		private System.Nullable<int> _ErrorNo;

		private string _ErrorMsg;

	  
		/// <summary>
		/// Sets nothing, so strings and nullable values start null, ResvType starts at 0, both
		/// dates start at DateTime.MinValue and RecId at 0.
		/// </summary>
		public ImpJobReservation()
		{
		}

		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, LINQ to SQL leaves this column out of the
		/// INSERT and copies the generated identity back into _RecId afterwards; that write goes
		/// through Storage and raises no events.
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
				// The inequality check keeps a repeat assignment from marking the entity changed:
				// setting RecId to 5 when it already holds 5 raises neither event.
				if ((this._RecId != value))
				{
                    // PropertyChanging has to fire before the field is overwritten so that a
                    // tracking DataContext can capture the original value first.
                    this.SendPropertyChanging();
					this._RecId = value;
                    this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
                    this.SendPropertyChanging();
					this._CompId = value;
                    this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) holds at most 50 characters, so a longer job number does not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
		public string JobNum
		{
			get
			{
				return this._JobNum;
			}
			set
			{
				if ((this._JobNum != value))
				{
                    this.SendPropertyChanging();
					this._JobNum = value;
                    this.SendPropertyChanged("JobNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvDate", DbType="DateTime NOT NULL")]
		public System.DateTime ResvDate
		{
			get
			{
				return this._ResvDate;
			}
			set
			{
				if ((this._ResvDate != value))
				{
                    this.SendPropertyChanging();
					this._ResvDate = value;
                    this.SendPropertyChanged("ResvDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvType", DbType="TinyInt NOT NULL")]
		public byte ResvType
		{
			get
			{
				return this._ResvType;
			}
			set
			{
				if ((this._ResvType != value))
				{
                    this.SendPropertyChanging();
					this._ResvType = value;
                    this.SendPropertyChanged("ResvType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvTime", DbType="Money")]
		public System.Nullable<decimal> ResvTime
		{
			get
			{
				return this._ResvTime;
			}
			set
			{
				if ((this._ResvTime != value))
				{
                    this.SendPropertyChanging();
					this._ResvTime = value;
                    this.SendPropertyChanged("ResvTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvMat", DbType="Money")]
		public System.Nullable<decimal> ResvMat
		{
			get
			{
				return this._ResvMat;
			}
			set
			{
				if ((this._ResvMat != value))
				{
                    this.SendPropertyChanging();
					this._ResvMat = value;
                    this.SendPropertyChanged("ResvMat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvExtExp", DbType="Money")]
		public System.Nullable<decimal> ResvExtExp
		{
			get
			{
				return this._ResvExtExp;
			}
			set
			{
				if ((this._ResvExtExp != value))
				{
                    this.SendPropertyChanging();
					this._ResvExtExp = value;
                    this.SendPropertyChanged("ResvExtExp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResvNote", DbType="VarChar(255)")]
		public string ResvNote
		{
			get
			{
				return this._ResvNote;
			}
			set
			{
				if ((this._ResvNote != value))
				{
                    this.SendPropertyChanging();
					this._ResvNote = value;
                    this.SendPropertyChanged("ResvNote");
				}
			}
		}
		
		/// <summary>
		/// Like ResvDate, this NOT NULL date needs a value inside the datetime range before the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
                    this.SendPropertyChanging();
					this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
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
		
		/// <summary>
		/// ErrorNo and ErrorMsg are both nullable, so a row can carry neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
                    this.SendPropertyChanging();
					this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
                    this.SendPropertyChanging();
					this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
        
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Passes one shared args object that names no property, so a listener learns only that
		/// something on this object is about to change, not which member.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        /// <summary>
        /// Static and built once, so the changing events of every instance reuse this single object
        /// instead of allocating one per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Unlike the changing event, this builds a new args object on each call so that every
		/// PropertyChanged carries the exact name the setter passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
