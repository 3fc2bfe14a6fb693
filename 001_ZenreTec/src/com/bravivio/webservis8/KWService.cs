#pragma warning disable 1591

namespace ZenreTec.com.bravivio.webservis8 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KWServiceSoap", Namespace="http://www.bravivio.example/webservices/")]
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CAuthentication cAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback sormakLazimOperationCompleted;
        
        private System.Threading.SendOrPostCallback webKontrolOperationCompleted;
        
        private CAuthenticationP cAuthenticationPValueField;
        
        private System.Threading.SendOrPostCallback pasKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback pasUploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ulkekoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getverkontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateverkontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAcentalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmaBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmaPasOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback giriskullaniciOperationCompleted;
        
        private System.Threading.SendOrPostCallback cikiskullaniciOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTiplerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTipAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAcentaUmreHacOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTerTipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDonemlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDonemler1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTurlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBayilerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIllerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPasKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPasaport1OperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePasaport1OperationCompleted;
        
        private System.Threading.SendOrPostCallback TurRecordTcOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreYabanciOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreTransferTumuOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreTransferErkekOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreTransferMahremOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreTransferKadinOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreTransferGorevliOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMofaTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMofaTransfer1OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUmreTransferKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTawafMofaOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMofaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreYolcuAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreYolcuOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreTCKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateRecordTcOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUmreYolcuKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreAppAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAppKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreVizeAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreVizeAlTurOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateVizeKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreResimGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateResimKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTurResimOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmretururesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHacturresimOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreDIBNoAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreDIBNoKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreHacDIBNoKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getumreVizeNoAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertHacRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertHacTelefonOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacYolcuAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacYolcuOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacGorevliAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacGorevliOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateHacYolcuKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacResimGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateHacResimKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacUcakAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacUcakBilgiAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacYolcuUcakAlOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacUcakYolcuOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateHacUcakKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDibKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAcentaHacKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHacIllerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMrzKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMrzGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback MrzKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHacDonemlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacIdGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacIdGetirTumuOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacIdGetirErkekOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacIdGetirKadinOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacIdGetirMahremOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacCocukGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatehacIdKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacMofaKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacMofaKontrol1OperationCompleted;
        
        private System.Threading.SendOrPostCallback updatehacMofaKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacVizeGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback gethacMahremVizeGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateHacVizeKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback eskiodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback turkaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback eskibayiOperationCompleted;
        
        private System.Threading.SendOrPostCallback eskiucretOperationCompleted;
        
        private System.Threading.SendOrPostCallback eskiyolcukayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTurEksikResimOperationCompleted;
        
        private System.Threading.SendOrPostCallback getYolcuResimOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateYolcuResimOperationCompleted;
        
        private System.Threading.SendOrPostCallback getYolcuVizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResimKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreVizeGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreVizeNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUmreVizeNo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback insertEnjazOperationCompleted;
        
        private System.Threading.SendOrPostCallback enjazListeOperationCompleted;
        
        private System.Threading.SendOrPostCallback enjazListeUpdateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public KWService() {
            this.Url = global::ZenreTec.Properties.Settings.Default.ZenreTec_com_bravivio_webservis8_KWService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public CAuthentication CAuthenticationValue {
            get {
                return this.cAuthenticationValueField;
            }
            set {
                this.cAuthenticationValueField = value;
            }
        }
        
        public CAuthenticationP CAuthenticationPValue {
            get {
                return this.cAuthenticationPValueField;
            }
            set {
                this.cAuthenticationPValueField = value;
            }
        }

		public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event sormakLazimCompletedEventHandler sormakLazimCompleted;
        
        public event webKontrolCompletedEventHandler webKontrolCompleted;
        
        public event pasKontrolCompletedEventHandler pasKontrolCompleted;
        
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        public event pasUploadFileCompletedEventHandler pasUploadFileCompleted;
        
        public event ulkekoduCompletedEventHandler ulkekoduCompleted;
        
        public event GetImageFileCompletedEventHandler GetImageFileCompleted;
        
        public event getverkontrolCompletedEventHandler getverkontrolCompleted;
        
        public event updateverkontrolCompletedEventHandler updateverkontrolCompleted;
        
        public event getAcentalarCompletedEventHandler getAcentalarCompleted;
        
        public event getFirmalarCompletedEventHandler getFirmalarCompleted;
        
        public event getFirmaCompletedEventHandler getFirmaCompleted;
        
        public event getFirmaBilgiCompletedEventHandler getFirmaBilgiCompleted;
        
        public event getFirmaPasOkuCompletedEventHandler getFirmaPasOkuCompleted;
        
        public event giriskullaniciCompletedEventHandler giriskullaniciCompleted;
        
        public event cikiskullaniciCompletedEventHandler cikiskullaniciCompleted;
        
        public event getTiplerCompletedEventHandler getTiplerCompleted;
        
        public event getTipAdiCompletedEventHandler getTipAdiCompleted;
        
        public event getAcentaUmreHacCompletedEventHandler getAcentaUmreHacCompleted;
        
        public event getTerTipCompletedEventHandler getTerTipCompleted;
        
        public event getDonemlerCompletedEventHandler getDonemlerCompleted;
        
        public event getDonemler1CompletedEventHandler getDonemler1Completed;
        
        public event getTurlarCompletedEventHandler getTurlarCompleted;
        
        public event getBayilerCompletedEventHandler getBayilerCompleted;
        
        public event getIllerCompletedEventHandler getIllerCompleted;
        
        public event getPasKontrolCompletedEventHandler getPasKontrolCompleted;
        
        public event insertPasaport1CompletedEventHandler insertPasaport1Completed;
        
        public event updatePasaport1CompletedEventHandler updatePasaport1Completed;
        
        public event TurRecordTcCompletedEventHandler TurRecordTcCompleted;
        
        public event getUmreYabanciCompletedEventHandler getUmreYabanciCompleted;
        
        public event getUmreTransferTumuCompletedEventHandler getUmreTransferTumuCompleted;
        
        public event getUmreTransferErkekCompletedEventHandler getUmreTransferErkekCompleted;
        
        public event getUmreTransferMahremCompletedEventHandler getUmreTransferMahremCompleted;
        
        public event getUmreTransferKadinCompletedEventHandler getUmreTransferKadinCompleted;
        
        public event getUmreTransferGorevliCompletedEventHandler getUmreTransferGorevliCompleted;
        
        public event getMofaTransferCompletedEventHandler getMofaTransferCompleted;
        
        public event getMofaTransfer1CompletedEventHandler getMofaTransfer1Completed;
        
        public event updateUmreTransferKayitCompletedEventHandler updateUmreTransferKayitCompleted;
        
        public event getTawafMofaCompletedEventHandler getTawafMofaCompleted;
        
        public event updateMofaCompletedEventHandler updateMofaCompleted;
        
        public event getumreYolcuAlCompletedEventHandler getumreYolcuAlCompleted;
        
        public event getumreYolcuCompletedEventHandler getumreYolcuCompleted;
        
        public event getumreTCKontrolCompletedEventHandler getumreTCKontrolCompleted;
        
        public event updateRecordTcCompletedEventHandler updateRecordTcCompleted;
        
        public event updateUmreYolcuKayitCompletedEventHandler updateUmreYolcuKayitCompleted;
        
        public event getumreAppAlCompletedEventHandler getumreAppAlCompleted;
        
        public event updateAppKayitCompletedEventHandler updateAppKayitCompleted;
        
        public event getumreVizeAlCompletedEventHandler getumreVizeAlCompleted;
        
        public event getumreVizeAlTurCompletedEventHandler getumreVizeAlTurCompleted;
        
        public event updateVizeKayitCompletedEventHandler updateVizeKayitCompleted;
        
        public event getumreResimGonderCompletedEventHandler getumreResimGonderCompleted;
        
        public event updateResimKayitCompletedEventHandler updateResimKayitCompleted;
        
        public event getTurResimCompletedEventHandler getTurResimCompleted;
        
        public event getUmretururesimCompletedEventHandler getUmretururesimCompleted;
        
        public event getHacturresimCompletedEventHandler getHacturresimCompleted;
        
        public event getumreDIBNoAlCompletedEventHandler getumreDIBNoAlCompleted;
        
        public event getumreDIBNoKayitCompletedEventHandler getumreDIBNoKayitCompleted;
        
        public event getumreHacDIBNoKayitCompletedEventHandler getumreHacDIBNoKayitCompleted;
        
        public event getumreVizeNoAlCompletedEventHandler getumreVizeNoAlCompleted;
        
        public event insertHacRecordCompletedEventHandler insertHacRecordCompleted;
        
        public event insertHacTelefonCompletedEventHandler insertHacTelefonCompleted;
        
        public event gethacYolcuAlCompletedEventHandler gethacYolcuAlCompleted;
        
        public event gethacYolcuCompletedEventHandler gethacYolcuCompleted;
        
        public event gethacGorevliAlCompletedEventHandler gethacGorevliAlCompleted;
        
        public event gethacGorevliCompletedEventHandler gethacGorevliCompleted;
        
        public event updateHacYolcuKayitCompletedEventHandler updateHacYolcuKayitCompleted;
        
        public event gethacResimGonderCompletedEventHandler gethacResimGonderCompleted;
        
        public event updateHacResimKayitCompletedEventHandler updateHacResimKayitCompleted;
        
        public event gethacUcakAlCompletedEventHandler gethacUcakAlCompleted;
        
        public event gethacUcakBilgiAlCompletedEventHandler gethacUcakBilgiAlCompleted;
        
        public event gethacYolcuUcakAlCompletedEventHandler gethacYolcuUcakAlCompleted;
        
        public event gethacUcakYolcuCompletedEventHandler gethacUcakYolcuCompleted;
        
        public event updateHacUcakKayitCompletedEventHandler updateHacUcakKayitCompleted;
        
        public event updateDibKontrolCompletedEventHandler updateDibKontrolCompleted;
        
        public event getAcentaHacKoduCompletedEventHandler getAcentaHacKoduCompleted;
        
        public event getHacIllerCompletedEventHandler getHacIllerCompleted;
        
        public event getMrzKontrolCompletedEventHandler getMrzKontrolCompleted;
        
        public event getMrzGetirCompletedEventHandler getMrzGetirCompleted;
        
        public event MrzKayitCompletedEventHandler MrzKayitCompleted;
        
        public event getHacDonemlerCompletedEventHandler getHacDonemlerCompleted;
        
        public event gethacIdGetirCompletedEventHandler gethacIdGetirCompleted;
        
        public event gethacIdGetirTumuCompletedEventHandler gethacIdGetirTumuCompleted;
        
        public event gethacIdGetirErkekCompletedEventHandler gethacIdGetirErkekCompleted;
        
        public event gethacIdGetirKadinCompletedEventHandler gethacIdGetirKadinCompleted;
        
        public event gethacIdGetirMahremCompletedEventHandler gethacIdGetirMahremCompleted;
        
        public event gethacCocukGetirCompletedEventHandler gethacCocukGetirCompleted;
        
        public event updatehacIdKayitCompletedEventHandler updatehacIdKayitCompleted;
        
        public event gethacMofaKontrolCompletedEventHandler gethacMofaKontrolCompleted;
        
        public event gethacMofaKontrol1CompletedEventHandler gethacMofaKontrol1Completed;
        
        public event updatehacMofaKayitCompletedEventHandler updatehacMofaKayitCompleted;
        
        public event gethacVizeGonderCompletedEventHandler gethacVizeGonderCompleted;
        
        public event gethacMahremVizeGonderCompletedEventHandler gethacMahremVizeGonderCompleted;
        
        public event updateHacVizeKayitCompletedEventHandler updateHacVizeKayitCompleted;
        
        public event eskiodaCompletedEventHandler eskiodaCompleted;
        
        public event turkaydetCompletedEventHandler turkaydetCompleted;
        
        public event eskibayiCompletedEventHandler eskibayiCompleted;
        
        public event eskiucretCompletedEventHandler eskiucretCompleted;
        
        public event eskiyolcukayitCompletedEventHandler eskiyolcukayitCompleted;
        
        public event getTurEksikResimCompletedEventHandler getTurEksikResimCompleted;
        
        public event getYolcuResimCompletedEventHandler getYolcuResimCompleted;
        
        public event updateYolcuResimCompletedEventHandler updateYolcuResimCompleted;
        
        public event getYolcuVizeCompletedEventHandler getYolcuVizeCompleted;
        
        public event getResimKontrolCompletedEventHandler getResimKontrolCompleted;
        
        public event getUmreVizeGonderCompletedEventHandler getUmreVizeGonderCompleted;
        
        public event getUmreVizeNoCompletedEventHandler getUmreVizeNoCompleted;
        
        public event getUmreVizeNo1CompletedEventHandler getUmreVizeNo1Completed;
        
        public event insertEnjazCompletedEventHandler insertEnjazCompleted;
        
        public event enjazListeCompletedEventHandler enjazListeCompleted;
        
        public event enjazListeUpdateCompletedEventHandler enjazListeUpdateCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/sormakLazim", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool sormakLazim() {
            object[] results = this.Invoke("sormakLazim", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void sormakLazimAsync() {
            this.sormakLazimAsync(null);
        }
        
        public void sormakLazimAsync(object userState) {
            if ((this.sormakLazimOperationCompleted == null)) {
                this.sormakLazimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsormakLazimOperationCompleted);
            }
            this.InvokeAsync("sormakLazim", new object[0], this.sormakLazimOperationCompleted, userState);
        }
        
        private void OnsormakLazimOperationCompleted(object arg) {
            if ((this.sormakLazimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sormakLazimCompleted(this, new sormakLazimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/webKontrol", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool webKontrol() {
            object[] results = this.Invoke("webKontrol", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void webKontrolAsync() {
            this.webKontrolAsync(null);
        }
        
        public void webKontrolAsync(object userState) {
            if ((this.webKontrolOperationCompleted == null)) {
                this.webKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwebKontrolOperationCompleted);
            }
            this.InvokeAsync("webKontrol", new object[0], this.webKontrolOperationCompleted, userState);
        }
        
        private void OnwebKontrolOperationCompleted(object arg) {
            if ((this.webKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.webKontrolCompleted(this, new webKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationPValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/pasKontrol", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool pasKontrol() {
            object[] results = this.Invoke("pasKontrol", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void pasKontrolAsync() {
            this.pasKontrolAsync(null);
        }
        
        public void pasKontrolAsync(object userState) {
            if ((this.pasKontrolOperationCompleted == null)) {
                this.pasKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpasKontrolOperationCompleted);
            }
            this.InvokeAsync("pasKontrol", new object[0], this.pasKontrolOperationCompleted, userState);
        }
        
        private void OnpasKontrolOperationCompleted(object arg) {
            if ((this.pasKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pasKontrolCompleted(this, new pasKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/UploadFile", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] f, string fileName) {
            object[] results = this.Invoke("UploadFile", new object[] {
                        f,
                        fileName});
            return ((string)(results[0]));
        }
        
        public void UploadFileAsync(byte[] f, string fileName) {
            this.UploadFileAsync(f, fileName, null);
        }
        
        public void UploadFileAsync(byte[] f, string fileName, object userState) {
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            this.InvokeAsync("UploadFile", new object[] {
                        f,
                        fileName}, this.UploadFileOperationCompleted, userState);
        }
        
        private void OnUploadFileOperationCompleted(object arg) {
            if ((this.UploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationPValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/pasUploadFile", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string pasUploadFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] f, string fileName) {
            object[] results = this.Invoke("pasUploadFile", new object[] {
                        f,
                        fileName});
            return ((string)(results[0]));
        }
        
        public void pasUploadFileAsync(byte[] f, string fileName) {
            this.pasUploadFileAsync(f, fileName, null);
        }
        
        public void pasUploadFileAsync(byte[] f, string fileName, object userState) {
            if ((this.pasUploadFileOperationCompleted == null)) {
                this.pasUploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpasUploadFileOperationCompleted);
            }
            this.InvokeAsync("pasUploadFile", new object[] {
                        f,
                        fileName}, this.pasUploadFileOperationCompleted, userState);
        }
        
        private void OnpasUploadFileOperationCompleted(object arg) {
            if ((this.pasUploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pasUploadFileCompleted(this, new pasUploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationPValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/ulkekodu", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ulkekodu(string kod) {
            object[] results = this.Invoke("ulkekodu", new object[] {
                        kod});
            return ((string)(results[0]));
        }
        
        public void ulkekoduAsync(string kod) {
            this.ulkekoduAsync(kod, null);
        }
        
        public void ulkekoduAsync(string kod, object userState) {
            if ((this.ulkekoduOperationCompleted == null)) {
                this.ulkekoduOperationCompleted = new System.Threading.SendOrPostCallback(this.OnulkekoduOperationCompleted);
            }
            this.InvokeAsync("ulkekodu", new object[] {
                        kod}, this.ulkekoduOperationCompleted, userState);
        }
        
        private void OnulkekoduOperationCompleted(object arg) {
            if ((this.ulkekoduCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ulkekoduCompleted(this, new ulkekoduCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/GetImageFile", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetImageFile(string fileName) {
            object[] results = this.Invoke("GetImageFile", new object[] {
                        fileName});
            return ((byte[])(results[0]));
        }
        
        public void GetImageFileAsync(string fileName) {
            this.GetImageFileAsync(fileName, null);
        }
        
        public void GetImageFileAsync(string fileName, object userState) {
            if ((this.GetImageFileOperationCompleted == null)) {
                this.GetImageFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageFileOperationCompleted);
            }
            this.InvokeAsync("GetImageFile", new object[] {
                        fileName}, this.GetImageFileOperationCompleted, userState);
        }
        
        private void OnGetImageFileOperationCompleted(object arg) {
            if ((this.GetImageFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageFileCompleted(this, new GetImageFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.example/webservices/getverkontrol", RequestNamespace="http://www.bravivio.example/webservices/", ResponseNamespace="http://www.bravivio.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getverkontrol() {
            object[] results = this.Invoke("getverkontrol", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getverkontrolAsync() {
            this.getverkontrolAsync(null);
        }
        
        public void getverkontrolAsync(object userState) {
            if ((this.getverkontrolOperationCompleted == null)) {
                this.getverkontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetverkontrolOperationCompleted);
            }
            this.InvokeAsync("getverkontrol", new object[0], this.getverkontrolOperationCompleted, userState);
        }
        
        private void OngetverkontrolOperationCompleted(object arg) {
            if ((this.getverkontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getverkontrolCompleted(this, new getverkontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
