/*
 * Maps one row of dbo.LanguageLayerBasic for LINQ to SQL: text for a language layer and LCID, with
 * change status, user comment, updater id, update date, build number and previous text. Every
 * setter skips unchanged values. Otherwise it raises PropertyChanging, writes the field, then
 * raises PropertyChanged with the property name, so change tracking sees the original value first.
 * RecId is assigned by the database and read back after insert.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace WorkBook.Server
{
	namespace Services.Translation
	{
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageLayerBasic")]
		public class LanguageLayerBasic : INotifyPropertyChanging, INotifyPropertyChanged
		{

			/// <summary>
			/// One shared instance for every PropertyChanging. It names no property, so listeners
			/// learn only that this row is about to change.
			/// </summary>
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

			private int _RecId;

			private int _LangLayerId;

			private int _LCID;

			private string _LangText;

			/// <summary>
			/// Nullable so a NULL in ChangeStatus, UpdateResId, UpdateDate or BuildNo stays
			/// distinct from 0 or a default date.
			/// </summary>
			private System.Nullable<int> _ChangeStatus;

			private string _UserComment;

			private System.Nullable<int> _UpdateResId;

			private System.Nullable<System.DateTime> _UpdateDate;

			private System.Nullable<int> _BuildNo;

			private string _LangTextOld;

    
    /// <summary>
    /// Parameterless constructor that LINQ to SQL uses when building entities from query results.
    /// </summary>
    public LanguageLayerBasic()
    {
    }
  /// <summary>
  /// This is an IDENTITY column with IsDbGenerated set, so LINQ to SQL leaves RecId out of the
  /// INSERT. AutoSync.OnInsert then reads the new key back into _RecId after SubmitChanges, so a
  /// value set before insert is not stored.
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
					// Equal values return early, so re-assigning the same value never marks the
					// row as modified.
					if ((this._RecId != value))
					{
						this.SendPropertyChanging();
						this._RecId = value;
						this.SendPropertyChanged("RecId");
					}
				}
			}

			/// <summary>
			/// LangLayerId and LCID are non-nullable ints, so a new instance holds 0 in both until
			/// they are set.
			/// </summary>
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
						this.SendPropertyChanging();
						this._LangLayerId = value;
						this.SendPropertyChanged("LangLayerId");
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
						this.SendPropertyChanging();
						this._LCID = value;
						this.SendPropertyChanged("LCID");
					}
				}
			}

			/// <summary>
			/// The column allows NULL and nvarchar(500), but the setter checks neither. Text over
			/// 500 characters is refused only when the row is written.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
			public string LangText
			{
				get
				{
					return this._LangText;
				}
				set
				{
					if ((this._LangText != value))
					{
						this.SendPropertyChanging();
						this._LangText = value;
						this.SendPropertyChanged("LangText");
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
					if ((this._ChangeStatus != value))
					{
						this.SendPropertyChanging();
						this._ChangeStatus = value;
						this.SendPropertyChanged("ChangeStatus");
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
						this.SendPropertyChanging();
						this._UserComment = value;
						this.SendPropertyChanged("UserComment");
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
						this.SendPropertyChanging();
						this._UpdateResId = value;
						this.SendPropertyChanged("UpdateResId");
					}
				}
			}

			/// <summary>
			/// DateTime? comparison is lifted. Null versus a date counts as a change, and two equal
			/// dates do not.
			/// </summary>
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
						this.SendPropertyChanging();
						this._BuildNo = value;
						this.SendPropertyChanged("BuildNo");
					}
				}
			}
			
			/// <summary>
			/// LangTextOld has the same nullable nvarchar(500) shape as LangText. The class does
			/// not copy LangText into it, so it changes only when assigned.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangTextOld", DbType="NVarChar(500)")]
			public string LangTextOld
			{
				get
				{
					return this._LangTextOld;
				}
				set
				{
					if ((this._LangTextOld != value))
					{
						this.SendPropertyChanging();
						this._LangTextOld = value;
						this.SendPropertyChanged("LangTextOld");
					}
				}
			}

			public event PropertyChangingEventHandler PropertyChanging;

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Raises PropertyChanging with the shared args, or does nothing when no one has
			/// subscribed.
			/// </summary>
			protected virtual void SendPropertyChanging()
			{
				if ((this.PropertyChanging != null))
				{
					this.PropertyChanging(this, emptyChangingEventArgs);
				}
			}

			/// <summary>
			/// Creates new args naming the changed property each time. It is skipped when
			/// PropertyChanged has no subscribers.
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
}
