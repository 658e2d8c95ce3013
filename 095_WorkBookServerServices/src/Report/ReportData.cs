/*
 * Carries one report's settings for the current user to the client: the chosen layout, language,
 * watermark, company and output currency ids, the report's option flags, and its parameter
 * controls. ReportDomainService.GetReportData fills it from the user's RepParmData row and the Rep
 * row, and UpdateReportData copies the chosen ids back into that row. Each column setter acts only
 * when the new value differs, raising PropertyChanging before the store and PropertyChanged after
 * it, so listeners see only real changes. The ReportParameterControls set keeps each control's
 * ReportData pointing back at this object through the attach and detach handlers.
 */
namespace WorkBook.Server.Services.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ReportData (dbo.ReportData) of the ReportFileNameDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportData")]
	public partial class ReportData : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance serves every PropertyChanging event, because the event is raised
		/// without a property name; building it once avoids a new object on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ActiveCompanyId;

		private bool _EnableLanguageOption;

		private bool _EnableLayoutOption;

		private bool _EnableWatermarkOption;

		private bool _NewDataLoad;

		private string _FontName;

		private System.Nullable<int> _LayoutID;

		private System.Nullable<int> _LCID;

		private int _OutputCurrencyID;

		private int _ReportID;

		private int _RepParmDataID;

		private System.Nullable<int> _WatermarkID;

		private EntitySet<ReportParameterControl> _ReportParameterControls;

		public ReportData()
		{
			// The handlers run whenever a control enters or leaves the set, so a control's
			// ReportData is set on add and cleared on removal without the caller doing it;
			// GetReportData's AddRange relies on this.
			this._ReportParameterControls = new EntitySet<ReportParameterControl>(new Action<ReportParameterControl>(this.attach_ReportParameterControls), new Action<ReportParameterControl>(this.detach_ReportParameterControls));
		}

		/// <summary>
		/// Not nullable here: GetReportData turns a null company id in the saved row into 0, and
		/// does the same for OutputCurrencyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveCompanyId", DbType="Int NOT NULL")]
		public int ActiveCompanyId
		{
			get
			{
				return this._ActiveCompanyId;
			}
			set
			{
				if ((this._ActiveCompanyId != value))
				{
					// Changing is raised before the field is written so a listener can still read
					// the old value; Changed follows with the property's name once the new value
					// is in place.
					this.SendPropertyChanging();
					this._ActiveCompanyId = value;
					this.SendPropertyChanged("ActiveCompanyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableLanguageOption", DbType="Bit NOT NULL")]
		public bool EnableLanguageOption
		{
			get
			{
				return this._EnableLanguageOption;
			}
			set
			{
				if ((this._EnableLanguageOption != value))
				{
					this.SendPropertyChanging();
					this._EnableLanguageOption = value;
					this.SendPropertyChanged("EnableLanguageOption");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableLayoutOption", DbType="Bit NOT NULL")]
		public bool EnableLayoutOption
		{
			get
			{
				return this._EnableLayoutOption;
			}
			set
			{
				if ((this._EnableLayoutOption != value))
				{
					this.SendPropertyChanging();
					this._EnableLayoutOption = value;
					this.SendPropertyChanged("EnableLayoutOption");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableWatermarkOption", DbType="Bit NOT NULL")]
		public bool EnableWatermarkOption
		{
			get
			{
				return this._EnableWatermarkOption;
			}
			set
			{
				if ((this._EnableWatermarkOption != value))
				{
					this.SendPropertyChanging();
					this._EnableWatermarkOption = value;
					this.SendPropertyChanged("EnableWatermarkOption");
				}
			}
		}

		/// <summary>
		/// Whether the report's data is loaded the new way (the report's IsXMLOutput), as GetReportData sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewDataLoad", DbType="Bit NOT NULL")]
		public bool NewDataLoad
		{
			get
			{
				return this._NewDataLoad;
			}
			set
			{
				if ((this._NewDataLoad != value))
				{
					this.SendPropertyChanging();
					this._NewDataLoad = value;
					this.SendPropertyChanged("NewDataLoad");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontName", DbType="NVarChar(MAX)")]
		public string FontName
		{
			get
			{
				return this._FontName;
			}
			set
			{
				if ((this._FontName != value))
				{
					this.SendPropertyChanging();
					this._FontName = value;
					this.SendPropertyChanged("FontName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutID", DbType="Int")]
		public System.Nullable<int> LayoutID
		{
			get
			{
				return this._LayoutID;
			}
			set
			{
				if ((this._LayoutID != value))
				{
					this.SendPropertyChanging();
					this._LayoutID = value;
					this.SendPropertyChanged("LayoutID");
				}
			}
		}

		/// <summary>
		/// Copied unchanged from the user's saved row, so it stays null until a language has been
		/// stored, for example by InvokeSetLanguage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputCurrencyID", DbType="Int NOT NULL")]
		public int OutputCurrencyID
		{
			get
			{
				return this._OutputCurrencyID;
			}
			set
			{
				if ((this._OutputCurrencyID != value))
				{
					this.SendPropertyChanging();
					this._OutputCurrencyID = value;
					this.SendPropertyChanged("OutputCurrencyID");
				}
			}
		}

		/// <summary>
		/// The key column; the ReportParameterControls association matches controls whose ReportID
		/// equals this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if ((this._ReportID != value))
				{
					this.SendPropertyChanging();
					this._ReportID = value;
					this.SendPropertyChanged("ReportID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepParmDataID", DbType="Int NOT NULL")]
		public int RepParmDataID
		{
			get
			{
				return this._RepParmDataID;
			}
			set
			{
				if ((this._RepParmDataID != value))
				{
					this.SendPropertyChanging();
					this._RepParmDataID = value;
					this.SendPropertyChanged("RepParmDataID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkID", DbType="Int")]
		public System.Nullable<int> WatermarkID
		{
			get
			{
				return this._WatermarkID;
			}
			set
			{
				if ((this._WatermarkID != value))
				{
					this.SendPropertyChanging();
					this._WatermarkID = value;
					this.SendPropertyChanged("WatermarkID");
				}
			}
		}

		/// <summary>
		/// The association pairs this object with ReportParameterControl rows on ReportID at both
		/// ends; the set is created once in the constructor and never replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReportData_ReportParameterControl", Storage="_ReportParameterControls", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<ReportParameterControl> ReportParameterControls
		{
			get
			{
				return this._ReportParameterControls;
			}
			set
			{
				// Assign replaces the contents rather than the set object, so the constructor's
				// attach and detach handlers stay wired; in GetReportData an empty set is assigned
				// first, which clears the list before the controls are added.
				this._ReportParameterControls.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared nameless arguments; besides the setters, the
		/// attach and detach handlers call it, so adding or removing a control also counts as a
		/// change of this object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is created on each call because it carries the changed property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Sets the back reference of a control just added to ReportParameterControls.
		/// </summary>
		private void attach_ReportParameterControls(ReportParameterControl entity)
		{
			this.SendPropertyChanging();
			entity.ReportData = this;
		}

		/// <summary>
		/// Clears the back reference of a control removed from ReportParameterControls, for
		/// instance when Assign empties the set.
		/// </summary>
		private void detach_ReportParameterControls(ReportParameterControl entity)
		{
			this.SendPropertyChanging();
			entity.ReportData = null;
		}

	}
}
