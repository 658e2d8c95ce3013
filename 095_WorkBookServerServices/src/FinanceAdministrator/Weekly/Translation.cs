/*
 * Maps a row holding one language's reminder subject, body and report description text, keyed by
 * ID and carrying LCID and LangName, as a LINQ to SQL entity with change notification. Each setter
 * ignores an unchanged value. Otherwise it calls its Changing hook, raises PropertyChanging,
 * writes the field, raises PropertyChanged with the property name and calls its Changed hook, in
 * that order. Unlike DebtorReminderTextLang, no column here declares a DbType, and the ID key is
 * not generated by the database.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Translation : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is reused for all PropertyChanging notifications; its empty name does not
		/// identify which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private string _ReminderSubject;
		
		private string _ReminderBody;
		
		private string _ReportReminderDescriptionText;
		
		private int _ID;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A Changing hook sees the new value while the field still holds the old one; a Changed
		/// hook runs only after the PropertyChanged event.
		/// </summary>
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangNameChanging(string value);
		partial void OnLangNameChanged();
		partial void OnReminderSubjectChanging(string value);
		partial void OnReminderSubjectChanged();
		partial void OnReminderBodyChanging(string value);
		partial void OnReminderBodyChanged();
		partial void OnReportReminderDescriptionTextChanging(string value);
		partial void OnReportReminderDescriptionTextChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		#endregion

		public Translation() {
		}

		#region Database mapped properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID")]
		public int LCID {
			get {
				return this._LCID;
			}
			set {
				if ((this._LCID != value)) {
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks LangName as a required column for the mapping, but the setter
		/// itself does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", CanBeNull=false)]
		public string LangName {
			get {
				return this._LangName;
			}
			set {
				// String contents are compared, so assigning an equal string raises no events.
				if ((this._LangName != value)) {
					this.OnLangNameChanging(value);
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
					this.OnLangNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderSubject")]
		public string ReminderSubject {
			get {
				return this._ReminderSubject;
			}
			set {
				if ((this._ReminderSubject != value)) {
					this.OnReminderSubjectChanging(value);
					this.SendPropertyChanging();
					this._ReminderSubject = value;
					this.SendPropertyChanged("ReminderSubject");
					this.OnReminderSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderBody")]
		public string ReminderBody {
			get {
				return this._ReminderBody;
			}
			set {
				if ((this._ReminderBody != value)) {
					this.OnReminderBodyChanging(value);
					this.SendPropertyChanging();
					this._ReminderBody = value;
					this.SendPropertyChanged("ReminderBody");
					this.OnReminderBodyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportReminderDescriptionText")]
		public string ReportReminderDescriptionText {
			get {
				return this._ReportReminderDescriptionText;
			}
			set {
				if ((this._ReportReminderDescriptionText != value)) {
					this.OnReportReminderDescriptionTextChanging(value);
					this.SendPropertyChanging();
					this._ReportReminderDescriptionText = value;
					this.SendPropertyChanged("ReportReminderDescriptionText");
					this.OnReportReminderDescriptionTextChanged();
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key but is not database-generated, so it must be set before an insert,
		/// and distinct rows need distinct IDs for LINQ to SQL identity tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property name each time, so listeners can tell which
		/// property changed, unlike with PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
