/*
 * Client-side SOAP operations that send integers and strings to a remote web service and get back
 * either a DataTable or an int. Each operation has three parts. A blocking method passes its
 * arguments to Invoke and casts the first result. An Async pair returns at once: its short
 * overload forwards a null userState to the long one, which lazily creates that operation's
 * SendOrPostCallback field and calls InvokeAsync. When the call ends, the base class runs the
 * matching On...OperationCompleted method, which wraps the outcome in typed event args and raises
 * that operation's Completed event. Every blocking method shown sends the CAuthenticationValue
 * member as a SOAP header.
 */
namespace ZenreTec.com.bravivio.webservis8 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The base class runs this callback when an insertPasaport1 call started through
        /// InvokeAsync finishes, posting it to the synchronization context captured at the start,
        /// such as a UI thread. If no handler is attached to insertPasaport1Completed, the outcome
        /// is discarded, and so is any Error it carries. A caller that wants failures reported must
        /// subscribe before the call can complete.
        /// </summary>
        private void OninsertPasaport1OperationCompleted(object arg) {
            if ((this.insertPasaport1Completed != null)) {
                // The object parameter exists only to match the SendOrPostCallback signature. The
                // base class passes an InvokeCompletedEventArgs here, which is why a direct cast
                // is used rather than a type test.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. After a failed or cancelled call, Results may hold no usable value, so
                // handlers should look at Error and Cancelled before reading the result.
                this.insertPasaport1Completed(this, new insertPasaport1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeaderAttribute makes the proxy serialize the current value of the member named
        /// CAuthenticationValue into the SOAP header of each request to this operation. The
        /// document-method attribute fixes the SOAPAction and namespaces. Literal use with Wrapped
        /// style sends one element named after the operation, with a child element named after each
        /// C# parameter. Renaming a parameter therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updatePasaport1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updatePasaport1(int yolcuid, string dyeri, string dtarihi, int cinsiyet, string meslek, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2) {
            // Invoke finds this method's SOAP metadata through the name string, so the string must
            // stay identical to the C# method name. The sixteen values are serialized in array
            // order, which must follow the declared parameter list: swapping pasno and vyer here
            // would put each value under the other's element. Date-like values such as dtarihi,
            // vtar and btar go out as raw strings with no client-side formatting. A SOAP fault
            // comes back as a SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("updatePasaport1", new object[] {
                        yolcuid,
                        dyeri,
                        dtarihi,
                        cinsiyet,
                        meslek,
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
            // results[0] holds the deserialized return value. The (int) cast unboxes it, so a
            // missing value throws NullReferenceException rather than yielding 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState. Every call made through this overload then reports a null
        /// UserState, and a handler cannot tell two such calls apart.
        /// </summary>
        public void updatePasaport1Async(int yolcuid, string dyeri, string dtarihi, int cinsiyet, string meslek, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2) {
            this.updatePasaport1Async(yolcuid, dyeri, dtarihi, cinsiyet, meslek, pasno, vyer, vtar, btar, ptipi, adres, cep, stel, resim, mrz1, mrz2, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the result arrives only through
        /// updatePasaport1Completed. userState comes back in the event args and is also the token
        /// CancelAsync accepts to cancel this particular call.
        /// </summary>
        public void updatePasaport1Async(int yolcuid, string dyeri, string dtarihi, int cinsiyet, string meslek, string pasno, string vyer, string vtar, string btar, int ptipi, string adres, string cep, string stel, string resim, string mrz1, string mrz2, object userState) {
            // The delegate is built on the first asynchronous call and kept in a field on this
            // instance. Later calls reuse it instead of allocating a new callback each time.
            if ((this.updatePasaport1OperationCompleted == null)) {
                this.updatePasaport1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdatePasaport1OperationCompleted);
            }
            // The argument array must follow the same order and count as the blocking method's
            // array, because both reach the same server operation.
            this.InvokeAsync("updatePasaport1", new object[] {
                        yolcuid,
                        dyeri,
                        dtarihi,
                        cinsiyet,
                        meslek,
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
                        mrz2}, this.updatePasaport1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updatePasaport1Completed on the captured context. Any call started through the
        /// async path ends up here, so concurrent calls on one proxy are told apart only by
        /// UserState.
        /// </summary>
        private void OnupdatePasaport1OperationCompleted(object arg) {
            if ((this.updatePasaport1Completed != null)) {
                // The direct cast matches the form InvokeAsync uses when it reports completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int reply, or the exception that replaced it, reaches the handler through
                // these args instead of being thrown.
                this.updatePasaport1Completed(this, new updatePasaport1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and wrapped-literal rules apply: the single turid value travels as a
        /// child element named turid inside a TurRecordTc request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/TurRecordTc", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TurRecordTc(int turid) {
            // One integer argument. The string must match the method name exactly for Invoke to
            // find the attributes above.
            object[] results = this.Invoke("TurRecordTc", new object[] {
                        turid});
            // Unlike the int casts, this is a reference cast. A null result passes through as null
            // rather than throwing, so callers should be ready for a null table as well as an
            // empty one.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so handlers see UserState as null.
        /// </summary>
        public void TurRecordTcAsync(int turid) {
            this.TurRecordTcAsync(turid, null);
        }
        
        /// <summary>
        /// Starts TurRecordTc without blocking; the DataTable arrives through TurRecordTcCompleted.
        /// </summary>
        public void TurRecordTcAsync(int turid, object userState) {
            // Each operation keeps its own callback field. This keeps TurRecordTc completions from
            // being routed to another operation's event.
            if ((this.TurRecordTcOperationCompleted == null)) {
                this.TurRecordTcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTurRecordTcOperationCompleted);
            }
            // The callback field is passed along with the arguments, and the base class invokes it
            // when the reply or an error arrives.
            this.InvokeAsync("TurRecordTc", new object[] {
                        turid}, this.TurRecordTcOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is subscribed, both the table and any error are dropped.
        /// </summary>
        private void OnTurRecordTcOperationCompleted(object arg) {
            if ((this.TurRecordTcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in TurRecordTcCompletedEventArgs so handlers receive the
                // table as a typed value.
                this.TurRecordTcCompleted(this, new TurRecordTcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding rules as the other operations. The server operation is selected
        /// by the SOAPAction in this attribute, not by the C# method body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreYabanci", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreYabanci(int turid) {
            // Blocks the calling thread until the reply is parsed or an exception is thrown.
            object[] results = this.Invoke("getUmreYabanci", new object[] {
                        turid});
            // The reference cast lets a null table through to the caller.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getUmreYabanciAsync(int turid) {
            this.getUmreYabanciAsync(turid, null);
        }
        
        /// <summary>
        /// Stores the completion callback once per instance, then queues the call with turid as the
        /// only argument.
        /// </summary>
        public void getUmreYabanciAsync(int turid, object userState) {
            if ((this.getUmreYabanciOperationCompleted == null)) {
                this.getUmreYabanciOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreYabanciOperationCompleted);
            }
            this.InvokeAsync("getUmreYabanci", new object[] {
                        turid}, this.getUmreYabanciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for getUmreYabanci runs on the captured synchronization context. With no
        /// subscriber, nothing is reported.
        /// </summary>
        private void OngetUmreYabanciOperationCompleted(object arg) {
            if ((this.getUmreYabanciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so handlers can separate a failed call from an
                // empty result.
                this.getUmreYabanciCompleted(this, new getUmreYabanciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One integer in, one DataTable out. The wrapped request holds a single turid element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreTransferTumu", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreTransferTumu(int turid) {
            // Invoke serializes turid, posts the request and returns the parsed response parts as
            // an object array.
            object[] results = this.Invoke("getUmreTransferTumu", new object[] {
                        turid});
            // Element 0 is the operation's return value.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState; concurrent calls of this overload cannot be told apart in the handler.
        /// </summary>
        public void getUmreTransferTumuAsync(int turid) {
            this.getUmreTransferTumuAsync(turid, null);
        }
        
        /// <summary>
        /// Queues getUmreTransferTumu and returns at once; the reply is delivered only through the
        /// event.
        /// </summary>
        public void getUmreTransferTumuAsync(int turid, object userState) {
            // The lazy check means the first async call on this instance allocates the delegate,
            // and every later call reuses it.
            if ((this.getUmreTransferTumuOperationCompleted == null)) {
                this.getUmreTransferTumuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreTransferTumuOperationCompleted);
            }
            this.InvokeAsync("getUmreTransferTumu", new object[] {
                        turid}, this.getUmreTransferTumuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler bridge for getUmreTransferTumu. Results are reported only if
        /// getUmreTransferTumuCompleted has subscribers.
        /// </summary>
        private void OngetUmreTransferTumuOperationCompleted(object arg) {
            if ((this.getUmreTransferTumuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreTransferTumuCompleted(this, new getUmreTransferTumuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-integer pattern with its own SOAPAction. Calls to the related
        /// getUmreTransfer operations differ only in which action the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreTransferErkek", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreTransferErkek(int turid) {
            // Renaming this method without updating the string breaks Invoke's lookup of the
            // method metadata.
            object[] results = this.Invoke("getUmreTransferErkek", new object[] {
                        turid});
            // A null table passes through this cast unchanged.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getUmreTransferErkekAsync(int turid) {
            this.getUmreTransferErkekAsync(turid, null);
        }
        
        /// <summary>
        /// Starts getUmreTransferErkek asynchronously; pair it with getUmreTransferErkekCompleted.
        /// </summary>
        public void getUmreTransferErkekAsync(int turid, object userState) {
            if ((this.getUmreTransferErkekOperationCompleted == null)) {
                this.getUmreTransferErkekOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreTransferErkekOperationCompleted);
            }
            this.InvokeAsync("getUmreTransferErkek", new object[] {
                        turid}, this.getUmreTransferErkekOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge; if there is no subscriber, the outcome is discarded.
        /// </summary>
        private void OngetUmreTransferErkekOperationCompleted(object arg) {
            if ((this.getUmreTransferErkekCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreTransferErkekCompleted(this, new getUmreTransferErkekCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header and binding rules match the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreTransferMahrem", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreTransferMahrem(int turid) {
            // Blocking call carrying one turid element.
            object[] results = this.Invoke("getUmreTransferMahrem", new object[] {
                        turid});
            // Returns whatever table the response held, possibly null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUmreTransferMahremAsync(int turid) {
            this.getUmreTransferMahremAsync(turid, null);
        }
        
        /// <summary>
        /// Lazily binds the completion callback, then queues the request.
        /// </summary>
        public void getUmreTransferMahremAsync(int turid, object userState) {
            if ((this.getUmreTransferMahremOperationCompleted == null)) {
                this.getUmreTransferMahremOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreTransferMahremOperationCompleted);
            }
            this.InvokeAsync("getUmreTransferMahrem", new object[] {
                        turid}, this.getUmreTransferMahremOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into getUmreTransferMahremCompletedEventArgs and
        /// raises the event if anyone listens.
        /// </summary>
        private void OngetUmreTransferMahremOperationCompleted(object arg) {
            if ((this.getUmreTransferMahremCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreTransferMahremCompleted(this, new getUmreTransferMahremCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same one-integer request shape with a different SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreTransferKadin", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreTransferKadin(int turid) {
            // turid is the only element in the wrapped request.
            object[] results = this.Invoke("getUmreTransferKadin", new object[] {
                        turid});
            // Reference cast; a null result does not throw here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void getUmreTransferKadinAsync(int turid) {
            this.getUmreTransferKadinAsync(turid, null);
        }
        
        /// <summary>
        /// Queues getUmreTransferKadin and returns immediately.
        /// </summary>
        public void getUmreTransferKadinAsync(int turid, object userState) {
            if ((this.getUmreTransferKadinOperationCompleted == null)) {
                this.getUmreTransferKadinOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreTransferKadinOperationCompleted);
            }
            this.InvokeAsync("getUmreTransferKadin", new object[] {
                        turid}, this.getUmreTransferKadinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends. With no handler attached, errors go
        /// unreported.
        /// </summary>
        private void OngetUmreTransferKadinOperationCompleted(object arg) {
            if ((this.getUmreTransferKadinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreTransferKadinCompleted(this, new getUmreTransferKadinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding setup.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmreTransferGorevli", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmreTransferGorevli(int turid) {
            // Synchronous call; faults surface as exceptions here.
            object[] results = this.Invoke("getUmreTransferGorevli", new object[] {
                        turid});
            // First result element, cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUmreTransferGorevliAsync(int turid) {
            this.getUmreTransferGorevliAsync(turid, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the call.
        /// </summary>
        public void getUmreTransferGorevliAsync(int turid, object userState) {
            if ((this.getUmreTransferGorevliOperationCompleted == null)) {
                this.getUmreTransferGorevliOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmreTransferGorevliOperationCompleted);
            }
            this.InvokeAsync("getUmreTransferGorevli", new object[] {
                        turid}, this.getUmreTransferGorevliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUmreTransferGorevliCompleted with the forwarded results, error, cancel flag
        /// and user state.
        /// </summary>
        private void OngetUmreTransferGorevliOperationCompleted(object arg) {
            if ((this.getUmreTransferGorevliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmreTransferGorevliCompleted(this, new getUmreTransferGorevliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes a single string instead of an id. The wrapped request carries it as
        /// an idler element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getMofaTransfer", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMofaTransfer(string idler) {
            // idler goes to the server exactly as given, with no splitting, trimming or validation
            // on the client. A null string is handed to the serializer as null.
            object[] results = this.Invoke("getMofaTransfer", new object[] {
                        idler});
            // The result comes back as a DataTable, and a null result passes through unchanged.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getMofaTransferAsync(string idler) {
            this.getMofaTransferAsync(idler, null);
        }
        
        /// <summary>
        /// Async form of getMofaTransfer that takes the same single string.
        /// </summary>
        public void getMofaTransferAsync(string idler, object userState) {
            if ((this.getMofaTransferOperationCompleted == null)) {
                this.getMofaTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMofaTransferOperationCompleted);
            }
            this.InvokeAsync("getMofaTransfer", new object[] {
                        idler}, this.getMofaTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion to getMofaTransferCompleted. Without subscribers, the outcome is
        /// lost.
        /// </summary>
        private void OngetMofaTransferOperationCompleted(object arg) {
            if ((this.getMofaTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMofaTransferCompleted(this, new getMofaTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same string-argument shape as getMofaTransfer but bound to its own SOAPAction, so the
        /// server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getMofaTransfer1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMofaTransfer1(string idler) {
            // The method name string must match getMofaTransfer1 exactly, including the trailing
            // digit.
            object[] results = this.Invoke("getMofaTransfer1", new object[] {
                        idler});
            // First result element, cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getMofaTransfer1Async(string idler) {
            this.getMofaTransfer1Async(idler, null);
        }
        
        /// <summary>
        /// Queues getMofaTransfer1 with its own callback field, separate from getMofaTransfer's.
        /// </summary>
        public void getMofaTransfer1Async(string idler, object userState) {
            if ((this.getMofaTransfer1OperationCompleted == null)) {
                this.getMofaTransfer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMofaTransfer1OperationCompleted);
            }
            this.InvokeAsync("getMofaTransfer1", new object[] {
                        idler}, this.getMofaTransfer1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMofaTransfer1Completed. It does not raise getMofaTransferCompleted, even
        /// though the two calls look alike.
        /// </summary>
        private void OngetMofaTransfer1OperationCompleted(object arg) {
            if ((this.getMofaTransfer1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMofaTransfer1Completed(this, new getMofaTransfer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two values that the request serializes in order as idler and then grupid.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateUmreTransferKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateUmreTransferKayit(string idler, int grupid) {
            // The array order must match the parameter order. Putting grupid first would place an
            // int where the serializer expects the string element.
            object[] results = this.Invoke("updateUmreTransferKayit", new object[] {
                        idler,
                        grupid});
            // Unboxes the int reply; a null there throws NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void updateUmreTransferKayitAsync(string idler, int grupid) {
            this.updateUmreTransferKayitAsync(idler, grupid, null);
        }
        
        /// <summary>
        /// Async form with the same two arguments in the same order.
        /// </summary>
        public void updateUmreTransferKayitAsync(string idler, int grupid, object userState) {
            if ((this.updateUmreTransferKayitOperationCompleted == null)) {
                this.updateUmreTransferKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateUmreTransferKayitOperationCompleted);
            }
            this.InvokeAsync("updateUmreTransferKayit", new object[] {
                        idler,
                        grupid}, this.updateUmreTransferKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the int result or the error to updateUmreTransferKayitCompleted subscribers.
        /// </summary>
        private void OnupdateUmreTransferKayitOperationCompleted(object arg) {
            if ((this.updateUmreTransferKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUmreTransferKayitCompleted(this, new updateUmreTransferKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-integer operation returning a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTawafMofa", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTawafMofa(int turid) {
            // Blocks until getTawafMofa replies or fails.
            object[] results = this.Invoke("getTawafMofa", new object[] {
                        turid});
            // Reference cast; null passes through.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void getTawafMofaAsync(int turid) {
            this.getTawafMofaAsync(turid, null);
        }
        
        /// <summary>
        /// Lazily creates the completion callback, then starts getTawafMofa.
        /// </summary>
        public void getTawafMofaAsync(int turid, object userState) {
            if ((this.getTawafMofaOperationCompleted == null)) {
                this.getTawafMofaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTawafMofaOperationCompleted);
            }
            this.InvokeAsync("getTawafMofa", new object[] {
                        turid}, this.getTawafMofaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTawafMofaCompleted on the captured context, if it has subscribers.
        /// </summary>
        private void OngetTawafMofaOperationCompleted(object arg) {
            if ((this.getTawafMofaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTawafMofaCompleted(this, new getTawafMofaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends yolcuid, mofano and moino as three child elements, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateMofa", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateMofa(int yolcuid, string mofano, string moino) {
            // mofano and moino are both strings. Swapping them in this array compiles without
            // error but sends each value under the other's element.
            object[] results = this.Invoke("updateMofa", new object[] {
                        yolcuid,
                        mofano,
                        moino});
            // The int reply is unboxed from results[0].
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void updateMofaAsync(int yolcuid, string mofano, string moino) {
            this.updateMofaAsync(yolcuid, mofano, moino, null);
        }
        
        /// <summary>
        /// Async form; the argument order must stay the same as the blocking call's.
        /// </summary>
        public void updateMofaAsync(int yolcuid, string mofano, string moino, object userState) {
            if ((this.updateMofaOperationCompleted == null)) {
                this.updateMofaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateMofaOperationCompleted);
            }
            this.InvokeAsync("updateMofa", new object[] {
                        yolcuid,
                        mofano,
                        moino}, this.updateMofaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers updateMofa's int result, or its error, through updateMofaCompleted.
        /// </summary>
        private void OnupdateMofaOperationCompleted(object arg) {
            if ((this.updateMofaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateMofaCompleted(this, new updateMofaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes an integer turid with a durumlar string. Both are sent as they are, in declared
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreYolcuAl", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreYolcuAl(int turid, string durumlar) {
            // durumlar is not checked or reformatted on the client, so any filtering it implies
            // happens on the server.
            object[] results = this.Invoke("getumreYolcuAl", new object[] {
                        turid,
                        durumlar});
            // DataTable cast; null passes through.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getumreYolcuAlAsync(int turid, string durumlar) {
            this.getumreYolcuAlAsync(turid, durumlar, null);
        }
        
        /// <summary>
        /// Queues getumreYolcuAl with both arguments.
        /// </summary>
        public void getumreYolcuAlAsync(int turid, string durumlar, object userState) {
            if ((this.getumreYolcuAlOperationCompleted == null)) {
                this.getumreYolcuAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreYolcuAlOperationCompleted);
            }
            this.InvokeAsync("getumreYolcuAl", new object[] {
                        turid,
                        durumlar}, this.getumreYolcuAlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getumreYolcuAlCompleted with the forwarded results.
        /// </summary>
        private void OngetumreYolcuAlOperationCompleted(object arg) {
            if ((this.getumreYolcuAlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreYolcuAlCompleted(this, new getumreYolcuAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single idler string, like the getMofaTransfer operations, but has its own
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreYolcu", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreYolcu(string idler) {
            // The string is sent as given.
            object[] results = this.Invoke("getumreYolcu", new object[] {
                        idler});
            // Returns the response table, which may be null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getumreYolcuAsync(string idler) {
            this.getumreYolcuAsync(idler, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues getumreYolcu.
        /// </summary>
        public void getumreYolcuAsync(string idler, object userState) {
            if ((this.getumreYolcuOperationCompleted == null)) {
                this.getumreYolcuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreYolcuOperationCompleted);
            }
            this.InvokeAsync("getumreYolcu", new object[] {
                        idler}, this.getumreYolcuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion to getumreYolcuCompleted; nothing is reported without a subscriber.
        /// </summary>
        private void OngetumreYolcuOperationCompleted(object arg) {
            if ((this.getumreYolcuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreYolcuCompleted(this, new getumreYolcuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-integer operation returning a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreTCKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreTCKontrol(int turid) {
            // Blocking call; the method name string must match exactly, including its letter case.
            object[] results = this.Invoke("getumreTCKontrol", new object[] {
                        turid});
            // First result, cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getumreTCKontrolAsync(int turid) {
            this.getumreTCKontrolAsync(turid, null);
        }
        
        /// <summary>
        /// Async form of getumreTCKontrol.
        /// </summary>
        public void getumreTCKontrolAsync(int turid, object userState) {
            if ((this.getumreTCKontrolOperationCompleted == null)) {
                this.getumreTCKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreTCKontrolOperationCompleted);
            }
            this.InvokeAsync("getumreTCKontrol", new object[] {
                        turid}, this.getumreTCKontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getumreTCKontrolCompleted on the captured context.
        /// </summary>
        private void OngetumreTCKontrolOperationCompleted(object arg) {
            if ((this.getumreTCKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreTCKontrolCompleted(this, new getumreTCKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six values in order: yolcuid, adi, soyadi, babaadi, dtarihi and cins.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateRecordTc", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateRecordTc(int yolcuid, string adi, string soyadi, string babaadi, string dtarihi, int cins) {
            // adi, soyadi and babaadi are adjacent strings. Their array positions must follow the
            // parameter list, or the values land under the wrong elements without any error.
            object[] results = this.Invoke("updateRecordTc", new object[] {
                        yolcuid,
                        adi,
                        soyadi,
                        babaadi,
                        dtarihi,
                        cins});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void updateRecordTcAsync(int yolcuid, string adi, string soyadi, string babaadi, string dtarihi, int cins) {
            this.updateRecordTcAsync(yolcuid, adi, soyadi, babaadi, dtarihi, cins, null);
        }
        
        /// <summary>
        /// Async form; it keeps the same six-value order as the blocking call.
        /// </summary>
        public void updateRecordTcAsync(int yolcuid, string adi, string soyadi, string babaadi, string dtarihi, int cins, object userState) {
            if ((this.updateRecordTcOperationCompleted == null)) {
                this.updateRecordTcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateRecordTcOperationCompleted);
            }
            this.InvokeAsync("updateRecordTc", new object[] {
                        yolcuid,
                        adi,
                        soyadi,
                        babaadi,
                        dtarihi,
                        cins}, this.updateRecordTcOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers updateRecordTc's result, or its error, to updateRecordTcCompleted subscribers.
        /// </summary>
        private void OnupdateRecordTcOperationCompleted(object arg) {
            if ((this.updateRecordTcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateRecordTcCompleted(this, new updateRecordTcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends yolcuid and umrekodu as two child elements, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateUmreYolcuKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateUmreYolcuKayit(int yolcuid, string umrekodu) {
            // The integer id comes first and the string second, matching the declared parameters.
            object[] results = this.Invoke("updateUmreYolcuKayit", new object[] {
                        yolcuid,
                        umrekodu});
            // The int reply is unboxed from results[0].
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void updateUmreYolcuKayitAsync(int yolcuid, string umrekodu) {
            this.updateUmreYolcuKayitAsync(yolcuid, umrekodu, null);
        }
        
        /// <summary>
        /// Starts updateUmreYolcuKayit without blocking; its result arrives through the completion
        /// callback bound below.
        /// </summary>
        public void updateUmreYolcuKayitAsync(int yolcuid, string umrekodu, object userState) {
            // Binds the callback once per instance, just as the other async methods do.
            if ((this.updateUmreYolcuKayitOperationCompleted == null)) {
                this.updateUmreYolcuKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateUmreYolcuKayitOperationCompleted);
            }
            // Passes the two values in the same order as the blocking call, together with the
            // callback and userState.
            this.InvokeAsync("updateUmreYolcuKayit", new object[] {
                        yolcuid,
                        umrekodu}, this.updateUmreYolcuKayitOperationCompleted, userState);
        }
    }
}
