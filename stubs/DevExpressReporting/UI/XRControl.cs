// Stand-in for DevExpress's report controls (DevExpress.XtraReports.UI: XRControl, XRLabel, XRSubreport, XRBinding
// and their collections) (no registry serves DevExpress).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A control of a report: a rectangle (in hundredths of an inch) inside its parent, with text, font and data
    /// bindings. BeforePrint is raised for it each time it is printed.
    /// </summary>
    public class XRControl : Component
    {
        private Font font;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection(this);
        }

        [XtraSerializableProperty]
        public virtual string Name { get; set; }

        [XtraSerializableProperty]
        public virtual string Text { get; set; }

        [XtraSerializableProperty]
        public float LeftF { get; set; }

        [XtraSerializableProperty]
        public float TopF { get; set; }

        [XtraSerializableProperty]
        public float WidthF { get; set; } = 100;

        [XtraSerializableProperty]
        public float HeightF { get; set; } = 23;

        [XtraSerializableProperty]
        public bool Visible { get; set; } = true;

        /// <summary>The bounds in whole report units (hundredths of an inch).</summary>
        public int Left
        {
            get => (int)Math.Round(LeftF);
            set => LeftF = value;
        }

        public int Top
        {
            get => (int)Math.Round(TopF);
            set => TopF = value;
        }

        public int Width
        {
            get => (int)Math.Round(WidthF);
            set => WidthF = value;
        }

        public int Height
        {
            get => (int)Math.Round(HeightF);
            set => HeightF = value;
        }

        /// <summary>The control's own font; null to take its parent's (see GetEffectiveFont).</summary>
        public Font Font
        {
            get => font;
            set => font = value;
        }

        [XtraSerializableProperty]
        public string FontText
        {
            get => font == null ? null : new FontConverter().ConvertToInvariantString(font);
            set => font = string.IsNullOrEmpty(value) ? null : (Font)new FontConverter().ConvertFromInvariantString(value);
        }

        public object Tag { get; set; }

        public XRControl Parent { get; internal set; }

        public XRControlCollection Controls { get; }

        public XRBindingCollection DataBindings { get; }

        /// <summary>The band the control lies in (the control itself when it is a band).</summary>
        public Band Band
        {
            get
            {
                for (var control = this; control != null; control = control.Parent)
                    if (control is Band band)
                        return band;
                return null;
            }
        }

        /// <summary>The report the control lies in.</summary>
        public XtraReport RootReport
        {
            get
            {
                var control = this;
                while (control.Parent != null)
                    control = control.Parent;
                return control as XtraReport;
            }
        }

        public event PrintEventHandler BeforePrint;

        public event EventHandler AfterPrint;

        /// <summary>The font the control prints with: its own, else the nearest parent's, else the default.</summary>
        public Font GetEffectiveFont()
        {
            for (var control = this; control != null; control = control.Parent)
                if (control.font != null)
                    return control.font;
            return XtraReport.DefaultFont;
        }

        /// <summary>The control of that name among the children (all descendants when deep).</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (XRControl child in Controls)
            {
                if (string.Equals(child.Name, name, comparison))
                    return child;
                var found = child.FindControl(name, ignoreCase);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Every control of type T below this one, depth first.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (XRControl child in Controls)
            {
                if (child is T match)
                    yield return match;
                foreach (var descendant in child.AllControls<T>())
                    yield return descendant;
            }
        }

        /// <summary>Raises BeforePrint; a handler may cancel the printing of the control.</summary>
        protected internal virtual bool RaiseBeforePrint()
        {
            var args = new PrintEventArgs();
            OnBeforePrint(args);
            return !args.Cancel;
        }

        protected virtual void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);

        protected internal virtual void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
    }

    public class XRLabel : XRControl
    {
        [XtraSerializableProperty]
        public string TextFormatString { get; set; }
    }

    /// <summary>A report printed inside another report's band.</summary>
    public class XRSubreport : XRControl
    {
        private XtraReport reportSource;

        /// <summary>The report printed in place of the control (made before printing by the BeforePrint handlers).</summary>
        public XtraReport ReportSource
        {
            get => reportSource;
            set => reportSource = value;
        }

        /// <summary>Checks the report source before it is printed; a derived control may refuse it by throwing.</summary>
        protected virtual void ValidateReportSource(XtraReport reportOnException)
        {
            if (reportOnException != null && ReferenceEquals(reportOnException, RootReport))
                throw new InvalidOperationException("A report cannot be its own subreport.");
        }

        internal void CheckReportSource() => ValidateReportSource(reportSource);
    }

    /// <summary>Binds a property of a control (by default its Text) to a data member of the report's data source.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        /// <summary>A composite format, e.g. "{0:n2}".</summary>
        public string FormatString { get; set; }

        public XRControl Control { get; internal set; }

        /// <summary>The bound value formatted as text.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
        }
    }

    public class XRBindingCollection : CollectionBase
    {
        private readonly XRControl owner;

        internal XRBindingCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public XRBinding this[int index] => (XRBinding)List[index];

        public XRBinding this[string propertyName] =>
            InnerList.Cast<XRBinding>().FirstOrDefault(b => string.Equals(b.PropertyName, propertyName, StringComparison.Ordinal));

        public int Add(XRBinding binding)
        {
            binding.Control = owner;
            return List.Add(binding);
        }

        public void Remove(XRBinding binding) => List.Remove(binding);
    }

    public class XRControlCollection : CollectionBase
    {
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public XRControl this[int index] => (XRControl)List[index];

        public XRControl this[string name] =>
            InnerList.Cast<XRControl>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.Ordinal));

        public int Add(XRControl control)
        {
            control.Parent = owner;
            return List.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
                Add(control);
        }

        public void Remove(XRControl control)
        {
            List.Remove(control);
            control.Parent = null;
        }

        public bool Contains(XRControl control) => List.Contains(control);
    }
}
