/*
 * Maps one row of dbo.FinPeriodCheckList to a trackable object: a numbered check item with a
 * description, a comment, a done flag and audit columns. It belongs to one FinPeriod through
 * FinPeriodId and optionally to a Ress through IsDoneResId. Column setters use the same guarded
 * sequence as FinPeriod, and all of it is skipped when the value is unchanged. The two key columns
 * behind associations refuse direct changes once the associated object has been loaded or
 * assigned. The association setters instead write the key field themselves and keep the other
 * side's reference or collection in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPeriodCheckList")]
	public partial class FinPeriodCheckList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every instance shares this object for PropertyChanging, so the event never names the
		/// property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _FinPeriodId;
		
		private int _ChkNum;
		
		private string _ChkDescr;
		
		private bool _IsTemplate;
		
		private string _Comment;
		
		private bool _IsDone;
		
		/// <summary>
		/// Backs the Ress association below and is null when no Ress is linked.
		/// </summary>
		private System.Nullable<int> _IsDoneResId;
		
		private System.Nullable<System.DateTime> _IsDoneDate;

		/// <summary>
		/// UpdateResId is a plain nullable column with no association, so unlike IsDoneResId it can
		/// be changed at any time.
		/// </summary>
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;

		private bool _IsActive;

		/// <summary>
		/// Both references start empty. Ress is the many side of Ress_FinPeriodCheckList, and
		/// FinPeriod is the child end of the one-to-one FinPeriod_FinPeriodCheckList link.
		/// </summary>
		private EntityRef<Ress> _Ress;
		
		private EntityRef<FinPeriod> _FinPeriod;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnFinPeriodIdChanging(int value);
		partial void OnFinPeriodIdChanged();
		partial void OnChkNumChanging(int value);
		partial void OnChkNumChanged();
		partial void OnChkDescrChanging(string value);
		partial void OnChkDescrChanged();
		partial void OnIsTemplateChanging(bool value);
		partial void OnIsTemplateChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnIsDoneChanging(bool value);
		partial void OnIsDoneChanged();
		partial void OnIsDoneResIdChanging(System.Nullable<int> value);
		partial void OnIsDoneResIdChanged();
		partial void OnIsDoneDateChanging(System.Nullable<System.DateTime> value);
		partial void OnIsDoneDateChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public FinPeriodCheckList()
		{
			this._Ress = default(EntityRef<Ress>);
			this._FinPeriod = default(EntityRef<FinPeriod>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity key on insert, and AutoSync.OnInsert copies it back.
		/// The column that links the row to a FinPeriod is FinPeriodId, not RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="Int NOT NULL")]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				if ((this._FinPeriodId != value))
				{
					// Once FinPeriod has been loaded or assigned, the key may only change through
					// the FinPeriod property, so this setter throws
					// ForeignKeyReferenceAlreadyHasValueException. On a fresh object the key can
					// still be set directly.
					if (this._FinPeriod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFinPeriodIdChanging(value);
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					this.SendPropertyChanged("FinPeriodId");
					this.OnFinPeriodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkNum", DbType="Int NOT NULL")]
		public int ChkNum
		{
			get
			{
				return this._ChkNum;
			}
			set
			{
				if ((this._ChkNum != value))
				{
					this.OnChkNumChanging(value);
					this.SendPropertyChanging();
					this._ChkNum = value;
					this.SendPropertyChanged("ChkNum");
					this.OnChkNumChanged();
				}
			}
		}
		
		/// <summary>
		/// The 1500-character limit belongs to the column type; the setter itself checks no length.
		/// The same holds for Comment with 2000 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkDescr", DbType="NVarChar(1500)")]
		public string ChkDescr
		{
			get
			{
				return this._ChkDescr;
			}
			set
			{
				// String != compares content, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._ChkDescr != value))
				{
					this.OnChkDescrChanging(value);
					this.SendPropertyChanging();
					this._ChkDescr = value;
					this.SendPropertyChanged("ChkDescr");
					this.OnChkDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTemplate", DbType="Bit NOT NULL")]
		public bool IsTemplate
		{
			get
			{
				return this._IsTemplate;
			}
			set
			{
				if ((this._IsTemplate != value))
				{
					this.OnIsTemplateChanging(value);
					this.SendPropertyChanging();
					this._IsTemplate = value;
					this.SendPropertyChanged("IsTemplate");
					this.OnIsTemplateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(2000)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDone", DbType="Bit NOT NULL")]
		public bool IsDone
		{
			get
			{
				return this._IsDone;
			}
			set
			{
				if ((this._IsDone != value))
				{
					this.OnIsDoneChanging(value);
					this.SendPropertyChanging();
					this._IsDone = value;
					this.SendPropertyChanged("IsDone");
					this.OnIsDoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDoneResId", DbType="Int")]
		public System.Nullable<int> IsDoneResId
		{
			get
			{
				return this._IsDoneResId;
			}
			set
			{
				if ((this._IsDoneResId != value))
				{
					// This is the same guard as on FinPeriodId: after Ress has been loaded or
					// assigned, change the Ress property instead of IsDoneResId.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIsDoneResIdChanging(value);
					this.SendPropertyChanging();
					this._IsDoneResId = value;
					this.SendPropertyChanged("IsDoneResId");
					this.OnIsDoneResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IsDoneDate
		{
			get
			{
				return this._IsDoneDate;
			}
			set
			{
				if ((this._IsDoneDate != value))
				{
					this.OnIsDoneDateChanging(value);
					this.SendPropertyChanging();
					this._IsDoneDate = value;
					this.SendPropertyChanged("IsDoneDate");
					this.OnIsDoneDateChanged();
				}
			}
		}
		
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDoneResId is matched against Ress.RessID. One Ress can hold many of these rows in its
		/// FinPeriodCheckLists collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_FinPeriodCheckList", Storage="_Ress", ThisKey="IsDoneResId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// As in FinPeriod, the HasLoadedOrAssignedValue test lets the first assignment run
				// even when it repeats the current value.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove, so any call back into this setter
					// from the old Ress's collection finds nothing left to detach and stops.
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.FinPeriodCheckLists.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						// After the row joins the new Ress's collection, the key field is written
						// directly. Going through IsDoneResId would throw now that the reference
						// is assigned. Example: assigning a Ress with RessID 7 sets IsDoneResId to
						// 7, and assigning null resets it to null.
						value.FinPeriodCheckLists.Add(this);
						this._IsDoneResId = value.RessID;
					}
					else
					{
						this._IsDoneResId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		/// <summary>
		/// Child end of the one-to-one FinPeriod link: FinPeriodId here matches
		/// FinPeriod.FinPeriodId, and that period's FinPeriodCheckLists property holds this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinPeriod_FinPeriodCheckList", Storage="_FinPeriod", ThisKey="FinPeriodId", OtherKey="FinPeriodId", IsForeignKey=true)]
		public FinPeriod FinPeriod
		{
			get
			{
				return this._FinPeriod.Entity;
			}
			set
			{
				FinPeriod previousValue = this._FinPeriod.Entity;
				if (((previousValue != value) 
							|| (this._FinPeriod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this reference first means that when the old period's
						// FinPeriodCheckLists setter calls back with FinPeriod = null, it finds
						// nothing to do.
						this._FinPeriod.Entity = null;
						previousValue.FinPeriodCheckLists = null;
					}
					this._FinPeriod.Entity = value;
					if ((value != null))
					{
						// This call stores the row on the new period and calls back here with
						// FinPeriod = value, which does nothing because the reference already
						// holds value. A checklist already attached to that period gets its
						// FinPeriod set to null and its key reset. Then the key is copied,
						// bypassing the guarded setter: a period with FinPeriodId 12 gives this
						// row 12, and a null period gives 0.
						value.FinPeriodCheckLists = this;
						this._FinPeriodId = value.FinPeriodId;
					}
					else
					{
						this._FinPeriodId = default(int);
					}
					this.SendPropertyChanged("FinPeriod");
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
		
		/// <summary>
		/// Allocates new arguments naming the property on each call, and does nothing without a
		/// handler.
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
