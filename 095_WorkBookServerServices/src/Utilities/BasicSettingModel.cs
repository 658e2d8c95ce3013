/*
 * Maps name/value rows onto three LINQ to SQL entity classes, each keyed by a VariableNavn string.
 * The first class holds a name and a Vaerdi string per row of dbo.SysVariabler. The second carries
 * the wider column set of dbo.SysVariablerUpdate, such as GroupId, Visible, ListValue, Priority
 * and BuildNo. The third exposes the same two columns as the first under the property names Name
 * and SettingValue, plus an ID. Every setter skips unchanged values, then calls its Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged and calls its Changed hook, so
 * a DataContext can copy a row before its first edit.
 */
namespace WorkBook.Server.Services.Utilities
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariabler")]
    public partial class BasicSettingCurrentValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance per class, reused for every PropertyChanging event; its empty property name
        /// signals that the changing property is not named.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _VariableNavn;
        
        private string _Vaerdi;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks that other parts of this partial class can implement. Under the language rules for
        /// partial methods, unimplemented ones are removed together with their calls, so leaving
        /// them unimplemented costs nothing.
        /// </summary>
        partial void OnVariableNavnChanging(string value);
        partial void OnVariableNavnChanged();
        partial void OnVaerdiChanging(string value);
        partial void OnVaerdiChanged();
        #endregion

        /// <summary>
        /// Both string fields start as null. VariableNavn has to be set before insert, because it
        /// is the key and its column is NOT NULL.
        /// </summary>
        public BasicSettingCurrentValue()
        {
        }

        /// <summary>
        /// String primary key. Within one DataContext, loading the same VariableNavn twice yields
        /// the same object from the identity cache, so edits made through either reference affect
        /// one row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string VariableNavn
        {
            get
            {
                return this._VariableNavn;
            }
            set
            {
                // String comparison is by content, so reassigning the same name from another
                // string object raises no events.
                if ((this._VariableNavn != value))
                {
                    this.OnVariableNavnChanging(value);
                    this.SendPropertyChanging();
                    this._VariableNavn = value;
                    this.SendPropertyChanged("VariableNavn");
                    this.OnVariableNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional value of up to 500 non-Unicode characters. Values of any kind are held as
        /// strings here, and nothing in this class parses or validates them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="VarChar(500)")]
        public string Vaerdi
        {
            get
            {
                return this._Vaerdi;
            }
            set
            {
                if ((this._Vaerdi != value))
                {
                    this.OnVaerdiChanging(value);
                    this.SendPropertyChanging();
                    this._Vaerdi = value;
                    this.SendPropertyChanged("Vaerdi");
                    this.OnVaerdiChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by each setter before the field changes; with no subscriber it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh argument carrying the changed property's name each time it fires.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariablerUpdate")]
    public partial class BasicSettingBaseData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Despite its name, VarId is not the key in this class: it is a required int column, and
        /// VariableNavn is the primary key.
        /// </summary>
        private int _VarId;
        
        private string _VariableNavn;
        
        private string _ShortName;
        
        private string _Beskrivelse;
        
        private System.Nullable<int> _GroupId;
        
        private string _Group;
        
        private bool _Visible;
        
        private string _Vaerdi;
        
        private System.Nullable<byte> _Felttype;
        
        private bool _ListTableValue;
        
        private string _ListValue;
        
        private int _Priority;
        
        private bool _Sox;

        private System.Nullable<System.DateTime> _CreateDate;
        
        private System.Nullable<int> _BuildNo;

        private string _ListValueSL;

        #region Extensibility Method Definitions
        partial void OnVarIdChanging(int value);
        partial void OnVarIdChanged();
        partial void OnVariableNavnChanging(string value);
        partial void OnVariableNavnChanged();
        partial void OnShortNameChanging(string value);
        partial void OnShortNameChanged();
        partial void OnBeskrivelseChanging(string value);
        partial void OnBeskrivelseChanged();
        partial void OnGroupIdChanging(System.Nullable<int> value);
        partial void OnGroupIdChanged();
        partial void OnGroupChanging(string value);
        partial void OnGroupChanged();
        partial void OnVisibleChanging(bool value);
        partial void OnVisibleChanged();
        partial void OnVaerdiChanging(string value);
        partial void OnVaerdiChanged();
        partial void OnFelttypeChanging(System.Nullable<byte> value);
        partial void OnFelttypeChanged();
        partial void OnListTableValueChanging(bool value);
        partial void OnListTableValueChanged();
        partial void OnListValueChanging(string value);
        partial void OnListValueChanged();
        partial void OnPriorityChanging(int value);
        partial void OnPriorityChanged();
        partial void OnSoxChanging(bool value);
        partial void OnSoxChanged();
        partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreateDateChanged();
        partial void OnBuildNoChanging(System.Nullable<int> value);
        partial void OnBuildNoChanged();
        partial void OnListValueSLChanging(string value);
        partial void OnListValueSLChanged();
        #endregion

        public BasicSettingBaseData()
        {
        }

        /// <summary>
        /// A new instance holds VarId 0. The column is NOT NULL and not generated by the database,
        /// so an insert stores 0 unless the caller sets another value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarId", DbType="Int NOT NULL")]
        public int VarId
        {
            get
            {
                return this._VarId;
            }
            set
            {
                if ((this._VarId != value))
                {
                    this.OnVarIdChanging(value);
                    this.SendPropertyChanging();
                    this._VarId = value;
                    this.SendPropertyChanged("VarId");
                    this.OnVarIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key of this class. A new instance has it null, which the NOT NULL column will
        /// not accept, so it must be set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string VariableNavn
        {
            get
            {
                return this._VariableNavn;
            }
            set
            {
                if ((this._VariableNavn != value))
                {
                    this.OnVariableNavnChanging(value);
                    this.SendPropertyChanging();
                    this._VariableNavn = value;
                    this.SendPropertyChanged("VariableNavn");
                    this.OnVariableNavnChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="VarChar(200)")]
        public string ShortName
        {
            get
            {
                return this._ShortName;
            }
            set
            {
                if ((this._ShortName != value))
                {
                    this.OnShortNameChanging(value);
                    this.SendPropertyChanging();
                    this._ShortName = value;
                    this.SendPropertyChanged("ShortName");
                    this.OnShortNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Longest text column in this class, up to 2000 non-Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beskrivelse", DbType="VarChar(2000)")]
        public string Beskrivelse
        {
            get
            {
                return this._Beskrivelse;
            }
            set
            {
                if ((this._Beskrivelse != value))
                {
                    this.OnBeskrivelseChanging(value);
                    this.SendPropertyChanging();
                    this._Beskrivelse = value;
                    this.SendPropertyChanged("Beskrivelse");
                    this.OnBeskrivelseChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int")]
        public System.Nullable<int> GroupId
        {
            get
            {
                return this._GroupId;
            }
            set
            {
                if ((this._GroupId != value))
                {
                    this.OnGroupIdChanging(value);
                    this.SendPropertyChanging();
                    this._GroupId = value;
                    this.SendPropertyChanged("GroupId");
                    this.OnGroupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Name="[Group]" bracket-quotes the column because GROUP is a reserved word in SQL;
        /// without the brackets the generated SQL would not parse. The property itself keeps the
        /// plain name Group.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="VarChar(100)")]
        public string Group
        {
            get
            {
                return this._Group;
            }
            set
            {
                if ((this._Group != value))
                {
                    this.OnGroupChanging(value);
                    this.SendPropertyChanging();
                    this._Group = value;
                    this.SendPropertyChanged("Group");
                    this.OnGroupChanged();
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL mapped to bool, so a new instance starts with Visible false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="Bit NOT NULL")]
        public bool Visible
        {
            get
            {
                return this._Visible;
            }
            set
            {
                if ((this._Visible != value))
                {
                    this.OnVisibleChanging(value);
                    this.SendPropertyChanging();
                    this._Visible = value;
                    this.SendPropertyChanged("Visible");
                    this.OnVisibleChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="VarChar(500)")]
        public string Vaerdi
        {
            get
            {
                return this._Vaerdi;
            }
            set
            {
                if ((this._Vaerdi != value))
                {
                    this.OnVaerdiChanging(value);
                    this.SendPropertyChanging();
                    this._Vaerdi = value;
                    this.SendPropertyChanged("Vaerdi");
                    this.OnVaerdiChanged();
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to a nullable byte, so the values range from 0 to 255, or null when unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Felttype", DbType="TinyInt")]
        public System.Nullable<byte> Felttype
        {
            get
            {
                return this._Felttype;
            }
            set
            {
                // Lifted comparison: going from null to 3 is a change, while null to null is not.
                if ((this._Felttype != value))
                {
                    this.OnFelttypeChanging(value);
                    this.SendPropertyChanging();
                    this._Felttype = value;
                    this.SendPropertyChanged("Felttype");
                    this.OnFelttypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Required bit column that, like Visible, is false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListTableValue", DbType="Bit NOT NULL")]
        public bool ListTableValue
        {
            get
            {
                return this._ListTableValue;
            }
            set
            {
                if ((this._ListTableValue != value))
                {
                    this.OnListTableValueChanging(value);
                    this.SendPropertyChanging();
                    this._ListTableValue = value;
                    this.SendPropertyChanged("ListTableValue");
                    this.OnListTableValueChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text of up to 1000 non-Unicode characters, held as one string; this class does
        /// no splitting or parsing of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListValue", DbType="VarChar(1000)")]
        public string ListValue
        {
            get
            {
                return this._ListValue;
            }
            set
            {
                if ((this._ListValue != value))
                {
                    this.OnListValueChanging(value);
                    this.SendPropertyChanging();
                    this._ListValue = value;
                    this.SendPropertyChanged("ListValue");
                    this.OnListValueChanged();
                }
            }
        }
        
        /// <summary>
        /// A new instance holds 0 here. Because the column is required, 0 is what an insert stores
        /// unless the caller sets another value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int NOT NULL")]
        public int Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Required bit column held as a bool; false until set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sox", DbType="Bit NOT NULL")]
        public bool Sox
        {
            get
            {
                return this._Sox;
            }
            set
            {
                if ((this._Sox != value))
                {
                    this.OnSoxChanging(value);
                    this.SendPropertyChanging();
                    this._Sox = value;
                    this.SendPropertyChanged("Sox");
                    this.OnSoxChanged();
                }
            }
        }
        
        /// <summary>
        /// SmallDateTime keeps only whole minutes and covers roughly the years 1900 to 2079, so any
        /// seconds in the DateTime assigned here do not survive a round trip through the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional int that stays null until set.
        /// </summary>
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
                    this.OnBuildNoChanging(value);
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }

        /// <summary>
        /// Unicode text of up to 500 characters, unlike the non-Unicode ListValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListValueSL", DbType="NVarChar(500)")]
        public string ListValueSL
        {
            get
            {
                return this._ListValueSL;
            }
            set
            {
                if ((this._ListValueSL != value))
                {
                    this.OnListValueSLChanging(value);
                    this.SendPropertyChanging();
                    this._ListValueSL = value;
                    this.SendPropertyChanged("ListValueSL");
                    this.OnListValueSLChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class BasicSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// The fields keep the column names while the public properties are renamed. The Name
        /// values in the ColumnAttributes tie Name to VariableNavn and SettingValue to Vaerdi.
        /// </summary>
        private string _VariableNavn;
        
        private string _Vaerdi;
        
        private int _ID;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks are named after the properties, not the columns, so an implementation must use
        /// OnNameChanging and OnSettingValueChanging.
        /// </summary>
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnSettingValueChanging(string value);
        partial void OnSettingValueChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        #endregion

        /// <summary>
        /// Fields start as null, null and 0.
        /// </summary>
        public BasicSetting()
        {
        }

        /// <summary>
        /// The explicit column name VariableNavn maps this renamed property onto the key column, so
        /// LINQ to SQL queries written against Name are translated to that column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="VariableNavn", Storage="_VariableNavn", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string Name
        {
            get
            {
                return this._VariableNavn;
            }
            set
            {
                if ((this._VariableNavn != value))
                {
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._VariableNavn = value;
                    // The notification carries the property name "Name", not the column name,
                    // because listeners bind to properties.
                    this.SendPropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps SettingValue onto the Vaerdi column, which is optional and holds up to 500
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Vaerdi", Storage="_Vaerdi", DbType="VarChar(500)")]
        public string SettingValue
        {
            get
            {
                return this._Vaerdi;
            }
            set
            {
                if ((this._Vaerdi != value))
                {
                    this.OnSettingValueChanging(value);
                    this.SendPropertyChanging();
                    this._Vaerdi = value;
                    // Uses the property name SettingValue for the same reason Name does above.
                    this.SendPropertyChanged("SettingValue");
                    this.OnSettingValueChanged();
                }
            }
        }
        
        /// <summary>
        /// No DbType and not part of the key, so the column type follows from int; a new instance
        /// holds 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty argument before any of the three fields is
        /// written; does nothing without subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Invoked after each write with the property name, which differs from the column name in
        /// two of the three cases.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
