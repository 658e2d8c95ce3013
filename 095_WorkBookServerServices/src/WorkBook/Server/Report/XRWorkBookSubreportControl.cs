/*
 * A DevExpress subreport control that, just before printing, reads the stored parameter record for
 * UserID and ReportID from DataAccess, overwrites its fields with this control's property values
 * and saves it back. It then builds a WorkBookReport with the same DataAccess and user, passes it
 * the root report's ConnectionString and UserId parameters, and loads layout LayoutID and data for
 * ReportID. Finally it makes that report the ReportSource. The constructor attaches this sequence
 * to BeforePrint, so it runs again each time the event is raised.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
// using WorkBook.DataAccess; (namespace held by no part)
// using WorkBooks.DataAccess; (namespace held by no part)

namespace WorkBook.Server.Report
{
    /// <summary>
    /// Makes ReportID the default property for data bindings on this control.
    /// </summary>
    [DefaultBindableProperty("ReportID")]
    public class XRWorkBookSubreportControl : XRSubreport
    {

        /// <summary>
        /// This is used with no null check in LoadReportSource and is shared with each subreport
        /// built there. It must be assigned before BeforePrint is raised, or printing throws
        /// NullReferenceException.
        /// </summary>
        public PelreTiaReportsDataAccess DataAccess { get; set; }
        /// <summary>
        /// Passed both to the parameter lookup and to the WorkBookReport constructor, so the record
        /// that is read and saved and the nested report belong to the same user. Like DataAccess it
        /// has no designer attributes and is set only in code.
        /// </summary>
        public int UserID { get; set; }


        /// <summary>
        /// Each property from here on shows in the designer under one category and can be bound.
        /// DefaultValue only tells the designer which value needs no serializing and never assigns
        /// it. A control built in code therefore starts with ReportTag null, not "Sub_xxxx", and
        /// LCID 0, not 1033.
        /// </summary>
        [Browsable(true),
        DefaultValue("Sub_xxxx"),
        Bindable(true),
        Category("Report Parameter Data")]
        public string ReportTag { get; set; }
        /// <summary>
        /// Chooses which stored parameter record is fetched and saved, and which report's data the
        /// subreport loads.
        /// </summary>
        [Browsable(true),
        DefaultValue(0),
        Bindable(true),
        Category("Report Parameter Data")]
        public int ReportID { get; set; }
        /// <summary>
        /// Used only by LoadLayout on the new subreport. It plays no part in picking the parameter
        /// record.
        /// </summary>
        [Browsable(true),
        DefaultValue(0),
        Bindable(true),
        Category("Report Parameter Data")]
        public int LayoutID { get; set; }
        [Browsable(true),
        DefaultValue(1033),
        Bindable(true),
        Category("Report Parameter Data")]
        public int LCID { get; set; }
        /// <summary>
        /// Txt1 to Txt8 are copied unchanged into the record's matching fields. A null here
        /// therefore stores null instead of keeping what the record held.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt5 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt6 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt7 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Txt8 { get; set; }
        /// <summary>
        /// Num1 to Num6 are copied straight across as nullable ints.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num5 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? Num6 { get; set; }
        /// <summary>
        /// Money1 to Money6 are doubles here but become nullable decimals on the record.
        /// LoadReportSource holds the conversion rules.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money5 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Double? Money6 { get; set; }
        /// <summary>
        /// Date1 to Date6 are copied unchanged, with null stored as null.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date5 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public DateTime? Date6 { get; set; }
        /// <summary>
        /// Combo1 to Combo10 are copied as text without any change.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo5 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo6 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo7 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo8 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo9 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string Combo10 { get; set; }
        /// <summary>
        /// List1 to List4 are ints here but are stored on the record as text, so 42 becomes "42"
        /// and null stays null.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? List1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? List2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? List3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? List4 { get; set; }
        /// <summary>
        /// ListMulti1 to ListMulti3 stay nullable ints on the record, unlike List1 to List4, which
        /// are turned into text.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? ListMulti1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? ListMulti2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? ListMulti3 { get; set; }
        /// <summary>
        /// Chk1 to Chk15 are plain bools, so a box that was never set is still copied as false.
        /// </summary>
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk1 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk2 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk3 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk4 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk5 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk6 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk7 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk8 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk9 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk10 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk11 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk12 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk13 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk14 { get; set; }
        [Browsable(true),
        DefaultValue(false),
        Bindable(true),
        Category("Report Parameter Data")]
        public Boolean Chk15 { get; set; }
        /// <summary>
        /// FormCtlValueId1 is a non-nullable int, so it always copies a number, 0 when never set.
        /// FormCtlValueId2 to FormCtlValueId5 can copy null.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32 FormCtlValueId1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormCtlValueId2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormCtlValueId3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormCtlValueId4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormCtlValueId5 { get; set; }
        /// <summary>
        /// FormCtlValueCd1 to FormCtlValueCd5 are copied as text without any change.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string FormCtlValueCd1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string FormCtlValueCd2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string FormCtlValueCd3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string FormCtlValueCd4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public string FormCtlValueCd5 { get; set; }
        /// <summary>
        /// FormRecordSet1 to FormRecordSet5 are copied across as nullable ints.
        /// </summary>
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormRecordSet1 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormRecordSet2 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormRecordSet3 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormRecordSet4 { get; set; }
        [Browsable(true),
        DefaultValue(null),
        Bindable(true),
        Category("Report Parameter Data")]
        public Int32? FormRecordSet5 { get; set; }

        /// <summary>
        /// Nothing is cached between print passes. The record and subreport are rebuilt on each
        /// BeforePrint, so parameter changes made before a reprint are picked up.
        /// </summary>
        private void XRWorkBookSubreportControl_BeforePrint(object sender, PrintEventArgs e)
        {
            LoadReportSource();
        }

        /// <summary>
        /// Attaches the handler once per instance. No code in this class removes it.
        /// </summary>
        public XRWorkBookSubreportControl()
        {
            BeforePrint += (XRWorkBookSubreportControl_BeforePrint);
        }

        /// <summary>
        /// The stored record is read first, so any record fields not assigned below keep their
        /// stored values. Every field that is assigned gets this control's value, even when that
        /// value is null or false.
        /// </summary>
        private void LoadReportSource()
        {
            // The returned object is changed in place and then handed back to SaveRepParmDataFull
            // unchanged in identity.
            var repParmData = DataAccess.GetRepParmDataFull(UserID, ReportID);
            repParmData.Txt1 = Txt1;
            repParmData.Txt2 = Txt2;
            repParmData.Txt3 = Txt3;
            repParmData.Txt4 = Txt4;
            repParmData.Txt5 = Txt5;
            repParmData.Txt6 = Txt6;
            repParmData.Txt7 = Txt7;
            repParmData.Txt8 = Txt8;
            repParmData.Num1 = Num1;
            repParmData.Num2 = Num2;
            repParmData.Num3 = Num3;
            repParmData.Num4 = Num4;
            repParmData.Num5 = Num5;
            repParmData.Num6 = Num6;
            // Null stays null; any number is stored as its decimal text.
            repParmData.List1 = List1?.ToString();
            repParmData.List2 = List2?.ToString();
            repParmData.List3 = List3?.ToString();
            repParmData.List4 = List4?.ToString();
            repParmData.ListMulti1 = ListMulti1;
            repParmData.ListMulti2 = ListMulti2;
            repParmData.ListMulti3 = ListMulti3;
            repParmData.FormRecordSet1 = FormRecordSet1;
            repParmData.FormRecordSet2 = FormRecordSet2;
            repParmData.FormRecordSet3 = FormRecordSet3;
            repParmData.FormRecordSet4 = FormRecordSet4;
            repParmData.FormRecordSet5 = FormRecordSet5;
            repParmData.Chk1 = Chk1;
            repParmData.Chk2 = Chk2;
            repParmData.Chk3 = Chk3;
            repParmData.Chk4 = Chk4;
            repParmData.Chk5 = Chk5;
            repParmData.Chk6 = Chk6;
            repParmData.Chk7 = Chk7;
            repParmData.Chk8 = Chk8;
            repParmData.Chk9 = Chk9;
            repParmData.Chk10 = Chk10;
            repParmData.Chk11 = Chk11;
            repParmData.Chk12 = Chk12;
            repParmData.Chk13 = Chk13;
            repParmData.Chk14 = Chk14;
            repParmData.Chk15 = Chk15;
            // The value is cast through double to decimal, so 12.5 becomes 12.5m and null stays
            // null. A double that is NaN, infinite or beyond decimal's range makes the explicit
            // conversion throw OverflowException. That ends the load before anything is saved.
            repParmData.Money1 = (Money1==null)?(decimal?)null: (decimal) (double)Money1;
            repParmData.Money2 = (Money2 == null) ? (decimal?)null : (decimal)(double)Money2;
            repParmData.Money3 = (Money3 == null) ? (decimal?)null : (decimal)(double)Money3;
            repParmData.Money4 = (Money4 == null) ? (decimal?)null : (decimal)(double)Money4;
            repParmData.Money5 = (Money5 == null) ? (decimal?)null : (decimal)(double)Money5;
            repParmData.Money6 = (Money6 == null) ? (decimal?)null : (decimal)(double)Money6;
            repParmData.Combo1 = Combo1;
            repParmData.Combo2 = Combo2;
            repParmData.Combo3 = Combo3;
            repParmData.Combo4 = Combo4;
            repParmData.Combo5 = Combo5;
            repParmData.Combo6 = Combo6;
            repParmData.Combo7 = Combo7;
            repParmData.Combo8 = Combo8;
            repParmData.Combo9 = Combo9;
            repParmData.Combo10 = Combo10;
            repParmData.Date1 = Date1;
            repParmData.Date2 = Date2;
            repParmData.Date3 = Date3;
            repParmData.Date4 = Date4;
            repParmData.Date5 = Date5;
            repParmData.Date6 = Date6;
            repParmData.FormCtlValueCd1 = FormCtlValueCd1;
            repParmData.FormCtlValueCd2 = FormCtlValueCd2;
            repParmData.FormCtlValueCd3 = FormCtlValueCd3;
            repParmData.FormCtlValueCd4 = FormCtlValueCd4;
            repParmData.FormCtlValueCd5 = FormCtlValueCd5;
            repParmData.FormCtlValueId1 = FormCtlValueId1;
            repParmData.FormCtlValueId2 = FormCtlValueId2;
            repParmData.FormCtlValueId3 = FormCtlValueId3;
            repParmData.FormCtlValueId4 = FormCtlValueId4;
            repParmData.FormCtlValueId5 = FormCtlValueId5;
            // The save happens before the subreport exists, so the stored record already holds
            // this control's values when LoadLayout and LoadData run below.
            DataAccess.SaveRepParmDataFull(repParmData);
            // A new report object is created on every call and replaces whatever ReportSource held
            // before.
            var subReport = new WorkBookReport(DataAccess, UserID);
            // These lines pass the root report's ConnectionString and UserId parameters by name.
            // The root report must define both, and this control must sit inside a report so
            // RootReport is reachable when BeforePrint is raised.
            subReport.Parameters.Add(RootReport.Parameters["ConnectionString"]);
            subReport.Parameters.Add(RootReport.Parameters["UserId"]);
            // The layout comes from LayoutID while the data comes from ReportID, so the two can
            // refer to different stored items.
            subReport.LoadLayout(LayoutID);
            subReport.LoadData(ReportID);
            // ReportSource is assigned last, so the subreport becomes the source only after its
            // layout and data have loaded. An exception on any earlier line leaves the previous
            // ReportSource in place.
            ReportSource = subReport;
        }

        /// <summary>
        /// The body is empty and does not call the base, so no report-source validation runs for
        /// this control and whatever ReportSource holds is accepted.
        /// </summary>
        protected override void ValidateReportSource(XtraReport reportOnException)
        {
        }

        /// <summary>
        /// When disposing is true, this disposes whichever report is in ReportSource at that
        /// moment, then lets XRSubreport release its own resources. When disposing is false, only
        /// the base method runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ReportSource != null)
            {
                ReportSource.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
