/*
 * Maps one row of dbo.RepWatermark, the placement and appearance settings of a watermark plus an
 * optional CompId and a name, to a LINQ to SQL entity. Every setter skips equal values, then calls
 * its partial Changing hook, raises PropertyChanging with the old value still in place, writes the
 * field, raises PropertyChanged with the property name and finally calls its partial Changed hook.
 * SendPropertyChanging and SendPropertyChanged are the only places the two events are raised, and
 * the first reuses one static empty-name args object. ToString returns WatermarkName.
 */
using System;
using System.Data.Services;
using System.Data.Services.Common;
using System.Data.Services.Configuration;
using System.Data.Services.Client;
using System.Data.Services.Internal;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Web;
using System.Web.ApplicationServices;
using System.ServiceModel.Activation;
using System.Data.Entity;

namespace WorkBook.Server.Services.Report {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepWatermark")]
	public partial class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Shared by all PropertyChanging raises of every RepWatermark; the empty name means
		/// listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Remains 0 on a new object until the identity column supplies a value on insert.
		/// </summary>
		private int _RecId;

		/// <summary>
		/// SizeMode and the two alignments are plain ints; the setters accept any int, so what each
		/// number means is left to the code that reads them.
		/// </summary>
		private int _SizeMode;

		private int _HorizontalAlignment;

		private int _VerticalAlignment;

		private bool _Tiling;

		/// <summary>
		/// Stored as given, with no range check, so -5 or 500 is kept unchanged.
		/// </summary>
		private int _Transparency;

		private string _PageRange;

		private bool _InFront;

		private System.Nullable<int> _CompId;
		
		private string _WatermarkName;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no body anywhere are dropped with their calls; a Changing hook gets
		/// the new value before the field is overwritten.
		/// </summary>
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnSizeModeChanging(int value);
		partial void OnSizeModeChanged();
		partial void OnHorizontalAlignmentChanging(int value);
		partial void OnHorizontalAlignmentChanged();
		partial void OnVerticalAlignmentChanging(int value);
		partial void OnVerticalAlignmentChanged();
		partial void OnTilingChanging(bool value);
		partial void OnTilingChanged();
		partial void OnTransparencyChanging(int value);
		partial void OnTransparencyChanged();
		partial void OnPageRangeChanging(string value);
		partial void OnPageRangeChanged();
		partial void OnInFrontChanging(bool value);
		partial void OnInFrontChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnWatermarkNameChanging(string value);
		partial void OnWatermarkNameChanged();
		#endregion
		
		#region :: ToString ::
		/// <summary>
		/// WatermarkName is nullable in the database, so this can return null.
		/// </summary>
		public override string ToString() {
		    return this.WatermarkName;
		}
		#endregion

		public RepWatermark()
		{
			// Runs for every new instance, including rows that LINQ to SQL materializes, before
			// column values are put into the fields.
			OnCreated();
		}

		/// <summary>
		/// The database generates the key and AutoSync.OnInsert copies it back into _RecId after
		/// insert; LINQ to SQL fills the Storage field directly, so loading raises no events.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeMode", DbType="Int NOT NULL")]
		public int SizeMode
		{
			get
			{
				return this._SizeMode;
			}
			set
			{
				// An equal value returns at once: no hook, no event and no change recorded.
				if ((this._SizeMode != value))
				{
					this.OnSizeModeChanging(value);
					// Raised before the assignment so a change-tracking listener can still read
					// the original value.
					this.SendPropertyChanging();
					this._SizeMode = value;
					this.SendPropertyChanged("SizeMode");
					this.OnSizeModeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HorizontalAlignment", DbType="Int NOT NULL")]
		public int HorizontalAlignment
		{
			get
			{
				return this._HorizontalAlignment;
			}
			set
			{
				if ((this._HorizontalAlignment != value))
				{
					this.OnHorizontalAlignmentChanging(value);
					this.SendPropertyChanging();
					this._HorizontalAlignment = value;
					this.SendPropertyChanged("HorizontalAlignment");
					this.OnHorizontalAlignmentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalAlignment", DbType="Int NOT NULL")]
		public int VerticalAlignment
		{
			get
			{
				return this._VerticalAlignment;
			}
			set
			{
				if ((this._VerticalAlignment != value))
				{
					this.OnVerticalAlignmentChanging(value);
					this.SendPropertyChanging();
					this._VerticalAlignment = value;
					this.SendPropertyChanged("VerticalAlignment");
					this.OnVerticalAlignmentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiling", DbType="Bit NOT NULL")]
		public bool Tiling
		{
			get
			{
				return this._Tiling;
			}
			set
			{
				if ((this._Tiling != value))
				{
					this.OnTilingChanging(value);
					this.SendPropertyChanging();
					this._Tiling = value;
					this.SendPropertyChanged("Tiling");
					this.OnTilingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transparency", DbType="Int NOT NULL")]
		public int Transparency
		{
			get
			{
				return this._Transparency;
			}
			set
			{
				if ((this._Transparency != value))
				{
					this.OnTransparencyChanging(value);
					this.SendPropertyChanging();
					this._Transparency = value;
					this.SendPropertyChanged("Transparency");
					this.OnTransparencyChanged();
				}
			}
		}

		/// <summary>
		/// Free text of up to 50 characters, nullable; nothing here parses or checks it, and string
		/// != compares contents, so the same text in a new instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageRange", DbType="nvarchar(50)")]
		public string PageRange
		{
			get
			{
				return this._PageRange;
			}
			set
			{
				if ((this._PageRange != value))
				{
					this.OnPageRangeChanging(value);
					this.SendPropertyChanging();
					this._PageRange = value;
					this.SendPropertyChanged("PageRange");
					this.OnPageRangeChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL, so a new object writes false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFront", DbType="Bit NOT NULL")]
		public bool InFront
		{
			get
			{
				return this._InFront;
			}
			set
			{
				if ((this._InFront != value))
				{
					this.OnInFrontChanging(value);
					this.SendPropertyChanging();
					this._InFront = value;
					this.SendPropertyChanged("InFront");
					this.OnInFrontChanged();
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
				// Nullable comparison: null to null is equal and raises nothing, while null to 3
				// raises both events.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) and nullable; the setter does not enforce the length, the column does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="NVarChar(50)")]
		public string WatermarkName
		{
			get
			{
				return this._WatermarkName;
			}
			set
			{
				if ((this._WatermarkName != value))
				{
					this.OnWatermarkNameChanging(value);
					this.SendPropertyChanging();
					this._WatermarkName = value;
					// This name is also what ToString returns.
					this.SendPropertyChanged("WatermarkName");
					this.OnWatermarkNameChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args; virtual so a derived class can change how the notice
		/// goes out.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh args per call with the name passed by the setter; skipped when no handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
