namespace WorkBook.Server.Report
{
    using System;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.Utils.Serializing;

    /// <summary>
    /// ReportID is the property the designer binds by default, so a data binding dropped on the
    /// control feeds the child report's id.
    /// </summary>
    [DefaultBindableProperty("ReportID")]
    public class XRWorkBookSubreportControl : XRSubreport
    {
        /// <summary> 
        /// Initializes a new instance of the XRWorkBookSubreportControl class.
        /// </summary>
        public XRWorkBookSubreportControl() {
            // The child report is built at print time, not in the designer. Values bound from
            // data, and the ids below, are read only when each print pass reaches this control.
            BeforePrint += XRWorkBookSubreportControl_BeforePrint;
        }

        /// <summary>
        /// This runs on every BeforePrint of this control, so the parameter set is saved again and
        /// a new report object is built each time the control is printed.
        /// </summary>
        void XRWorkBookSubreportControl_BeforePrint(object sender, PrintEventArgs e)
        {
            // Any exception raised while loading escapes from BeforePrint and stops the print, and
            // ReportSource keeps whatever it held before.
            LoadReportSource();
        }

        /// <summary>
        /// Copies this control's parameter values into a parameter-set object and validates the
        /// child ids. It then saves the set, links it to the parent's set when the saved id
        /// differs, and builds the child report that becomes ReportSource. Steps run in a fixed
        /// order: the unsupported-value check, then the zero-id exit, then the database check, then
        /// the save. A control that fails an earlier step never writes anything.
        /// </summary>
        private void LoadReportSource()
        {
            // The parameter-set object is created from the parent's RepParmDataId, and the child's
            // values are layered on top of it below.
            var dc = DataAccess.CreateRepParmData(RepParmDataId);
            // The child's report and layout ids are stored in the set as well, so the saved row
            // identifies which report it belongs to.
            dc.RepId = ReportID;
            dc.LayoutId = LayoutID;

            // Only the members copied here reach the saved set. A property on this control that
            // has no assignment in this block has no effect on the child report.
            dc.Chk1 = Chk1;
            dc.Chk2 = Chk2;
            dc.Chk3 = Chk3;
            dc.Chk4 = Chk4;
            dc.Chk5 = Chk5;
            dc.Chk6 = Chk6;
            dc.Chk7 = Chk7;
            dc.Chk8 = Chk8;
            dc.Chk9 = Chk9;
            dc.Chk10 = Chk10;
            dc.Chk11 = Chk11;
            dc.Chk12 = Chk12;
            dc.Chk13 = Chk13;
            dc.Chk14 = Chk14;
            dc.Chk15 = Chk15;
            // Strings are copied as they are. A null here stays null in the set, and it is not
            // turned into an empty string.
            dc.Txt1 = Txt1;
            dc.Txt2 = Txt2;
            dc.Txt3 = Txt3;
            dc.Txt4 = Txt4;
            dc.Txt5 = Txt5;
            dc.Txt6 = Txt6;
            dc.Txt7 = Txt7;
            dc.Txt8 = Txt8;
            // Money is held as double on the control and as decimal in the set. A null stays null.
            // A finite value converts to at most 15 significant digits, so 12.5 becomes 12.5m and
            // 0.1 becomes 0.1m. NaN, infinity, or a magnitude beyond the decimal range throws
            // OverflowException and stops the print.
            dc.Money1 = (decimal?) Money1;
            dc.Money2 = (decimal?) Money2;
            dc.Money3 = (decimal?) Money3;
            dc.Money4 = (decimal?) Money4;
            dc.Money5 = (decimal?) Money5;
            dc.Money6 = (decimal?) Money6;
            // Combo values are strings and pass through unchanged.
            dc.Combo1 = Combo1;
            dc.Combo2 = Combo2;
            dc.Combo3 = Combo3;
            dc.Combo4 = Combo4;
            dc.Combo5 = Combo5;
            dc.Combo6 = Combo6;
            dc.Combo7 = Combo7;
            dc.Combo8 = Combo8;
            dc.Combo9 = Combo9;
            dc.Combo10 = Combo10;
            // Dates are nullable and copied as they are. No time zone or date-only adjustment is
            // applied.
            dc.Date1 = Date1;
            dc.Date2 = Date2;
            dc.Date3 = Date3;
            dc.Date4 = Date4;
            dc.Date5 = Date5;
            dc.Date6 = Date6;
            // The form-control codes and ids go in pairs 1 to 5. FormCtlValueId1 is a plain int,
            // so it always carries a value, 0 when unset. Ids 2 to 5 can stay null.
            dc.FormCtlValueCd1 = FormCtlValueCd1;
            dc.FormCtlValueCd2 = FormCtlValueCd2;
            dc.FormCtlValueCd3 = FormCtlValueCd3;
            dc.FormCtlValueCd4 = FormCtlValueCd4;
            dc.FormCtlValueCd5 = FormCtlValueCd5;
            dc.FormCtlValueId1 = FormCtlValueId1;
            dc.FormCtlValueId2 = FormCtlValueId2;
            dc.FormCtlValueId3 = FormCtlValueId3;
            dc.FormCtlValueId4 = FormCtlValueId4;
            dc.FormCtlValueId5 = FormCtlValueId5;

            // Any value set in Num1 to Num6 makes printing fail, even when the ids below are zero.
            // This check runs before the zero-id exit so the rule holds whether or not a child
            // report is configured. All six slots must stay null.
            if (Num1.HasValue || Num2.HasValue || Num3.HasValue || Num4.HasValue || Num5.HasValue || Num6.HasValue)
            {
                throw new Exception("Num1-6 is not supported");
            }

            // A zero id means no child report is chosen, which is the designer default for both
            // ids. The method returns before anything is saved or loaded, so ReportSource keeps
            // its current value and the parameter set filled above is thrown away.
            if (LayoutID == 0 || ReportID == 0)
            {
                return;
            }

            // The id pair is checked against the database before the save, so a wrong ReportID or
            // LayoutID never leaves a stored parameter set behind.
            if (!DataAccess.CheckSubreport(LayoutID, ReportID))
            {
                throw new Exception("The subreport could not be loaded. Please check the ReportId and LayoutId that are correct.");
            }

            // The save returns the id under which the set is stored.
            var newRepParmDataId = DataAccess.SaveRepParmDataFull(dc);
            // A link is written only when the save hands back a different id than the parent's.
            // When the ids match, no link row is added. Parent id 40 saving to 57 links 40 to 57,
            // while 40 saving to 40 writes nothing.
            if (newRepParmDataId != RepParmDataId)
            {
                DataAccess.PutSubReportRepParmDataList(RepParmDataId, newRepParmDataId);
            }

            // The child report works over the parameter-set id held by the set object after the
            // save.
            var report = new WorkBookReport(DataAccess, dc.RepParmDataId);
            // рекурсия, передаём в дочерний отчёт все параметры
            report.Parameters.Add(RootReport.Parameters["ConnectionString"]);
            report.Parameters.Add(RootReport.Parameters["RepParmDataId"]);
            // The layout is loaded before the data. ReportSource is assigned only after both loads
            // succeed, so a failure in either one leaves the control with its previous source.
            report.LoadLayout(LayoutID);
            report.LoadData(ReportID);
            // From here on this control owns the report it built, and Dispose below releases it.
            this.ReportSource = report;
        }

        /// <summary>
        /// Overridden to skip validation of the report source.
        /// </summary>
        protected override void ValidateReportSource(XtraReport reportOnException)
        { }

        /// <summary>
        /// Overridden to dispose of the source report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The child report was created by this control, so it is disposed along with the
            // control. This happens only on an explicit dispose, not from a finalizer.
            if (disposing && ReportSource != null)
                ReportSource.Dispose();

            // The base class is disposed last, so ReportSource is still readable while the child
            // is released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets or sets the data access object for this control.
        /// </summary>
        public ServerReportDataAccess DataAccess { get; set; }

        /// <summary>
        /// Gets or sets the report parameter data id parent.
        /// </summary>
        public int RepParmDataId { get; set; }

        /// <summary>
        /// Gets or sets the user ID parent.
        /// </summary>
        [Obsolete("Stop using this, use RepParmDataId instead", false)]
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the report tag child.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue("Sub_xxxx")]
        [Browsable(true)]
        public string ReportTag { get; set; }

        /// <summary>
        /// Gets or sets the report ID child.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(0)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int ReportID { get; set; }

        /// <summary>
        /// Gets or sets the layout ID child.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(0)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int LayoutID { get; set; }

        /// <summary>
        /// Gets or sets the LCID for the report (national settings).
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(1033)] // /CULTURE:en-US /LCID:1033
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int LCID { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt6 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt7.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt7 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Txt8.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt8 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Num6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? Num6 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Money6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money6 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Date6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Date6 { get; set; }

        // Combos

        /// <summary>
        /// Gets or sets the report parameter Combo1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo6 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo7.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo7 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo8.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo8 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo9.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo9 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Combo10.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Combo10 { get; set; }

        // Lists

        /// <summary>
        /// Gets or sets the report parameter List1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? List1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter List2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? List2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter List3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? List3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter List4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? List4 { get; set; }

        // Lists with multiple values

        /// <summary>
        /// Gets or sets the report parameter ListMulti1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? ListMulti1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter ListMulti2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? ListMulti2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter ListMulti3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? ListMulti3 { get; set; }

        // Checks

        /// <summary>
        /// Gets or sets the report parameter Chk1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk6.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk6 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk7.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk7 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk8.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk8 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk9.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk9 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk10.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk10 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk11.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk11 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk12.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk12 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk13.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk13 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk14.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk14 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Chk15.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk15 { get; set; }

        // Form Values

        /// <summary>
        /// Gets or sets the report parameter Form control value ID1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int FormCtlValueId1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value ID2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? FormCtlValueId2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value ID3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? FormCtlValueId3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value ID4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? FormCtlValueId4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value ID5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int? FormCtlValueId5 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value code 1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FormCtlValueCd1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value code 2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FormCtlValueCd2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value code 3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FormCtlValueCd3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value code 4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FormCtlValueCd4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form control value code 5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializableProperty]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FormCtlValueCd5 { get; set; }

        // Recordsets

        /// <summary>
        /// Gets or sets the report parameter Form RecordSet1.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        public int? FormRecordSet1 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form RecordSet2.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        public int? FormRecordSet2 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form RecordSet3.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        public int? FormRecordSet3 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form RecordSet4.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        public int? FormRecordSet4 { get; set; }

        /// <summary>
        /// Gets or sets the report parameter Form RecordSet5.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        public int? FormRecordSet5 { get; set; }
    }
}
