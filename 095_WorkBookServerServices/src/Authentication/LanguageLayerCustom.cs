/*
 * Maps one row of dbo.LanguageLayerCustom to a LINQ to SQL entity: a text for one LCID under a
 * parent LanguageLayer, with a change status, a user comment and who and when it was last updated.
 * Every scalar setter follows the same order: compare, call the partial Changing hook, raise
 * PropertyChanging, store, raise PropertyChanged, call the partial Changed hook. The DataContext
 * listens to these events to track changes. LangLayerId and the LanguageLayer association are kept
 * in step: the association setter writes the key, and the key setter refuses to change once the
 * association holds a value.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Authentication
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerCustom")]
	public partial class LanguageLayerCustom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _RecId;

		private int _LangLayerId;

		private int _LCID;

		private string _LangText;

		private System.Nullable<int> _ChangeStatus;

		private string _UserComment;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		/// <summary>
		/// Holds the parent LanguageLayer; its HasLoadedOrAssignedValue decides whether LangLayerId
		/// may still be set directly.
		/// </summary>
		private EntityRef<LanguageLayer> _LanguageLayer;

        #region Extensibility Method Declarations
		/// <summary>
		/// Calls to these partial methods are dropped unless another part of this partial class
		/// implements them, so they act as optional hooks.
		/// </summary>
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnLangLayerIdChanging(int value);
		partial void OnLangLayerIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangTextChanging(string value);
		partial void OnLangTextChanged();
		partial void OnChangeStatusChanging(System.Nullable<int> value);
		partial void OnChangeStatusChanged();
		partial void OnUserCommentChanging(string value);
		partial void OnUserCommentChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion

		public LanguageLayerCustom()
		{
			// Starts with no loaded or assigned parent, so LangLayerId can be set freely until
			// LanguageLayer is set or loaded.
			this._LanguageLayer = default(EntityRef<LanguageLayer>);
			OnCreated();
		}

		/// <summary>
		/// The database generates RecId as an identity; with AutoSync.OnInsert the new value is
		/// read back into this property after insert.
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
				// Assigning the value already held fires no hooks and no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					// Once the parent is loaded or assigned, the key is changed only through the
					// LanguageLayer property, so the two cannot disagree.
					if (this._LanguageLayer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLangLayerIdChanging(value);
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
					this.OnLangLayerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string counts as
				// no change.
				if ((this._LangText != value))
				{
					this.OnLangTextChanging(value);
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
					this.OnLangTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeStatus", DbType="Int")]
		public System.Nullable<int> ChangeStatus
		{
			get
			{
				return this._ChangeStatus;
			}
			set
			{
				// Nullable comparison: null to 5 is a change, null to null is not.
				if ((this._ChangeStatus != value))
				{
					this.OnChangeStatusChanging(value);
					this.SendPropertyChanging();
					this._ChangeStatus = value;
					this.SendPropertyChanged("ChangeStatus");
					this.OnChangeStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserComment", DbType="NVarChar(500)")]
		public string UserComment
		{
			get
			{
				return this._UserComment;
			}
			set
			{
				if ((this._UserComment != value))
				{
					this.OnUserCommentChanging(value);
					this.SendPropertyChanging();
					this._UserComment = value;
					this.SendPropertyChanged("UserComment");
					this.OnUserCommentChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageLayer_LanguageLayerCustom", Storage="_LanguageLayer", ThisKey="LangLayerId", OtherKey="LangLayerId", IsForeignKey=true)]
		public LanguageLayer LanguageLayer
		{
			get
			{
				return this._LanguageLayer.Entity;
			}
			set
			{
				LanguageLayer previousValue = this._LanguageLayer.Entity;
				// The second condition lets the first assignment run even when it matches the
				// current value, e.g. setting null on an unloaded reference still marks it
				// assigned and resets the key to 0.
				if (((previousValue != value) 
							|| (this._LanguageLayer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches this row from the old parent's LanguageLayerCustoms before
						// attaching it to the new one, so each side's collection matches.
						this._LanguageLayer.Entity = null;
						previousValue.LanguageLayerCustoms.Remove(this);
					}
					this._LanguageLayer.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerCustoms.Add(this);
						// Writes the backing field directly, because the LangLayerId setter would
						// now throw; no LangLayerId hooks or events fire here.
						this._LangLayerId = value.LangLayerId;
					}
					else
					{
						// Clearing the parent resets the foreign key to 0.
						this._LangLayerId = default(int);
					}
					this.SendPropertyChanged("LanguageLayer");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// PropertyChanging always reports an empty property name, using one shared args
				// instance.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// PropertyChanged carries the property's name, e.g. "LangText", or "LanguageLayer"
				// for the association.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
