namespace ZenreTec.com.bravivio.webservis8 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KWServiceSoap", Namespace="http://www.bravivio.com/webservices/")]
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTurEksikResim", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTurEksikResim(int turid) {
            object[] results = this.Invoke("getTurEksikResim", new object[] {
                        turid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getTurEksikResimAsync(int turid) {
            this.getTurEksikResimAsync(turid, null);
        }

        /// <remarks/>
        public void getTurEksikResimAsync(int turid, object userState) {
            if ((this.getTurEksikResimOperationCompleted == null)) {
                this.getTurEksikResimOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTurEksikResimOperationCompleted);
            }
            this.InvokeAsync("getTurEksikResim", new object[] {
                        turid}, this.getTurEksikResimOperationCompleted, userState);
        }
        
        private void OngetTurEksikResimOperationCompleted(object arg) {
            if ((this.getTurEksikResimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTurEksikResimCompleted(this, new getTurEksikResimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getYolcuResim", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getYolcuResim(int turid) {
            object[] results = this.Invoke("getYolcuResim", new object[] {
                        turid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getYolcuResimAsync(int turid) {
            this.getYolcuResimAsync(turid, null);
        }
        
        /// <remarks/>
        public void getYolcuResimAsync(int turid, object userState) {
            if ((this.getYolcuResimOperationCompleted == null)) {
                this.getYolcuResimOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetYolcuResimOperationCompleted);
            }
            this.InvokeAsync("getYolcuResim", new object[] {
                        turid}, this.getYolcuResimOperationCompleted, userState);
        }
        
        private void OngetYolcuResimOperationCompleted(object arg) {
            if ((this.getYolcuResimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getYolcuResimCompleted(this, new getYolcuResimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateYolcuResim", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateYolcuResim(int yolcuid, string resim) {
            object[] results = this.Invoke("updateYolcuResim", new object[] {
                        yolcuid,
                        resim});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateYolcuResimAsync(int yolcuid, string resim) {
            this.updateYolcuResimAsync(yolcuid, resim, null);
        }
        
        /// <remarks/>
        public void updateYolcuResimAsync(int yolcuid, string resim, object userState) {
            if ((this.updateYolcuResimOperationCompleted == null)) {
                this.updateYolcuResimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateYolcuResimOperationCompleted);
            }
            this.InvokeAsync("updateYolcuResim", new object[] {
                        yolcuid,
                        resim}, this.updateYolcuResimOperationCompleted, userState);
        }
        
        private void OnupdateYolcuResimOperationCompleted(object arg) {
            if ((this.updateYolcuResimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateYolcuResimCompleted(this, new updateYolcuResimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getYolcuVize", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getYolcuVize(int turid) {
            object[] results = this.Invoke("getYolcuVize", new object[] {
                        turid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getYolcuVizeAsync(int turid) {
            this.getYolcuVizeAsync(turid, null);
        }
        
        /// <remarks/>
        public void getYolcuVizeAsync(int turid, object userState) {
            if ((this.getYolcuVizeOperationCompleted == null)) {
                this.getYolcuVizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetYolcuVizeOperationCompleted);
            }
            this.InvokeAsync("getYolcuVize", new object[] {
                        turid}, this.getYolcuVizeOperationCompleted, userState);
        }
        
        private void OngetYolcuVizeOperationCompleted(object arg) {
            if ((this.getYolcuVizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getYolcuVizeCompleted(this, new getYolcuVizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getResimKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getResimKontrol(int firmaid) {
            object[] results = this.Invoke("getResimKontrol", new object[] {
                        firmaid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getResimKontrolAsync(int firmaid) {
            this.getResimKontrolAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getResimKontrolAsync(int firmaid, object userState) {
            if ((this.getResimKontrolOperationCompleted == null)) {
                this.getResimKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResimKontrolOperationCompleted);
            }
            this.InvokeAsync("getResimKontrol", new object[] {
                        firmaid}, this.getResimKontrolOperationCompleted, userState);
        }
        
        private void OngetResimKontrolOperationCompleted(object arg) {
            if ((this.getResimKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getResimKontrolCompleted(this, new getResimKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreVizeGonder", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreVizeGonder(int donemid, string grupid) {
            object[] results = this.Invoke("getUmreVizeGonder", new object[] {
                        donemid,
                        grupid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getUmreVizeGonderAsync(int donemid, string grupid) {
            this.getUmreVizeGonderAsync(donemid, grupid, null);
        }
        
        /// <remarks/>
        public void getUmreVizeGonderAsync(int donemid, string grupid, object userState) {
            if ((this.getUmreVizeGonderOperationCompleted == null)) {
                this.getUmreVizeGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreVizeGonderOperationCompleted);
            }
            this.InvokeAsync("getUmreVizeGonder", new object[] {
                        donemid,
                        grupid}, this.getUmreVizeGonderOperationCompleted, userState);
        }
        
        private void OngetUmreVizeGonderOperationCompleted(object arg) {
            if ((this.getUmreVizeGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreVizeGonderCompleted(this, new getUmreVizeGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreVizeNo", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreVizeNo(int firmaid, string pasno, string mofano) {
            object[] results = this.Invoke("getUmreVizeNo", new object[] {
                        firmaid,
                        pasno,
                        mofano});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getUmreVizeNoAsync(int firmaid, string pasno, string mofano) {
            this.getUmreVizeNoAsync(firmaid, pasno, mofano, null);
        }
        
        /// <remarks/>
        public void getUmreVizeNoAsync(int firmaid, string pasno, string mofano, object userState) {
            if ((this.getUmreVizeNoOperationCompleted == null)) {
                this.getUmreVizeNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreVizeNoOperationCompleted);
            }
            this.InvokeAsync("getUmreVizeNo", new object[] {
                        firmaid,
                        pasno,
                        mofano}, this.getUmreVizeNoOperationCompleted, userState);
        }
        
        private void OngetUmreVizeNoOperationCompleted(object arg) {
            if ((this.getUmreVizeNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreVizeNoCompleted(this, new getUmreVizeNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreVizeNo1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreVizeNo1(int firmaid, string pasno, int grupid) {
            object[] results = this.Invoke("getUmreVizeNo1", new object[] {
                        firmaid,
                        pasno,
                        grupid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getUmreVizeNo1Async(int firmaid, string pasno, int grupid) {
            this.getUmreVizeNo1Async(firmaid, pasno, grupid, null);
        }
        
        /// <remarks/>
        public void getUmreVizeNo1Async(int firmaid, string pasno, int grupid, object userState) {
            if ((this.getUmreVizeNo1OperationCompleted == null)) {
                this.getUmreVizeNo1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreVizeNo1OperationCompleted);
            }
            this.InvokeAsync("getUmreVizeNo1", new object[] {
                        firmaid,
                        pasno,
                        grupid}, this.getUmreVizeNo1OperationCompleted, userState);
        }
        
        private void OngetUmreVizeNo1OperationCompleted(object arg) {
            if ((this.getUmreVizeNo1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreVizeNo1Completed(this, new getUmreVizeNo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/insertEnjaz", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertEnjaz(int turid, int bayiid, string tckimlik, string adi, string badi, string soyadi, string aadi, string abadi, string asoyadi, string dogumyeri, string dtarihi, int cinsiyetid, string pasmeslek, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string yakinlik, string meslek, string kefil, string kefilid, string kefiltel, int vizeturu, string vizeno, string appno, string adres, string ceptel, string resim, string aciklama, string mrz1, string mrz2) {
            object[] results = this.Invoke("insertEnjaz", new object[] {
                        turid,
                        bayiid,
                        tckimlik,
                        adi,
                        badi,
                        soyadi,
                        aadi,
                        abadi,
                        asoyadi,
                        dogumyeri,
                        dtarihi,
                        cinsiyetid,
                        pasmeslek,
                        pasno,
                        pasveryer,
                        pasvertarihi,
                        pasbittarihi,
                        pastipid,
                        yakinlik,
                        meslek,
                        kefil,
                        kefilid,
                        kefiltel,
                        vizeturu,
                        vizeno,
                        appno,
                        adres,
                        ceptel,
                        resim,
                        aciklama,
                        mrz1,
                        mrz2});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void insertEnjazAsync(int turid, int bayiid, string tckimlik, string adi, string badi, string soyadi, string aadi, string abadi, string asoyadi, string dogumyeri, string dtarihi, int cinsiyetid, string pasmeslek, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string yakinlik, string meslek, string kefil, string kefilid, string kefiltel, int vizeturu, string vizeno, string appno, string adres, string ceptel, string resim, string aciklama, string mrz1, string mrz2) {
            this.insertEnjazAsync(turid, bayiid, tckimlik, adi, badi, soyadi, aadi, abadi, asoyadi, dogumyeri, dtarihi, cinsiyetid, pasmeslek, pasno, pasveryer, pasvertarihi, pasbittarihi, pastipid, yakinlik, meslek, kefil, kefilid, kefiltel, vizeturu, vizeno, appno, adres, ceptel, resim, aciklama, mrz1, mrz2, null);
        }
        
        /// <remarks/>
        public void insertEnjazAsync(int turid, int bayiid, string tckimlik, string adi, string badi, string soyadi, string aadi, string abadi, string asoyadi, string dogumyeri, string dtarihi, int cinsiyetid, string pasmeslek, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string yakinlik, string meslek, string kefil, string kefilid, string kefiltel, int vizeturu, string vizeno, string appno, string adres, string ceptel, string resim, string aciklama, string mrz1, string mrz2, object userState) {
            if ((this.insertEnjazOperationCompleted == null)) {
                this.insertEnjazOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertEnjazOperationCompleted);
            }
            this.InvokeAsync("insertEnjaz", new object[] {
                        turid,
                        bayiid,
                        tckimlik,
                        adi,
                        badi,
                        soyadi,
                        aadi,
                        abadi,
                        asoyadi,
                        dogumyeri,
                        dtarihi,
                        cinsiyetid,
                        pasmeslek,
                        pasno,
                        pasveryer,
                        pasvertarihi,
                        pasbittarihi,
                        pastipid,
                        yakinlik,
                        meslek,
                        kefil,
                        kefilid,
                        kefiltel,
                        vizeturu,
                        vizeno,
                        appno,
                        adres,
                        ceptel,
                        resim,
                        aciklama,
                        mrz1,
                        mrz2}, this.insertEnjazOperationCompleted, userState);
        }
        
        private void OninsertEnjazOperationCompleted(object arg) {
            if ((this.insertEnjazCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertEnjazCompleted(this, new insertEnjazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/enjazListe", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable enjazListe(int turid) {
            object[] results = this.Invoke("enjazListe", new object[] {
                        turid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void enjazListeAsync(int turid) {
            this.enjazListeAsync(turid, null);
        }
        
        /// <remarks/>
        public void enjazListeAsync(int turid, object userState) {
            if ((this.enjazListeOperationCompleted == null)) {
                this.enjazListeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnenjazListeOperationCompleted);
            }
            this.InvokeAsync("enjazListe", new object[] {
                        turid}, this.enjazListeOperationCompleted, userState);
        }
        
        private void OnenjazListeOperationCompleted(object arg) {
            if ((this.enjazListeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enjazListeCompleted(this, new enjazListeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/enjazListeUpdate", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int enjazListeUpdate(int yolcuid) {
            object[] results = this.Invoke("enjazListeUpdate", new object[] {
                        yolcuid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void enjazListeUpdateAsync(int yolcuid) {
            this.enjazListeUpdateAsync(yolcuid, null);
        }
        
        /// <remarks/>
        public void enjazListeUpdateAsync(int yolcuid, object userState) {
            if ((this.enjazListeUpdateOperationCompleted == null)) {
                this.enjazListeUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnenjazListeUpdateOperationCompleted);
            }
            this.InvokeAsync("enjazListeUpdate", new object[] {
                        yolcuid}, this.enjazListeUpdateOperationCompleted, userState);
        }
        
        private void OnenjazListeUpdateOperationCompleted(object arg) {
            if ((this.enjazListeUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enjazListeUpdateCompleted(this, new enjazListeUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bravivio.com/webservices/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bravivio.com/webservices/", IsNullable=false)]
    public class CAuthenticationP : System.Web.Services.Protocols.SoapHeader {
        
        private string sorField;
        
        private string sormaField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string sor {
            get {
                return this.sorField;
            }
            set {
                this.sorField = value;
            }
        }
        
        /// <remarks/>
        public string sorma {
            get {
                return this.sormaField;
            }
            set {
                this.sormaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bravivio.com/webservices/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bravivio.com/webservices/", IsNullable=false)]
    public class CAuthentication : System.Web.Services.Protocols.SoapHeader {
        
        private string kadiField;
        
        private string ksifreField;
        
        private string sorField;
        
        private string sormaField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string kadi {
            get {
                return this.kadiField;
            }
            set {
                this.kadiField = value;
            }
        }
        
        /// <remarks/>
        public string ksifre {
            get {
                return this.ksifreField;
            }
            set {
                this.ksifreField = value;
            }
        }
        
        /// <remarks/>
        public string sor {
            get {
                return this.sorField;
            }
            set {
                this.sorField = value;
            }
        }
        
        /// <remarks/>
        public string sorma {
            get {
                return this.sormaField;
            }
            set {
                this.sormaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
