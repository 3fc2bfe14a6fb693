/*
 * Exposes the service's remote operations as methods of the client class, each in a blocking form
 * and an event-based asynchronous form. A blocking call packs its arguments into an object array
 * in parameter order, passes that array and the operation name to Invoke, and casts element 0 of
 * the returned array to the declared int or DataTable. The asynchronous form creates its
 * operation's SendOrPostCallback on first use, keeps it in a field, and passes it with the same
 * argument array and an optional caller token to InvokeAsync. When a call finishes, the matching
 * On…OperationCompleted handler wraps the InvokeCompletedEventArgs in an operation-specific args
 * object and raises that operation's Completed event if there is a subscriber. Every operation
 * except giriskullanici and cikiskullanici is marked to send the CAuthenticationValue SOAP header.
 */
namespace ZenreTec.com.bravivio.webservis8 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    public partial class KWService {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateverkontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateverkontrol(string kontyaz) {
            // Invoke finds the operation by the string "updateverkontrol", which must equal this
            // C# method's name because that is how the SOAP client protocol matches it to the
            // SoapDocumentMethod attribute above. The one-element array fills the single wrapped
            // request element, kontyaz. The call blocks until the response arrives. A transport
            // error or an error response from the service is thrown from Invoke instead of being
            // returned.
            object[] results = this.Invoke("updateverkontrol", new object[] {
                        kontyaz});
            // The response is deserialized against the declared int return type, and element 0
            // holds the return value. The cast therefore only unboxes it. This operation has no
            // out parameters, so nothing follows at later indices.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateverkontrolAsync(string kontyaz) {
            // This overload passes a null userState. Completions from several calls made through
            // it cannot be told apart by their UserState, so use the other overload when more than
            // one call may be pending.
            this.updateverkontrolAsync(kontyaz, null);
        }
        
        /// <remarks/>
        public void updateverkontrolAsync(string kontyaz, object userState) {
            // The delegate is built on the first asynchronous call and reused by every later call
            // of this operation, so repeated calls do not allocate a new callback each time.
            if ((this.updateverkontrolOperationCompleted == null)) {
                // The delegate points at OnupdateverkontrolOperationCompleted, which is how a
                // finished call finds its way back to this class's event.
                this.updateverkontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateverkontrolOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted through the synchronization
            // context captured when the call starts (for example, a Windows Forms UI thread), so
            // handlers run on that context. userState is carried along unchanged to the
            // completion.
            this.InvokeAsync("updateverkontrol", new object[] {
                        kontyaz}, this.updateverkontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished updateverkontrol asynchronous call, whether the call
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnupdateverkontrolOperationCompleted(object arg) {
            // If nobody has subscribed to updateverkontrolCompleted, the result and any error are
            // dropped without notice.
            if ((this.updateverkontrolCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync hands to the callback. It
                // carries the raw results array together with Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded, not just element 0, and the typed args
                // class decides how to expose it. Error and Cancelled travel with it, so
                // asynchronous callers see failures here rather than as thrown exceptions.
                this.updateverkontrolCompleted(this, new updateverkontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getAcentalar", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAcentalar(int firmaid) {
            // firmaid is boxed as the only element. An id the service does not recognise still
            // produces a request, because nothing here checks its range, including zero or
            // negative values.
            object[] results = this.Invoke("getAcentalar", new object[] {
                        firmaid});
            // The cast returns the DataTable rebuilt from the XML response. If the service returns
            // no table, the value is null and the cast passes null through without an exception,
            // so callers should test for null before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getAcentalarAsync(int firmaid) {
            // Shortcut overload with a null userState, like updateverkontrolAsync(string).
            this.getAcentalarAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getAcentalarAsync(int firmaid, object userState) {
            // Each operation has its own callback field, so completions of getAcentalar reach only
            // getAcentalarCompleted and never another operation's event.
            if ((this.getAcentalarOperationCompleted == null)) {
                this.getAcentalarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAcentalarOperationCompleted);
            }
            // The argument array passed here must match the one in getAcentalar exactly, since
            // both forms target the same remote operation name.
            this.InvokeAsync("getAcentalar", new object[] {
                        firmaid}, this.getAcentalarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same completion routing as for updateverkontrol, with getAcentalarCompletedEventArgs
        /// wrapping the results.
        /// </summary>
        private void OngetAcentalarOperationCompleted(object arg) {
            if ((this.getAcentalarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the table from the typed args only after checking Error, since
                // a failed call still raises this event.
                this.getAcentalarCompleted(this, new getAcentalarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getFirmalar", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getFirmalar() {
            // An empty array, not null, matches the operation's zero parameters, so the wrapped
            // request body holds only the empty getFirmalar element.
            object[] results = this.Invoke("getFirmalar", new object[0]);
            // The only piece of data returned is the table at element 0. It may be null if the
            // service sends none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getFirmalarAsync() {
            // A null userState again, so concurrent parameterless calls of getFirmalar are
            // indistinguishable on completion.
            this.getFirmalarAsync(null);
        }
        
        /// <remarks/>
        public void getFirmalarAsync(object userState) {
            if ((this.getFirmalarOperationCompleted == null)) {
                this.getFirmalarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmalarOperationCompleted);
            }
            // The asynchronous call also sends an empty argument array, matching the blocking
            // form.
            this.InvokeAsync("getFirmalar", new object[0], this.getFirmalarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getFirmalar completions. It does nothing unless getFirmalarCompleted has a
        /// subscriber.
        /// </summary>
        private void OngetFirmalarOperationCompleted(object arg) {
            if ((this.getFirmalarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmalarCompleted(this, new getFirmalarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getFirma", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getFirma(string firmakodu, string kadi, string ksifre) {
            // The three strings go in a fixed order: index 0 firmakodu, 1 kadi, 2 ksifre. For
            // example, getFirma("A", "B", "C") sends firmakodu=A, kadi=B and ksifre=C. Swapping
            // two arguments still compiles and sends, so the array order must mirror the
            // signature.
            object[] results = this.Invoke("getFirma", new object[] {
                        firmakodu,
                        kadi,
                        ksifre});
            // A null string argument is still sent in the request. Whatever table the service
            // builds for these three values comes back at element 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getFirmaAsync(string firmakodu, string kadi, string ksifre) {
            // Delegates with a null userState while keeping the same argument order as the
            // blocking form.
            this.getFirmaAsync(firmakodu, kadi, ksifre, null);
        }
        
        /// <remarks/>
        public void getFirmaAsync(string firmakodu, string kadi, string ksifre, object userState) {
            if ((this.getFirmaOperationCompleted == null)) {
                this.getFirmaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmaOperationCompleted);
            }
            // The argument order here must stay identical to getFirma's, or the two forms would
            // send different values in the same request elements.
            this.InvokeAsync("getFirma", new object[] {
                        firmakodu,
                        kadi,
                        ksifre}, this.getFirmaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getFirma completions. The typed args get the raw results, and UserState is
        /// returned to the caller unchanged.
        /// </summary>
        private void OngetFirmaOperationCompleted(object arg) {
            if ((this.getFirmaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmaCompleted(this, new getFirmaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getFirmaBilgi", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getFirmaBilgi(int firmaid) {
            // Sends a single int, firmaid. The method has the same shape as getAcentalar but uses
            // a different operation name, so the string here selects which remote operation runs.
            object[] results = this.Invoke("getFirmaBilgi", new object[] {
                        firmaid});
            // Returns element 0 as a DataTable, or null if the service returned none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getFirmaBilgiAsync(int firmaid) {
            // Shortcut overload with a null userState.
            this.getFirmaBilgiAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getFirmaBilgiAsync(int firmaid, object userState) {
            // The callback field for getFirmaBilgi is created on first use and reused afterwards.
            if ((this.getFirmaBilgiOperationCompleted == null)) {
                this.getFirmaBilgiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmaBilgiOperationCompleted);
            }
            this.InvokeAsync("getFirmaBilgi", new object[] {
                        firmaid}, this.getFirmaBilgiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFirmaBilgiCompleted, but only when a handler is attached.
        /// </summary>
        private void OngetFirmaBilgiOperationCompleted(object arg) {
            if ((this.getFirmaBilgiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmaBilgiCompleted(this, new getFirmaBilgiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getFirmaPasOku", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getFirmaPasOku(string firmakodu, string sifre) {
            // Two strings in order: index 0 firmakodu, index 1 sifre. A call such as
            // getFirmaPasOku("A", "B") sends firmakodu=A and sifre=B.
            object[] results = this.Invoke("getFirmaPasOku", new object[] {
                        firmakodu,
                        sifre});
            // The table is returned as the response delivers it. This client does not inspect its
            // rows or columns.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getFirmaPasOkuAsync(string firmakodu, string sifre) {
            // Null userState overload for getFirmaPasOku.
            this.getFirmaPasOkuAsync(firmakodu, sifre, null);
        }
        
        /// <remarks/>
        public void getFirmaPasOkuAsync(string firmakodu, string sifre, object userState) {
            if ((this.getFirmaPasOkuOperationCompleted == null)) {
                this.getFirmaPasOkuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmaPasOkuOperationCompleted);
            }
            // The same two-element array, in the same order, is sent as in the blocking call.
            this.InvokeAsync("getFirmaPasOku", new object[] {
                        firmakodu,
                        sifre}, this.getFirmaPasOkuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results, error, cancellation flag and caller token to getFirmaPasOkuCompleted
        /// subscribers.
        /// </summary>
        private void OngetFirmaPasOkuOperationCompleted(object arg) {
            if ((this.getFirmaPasOkuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmaPasOkuCompleted(this, new getFirmaPasOkuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/giriskullanici", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int giriskullanici(int kulid, string ipno) {
            // This method has no SoapHeader attribute, so the request is sent without the
            // CAuthenticationValue header even when that member holds a value. The array holds
            // kulid at index 0 and ipno at index 1.
            object[] results = this.Invoke("giriskullanici", new object[] {
                        kulid,
                        ipno});
            // The int result is unboxed from element 0, and its meaning is defined by the remote
            // operation alone.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void giriskullaniciAsync(int kulid, string ipno) {
            // Null userState overload for giriskullanici.
            this.giriskullaniciAsync(kulid, ipno, null);
        }
        
        /// <remarks/>
        public void giriskullaniciAsync(int kulid, string ipno, object userState) {
            if ((this.giriskullaniciOperationCompleted == null)) {
                this.giriskullaniciOperationCompleted = new System.Threading.SendOrPostCallback(this.OngiriskullaniciOperationCompleted);
            }
            // Like the blocking form, this asynchronous call goes out without the
            // CAuthenticationValue header, because the header mapping is read from the blocking
            // method's attributes.
            this.InvokeAsync("giriskullanici", new object[] {
                        kulid,
                        ipno}, this.giriskullaniciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for giriskullanici completions. Without a subscriber, the returned int is lost.
        /// </summary>
        private void OngiriskullaniciOperationCompleted(object arg) {
            if ((this.giriskullaniciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.giriskullaniciCompleted(this, new giriskullaniciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/cikiskullanici", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int cikiskullanici(int kulid) {
            // Like giriskullanici, this operation has no SoapHeader attribute and sends no
            // CAuthenticationValue header. Its only element is kulid.
            object[] results = this.Invoke("cikiskullanici", new object[] {
                        kulid});
            // Element 0 is unboxed to the declared int return type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void cikiskullaniciAsync(int kulid) {
            // Shortcut with a null userState.
            this.cikiskullaniciAsync(kulid, null);
        }
        
        /// <remarks/>
        public void cikiskullaniciAsync(int kulid, object userState) {
            if ((this.cikiskullaniciOperationCompleted == null)) {
                this.cikiskullaniciOperationCompleted = new System.Threading.SendOrPostCallback(this.OncikiskullaniciOperationCompleted);
            }
            // A single-element array containing kulid, mirroring cikiskullanici.
            this.InvokeAsync("cikiskullanici", new object[] {
                        kulid}, this.cikiskullaniciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed call in cikiskullaniciCompletedEventArgs for subscribers.
        /// </summary>
        private void OncikiskullaniciOperationCompleted(object arg) {
            if ((this.cikiskullaniciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cikiskullaniciCompleted(this, new cikiskullaniciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTipler", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTipler(int firmaid) {
            // Sends firmaid as the only element, with the CAuthenticationValue header attached.
            object[] results = this.Invoke("getTipler", new object[] {
                        firmaid});
            // Returns the DataTable at element 0, which is null if the service returned none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getTiplerAsync(int firmaid) {
            // Null userState overload for getTipler.
            this.getTiplerAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getTiplerAsync(int firmaid, object userState) {
            if ((this.getTiplerOperationCompleted == null)) {
                this.getTiplerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTiplerOperationCompleted);
            }
            // Asynchronous counterpart that sends the same single firmaid element.
            this.InvokeAsync("getTipler", new object[] {
                        firmaid}, this.getTiplerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTiplerCompleted only when a handler is attached. Errors arrive in the args
        /// rather than being thrown.
        /// </summary>
        private void OngetTiplerOperationCompleted(object arg) {
            if ((this.getTiplerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTiplerCompleted(this, new getTiplerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTipAdi", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTipAdi(int tipid) {
            // Sends tipid, which is a different parameter from the firmaid used by most other
            // lookups, so passing a firmaid here would quietly query the wrong key.
            object[] results = this.Invoke("getTipAdi", new object[] {
                        tipid});
            // Element 0 is cast to DataTable. Nothing here checks how many rows it holds.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getTipAdiAsync(int tipid) {
            // Shortcut overload with a null userState.
            this.getTipAdiAsync(tipid, null);
        }
        
        /// <remarks/>
        public void getTipAdiAsync(int tipid, object userState) {
            if ((this.getTipAdiOperationCompleted == null)) {
                this.getTipAdiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTipAdiOperationCompleted);
            }
            // The same one-element array, holding tipid, as in the blocking form.
            this.InvokeAsync("getTipAdi", new object[] {
                        tipid}, this.getTipAdiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getTipAdi completions.
        /// </summary>
        private void OngetTipAdiOperationCompleted(object arg) {
            if ((this.getTipAdiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTipAdiCompleted(this, new getTipAdiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getAcentaUmreHac", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAcentaUmreHac(int acentaid) {
            // Sends acentaid as the only element. This id is separate from firmaid and tipid.
            object[] results = this.Invoke("getAcentaUmreHac", new object[] {
                        acentaid});
            // The returned table is passed to the caller as is.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getAcentaUmreHacAsync(int acentaid) {
            // Null userState overload for getAcentaUmreHac.
            this.getAcentaUmreHacAsync(acentaid, null);
        }
        
        /// <remarks/>
        public void getAcentaUmreHacAsync(int acentaid, object userState) {
            if ((this.getAcentaUmreHacOperationCompleted == null)) {
                this.getAcentaUmreHacOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAcentaUmreHacOperationCompleted);
            }
            // Asynchronous call that sends acentaid in the same single position.
            this.InvokeAsync("getAcentaUmreHac", new object[] {
                        acentaid}, this.getAcentaUmreHacOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes getAcentaUmreHac completions to their own event, which stays separate from the
        /// other operations' events.
        /// </summary>
        private void OngetAcentaUmreHacOperationCompleted(object arg) {
            if ((this.getAcentaUmreHacCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAcentaUmreHacCompleted(this, new getAcentaUmreHacCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTerTip", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTerTip(int firmaid) {
            // Sends firmaid under the operation name getTerTip.
            object[] results = this.Invoke("getTerTip", new object[] {
                        firmaid});
            // Returns element 0 as a DataTable, or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getTerTipAsync(int firmaid) {
            // Shortcut with a null userState.
            this.getTerTipAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getTerTipAsync(int firmaid, object userState) {
            if ((this.getTerTipOperationCompleted == null)) {
                this.getTerTipOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTerTipOperationCompleted);
            }
            // The asynchronous call sends the same firmaid element.
            this.InvokeAsync("getTerTip", new object[] {
                        firmaid}, this.getTerTipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTerTipCompleted when a handler is attached.
        /// </summary>
        private void OngetTerTipOperationCompleted(object arg) {
            if ((this.getTerTipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTerTipCompleted(this, new getTerTipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getDonemler", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getDonemler(int tipid) {
            // Sends tipid under the operation name getDonemler.
            object[] results = this.Invoke("getDonemler", new object[] {
                        tipid});
            // The table at element 0 is returned unchanged.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getDonemlerAsync(int tipid) {
            // Null userState overload for getDonemler.
            this.getDonemlerAsync(tipid, null);
        }
        
        /// <remarks/>
        public void getDonemlerAsync(int tipid, object userState) {
            if ((this.getDonemlerOperationCompleted == null)) {
                this.getDonemlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDonemlerOperationCompleted);
            }
            // Asynchronous call that sends the same tipid element.
            this.InvokeAsync("getDonemler", new object[] {
                        tipid}, this.getDonemlerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getDonemler completions. It is separate from getDonemler1's handler even
        /// though the two signatures match.
        /// </summary>
        private void OngetDonemlerOperationCompleted(object arg) {
            if ((this.getDonemlerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDonemlerCompleted(this, new getDonemlerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getDonemler1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getDonemler1(int tipid) {
            // getDonemler1 has the same parameter as getDonemler but a distinct operation name and
            // SOAP action, so each call reaches its own remote operation. The two are not
            // interchangeable just because their signatures match.
            object[] results = this.Invoke("getDonemler1", new object[] {
                        tipid});
            // Element 0 is cast to DataTable, exactly as in getDonemler.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getDonemler1Async(int tipid) {
            // Null userState overload for getDonemler1.
            this.getDonemler1Async(tipid, null);
        }
        
        /// <remarks/>
        public void getDonemler1Async(int tipid, object userState) {
            if ((this.getDonemler1OperationCompleted == null)) {
                this.getDonemler1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDonemler1OperationCompleted);
            }
            // The asynchronous call uses the string "getDonemler1", which must match the blocking
            // method's name for the lookup to succeed.
            this.InvokeAsync("getDonemler1", new object[] {
                        tipid}, this.getDonemler1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDonemler1Completed, which is separate from getDonemlerCompleted.
        /// </summary>
        private void OngetDonemler1OperationCompleted(object arg) {
            if ((this.getDonemler1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDonemler1Completed(this, new getDonemler1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTurlar", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTurlar(int donemid) {
            // Sends donemid as the only element.
            object[] results = this.Invoke("getTurlar", new object[] {
                        donemid});
            // Returns the table at element 0, which may be null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getTurlarAsync(int donemid) {
            // Shortcut with a null userState.
            this.getTurlarAsync(donemid, null);
        }
        
        /// <remarks/>
        public void getTurlarAsync(int donemid, object userState) {
            if ((this.getTurlarOperationCompleted == null)) {
                this.getTurlarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTurlarOperationCompleted);
            }
            // Asynchronous call that sends the same donemid element.
            this.InvokeAsync("getTurlar", new object[] {
                        donemid}, this.getTurlarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getTurlar completions.
        /// </summary>
        private void OngetTurlarOperationCompleted(object arg) {
            if ((this.getTurlarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTurlarCompleted(this, new getTurlarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getBayiler", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getBayiler(int firmaid) {
            // Sends firmaid under the operation name getBayiler.
            object[] results = this.Invoke("getBayiler", new object[] {
                        firmaid});
            // The DataTable at element 0 is returned without any filtering.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getBayilerAsync(int firmaid) {
            // Null userState overload for getBayiler.
            this.getBayilerAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void getBayilerAsync(int firmaid, object userState) {
            if ((this.getBayilerOperationCompleted == null)) {
                this.getBayilerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBayilerOperationCompleted);
            }
            // Asynchronous call that sends the same firmaid element.
            this.InvokeAsync("getBayiler", new object[] {
                        firmaid}, this.getBayilerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getBayilerCompleted only when a handler is attached.
        /// </summary>
        private void OngetBayilerOperationCompleted(object arg) {
            if ((this.getBayilerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBayilerCompleted(this, new getBayilerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getIller", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getIller() {
            // An empty array matches getIller's zero parameters, as in getFirmalar. Unlike some
            // other operations, this one still carries the CAuthenticationValue header.
            object[] results = this.Invoke("getIller", new object[0]);
            // Returns element 0 as a DataTable, or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getIllerAsync() {
            // Null userState overload for getIller.
            this.getIllerAsync(null);
        }
        
        /// <remarks/>
        public void getIllerAsync(object userState) {
            if ((this.getIllerOperationCompleted == null)) {
                this.getIllerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIllerOperationCompleted);
            }
            // Sends the same empty argument array asynchronously.
            this.InvokeAsync("getIller", new object[0], this.getIllerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getIller completions.
        /// </summary>
        private void OngetIllerOperationCompleted(object arg) {
            if ((this.getIllerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIllerCompleted(this, new getIllerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getPasKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPasKontrol(int tipid, string tckimlik) {
            // Mixed types in order: index 0 is the int tipid and index 1 is the string tckimlik.
            // The tckimlik string is sent exactly as given, with no trimming or length check in
            // this client.
            object[] results = this.Invoke("getPasKontrol", new object[] {
                        tipid,
                        tckimlik});
            // The returned table is whatever the service builds for this pair. An empty or null
            // result is passed through unchanged.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getPasKontrolAsync(int tipid, string tckimlik) {
            // Shortcut overload with a null userState.
            this.getPasKontrolAsync(tipid, tckimlik, null);
        }
        
        /// <remarks/>
        public void getPasKontrolAsync(int tipid, string tckimlik, object userState) {
            if ((this.getPasKontrolOperationCompleted == null)) {
                this.getPasKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPasKontrolOperationCompleted);
            }
            // The same two-element array as the blocking form, in the same order.
            this.InvokeAsync("getPasKontrol", new object[] {
                        tipid,
                        tckimlik}, this.getPasKontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPasKontrolCompleted with the forwarded results, error and caller token.
        /// </summary>
        private void OngetPasKontrolOperationCompleted(object arg) {
            if ((this.getPasKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPasKontrolCompleted(this, new getPasKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/insertPasaport1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertPasaport1(int firmaid, int donemid, int turid, int bayiid, int ilid, string tckimlik, string adi, string soyadi, string dyeri, string dtarihi, int cinsiyet, int medeniid, int meslekid, string meslek, int egitimid, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2) {
            // Twenty-six values are sent in declaration order. Index 0 is firmaid, index 5 is
            // tckimlik, index 10 is cinsiyet, index 19 is ptipi and index 25 is mrz2. Several
            // neighbouring parameters share a type, for example donemid, turid, bayiid and ilid,
            // so transposing two of them compiles and sends without error. The string-typed dates
            // (dtarihi, vtar, btar) and resim are sent exactly as given, with no format check in
            // this client.
            object[] results = this.Invoke("insertPasaport1", new object[] {
                        firmaid,
                        donemid,
                        turid,
                        bayiid,
                        ilid,
                        tckimlik,
                        adi,
                        soyadi,
                        dyeri,
                        dtarihi,
                        cinsiyet,
                        medeniid,
                        meslekid,
                        meslek,
                        egitimid,
                        pasno,
                        vyer,
                        vtar,
                        btar,
                        ptipi,
                        adres,
                        cep,
                        stel,
                        resim,
                        mrz1,
                        mrz2});
            // Element 0 is unboxed to the declared int return type. The value's meaning is defined
            // only by the remote operation.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void insertPasaport1Async(int firmaid, int donemid, int turid, int bayiid, int ilid, string tckimlik, string adi, string soyadi, string dyeri, string dtarihi, int cinsiyet, int medeniid, int meslekid, string meslek, int egitimid, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2) {
            // Forwards all 26 arguments in the same order and adds a null userState. Any
            // reordering here would send values under the wrong element names.
            this.insertPasaport1Async(firmaid, donemid, turid, bayiid, ilid, tckimlik, adi, soyadi, dyeri, dtarihi, cinsiyet, medeniid, meslekid, meslek, egitimid, pasno, vyer, vtar, btar, ptipi, adres, cep, stel, resim, mrz1, mrz2, null);
        }
        
        /// <remarks/>
        public void insertPasaport1Async(int firmaid, int donemid, int turid, int bayiid, int ilid, string tckimlik, string adi, string soyadi, string dyeri, string dtarihi, int cinsiyet, int medeniid, int meslekid, string meslek, int egitimid, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2, object userState) {
            // As with the other operations, this callback field is created once and then reused by
            // later asynchronous inserts.
            if ((this.insertPasaport1OperationCompleted == null)) {
                this.insertPasaport1OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertPasaport1OperationCompleted);
            }
            // The array must list the same 26 values in the same order as insertPasaport1's,
            // because both forms target the same operation and elements are matched by position.
            // userState is passed along so that several concurrent inserts can be told apart when
            // they complete.
            this.InvokeAsync("insertPasaport1", new object[] {
                        firmaid,
                        donemid,
                        turid,
                        bayiid,
                        ilid,
                        tckimlik,
                        adi,
                        soyadi,
                        dyeri,
                        dtarihi,
                        cinsiyet,
                        medeniid,
                        meslekid,
                        meslek,
                        egitimid,
                        pasno,
                        vyer,
                        vtar,
                        btar,
                        ptipi,
                        adres,
                        cep,
                        stel,
                        resim,
                        mrz1,
                        mrz2}, this.insertPasaport1OperationCompleted, userState);
        }
    }
}
