namespace HHLeser.Rapportering.Melrovik {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    public class lamming {
        
        private int antallDodfoedtField;
        
        private bool antallDodfoedtFieldSpecified;
        
        private int antallKrepertField;
        
        private bool antallKrepertFieldSpecified;
        
        private string datoField;
        
        private string datoEndretField;
        
        private string datoNyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private long kaaringsNrField;
        
        private bool kaaringsNrFieldSpecified;
        
        private int lammingsvanskerField;
        
        private bool lammingsvanskerFieldSpecified;
        
        private long farIndividNrField;
        
        private bool farIndividNrFieldSpecified;
        
        private long farProdNrField;
        
        private bool farProdNrFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int antallDodfoedt {
            get {
                return this.antallDodfoedtField;
            }
            set {
                this.antallDodfoedtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool antallDodfoedtSpecified {
            get {
                return this.antallDodfoedtFieldSpecified;
            }
            set {
                this.antallDodfoedtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int antallKrepert {
            get {
                return this.antallKrepertField;
            }
            set {
                this.antallKrepertField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool antallKrepertSpecified {
            get {
                return this.antallKrepertFieldSpecified;
            }
            set {
                this.antallKrepertFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dato {
            get {
                return this.datoField;
            }
            set {
                this.datoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoEndret {
            get {
                return this.datoEndretField;
            }
            set {
                this.datoEndretField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoNy {
            get {
                return this.datoNyField;
            }
            set {
                this.datoNyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr {
            get {
                return this.individNrField;
            }
            set {
                this.individNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified {
            get {
                return this.individNrFieldSpecified;
            }
            set {
                this.individNrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long kaaringsNr {
            get {
                return this.kaaringsNrField;
            }
            set {
                this.kaaringsNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kaaringsNrSpecified {
            get {
                return this.kaaringsNrFieldSpecified;
            }
            set {
                this.kaaringsNrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int lammingsvansker {
            get {
                return this.lammingsvanskerField;
            }
            set {
                this.lammingsvanskerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lammingsvanskerSpecified {
            get {
                return this.lammingsvanskerFieldSpecified;
            }
            set {
                this.lammingsvanskerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long farIndividNr {
            get {
                return this.farIndividNrField;
            }
            set {
                this.farIndividNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool farIndividNrSpecified {
            get {
                return this.farIndividNrFieldSpecified;
            }
            set {
                this.farIndividNrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long farProdNr {
            get {
                return this.farProdNrField;
            }
            set {
                this.farProdNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool farProdNrSpecified {
            get {
                return this.farProdNrFieldSpecified;
            }
            set {
                this.farProdNrFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    public class lammingRequest {
        
        private string brukerField;
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private lamming[] lammingerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bruker {
            get {
                return this.brukerField;
            }
            set {
                this.brukerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long prodNr {
            get {
                return this.prodNrField;
            }
            set {
                this.prodNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodNrSpecified {
            get {
                return this.prodNrFieldSpecified;
            }
            set {
                this.prodNrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string registreringsDato {
            get {
                return this.registreringsDatoField;
            }
            set {
                this.registreringsDatoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ident {
            get {
                return this.identField;
            }
            set {
                this.identField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identSpecified {
            get {
                return this.identFieldSpecified;
            }
            set {
                this.identFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lamminger", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public lamming[] lamminger {
            get {
                return this.lammingerField;
            }
            set {
                this.lammingerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    public class helseResponse {
        
        private string datoField;
        
        private string datoNyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string meldingField;
        
        private int sjukdomKodeField;
        
        private bool sjukdomKodeFieldSpecified;
        
        private int sjukdomKodeNyField;
        
        private bool sjukdomKodeNyFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dato {
            get {
                return this.datoField;
            }
            set {
                this.datoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoNy {
            get {
                return this.datoNyField;
            }
            set {
                this.datoNyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr {
            get {
                return this.individNrField;
            }
            set {
                this.individNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified {
            get {
                return this.individNrFieldSpecified;
            }
            set {
                this.individNrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string melding {
            get {
                return this.meldingField;
            }
            set {
                this.meldingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sjukdomKode {
            get {
                return this.sjukdomKodeField;
            }
            set {
                this.sjukdomKodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sjukdomKodeSpecified {
            get {
                return this.sjukdomKodeFieldSpecified;
            }
            set {
                this.sjukdomKodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sjukdomKodeNy {
            get {
                return this.sjukdomKodeNyField;
            }
            set {
                this.sjukdomKodeNyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sjukdomKodeNySpecified {
            get {
                return this.sjukdomKodeNyFieldSpecified;
            }
            set {
                this.sjukdomKodeNyFieldSpecified = value;
            }
        }
    }
}
