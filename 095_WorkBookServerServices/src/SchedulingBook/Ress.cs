/*
 * Maps rows of the dbo.Ress table to objects for LINQ to SQL and reports every property change to
 * the context's change tracker. Each setter compares the new value with the stored one and, only
 * when they differ, raises PropertyChanging before the write and PropertyChanged after it, so
 * assigning an unchanged value leaves the entity unmodified.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance, so PropertyChanging is always raised with an empty property
		/// name; listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private bool _RessAktiv;
		
		private string _ResInitials;
		
		private System.Nullable<int> _UserAccountType;

		public Ress()
		{
			
		}

		/// <summary>
		/// Returns the display name; on a new instance whose RessNavn has not been set yet this is
		/// null.
		/// </summary>
		public override string ToString() {
			return RessNavn;
		}
		
		/// <summary>
		/// Filled by the database identity on insert and copied back into the object after
		/// SubmitChanges because of AutoSync.OnInsert; as a generated column it is left out of the
		/// INSERT, so a value set beforehand is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID {
			get {
				return this._RessID;
			}
			set {
				if ((this._RessID != value)) {
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn {
			get {
				return this._RessNavn;
			}
			set {
				if ((this._RessNavn != value)) {
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID {
			get {
				return this._RessTypeID;
			}
			set {
				if ((this._RessTypeID != value)) {
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv {
			get {
				return this._RessAktiv;
			}
			set {
				if ((this._RessAktiv != value)) {
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials {
			get {
				return this._ResInitials;
			}
			set {
				if ((this._ResInitials != value)) {
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		/// <summary>
		/// Bound to the column spelled UserAcountType, which is the name SQL uses. It is the only
		/// column here without UpdateCheck.Never, so on update LINQ to SQL puts its original value
		/// in the WHERE clause and reports a conflict if another writer changed it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UserAcountType", Storage="_UserAccountType", DbType="INT")]
		public System.Nullable<int> UserAccountType {
			get {
				return this._UserAccountType;
			}
			set {
				if ((this._UserAccountType != value)) {
					this.SendPropertyChanging();
					this._UserAccountType = value;
					this.SendPropertyChanged("UserAccountType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
