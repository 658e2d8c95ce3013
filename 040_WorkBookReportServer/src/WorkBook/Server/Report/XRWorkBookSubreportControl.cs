/*
 * Defines a report control that embeds another stored report as a subreport, driven by a set of
 * designer-editable parameter properties. When the control is about to print, its BeforePrint
 * handler blocks while LoadReportSourceAsync runs. That method builds a parameter record from the
 * properties, checks that the layout and report pair exists, and saves the record through
 * DataAccess. If the saved id differs from the parent's id, it links the two. It then builds,
 * localizes and fills a child report and assigns it as ReportSource, which Dispose later releases.
 * DataAccess and RepParmDataId are shared state and must both be set before the control prints.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Threading.Tasks;
using WorkBook.Report.Server;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// A subreport whose content is not designed inline but loaded at print time from a stored
    /// layout and report pair. The properties below are the values handed to that stored report as
    /// its parameter record. ReportID is the property the designer binds to by default.
    /// </summary>
    [DefaultBindablePropertyAttribute("ReportID")]
    public class XRWorkBookSubreportControl : XRSubreport
    {
        /// <summary>
        /// Must be assigned before printing: LoadReportSourceAsync uses it to create, check, save
        /// and link the parameter record, and the child report receives it as well. A null value
        /// fails on the first call that uses it.
        /// </summary>
        public ServerReportDataAccess DataAccess
        {
            get;set;
        }

        /// <summary>
        /// Id of the parent report's parameter record. It seeds CreateRepParmData, is compared with
        /// the id returned by the save, and becomes ParentReportParameterDataId on the child
        /// report's DataAccess.
        /// </summary>
        public int RepParmDataId
        {
            get; set;
        }

        /// <summary>
        /// Nothing in this class reads this property.
        /// </summary>
        [Obsolete("Stop using this, use RepParmDataId instead")]
        public int UserID { get; set; }
        /// <summary>
        /// Nothing in this class reads this property. DefaultValue only tells the designer and
        /// serializer what counts as unchanged, so the property starts as null rather than
        /// "Sub_xxxx".
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue("Sub_xxxx")]
        [Browsable(true)]
        public string ReportTag { get; set; }
        /// <summary>
        /// Together with LayoutID, this picks the stored subreport. It is written to parms.RepId
        /// and passed to LoadData. A value of 0 makes LoadReportSourceAsync return without building
        /// a report.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(0)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsableAttribute(EditorBrowsableState.Always)]
        public int ReportID { get; set; }
        /// <summary>
        /// Passed to CheckSubreport and LoadLayout. As with ReportID, a value of 0 skips loading
        /// entirely.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(0)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int LayoutID { get; set; }
        /// <summary>
        /// The 1033 default only affects the designer, since the runtime value starts at 0.
        /// LoadReportSourceAsync takes the locale from the parms record instead of reading this
        /// property.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(1033)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int LCID { get; set; }

        // Txt1-8
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Txt1 { get; set; }

        /// <summary>
        /// Txt1 to Txt8 are copied unchanged into the matching parms fields, and a null stays null.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt5 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt6 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt7 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Txt8 { get; set; }

        // Nums1-6
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num1 { get; set; }
        /// <summary>
        /// Num1 to Num6 must all stay null. Any one of them set makes LoadReportSourceAsync throw
        /// before the ID check, so the subreport fails even when ReportID or LayoutID is 0.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num5 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? Num6 { get; set; }


        // Money1-6
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money1 { get; set; }


        /// <summary>
        /// Money1 to Money6 are held as double and cast to decimal? at load time. Null stays null,
        /// and 12.5 becomes 12.5m. A NaN, an infinity or a magnitude beyond decimal's range makes
        /// the cast throw OverflowException.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money2 { get; set; }

        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money3 { get; set; }

        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money4 { get; set; }

        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money5 { get; set; }

        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double? Money6 { get; set; }

        // Dates 1-6
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date1 { get; set; }
        /// <summary>
        /// Date1 to Date6 are copied unchanged into parms, nulls included.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date5 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public DateTime? Date6 { get; set; }

        // Combos I-X
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo1 { get; set; }
        /// <summary>
        /// Combo1 to Combo10 are copied unchanged as strings into parms.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo5 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo6 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo7 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo8 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo9 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Combo10 { get; set; }
        // Lists 1-4
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? List1 { get; set; }
        /// <summary>
        /// LoadReportSourceAsync does not copy List1 to List4 into parms, so these values are only
        /// stored with the layout.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? List2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? List3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? List4 { get; set; }
        // ListMulti 1-3
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? ListMulti1 { get; set; }
        /// <summary>
        /// As with the List properties, ListMulti1 to ListMulti3 are not copied into parms by this
        /// class.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? ListMulti2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? ListMulti3 { get; set; }
        // Chks 1-12
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk1 { get; set; }
        /// <summary>
        /// Chk1 to Chk15 are copied into parms. They are non-nullable, so an unset box is sent as
        /// false.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk5 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk6 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk7 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk8 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk9 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk10 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk11 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Chk12 { get; set; }

        /// <summary>
        /// Chk13 to Chk15 take part in the same copy as Chk1 to Chk12.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk13 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk14 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(false)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Chk15 { get; set; }


        // FormCtlValue 1-5
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int FormCtlValueId1 { get; set; }
        /// <summary>
        /// FormCtlValueId1 is a plain int, so it always reaches parms as a number, 0 when never
        /// set. FormCtlValueId2 to FormCtlValueId5 are nullable and can reach parms as null.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? FormCtlValueId2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? FormCtlValueId3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? FormCtlValueId4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int? FormCtlValueId5 { get; set; }
        // FormCtlValueCd 1-5
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string FormCtlValueCd1 { get; set; }
        /// <summary>
        /// FormCtlValueCd1 to FormCtlValueCd5 are copied unchanged into parms.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string FormCtlValueCd2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string FormCtlValueCd3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string FormCtlValueCd4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]
        [XtraSerializablePropertyAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string FormCtlValueCd5 { get; set; }

        // FormRecordSet 1-5
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]

        public int? FormRecordSet1 { get; set; }
        /// <summary>
        /// FormRecordSet1 to FormRecordSet5 carry neither XtraSerializableProperty nor
        /// DesignerSerializationVisibility, unlike the other parameter properties.
        /// LoadReportSourceAsync does not copy them into parms.
        /// </summary>
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]

        public int? FormRecordSet2 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]

        public int? FormRecordSet3 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]

        public int? FormRecordSet4 { get; set; }
        [Category("Report Parameter Data")]
        [Bindable(true)]
        [DefaultValue(null)]
        [Browsable(true)]

        public int? FormRecordSet5 { get; set; }

        /// <summary>
        /// The subreport is wired to build its content during printing rather than at construction,
        /// when DataAccess and the ids are not yet available.
        /// </summary>
        public XRWorkBookSubreportControl() {
            // BeforePrint can fire each time the control prints, and each time a new child report
            // is built and assigned.
            this.BeforePrint += XRWorkBookSubreportControl_BeforePrint;
        }

        /// <summary>
        /// Bridges the synchronous print event to the asynchronous loader.
        /// </summary>
        private void XRWorkBookSubreportControl_BeforePrint(object sender, PrintEventArgs e) {
            // Task.Run moves the loader to a pool thread, and GetAwaiter().GetResult() blocks the
            // print thread until it finishes. Because of that, any exception from the loader, such
            // as the Num or CheckSubreport exceptions, is rethrown here as itself rather than
            // wrapped in an AggregateException.
            Task.Run(async () => await LoadReportSourceAsync()).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs in a fixed order: build parms from the properties, reject any Num value, skip when
        /// an id is 0, verify the subreport exists, save and link the record, then build the child
        /// report and assign it. ReportSource is only touched on the last line, so any early return
        /// or exception leaves it as it was.
        /// </summary>
        private async Task LoadReportSourceAsync() {

            // The new record starts from whatever CreateRepParmData derives from the parent id.
            // The assignments below overwrite only the fields this control owns, and every other
            // field, LCID included, keeps the derived value.
            RepParmData parms = DataAccess.CreateRepParmData(this.RepParmDataId);
            // We're not going to take a detour via ReportParameterData due to the stupid XtraSerializablePropertyAttribute limitations

            parms.RepId = this.ReportID;
            // The copy into parms runs before any validation, so it happens even when the method
            // later returns or throws. Nothing is persisted until SaveRepParmDataFull.
            parms.LayoutId = this.LayoutID;
            parms.Chk1 = Chk1;
            parms.Chk2 = Chk2;
            parms.Chk3 = Chk3;
            parms.Chk4 = Chk4;
            parms.Chk5 = Chk5;
            parms.Chk6 = Chk6;
            parms.Chk7 = Chk7;
            parms.Chk8 = Chk8;
            parms.Chk9 = Chk9;
            parms.Chk10 = Chk10;
            parms.Chk11 = Chk11;
            parms.Chk12 = Chk12;
            parms.Chk13 = Chk13;
            parms.Chk14 = Chk14;
            parms.Chk15 = Chk15;
            parms.Txt1 = Txt1;
            parms.Txt2 = Txt2;
            parms.Txt3 = Txt3;
            parms.Txt4 = Txt4;
            parms.Txt5 = Txt5;
            parms.Txt6 = Txt6;
            parms.Txt7 = Txt7;
            parms.Txt8 = Txt8;
            // Explicit double to decimal conversion. For example, a Money1 of 1e30 exceeds
            // decimal's range and throws here, before any save.
            parms.Money1 = (decimal?)Money1;
            parms.Money2 = (decimal?)Money2;
            parms.Money3 = (decimal?)Money3;
            parms.Money4 = (decimal?)Money4;
            parms.Money5 = (decimal?)Money5;
            parms.Money6 = (decimal?)Money6;
            parms.Combo1 = Combo1;
            parms.Combo2 = Combo2;
            parms.Combo3 = Combo3;
            parms.Combo4 = Combo4;
            parms.Combo5 = Combo5;
            parms.Combo6 = Combo6;
            parms.Combo7 = Combo7;
            parms.Combo8 = Combo8;
            parms.Combo9 = Combo9;
            parms.Combo10 = Combo10;
            parms.Date1 = Date1;
            parms.Date2 = Date2;
            parms.Date3 = Date3;
            parms.Date4 = Date4;
            parms.Date5 = Date5;
            parms.Date6 = Date6;
            parms.FormCtlValueCd1 = FormCtlValueCd1;
            parms.FormCtlValueCd2 = FormCtlValueCd2;
            parms.FormCtlValueCd3 = FormCtlValueCd3;
            parms.FormCtlValueCd4 = FormCtlValueCd4;
            parms.FormCtlValueCd5 = FormCtlValueCd5;
            // FormCtlValueId1 is assigned from a non-nullable int, so the record gets 0 rather
            // than null when the designer left it unset.
            parms.FormCtlValueId1 = FormCtlValueId1;
            parms.FormCtlValueId2 = FormCtlValueId2;
            parms.FormCtlValueId3 = FormCtlValueId3;
            parms.FormCtlValueId4 = FormCtlValueId4;
            parms.FormCtlValueId5 = FormCtlValueId5;

            // This check comes before the ID check, so a populated Num property fails the print
            // even for a subreport that would otherwise be skipped.
            if (Num1 != null || Num2 != null || Num3 != null || Num4 != null || Num5 != null || Num6 != null) {
                throw new Exception("Num1-6 is not supported");
            }

            // An unset ReportID or LayoutID means no subreport is shown. Returning here leaves
            // ReportSource unchanged, and nothing is checked or saved.
            if (LayoutID == 0 || ReportID == 0) {
                return;
            }

            int repParmDataId;

            // Make this control robust against reports that doesn't exist.
            if (!DataAccess.CheckSubreport(LayoutID, ReportID)) {
                // The check runs before the save, so a missing layout and report pair stops
                // printing with this message and no parameter record is written or linked.
                throw new Exception("The subreport could not be loaded. Please check the ReportId and LayoutId that are correct.");
            }

            // Persists the full record and returns its id, which is compared with the parent's id
            // below.
            repParmDataId = DataAccess.SaveRepParmDataFull(parms);

            // A different id means the save produced a separate record, so it is registered in the
            // parent's subreport list. When the ids match, no link is written.
            if (repParmDataId != RepParmDataId) {
                DataAccess.PutSubReportRepParmDataList(RepParmDataId, repParmDataId);
            }

            // The child report is built on the same DataAccess instance and the id held on parms,
            // not on the repParmDataId returned by the save.
            WorkBookReport report = new WorkBookReport(DataAccess, parms.RepParmDataId);
            // Because DataAccess is shared with the child report, setting
            // ParentReportParameterDataId here also sets it on this control's DataAccess.
            report.DataAccess.ParentReportParameterDataId = this.RepParmDataId;
            // Adds the root report's own RepParmDataId parameter object to the child, so both
            // reports refer to the same parameter instance.
            report.Parameters.Add(this.RootReport.Parameters["RepParmDataId"]);
            // The child is assembled in the order shown: the layout is loaded first, then
            // localized, then filled with data.
            report.LoadLayout(LayoutID);
            // Uses the LCID stored on parms and falls back to 1033 when that value is null.
            report.Localize(parms.LCID.GetValueOrDefault(1033));
            // Awaited, so the data is fully loaded before the report is assigned below.
            await report.LoadData(ReportID);

            // Assigning last means the print engine only ever receives a child report that has its
            // layout, locale and data in place.
            ReportSource = report;

        }

        /// <summary>
        /// The empty body means the base class validation of the report source never runs for this
        /// control.
        /// </summary>
        protected override void ValidateReportSource(XtraReport reportOnException) {
            // We override this as we can't throw an exception. #5586450
        }
        /// <summary>
        /// ReportSource holds a report this control created in LoadReportSourceAsync, so the
        /// control disposes it on an explicit dispose before the base class cleans up. On a
        /// finalizer call, where disposing is false, it is left alone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && ReportSource != null) {
                ReportSource.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
