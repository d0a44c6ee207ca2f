#pragma warning disable 1591

using HHReader.no.melrovik;
using HHLeser.Rapportering.Melrovik;
using HHReader_Melrovik.ws.saupdaws.melrovik.no;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="saupdaSoapBinding", Namespace="http://ws.saupdaws.melrovik.no/")]
public class saupda : System.Web.Services.Protocols.SoapHttpClientProtocol {

    private System.Threading.SendOrPostCallback hentBesetningZipOperationCompleted;

    private System.Threading.SendOrPostCallback registrerVektOperationCompleted;

    private System.Threading.SendOrPostCallback registrerBeiteOperationCompleted;

    private System.Threading.SendOrPostCallback registrerUtmeldingOperationCompleted;

    private System.Threading.SendOrPostCallback genererIdentOperationCompleted;

    private System.Threading.SendOrPostCallback hentBesetningOperationCompleted;

    private System.Threading.SendOrPostCallback registrerMerknadOperationCompleted;

    private System.Threading.SendOrPostCallback registrerFostertellingOperationCompleted;

    private System.Threading.SendOrPostCallback registrerHelseOperationCompleted;

    private System.Threading.SendOrPostCallback registrerLammingOperationCompleted;

    private System.Threading.SendOrPostCallback registrerLamOperationCompleted;

    private System.Threading.SendOrPostCallback registrerParingOperationCompleted;

    public saupda(string url) {

        this.Url = url;
    }

    /// <remarks/>
    public event hentBesetningZipCompletedEventHandler hentBesetningZipCompleted;

    /// <remarks/>
    public event registrerVektCompletedEventHandler registrerVektCompleted;

    /// <remarks/>
    public event registrerBeiteCompletedEventHandler registrerBeiteCompleted;

    /// <remarks/>
    public event registrerUtmeldingCompletedEventHandler registrerUtmeldingCompleted;

    /// <remarks/>
    public event genererIdentCompletedEventHandler genererIdentCompleted;

    /// <remarks/>
    public event hentBesetningCompletedEventHandler hentBesetningCompleted;

    /// <remarks/>
    public event registrerMerknadCompletedEventHandler registrerMerknadCompleted;

    /// <remarks/>
    public event registrerFostertellingCompletedEventHandler registrerFostertellingCompleted;

    /// <remarks/>
    public event registrerHelseCompletedEventHandler registrerHelseCompleted;

    /// <remarks/>
    public event registrerLammingCompletedEventHandler registrerLammingCompleted;

    /// <remarks/>
    public event registrerLamCompletedEventHandler registrerLamCompleted;

    /// <remarks/>
    public event registrerParingCompletedEventHandler registrerParingCompleted;

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] hentBesetningZip([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long prodNr, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool prodNrSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long ident, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool identSpecified) {
        object[] results = this.Invoke("hentBesetningZip", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified});
        return ((byte[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginhentBesetningZip(long prodNr, bool prodNrSpecified, long ident, bool identSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("hentBesetningZip", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified}, callback, asyncState);
    }

    /// <remarks/>
    public byte[] EndhentBesetningZip(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((byte[])(results[0]));
    }

    /// <remarks/>
    public void hentBesetningZipAsync(long prodNr, bool prodNrSpecified, long ident, bool identSpecified) {
        this.hentBesetningZipAsync(prodNr, prodNrSpecified, ident, identSpecified, null);
    }

    /// <remarks/>
    public void hentBesetningZipAsync(long prodNr, bool prodNrSpecified, long ident, bool identSpecified, object userState) {
        if ((this.hentBesetningZipOperationCompleted == null)) {
            this.hentBesetningZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhentBesetningZipOperationCompleted);
        }
        this.InvokeAsync("hentBesetningZip", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified}, this.hentBesetningZipOperationCompleted, userState);
    }

    private void OnhentBesetningZipOperationCompleted(object arg) {
        if ((this.hentBesetningZipCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.hentBesetningZipCompleted(this, new hentBesetningZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vektResponse[] registrerVekt([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] vektRequest vektRequest) {
        object[] results = this.Invoke("registrerVekt", new object[] {
                    vektRequest});
        return ((vektResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerVekt(vektRequest vektRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerVekt", new object[] {
                    vektRequest}, callback, asyncState);
    }

    /// <remarks/>
    public vektResponse[] EndregistrerVekt(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((vektResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerVektAsync(vektRequest vektRequest) {
        this.registrerVektAsync(vektRequest, null);
    }

    /// <remarks/>
    public void registrerVektAsync(vektRequest vektRequest, object userState) {
        if ((this.registrerVektOperationCompleted == null)) {
            this.registrerVektOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerVektOperationCompleted);
        }
        this.InvokeAsync("registrerVekt", new object[] {
                    vektRequest}, this.registrerVektOperationCompleted, userState);
    }

    private void OnregistrerVektOperationCompleted(object arg) {
        if ((this.registrerVektCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerVektCompleted(this, new registrerVektCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public beiteResponse[] registrerBeite([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] beiteRequest beiteRequest) {
        object[] results = this.Invoke("registrerBeite", new object[] {
                    beiteRequest});
        return ((beiteResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerBeite(beiteRequest beiteRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerBeite", new object[] {
                    beiteRequest}, callback, asyncState);
    }

    /// <remarks/>
    public beiteResponse[] EndregistrerBeite(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((beiteResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerBeiteAsync(beiteRequest beiteRequest) {
        this.registrerBeiteAsync(beiteRequest, null);
    }

    /// <remarks/>
    public void registrerBeiteAsync(beiteRequest beiteRequest, object userState) {
        if ((this.registrerBeiteOperationCompleted == null)) {
            this.registrerBeiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerBeiteOperationCompleted);
        }
        this.InvokeAsync("registrerBeite", new object[] {
                    beiteRequest}, this.registrerBeiteOperationCompleted, userState);
    }

    private void OnregistrerBeiteOperationCompleted(object arg) {
        if ((this.registrerBeiteCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerBeiteCompleted(this, new registrerBeiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public utmeldingResponse[] registrerUtmelding([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] utmeldingRequest utmeldingRequest) {
        object[] results = this.Invoke("registrerUtmelding", new object[] {
                    utmeldingRequest});
        return ((utmeldingResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerUtmelding(utmeldingRequest utmeldingRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerUtmelding", new object[] {
                    utmeldingRequest}, callback, asyncState);
    }

    /// <remarks/>
    public utmeldingResponse[] EndregistrerUtmelding(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((utmeldingResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerUtmeldingAsync(utmeldingRequest utmeldingRequest) {
        this.registrerUtmeldingAsync(utmeldingRequest, null);
    }

    /// <remarks/>
    public void registrerUtmeldingAsync(utmeldingRequest utmeldingRequest, object userState) {
        if ((this.registrerUtmeldingOperationCompleted == null)) {
            this.registrerUtmeldingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerUtmeldingOperationCompleted);
        }
        this.InvokeAsync("registrerUtmelding", new object[] {
                    utmeldingRequest}, this.registrerUtmeldingOperationCompleted, userState);
    }

    private void OnregistrerUtmeldingOperationCompleted(object arg) {
        if ((this.registrerUtmeldingCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerUtmeldingCompleted(this, new registrerUtmeldingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void genererIdent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string prodNr, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string passord, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long @return, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool returnSpecified) {
        object[] results = this.Invoke("genererIdent", new object[] {
                    prodNr,
                    passord});
        @return = ((long)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }

    /// <remarks/>
    public System.IAsyncResult BegingenererIdent(string prodNr, string passord, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("genererIdent", new object[] {
                    prodNr,
                    passord}, callback, asyncState);
    }

    /// <remarks/>
    public void EndgenererIdent(System.IAsyncResult asyncResult, out long @return, out bool returnSpecified) {
        object[] results = this.EndInvoke(asyncResult);
        @return = ((long)(results[0]));
        returnSpecified = ((bool)(results[1]));
    }

    /// <remarks/>
    public void genererIdentAsync(string prodNr, string passord) {
        this.genererIdentAsync(prodNr, passord, null);
    }

    /// <remarks/>
    public void genererIdentAsync(string prodNr, string passord, object userState) {
        if ((this.genererIdentOperationCompleted == null)) {
            this.genererIdentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngenererIdentOperationCompleted);
        }
        this.InvokeAsync("genererIdent", new object[] {
                    prodNr,
                    passord}, this.genererIdentOperationCompleted, userState);
    }

    private void OngenererIdentOperationCompleted(object arg) {
        if ((this.genererIdentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.genererIdentCompleted(this, new genererIdentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] hentBesetning([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long prodNr, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool prodNrSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long ident, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool identSpecified) {
        object[] results = this.Invoke("hentBesetning", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified});
        return ((string[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginhentBesetning(long prodNr, bool prodNrSpecified, long ident, bool identSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("hentBesetning", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified}, callback, asyncState);
    }

    /// <remarks/>
    public string[] EndhentBesetning(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string[])(results[0]));
    }

    /// <remarks/>
    public void hentBesetningAsync(long prodNr, bool prodNrSpecified, long ident, bool identSpecified) {
        this.hentBesetningAsync(prodNr, prodNrSpecified, ident, identSpecified, null);
    }

    /// <remarks/>
    public void hentBesetningAsync(long prodNr, bool prodNrSpecified, long ident, bool identSpecified, object userState) {
        if ((this.hentBesetningOperationCompleted == null)) {
            this.hentBesetningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhentBesetningOperationCompleted);
        }
        this.InvokeAsync("hentBesetning", new object[] {
                    prodNr,
                    prodNrSpecified,
                    ident,
                    identSpecified}, this.hentBesetningOperationCompleted, userState);
    }

    private void OnhentBesetningOperationCompleted(object arg) {
        if ((this.hentBesetningCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.hentBesetningCompleted(this, new hentBesetningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public merknadResponse[] registrerMerknad([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] merknadRequest merknadRequest) {
        object[] results = this.Invoke("registrerMerknad", new object[] {
                    merknadRequest});
        return ((merknadResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerMerknad(merknadRequest merknadRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerMerknad", new object[] {
                    merknadRequest}, callback, asyncState);
    }

    /// <remarks/>
    public merknadResponse[] EndregistrerMerknad(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((merknadResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerMerknadAsync(merknadRequest merknadRequest) {
        this.registrerMerknadAsync(merknadRequest, null);
    }

    /// <remarks/>
    public void registrerMerknadAsync(merknadRequest merknadRequest, object userState) {
        if ((this.registrerMerknadOperationCompleted == null)) {
            this.registrerMerknadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerMerknadOperationCompleted);
        }
        this.InvokeAsync("registrerMerknad", new object[] {
                    merknadRequest}, this.registrerMerknadOperationCompleted, userState);
    }

    private void OnregistrerMerknadOperationCompleted(object arg) {
        if ((this.registrerMerknadCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerMerknadCompleted(this, new registrerMerknadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public fostertellingResponse[] registrerFostertelling([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] fostertellingRequest fostertellingRequest) {
        object[] results = this.Invoke("registrerFostertelling", new object[] {
                    fostertellingRequest});
        return ((fostertellingResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerFostertelling(fostertellingRequest fostertellingRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerFostertelling", new object[] {
                    fostertellingRequest}, callback, asyncState);
    }

    /// <remarks/>
    public fostertellingResponse[] EndregistrerFostertelling(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((fostertellingResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerFostertellingAsync(fostertellingRequest fostertellingRequest) {
        this.registrerFostertellingAsync(fostertellingRequest, null);
    }

    /// <remarks/>
    public void registrerFostertellingAsync(fostertellingRequest fostertellingRequest, object userState) {
        if ((this.registrerFostertellingOperationCompleted == null)) {
            this.registrerFostertellingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerFostertellingOperationCompleted);
        }
        this.InvokeAsync("registrerFostertelling", new object[] {
                    fostertellingRequest}, this.registrerFostertellingOperationCompleted, userState);
    }

    private void OnregistrerFostertellingOperationCompleted(object arg) {
        if ((this.registrerFostertellingCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerFostertellingCompleted(this, new registrerFostertellingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public helseResponse[] registrerHelse([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] helseRequest helseRequest) {
        object[] results = this.Invoke("registrerHelse", new object[] {
                    helseRequest});
        return ((helseResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerHelse(helseRequest helseRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerHelse", new object[] {
                    helseRequest}, callback, asyncState);
    }

    /// <remarks/>
    public helseResponse[] EndregistrerHelse(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((helseResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerHelseAsync(helseRequest helseRequest) {
        this.registrerHelseAsync(helseRequest, null);
    }

    /// <remarks/>
    public void registrerHelseAsync(helseRequest helseRequest, object userState) {
        if ((this.registrerHelseOperationCompleted == null)) {
            this.registrerHelseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerHelseOperationCompleted);
        }
        this.InvokeAsync("registrerHelse", new object[] {
                    helseRequest}, this.registrerHelseOperationCompleted, userState);
    }

    private void OnregistrerHelseOperationCompleted(object arg) {
        if ((this.registrerHelseCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerHelseCompleted(this, new registrerHelseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lammingResponse[] registrerLamming([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] lammingRequest lammingRequest) {
        object[] results = this.Invoke("registrerLamming", new object[] {
                    lammingRequest});
        return ((lammingResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerLamming(lammingRequest lammingRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerLamming", new object[] {
                    lammingRequest}, callback, asyncState);
    }

    /// <remarks/>
    public lammingResponse[] EndregistrerLamming(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((lammingResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerLammingAsync(lammingRequest lammingRequest) {
        this.registrerLammingAsync(lammingRequest, null);
    }

    /// <remarks/>
    public void registrerLammingAsync(lammingRequest lammingRequest, object userState) {
        if ((this.registrerLammingOperationCompleted == null)) {
            this.registrerLammingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerLammingOperationCompleted);
        }
        this.InvokeAsync("registrerLamming", new object[] {
                    lammingRequest}, this.registrerLammingOperationCompleted, userState);
    }

    private void OnregistrerLammingOperationCompleted(object arg) {
        if ((this.registrerLammingCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerLammingCompleted(this, new registrerLammingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lamResponse[] registrerLam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] lamRequest lamRequest) {
        object[] results = this.Invoke("registrerLam", new object[] {
                    lamRequest});
        return ((lamResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerLam(lamRequest lamRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerLam", new object[] {
                    lamRequest}, callback, asyncState);
    }

    /// <remarks/>
    public lamResponse[] EndregistrerLam(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((lamResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerLamAsync(lamRequest lamRequest) {
        this.registrerLamAsync(lamRequest, null);
    }

    /// <remarks/>
    public void registrerLamAsync(lamRequest lamRequest, object userState) {
        if ((this.registrerLamOperationCompleted == null)) {
            this.registrerLamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerLamOperationCompleted);
        }
        this.InvokeAsync("registrerLam", new object[] {
                    lamRequest}, this.registrerLamOperationCompleted, userState);
    }

    private void OnregistrerLamOperationCompleted(object arg) {
        if ((this.registrerLamCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerLamCompleted(this, new registrerLamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.saupdaws.melrovik.no/", ResponseNamespace="http://ws.saupdaws.melrovik.no/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public paringResponse[] registrerParing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] paringRequest paringRequest) {
        object[] results = this.Invoke("registrerParing", new object[] {
                    paringRequest});
        return ((paringResponse[])(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginregistrerParing(paringRequest paringRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("registrerParing", new object[] {
                    paringRequest}, callback, asyncState);
    }

    /// <remarks/>
    public paringResponse[] EndregistrerParing(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((paringResponse[])(results[0]));
    }

    /// <remarks/>
    public void registrerParingAsync(paringRequest paringRequest) {
        this.registrerParingAsync(paringRequest, null);
    }

    /// <remarks/>
    public void registrerParingAsync(paringRequest paringRequest, object userState) {
        if ((this.registrerParingOperationCompleted == null)) {
            this.registrerParingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregistrerParingOperationCompleted);
        }
        this.InvokeAsync("registrerParing", new object[] {
                    paringRequest}, this.registrerParingOperationCompleted, userState);
    }

    private void OnregistrerParingOperationCompleted(object arg) {
        if ((this.registrerParingCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.registrerParingCompleted(this, new registrerParingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

#pragma warning restore 1591
