/*
 * Maps the dbo.Ress table for LINQ to SQL with the key RessID, the name RessNavn, the short
 * RessTypeID, the flag RessAktiv and two nullable ints, UserAcountType and AccessRoleId. Unlike
 * the other entities in this folder, every column is mapped with UpdateCheck.Never, so updates and
 * deletes locate the row by primary key alone and do not compare original values. A change made
 * concurrently by another writer is therefore overwritten rather than reported as a conflict.
 * Setters raise changing and changed events around each real change.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Roles
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private bool _RessAktiv;
		
		private System.Nullable<int> _UserAcountType;
		
		private System.Nullable<int> _AccessRoleId;
		
		public Ress()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mean a Ress must have a RessNavn before it is submitted;
		/// the setter itself accepts null and skips assignment only when the string is equal by
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		/// <summary>
		/// Mapped to SmallInt, so the property is a short, and values outside -32768 to 32767
		/// cannot be assigned without an explicit cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a Ress may carry no access role; the lifted != in the setter treats null
		/// and null as equal and raises no events in that case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccessRoleId
		{
			get
			{
				return this._AccessRoleId;
			}
			set
			{
				if ((this._AccessRoleId != value))
				{
					this.SendPropertyChanging();
					this._AccessRoleId = value;
					this.SendPropertyChanged("AccessRoleId");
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
