/*
 * Maps rows of dbo.FinAccRepDtl to change-tracked objects, each placing an AccGrpId within an
 * AccRepId for a CompId together with display fields: DisplayTitel, GrpIndex, FontBold, Underline,
 * LinesBefore, LinesAfter, AccGrpType, IsHidden, UsedOnRepGrp, ForeColor and BackColor. The class
 * only stores these values; no formatting or ordering is applied here. Each setter returns early
 * for an equal value and otherwise raises PropertyChanging, writes the field, then raises
 * PropertyChanged naming the property. Unset int and bool fields hold 0 and false, while nullable
 * fields and DisplayTitel stay null and reach the table as SQL NULL.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccRepDtl")]
	public class FinanceAccountReportDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object with an empty property name, handed to every
		/// PropertyChanging event raised by any instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _CompId;
		
		private int _AccRepId;
		
		private int _AccGrpId;
		private string _DisplayTitel;
		
		private System.Nullable<int> _GrpIndex;
		
		private bool _FontBold;
		
		private bool _Underline;
		
		private System.Nullable<int> _LinesBefore;
		
		private System.Nullable<int> _LinesAfter;
		
		private System.Nullable<int> _AccGrpType;
		
		private bool _IsHidden;
		
		private System.Nullable<int> _UsedOnRepGrp;
		
		private System.Nullable<int> _ForeColor;
		
		private System.Nullable<int> _BackColor;
		
		public FinanceAccountReportDetail()
		{
		}
		
		/// <summary>
		/// Database-generated identity and primary key; AutoSync.OnInsert copies the assigned value
		/// back into this property once the insert completes.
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
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		/// <summary>
		/// CompId, AccRepId and AccGrpId are all NOT NULL ints, so a row inserted without setting
		/// them stores 0 in each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccRepId", DbType="Int NOT NULL")]
		public int AccRepId
		{
			get
			{
				return this._AccRepId;
			}
			set
			{
				if ((this._AccRepId != value))
				{
					this.SendPropertyChanging();
					this._AccRepId = value;
					this.SendPropertyChanged("AccRepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpId", DbType="Int NOT NULL")]
		public int AccGrpId
		{
			get
			{
				return this._AccGrpId;
			}
			set
			{
				if ((this._AccGrpId != value))
				{
					this.SendPropertyChanging();
					this._AccGrpId = value;
					this.SendPropertyChanged("AccGrpId");
				}
			}
		}
		
		/// <summary>
		/// DisplayTitel may be null and holds up to 200 characters. The != compares string content,
		/// so assigning an equal string built elsewhere raises no events, while going from null to
		/// an empty string does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayTitel", DbType="NVarChar(200)")]
		public string DisplayTitel
		{
			get
			{
				return this._DisplayTitel;
			}
			set
			{
				if ((this._DisplayTitel != value))
				{
					this.SendPropertyChanging();
					this._DisplayTitel = value;
					this.SendPropertyChanged("DisplayTitel");
				}
			}
		}
		
		/// <summary>
		/// GrpIndex is nullable in this table, so null means no index was given and is distinct
		/// from 0 under the lifted comparison in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpIndex", DbType="Int")]
		public System.Nullable<int> GrpIndex
		{
			get
			{
				return this._GrpIndex;
			}
			set
			{
				if ((this._GrpIndex != value))
				{
					this.SendPropertyChanging();
					this._GrpIndex = value;
					this.SendPropertyChanged("GrpIndex");
				}
			}
		}
		
		/// <summary>
		/// FontBold, Underline and IsHidden map to NOT NULL bit columns, so they are always true or
		/// false and default to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontBold", DbType="Bit NOT NULL")]
		public bool FontBold
		{
			get
			{
				return this._FontBold;
			}
			set
			{
				if ((this._FontBold != value))
				{
					this.SendPropertyChanging();
					this._FontBold = value;
					this.SendPropertyChanged("FontBold");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Underline", DbType="Bit NOT NULL")]
		public bool Underline
		{
			get
			{
				return this._Underline;
			}
			set
			{
				if ((this._Underline != value))
				{
					this.SendPropertyChanging();
					this._Underline = value;
					this.SendPropertyChanged("Underline");
				}
			}
		}
		
		/// <summary>
		/// LinesBefore and LinesAfter are nullable ints: setting either from null to 0 counts as a
		/// change and raises both events, while null to null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinesBefore", DbType="Int")]
		public System.Nullable<int> LinesBefore
		{
			get
			{
				return this._LinesBefore;
			}
			set
			{
				if ((this._LinesBefore != value))
				{
					this.SendPropertyChanging();
					this._LinesBefore = value;
					this.SendPropertyChanged("LinesBefore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinesAfter", DbType="Int")]
		public System.Nullable<int> LinesAfter
		{
			get
			{
				return this._LinesAfter;
			}
			set
			{
				if ((this._LinesAfter != value))
				{
					this.SendPropertyChanging();
					this._LinesAfter = value;
					this.SendPropertyChanged("LinesAfter");
				}
			}
		}
		
		/// <summary>
		/// AccGrpType is nullable here, so a row can leave it empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpType", DbType="Int")]
		public System.Nullable<int> AccGrpType
		{
			get
			{
				return this._AccGrpType;
			}
			set
			{
				if ((this._AccGrpType != value))
				{
					this.SendPropertyChanging();
					this._AccGrpType = value;
					this.SendPropertyChanged("AccGrpType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHidden", DbType="Bit NOT NULL")]
		public bool IsHidden
		{
			get
			{
				return this._IsHidden;
			}
			set
			{
				if ((this._IsHidden != value))
				{
					this.SendPropertyChanging();
					this._IsHidden = value;
					this.SendPropertyChanged("IsHidden");
				}
			}
		}
		
		/// <summary>
		/// UsedOnRepGrp is a nullable int column; the class keeps whatever number it is given and
		/// applies no rule of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedOnRepGrp", DbType="Int")]
		public System.Nullable<int> UsedOnRepGrp
		{
			get
			{
				return this._UsedOnRepGrp;
			}
			set
			{
				if ((this._UsedOnRepGrp != value))
				{
					this.SendPropertyChanging();
					this._UsedOnRepGrp = value;
					this.SendPropertyChanged("UsedOnRepGrp");
				}
			}
		}
		
		/// <summary>
		/// ForeColor and BackColor are stored as plain nullable ints; no conversion to or from a
		/// color type happens in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeColor", DbType="Int")]
		public System.Nullable<int> ForeColor
		{
			get
			{
				return this._ForeColor;
			}
			set
			{
				if ((this._ForeColor != value))
				{
					this.SendPropertyChanging();
					this._ForeColor = value;
					this.SendPropertyChanged("ForeColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackColor", DbType="Int")]
		public System.Nullable<int> BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				if ((this._BackColor != value))
				{
					this.SendPropertyChanging();
					this._BackColor = value;
					this.SendPropertyChanged("BackColor");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is overwritten so a listener can still see the old value; with no
		/// handlers it does nothing, and being virtual it can be overridden.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The propertyName passed in must match the property's name exactly, because
		/// PropertyChanged listeners use that string to tell which value changed.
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
