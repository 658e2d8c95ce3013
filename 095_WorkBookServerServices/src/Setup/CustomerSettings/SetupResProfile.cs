/*
 * Maps dbo.SetupResProfile rows to change-tracked objects for LINQ to SQL. ProfileId is the
 * database-generated identity key. The other five columns are optional, so the int ones are
 * Nullable<int> and the text ones may hold null. Every setter follows the same order: compare,
 * raise PropertyChanging, assign, then raise PropertyChanged with the property's own name. This
 * lets a DataContext listening to PropertyChanging record the entity as modified before its field
 * changes.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SetupResProfile")]
	public class SetupResProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is built once and shared by every object of this type, and it is
		/// passed on each PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ProfileId;
		
		private string _Title;
		
		private System.Nullable<int> _ProfileNum;
		
		private System.Nullable<int> _WebControlType;
		
		private System.Nullable<int> _TmpId;

		private string _TmpCd;
		
		public SetupResProfile()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY column produces the value and it
		/// is copied back into _ProfileId after SubmitChanges inserts the row. Until then a new
		/// object reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProfileId
		{
			get
			{
				return this._ProfileId;
			}
			set
			{
				if ((this._ProfileId != value))
				{
					this.SendPropertyChanging();
					this._ProfileId = value;
					this.SendPropertyChanged("ProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileNum", DbType="Int")]
		public System.Nullable<int> ProfileNum
		{
			get
			{
				return this._ProfileNum;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. Null against null counts as equal
				// and raises nothing, while null against 5 counts as a change.
				if ((this._ProfileNum != value))
				{
					this.SendPropertyChanging();
					this._ProfileNum = value;
					this.SendPropertyChanged("ProfileNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebControlType", DbType="Int")]
		public System.Nullable<int> WebControlType
		{
			get
			{
				return this._WebControlType;
			}
			set
			{
				if ((this._WebControlType != value))
				{
					this.SendPropertyChanging();
					this._WebControlType = value;
					this.SendPropertyChanged("WebControlType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written. With no subscriber the call does nothing.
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
