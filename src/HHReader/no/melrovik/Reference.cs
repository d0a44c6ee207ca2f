namespace HHReader.no.melrovik {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using HHLeser.Rapportering.Melrovik;
    using HHReader_Melrovik.ws.saupdaws.melrovik.no;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class helse {
        
        private int behkodeField;
        
        private bool behkodeFieldSpecified;
        
        private string datoField;
        
        private string datoEndretField;
        
        private string datonyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private int sjukdomKodeField;
        
        private bool sjukdomKodeFieldSpecified;
        
        private int sjukdomKodeNyField;
        
        private bool sjukdomKodeNyFieldSpecified;
        
        private int vetnrField;
        
        private bool vetnrFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int behkode {
            get {
                return this.behkodeField;
            }
            set {
                this.behkodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool behkodeSpecified {
            get {
                return this.behkodeFieldSpecified;
            }
            set {
                this.behkodeFieldSpecified = value;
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
        public string datony {
            get {
                return this.datonyField;
            }
            set {
                this.datonyField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vetnr {
            get {
                return this.vetnrField;
            }
            set {
                this.vetnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vetnrSpecified {
            get {
                return this.vetnrFieldSpecified;
            }
            set {
                this.vetnrFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class helseRequest {
        
        private string brukerField;
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private helse[] helseregField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("helsereg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public helse[] helsereg {
            get {
                return this.helseregField;
            }
            set {
                this.helseregField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class fostertellingResponse {
        
        private string datoField;

        private string datoNyField;

        private long individNrField;

        private bool individNrFieldSpecified;

        private string meldingField;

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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class fostertelling {
        
        private int antallFosterField;
        
        private bool antallFosterFieldSpecified;
        
        private string datoField;
        
        private string datoEndretField;
        
        private string datonyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int antallFoster {
            get {
                return this.antallFosterField;
            }
            set {
                this.antallFosterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool antallFosterSpecified {
            get {
                return this.antallFosterFieldSpecified;
            }
            set {
                this.antallFosterFieldSpecified = value;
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
        public string datony {
            get {
                return this.datonyField;
            }
            set {
                this.datonyField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class fostertellingRequest {
        
        private string brukerField;
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private fostertelling[] fostertellingregField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("fostertellingreg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public fostertelling[] fostertellingreg {
            get {
                return this.fostertellingregField;
            }
            set {
                this.fostertellingregField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class merknadResponse {
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string meldingField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class merknad {
        
        private string datoEndretField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string merknad1Field;
        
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
        [System.Xml.Serialization.XmlElementAttribute("merknad", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merknad1 {
            get {
                return this.merknad1Field;
            }
            set {
                this.merknad1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class merknadRequest {
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private string brukerField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private merknad[] merknadregField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("merknadreg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public merknad[] merknadreg {
            get {
                return this.merknadregField;
            }
            set {
                this.merknadregField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class utmeldingResponse {
        
        private string datoField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string meldingField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class utmelding {
        
        private string datoField;
        
        private string datoEndretField;

        private long individNrField;

        private bool individNrFieldSpecified;

        private int utkodeField;

        private bool utkodeFieldSpecified;

        private int utrangeringsAarsakField;

        private bool utrangeringsAarsakFieldSpecified;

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
        public int utkode {
            get {
                return this.utkodeField;
            }
            set {
                this.utkodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool utkodeSpecified {
            get {
                return this.utkodeFieldSpecified;
            }
            set {
                this.utkodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int utrangeringsAarsak {
            get {
                return this.utrangeringsAarsakField;
            }
            set {
                this.utrangeringsAarsakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool utrangeringsAarsakSpecified {
            get {
                return this.utrangeringsAarsakFieldSpecified;
            }
            set {
                this.utrangeringsAarsakFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class utmeldingRequest {
        
        private string brukerField;
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private utmelding[] utmeldingregField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("utmeldingreg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public utmelding[] utmeldingreg {
            get {
                return this.utmeldingregField;
            }
            set {
                this.utmeldingregField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class beiteResponse {
        
        private string datoField;
        
        private string datoNyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;

        private string meldingField;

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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class beite {
        
        private long beiteidField;
        
        private bool beiteidFieldSpecified;
        
        private string datoField;
        
        private string datoEndretField;
        
        private string datonyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string klavnrField;

        private long typeregField;

        private bool typeregFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long beiteid {
            get {
                return this.beiteidField;
            }
            set {
                this.beiteidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beiteidSpecified {
            get {
                return this.beiteidFieldSpecified;
            }
            set {
                this.beiteidFieldSpecified = value;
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
        public string datony {
            get {
                return this.datonyField;
            }
            set {
                this.datonyField = value;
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
        public string klavnr {
            get {
                return this.klavnrField;
            }
            set {
                this.klavnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long typereg {
            get {
                return this.typeregField;
            }
            set {
                this.typeregField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeregSpecified {
            get {
                return this.typeregFieldSpecified;
            }
            set {
                this.typeregFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class beiteRequest {
        
        private string brukerField;
        
        private long prodNrField;
        
        private bool prodNrFieldSpecified;
        
        private string registreringsDatoField;
        
        private long identField;
        
        private bool identFieldSpecified;
        
        private beite[] beiteregField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("beitereg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public beite[] beitereg {
            get {
                return this.beiteregField;
            }
            set {
                this.beiteregField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.saupdaws.melrovik.no/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class vektResponse {
        
        private string datoField;
        
        private string datoNyField;
        
        private long individNrField;
        
        private bool individNrFieldSpecified;
        
        private string meldingField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class hentBesetningZipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal hentBesetningZipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerVektCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerVektCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public vektResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((vektResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void hentBesetningZipCompletedEventHandler(object sender, hentBesetningZipCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void registrerVektCompletedEventHandler(object sender, registrerVektCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void registrerBeiteCompletedEventHandler(object sender, registrerBeiteCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerBeiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerBeiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public beiteResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((beiteResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerUtmeldingCompletedEventHandler(object sender, registrerUtmeldingCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerUtmeldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerUtmeldingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public utmeldingResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((utmeldingResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void genererIdentCompletedEventHandler(object sender, genererIdentCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class genererIdentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal genererIdentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public long @return {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool returnSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void hentBesetningCompletedEventHandler(object sender, hentBesetningCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class hentBesetningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal hentBesetningCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerMerknadCompletedEventHandler(object sender, registrerMerknadCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerMerknadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerMerknadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public merknadResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((merknadResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerFostertellingCompletedEventHandler(object sender, registrerFostertellingCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerFostertellingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerFostertellingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public fostertellingResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((fostertellingResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerHelseCompletedEventHandler(object sender, registrerHelseCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerHelseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerHelseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public helseResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((helseResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerLammingCompletedEventHandler(object sender, registrerLammingCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerLammingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerLammingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public lammingResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((lammingResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerLamCompletedEventHandler(object sender, registrerLamCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerLamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerLamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public lamResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((lamResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void registrerParingCompletedEventHandler(object sender, registrerParingCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class registrerParingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registrerParingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public paringResponse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((paringResponse[])(this.results[0]));
            }
        }
    }
}
