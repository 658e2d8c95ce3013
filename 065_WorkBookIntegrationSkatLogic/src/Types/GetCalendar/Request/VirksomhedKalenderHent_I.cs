namespace WorkBook.Integration.Skat.Logic.Types.GetCalendar.Request
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("VirksomhedKalenderHent_I", Namespace="urn:oio:skat:nemvirksomhed:ws:1.0.0", IsNullable=false)]
    public partial class VirksomhedKalenderHent_IType
    {

        private HovedOplysningerType hovedOplysningerField;

        private string virksomhedSENummerIdentifikatorField;

        private string angivelseTypeNavnField;

        private VirksomhedKalenderHent_ITypeAngivelseBetalingFristHentFra angivelseBetalingFristHentFraField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerType HovedOplysninger
        {
            get
            {
                return this.hovedOplysningerField;
            }
            set
            {
                this.hovedOplysningerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/")]
        public string VirksomhedSENummerIdentifikator
        {
            get
            {
                return this.virksomhedSENummerIdentifikatorField;
            }
            set
            {
                this.virksomhedSENummerIdentifikatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0")]
        public string AngivelseTypeNavn
        {
            get
            {
                return this.angivelseTypeNavnField;
            }
            set
            {
                this.angivelseTypeNavnField = value;
            }
        }

        /// <remarks/>
        public VirksomhedKalenderHent_ITypeAngivelseBetalingFristHentFra AngivelseBetalingFristHentFra
        {
            get
            {
                return this.angivelseBetalingFristHentFraField;
            }
            set
            {
                this.angivelseBetalingFristHentFraField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    [System.Xml.Serialization.XmlRootAttribute("HovedOplysninger", Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/", IsNullable=false)]
    public partial class HovedOplysningerType
    {

        private string transaktionIdentifikatorField;

        private System.DateTime transaktionTidField;

        private bool transaktionTidFieldSpecified;

        /// <remarks/>
        public string TransaktionIdentifikator
        {
            get
            {
                return this.transaktionIdentifikatorField;
            }
            set
            {
                this.transaktionIdentifikatorField = value;
            }
        }

        /// <remarks/>
        public System.DateTime TransaktionTid
        {
            get
            {
                return this.transaktionTidField;
            }
            set
            {
                this.transaktionTidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransaktionTidSpecified
        {
            get
            {
                return this.transaktionTidFieldSpecified;
            }
            set
            {
                this.transaktionTidFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:nemvirksomhed:ws:1.0.0")]
    public partial class VirksomhedKalenderHent_ITypeAngivelseBetalingFristHentFra
    {

        private System.DateTime soegeDatoFraDateField;

        private bool soegeDatoFraDateFieldSpecified;

        private System.DateTime soegeDatoTilDateField;

        private bool soegeDatoTilDateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0", DataType="date")]
        public System.DateTime SoegeDatoFraDate
        {
            get
            {
                return this.soegeDatoFraDateField;
            }
            set
            {
                this.soegeDatoFraDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoegeDatoFraDateSpecified
        {
            get
            {
                return this.soegeDatoFraDateFieldSpecified;
            }
            set
            {
                this.soegeDatoFraDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:nemvirksomhed:1.0.0", DataType="date")]
        public System.DateTime SoegeDatoTilDate
        {
            get
            {
                return this.soegeDatoTilDateField;
            }
            set
            {
                this.soegeDatoTilDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoegeDatoTilDateSpecified
        {
            get
            {
                return this.soegeDatoTilDateFieldSpecified;
            }
            set
            {
                this.soegeDatoTilDateFieldSpecified = value;
            }
        }
    }
}
