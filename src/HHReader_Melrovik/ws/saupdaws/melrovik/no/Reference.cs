using System;


namespace HHReader_Melrovik.ws.saupdaws.melrovik.no
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class vektRequest
    {

        private string brukerField;

        private long prodNrField;

        private bool prodNrFieldSpecified;

        private string registreringsDatoField;

        private long identField;

        private bool identFieldSpecified;

        private vekt[] vektregField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bruker
        {
            get
            {
                return this.brukerField;
            }
            set
            {
                this.brukerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long prodNr
        {
            get
            {
                return this.prodNrField;
            }
            set
            {
                this.prodNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodNrSpecified
        {
            get
            {
                return this.prodNrFieldSpecified;
            }
            set
            {
                this.prodNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string registreringsDato
        {
            get
            {
                return this.registreringsDatoField;
            }
            set
            {
                this.registreringsDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identSpecified
        {
            get
            {
                return this.identFieldSpecified;
            }
            set
            {
                this.identFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vektreg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public vekt[] vektreg
        {
            get
            {
                return this.vektregField;
            }
            set
            {
                this.vektregField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class vekt
    {

        private string datoField;

        private string datoEndretField;

        private string datonyField;

        private long individNrField;

        private bool individNrFieldSpecified;

        private double vekt1Field;

        private bool vekt1FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dato
        {
            get
            {
                return this.datoField;
            }
            set
            {
                this.datoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoEndret
        {
            get
            {
                return this.datoEndretField;
            }
            set
            {
                this.datoEndretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datony
        {
            get
            {
                return this.datonyField;
            }
            set
            {
                this.datonyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vekt", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vekt1
        {
            get
            {
                return this.vekt1Field;
            }
            set
            {
                this.vekt1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vekt1Specified
        {
            get
            {
                return this.vekt1FieldSpecified;
            }
            set
            {
                this.vekt1FieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class paringResponse
    {

        private string datoField;

        private string datoNyField;

        private long individNrField;

        private bool individNrFieldSpecified;

        private string meldingField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dato
        {
            get
            {
                return this.datoField;
            }
            set
            {
                this.datoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoNy
        {
            get
            {
                return this.datoNyField;
            }
            set
            {
                this.datoNyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string melding
        {
            get
            {
                return this.meldingField;
            }
            set
            {
                this.meldingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class paring
    {

        private string datoField;

        private string datoEndretField;

        private string datonyField;

        private string dobbeltInsField;

        private long farIndividNrField;

        private bool farIndividNrFieldSpecified;

        private long farProdNrField;

        private bool farProdNrFieldSpecified;

        private long individNrField;

        private bool individNrFieldSpecified;

        private long karingsNrField;

        private bool karingsNrFieldSpecified;

        private int paringsTypeField;

        private bool paringsTypeFieldSpecified;

        private string prodDatoStraaField;

        private string rfIdField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dato
        {
            get
            {
                return this.datoField;
            }
            set
            {
                this.datoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoEndret
        {
            get
            {
                return this.datoEndretField;
            }
            set
            {
                this.datoEndretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datony
        {
            get
            {
                return this.datonyField;
            }
            set
            {
                this.datonyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dobbeltIns
        {
            get
            {
                return this.dobbeltInsField;
            }
            set
            {
                this.dobbeltInsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long farIndividNr
        {
            get
            {
                return this.farIndividNrField;
            }
            set
            {
                this.farIndividNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool farIndividNrSpecified
        {
            get
            {
                return this.farIndividNrFieldSpecified;
            }
            set
            {
                this.farIndividNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long farProdNr
        {
            get
            {
                return this.farProdNrField;
            }
            set
            {
                this.farProdNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool farProdNrSpecified
        {
            get
            {
                return this.farProdNrFieldSpecified;
            }
            set
            {
                this.farProdNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long karingsNr
        {
            get
            {
                return this.karingsNrField;
            }
            set
            {
                this.karingsNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool karingsNrSpecified
        {
            get
            {
                return this.karingsNrFieldSpecified;
            }
            set
            {
                this.karingsNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int paringsType
        {
            get
            {
                return this.paringsTypeField;
            }
            set
            {
                this.paringsTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paringsTypeSpecified
        {
            get
            {
                return this.paringsTypeFieldSpecified;
            }
            set
            {
                this.paringsTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prodDatoStraa
        {
            get
            {
                return this.prodDatoStraaField;
            }
            set
            {
                this.prodDatoStraaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rfId
        {
            get
            {
                return this.rfIdField;
            }
            set
            {
                this.rfIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class paringRequest
    {

        private string brukerField;

        private long prodNrField;

        private bool prodNrFieldSpecified;

        private string registreringsDatoField;

        private long identField;

        private bool identFieldSpecified;

        private paring[] paringregField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bruker
        {
            get
            {
                return this.brukerField;
            }
            set
            {
                this.brukerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long prodNr
        {
            get
            {
                return this.prodNrField;
            }
            set
            {
                this.prodNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodNrSpecified
        {
            get
            {
                return this.prodNrFieldSpecified;
            }
            set
            {
                this.prodNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string registreringsDato
        {
            get
            {
                return this.registreringsDatoField;
            }
            set
            {
                this.registreringsDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identSpecified
        {
            get
            {
                return this.identFieldSpecified;
            }
            set
            {
                this.identFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("paringreg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public paring[] paringreg
        {
            get
            {
                return this.paringregField;
            }
            set
            {
                this.paringregField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class lamResponse
    {

        private long individNrField;

        private bool individNrFieldSpecified;

        private string meldingField;

        private string fodselDatoField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string melding
        {
            get
            {
                return this.meldingField;
            }
            set
            {
                this.meldingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fodselDato
        {
            get
            {
                return this.fodselDatoField;
            }
            set
            {
                this.fodselDatoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class lam
    {

        private string datoEndretField;

        private string fodselDatoField;

        private long fosterMorField;

        private bool fosterMorFieldSpecified;

        private string hornanleggField;

        private long individNrField;

        private bool individNrFieldSpecified;

        private int kjonnField;

        private bool kjonnFieldSpecified;

        private string livlamField;

        private long morNrField;

        private bool morNrFieldSpecified;

        private int oppvekstkodeField;

        private bool oppvekstkodeFieldSpecified;

        private string slaktelamField;

        private string tilleggsforField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datoEndret
        {
            get
            {
                return this.datoEndretField;
            }
            set
            {
                this.datoEndretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fodselDato
        {
            get
            {
                return this.fodselDatoField;
            }
            set
            {
                this.fodselDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long fosterMor
        {
            get
            {
                return this.fosterMorField;
            }
            set
            {
                this.fosterMorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fosterMorSpecified
        {
            get
            {
                return this.fosterMorFieldSpecified;
            }
            set
            {
                this.fosterMorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hornanlegg
        {
            get
            {
                return this.hornanleggField;
            }
            set
            {
                this.hornanleggField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kjonn
        {
            get
            {
                return this.kjonnField;
            }
            set
            {
                this.kjonnField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kjonnSpecified
        {
            get
            {
                return this.kjonnFieldSpecified;
            }
            set
            {
                this.kjonnFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string livlam
        {
            get
            {
                return this.livlamField;
            }
            set
            {
                this.livlamField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long morNr
        {
            get
            {
                return this.morNrField;
            }
            set
            {
                this.morNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool morNrSpecified
        {
            get
            {
                return this.morNrFieldSpecified;
            }
            set
            {
                this.morNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int oppvekstkode
        {
            get
            {
                return this.oppvekstkodeField;
            }
            set
            {
                this.oppvekstkodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oppvekstkodeSpecified
        {
            get
            {
                return this.oppvekstkodeFieldSpecified;
            }
            set
            {
                this.oppvekstkodeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string slaktelam
        {
            get
            {
                return this.slaktelamField;
            }
            set
            {
                this.slaktelamField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tilleggsfor
        {
            get
            {
                return this.tilleggsforField;
            }
            set
            {
                this.tilleggsforField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class lamRequest
    {

        private string brukerField;

        private long prodNrField;

        private bool prodNrFieldSpecified;

        private string registreringsDatoField;

        private long identField;

        private bool identFieldSpecified;

        private lam[] lametField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bruker
        {
            get
            {
                return this.brukerField;
            }
            set
            {
                this.brukerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long prodNr
        {
            get
            {
                return this.prodNrField;
            }
            set
            {
                this.prodNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodNrSpecified
        {
            get
            {
                return this.prodNrFieldSpecified;
            }
            set
            {
                this.prodNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string registreringsDato
        {
            get
            {
                return this.registreringsDatoField;
            }
            set
            {
                this.registreringsDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ident
        {
            get
            {
                return this.identField;
            }
            set
            {
                this.identField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identSpecified
        {
            get
            {
                return this.identFieldSpecified;
            }
            set
            {
                this.identFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lamet", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public lam[] lamet
        {
            get
            {
                return this.lametField;
            }
            set
            {
                this.lametField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ws.saupdaws.melrovik.no/")]
    public class lammingResponse
    {

        private long individNrField;

        private bool individNrFieldSpecified;

        private string lammingsDatoField;

        private string lammingsDatoNyField;

        private string meldingField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long individNr
        {
            get
            {
                return this.individNrField;
            }
            set
            {
                this.individNrField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individNrSpecified
        {
            get
            {
                return this.individNrFieldSpecified;
            }
            set
            {
                this.individNrFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lammingsDato
        {
            get
            {
                return this.lammingsDatoField;
            }
            set
            {
                this.lammingsDatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lammingsDatoNy
        {
            get
            {
                return this.lammingsDatoNyField;
            }
            set
            {
                this.lammingsDatoNyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string melding
        {
            get
            {
                return this.meldingField;
            }
            set
            {
                this.meldingField = value;
            }
        }
    }

}
