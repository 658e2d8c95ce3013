namespace WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class VirksomhedKalenderHent_OTypeAngivelseFrekvensAngivelseBetalingFristDato
    {

        private System.Nullable<System.DateTime> angivelseFristKalenderFristDatoField;

        private System.Nullable<System.DateTime> angivelseFristKalenderForfaldDatoField;

        private bool angivelseFristKalenderForfaldDatoFieldSpecified;

        private System.Nullable<System.DateTime> angivelseFristKalenderBetalingDatoField;

        private bool angivelseFristKalenderBetalingDatoFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0", DataType="date")]
        public System.Nullable<System.DateTime> AngivelseFristKalenderFristDato
        {
            get
            {
                return this.angivelseFristKalenderFristDatoField;
            }
            set
            {
                this.angivelseFristKalenderFristDatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0", DataType="date")]
        public System.Nullable<System.DateTime> AngivelseFristKalenderForfaldDato
        {
            get
            {
                return this.angivelseFristKalenderForfaldDatoField;
            }
            set
            {
                this.angivelseFristKalenderForfaldDatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AngivelseFristKalenderForfaldDatoSpecified
        {
            get
            {
                return this.angivelseFristKalenderForfaldDatoFieldSpecified;
            }
            set
            {
                this.angivelseFristKalenderForfaldDatoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0", DataType="date")]
        public System.Nullable<System.DateTime> AngivelseFristKalenderBetalingDato
        {
            get
            {
                return this.angivelseFristKalenderBetalingDatoField;
            }
            set
            {
                this.angivelseFristKalenderBetalingDatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AngivelseFristKalenderBetalingDatoSpecified
        {
            get
            {
                return this.angivelseFristKalenderBetalingDatoFieldSpecified;
            }
            set
            {
                this.angivelseFristKalenderBetalingDatoFieldSpecified = value;
            }
        }
    }
}
