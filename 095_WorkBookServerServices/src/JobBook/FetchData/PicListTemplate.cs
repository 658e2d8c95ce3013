/*
 * Maps rows of dbo.PicListTemplate for LINQ to SQL, linking a PicType and PicID pair to a template
 * name plus optional update columns. The row is keyed by the combination of PicType and PicID,
 * while RecId is a separate database-generated number. Setters follow the same compare,
 * PropertyChanging, assign, PropertyChanged sequence, so change tracking sees the old value before
 * each write.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PicListTemplate")]
	public class PicListTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PicType;

		private int _PicID;

		private string _TemplateName;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

		private int _RecId;

		public PicListTemplate()
		{
		}

		/// <summary>
		/// PicType and PicID are both marked IsPrimaryKey and form a composite key, so a row is
		/// identified only by the pair. For example, PicType 1 with PicID 5 and PicType 2 with
		/// PicID 5 are different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PicType
		{
			get
			{
				return this._PicType;
			}
			set
			{
				if ((this._PicType != value))
				{
					this.SendPropertyChanging();
					this._PicType = value;
					this.SendPropertyChanged("PicType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PicID
		{
			get
			{
				return this._PicID;
			}
			set
			{
				if ((this._PicID != value))
				{
					this.SendPropertyChanging();
					this._PicID = value;
					this.SendPropertyChanged("PicID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		/// <summary>
		/// The three Update columns are nullable, so a row can hold null for each of them; the
		/// setter treats null to null as no change and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// RecId is database-generated but is not part of the key. AutoSync.Always makes LINQ to
		/// SQL refresh it from the database after both inserts and updates, so the stored value
		/// replaces anything assigned here once SubmitChanges runs.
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
	
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with no property detail before the field changes; a handler that needs the old
		/// value must read it during this call, because the setter writes the new value right
		/// after.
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
