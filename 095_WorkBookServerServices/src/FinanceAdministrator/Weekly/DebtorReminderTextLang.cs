/*
 * Maps one row of the dbo.DebtorReminderTextLang table to an object that LINQ to SQL can load,
 * track and save, holding a reminder's subject, body and report description text for one LCID
 * under a DebtorReminderTextId. Every property setter follows the same order: it skips equal
 * values, calls the partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name, then calls the partial Changed hook. Because
 * PropertyChanging fires before the field is written, change trackers can still see the old value.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DebtorReminderTextLang")]
	public partial class DebtorReminderTextLang : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by all instances and passed on every PropertyChanging call. Its empty property
		/// name only signals that some property is about to change, and reusing it spares each
		/// setter an allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _DebtorReminderTextId;
		
		private int _LCID;
		
		private string _ReminderSubject;
		
		private string _ReminderBody;
		
		private string _ReportReminderDescriptionText;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks that another part of this partial class may implement. A Changing hook
		/// receives the incoming value while the field still holds the old one, and a call to an
		/// unimplemented partial method does nothing.
		/// </summary>
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnDebtorReminderTextIdChanging(int value);
		partial void OnDebtorReminderTextIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnReminderSubjectChanging(string value);
		partial void OnReminderSubjectChanged();
		partial void OnReminderBodyChanging(string value);
		partial void OnReminderBodyChanged();
		partial void OnReportReminderDescriptionTextChanging(string value);
		partial void OnReportReminderDescriptionTextChanged();
		#endregion

		public DebtorReminderTextLang() {
		}

		#region Database mapped properties

		/// <summary>
		/// The database assigns RecId as an identity. With AutoSync.OnInsert the generated value is
		/// read back into this property after an insert, so a new object's RecId stays 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				// Assigning the current value returns here without hooks or events, so setting 5
				// over 5 is never reported as a change.
				if ((this._RecId != value)) {
					this.OnRecIdChanging(value);
					// Raised before the field changes so that a listener can still capture the old
					// value.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorReminderTextId", DbType="Int NOT NULL")]
		public int DebtorReminderTextId {
			get {
				return this._DebtorReminderTextId;
			}
			set {
				if ((this._DebtorReminderTextId != value)) {
					this.OnDebtorReminderTextIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorReminderTextId = value;
					this.SendPropertyChanged("DebtorReminderTextId");
					this.OnDebtorReminderTextIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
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
		/// Nullable NVarChar(250) column; the setter does not check the length against the
		/// 250-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderSubject", DbType="NVarChar(250)")]
		public string ReminderSubject {
			get {
				return this._ReminderSubject;
			}
			set {
				// For strings the != operator compares contents, so an equal but separate string
				// instance raises no events, and null replacing null is also no change.
				if ((this._ReminderSubject != value)) {
					this.OnReminderSubjectChanging(value);
					this.SendPropertyChanging();
					this._ReminderSubject = value;
					this.SendPropertyChanged("ReminderSubject");
					this.OnReminderSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderBody", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportReminderDescriptionText", DbType="NVarChar(500)")]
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
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so that a subclass can change how notifications are raised; with no
		/// subscribers, nothing happens.
		/// </summary>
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
