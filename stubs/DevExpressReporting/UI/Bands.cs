// Stand-in for DevExpress's report bands (DevExpress.XtraReports.UI) (no registry serves DevExpress).
using System;
using System.Collections;
using System.Linq;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of the report that holds controls; printed once, or once per data row (Detail).</summary>
    public abstract class Band : XRControl
    {
        protected Band()
        {
            HeightF = 100;
        }

        /// <summary>The order in which the bands of a report print.</summary>
        internal abstract int PrintOrder { get; }
    }

    public class TopMarginBand : Band
    {
        internal override int PrintOrder => 0;
    }

    public class ReportHeaderBand : Band
    {
        internal override int PrintOrder => 1;
    }

    public class PageHeaderBand : Band
    {
        internal override int PrintOrder => 2;
    }

    public class GroupHeaderBand : Band
    {
        internal override int PrintOrder => 3;
    }

    /// <summary>Printed once for each row of the report's data source.</summary>
    public class DetailBand : Band
    {
        internal override int PrintOrder => 4;
    }

    public class GroupFooterBand : Band
    {
        internal override int PrintOrder => 5;
    }

    public class ReportFooterBand : Band
    {
        internal override int PrintOrder => 6;
    }

    public class PageFooterBand : Band
    {
        internal override int PrintOrder => 7;
    }

    public class BottomMarginBand : Band
    {
        internal override int PrintOrder => 8;
    }

    public class BandCollection : CollectionBase, IEnumerable
    {
        private readonly XtraReport owner;

        internal BandCollection(XtraReport owner)
        {
            this.owner = owner;
        }

        public Band this[int index] => (Band)List[index];

        public Band this[string name] =>
            InnerList.Cast<Band>().FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.Ordinal));

        public int Add(Band band)
        {
            band.Parent = owner;
            owner.Controls.Add(band);
            return List.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
                Add(band);
        }

        public void Remove(Band band)
        {
            List.Remove(band);
            owner.Controls.Remove(band);
        }
    }

    /// <summary>Design-time options of a report.</summary>
    public class DesignerOptions
    {
        /// <summary>Whether the designer warns about controls that overlap in exports.</summary>
        [XtraSerializableProperty]
        public bool ShowExportWarnings { get; set; } = true;
    }
}
