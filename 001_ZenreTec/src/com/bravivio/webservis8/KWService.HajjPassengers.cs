/*
 * Calls operations on a remote SOAP web service through the partial KWService proxy, which offers
 * each operation in a blocking form and an event-based asynchronous form. A blocking method packs
 * its arguments into an object array in parameter order and passes it to the base-class Invoke
 * with the operation name. It then casts the first element of the returned array to a DataTable or
 * an int. An asynchronous method creates one SendOrPostCallback per operation on first use, caches
 * it in a field and passes it to InvokeAsync with the same argument array. The matching
 * On...Completed handler then wraps the InvokeCompletedEventArgs in operation-specific event args
 * and raises that operation's event, but only when it has subscribers.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;

namespace ZenreTec.com.bravivio.webservis8 {
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the base class read the proxy member named
        /// CAuthenticationValue at each call and send it as a SOAP header. The SoapDocumentMethod
        /// attribute gives the SOAPAction and states that the call uses literal, wrapped document
        /// style. In wrapped style the arguments travel inside one element named after the method,
        /// in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacGorevliAl", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacGorevliAl(int turid) {
            // Invoke looks up the method by the name in this string, so it must match the C#
            // method name exactly. The array order must match the parameter list, and the C#
            // parameter name (turid) becomes the XML element name on the wire, so renaming it
            // changes the request.
            object[] results = this.Invoke("gethacGorevliAl", new object[] {
                        turid});
            // Invoke returns the deserialized response parts, and index 0 is the method's return
            // value. For example, a response carrying one table yields a one-element array whose
            // entry is cast here; a non-DataTable value would throw InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means the caller can't tell this call's completion apart from
        /// others by state. Use the three-argument overload when several requests are in flight.
        /// </summary>
        public void gethacGorevliAlAsync(int turid) {
            this.gethacGorevliAlAsync(turid, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the response; the result comes back only through the
        /// gethacGorevliAlCompleted event.
        /// </summary>
        public void gethacGorevliAlAsync(int turid, object userState) {
            // The delegate is built on the first async call and reused afterwards, so repeated
            // calls don't allocate a new callback each time. The check isn't locked, but at worst
            // two equal delegates are created.
            if ((this.gethacGorevliAlOperationCompleted == null)) {
                this.gethacGorevliAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacGorevliAlOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback, and with
            // it the event, runs on that context, for example the UI thread of a forms application
            // that started the call.
            this.InvokeAsync("gethacGorevliAl", new object[] {
                        turid}, this.gethacGorevliAlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether it succeeded, failed or was cancelled. The
        /// outcome is carried in arg and is never thrown here.
        /// </summary>
        private void OngethacGorevliAlOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is silently dropped, so attach
            // the handler before starting the call.
            if ((this.gethacGorevliAlCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, which
                // makes the cast a plain unwrap.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set, Results holds no usable value, so handlers should check Error before
                // reading the result.
                this.gethacGorevliAlCompleted(this, new gethacGorevliAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and document-literal wrapped binding as the other operations; only the
        /// SOAPAction and the element name gethacGorevli differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacGorevli", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacGorevli(string idler) {
            // The one-element array carries idler under an element named after the parameter.
            // Whether a null string is sent as an empty element or left out is up to
            // XmlSerializer.
            object[] results = this.Invoke("gethacGorevli", new object[] {
                        idler});
            // The returned DataTable comes back with its schema, so callers see the columns the
            // service defined without any mapping in this class.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void gethacGorevliAsync(string idler) {
            this.gethacGorevliAsync(idler, null);
        }
        
        /// <summary>
        /// Each operation has its own callback field and event, so a pending gethacGorevli call
        /// doesn't interfere with a pending gethacGorevliAl call on the same proxy.
        /// </summary>
        public void gethacGorevliAsync(string idler, object userState) {
            if ((this.gethacGorevliOperationCompleted == null)) {
                this.gethacGorevliOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacGorevliOperationCompleted);
            }
            // The operation name here must match the blocking method's name, because InvokeAsync
            // resolves the method metadata the same way Invoke does.
            this.InvokeAsync("gethacGorevli", new object[] {
                        idler}, this.gethacGorevliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises gethacGorevliCompleted on the context captured when the async call started.
        /// </summary>
        private void OngethacGorevliOperationCompleted(object arg) {
            if ((this.gethacGorevliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy, so one handler can serve several
                // proxy instances.
                this.gethacGorevliCompleted(this, new gethacGorevliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Calls updateHacYolcuKayit, which returns an int instead of a table. The meaning of that
        /// int is defined by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateHacYolcuKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateHacYolcuKayit(int yolcuid) {
            object[] results = this.Invoke("updateHacYolcuKayit", new object[] {
                        yolcuid});
            // Unboxing to int means a null results[0] throws NullReferenceException and a value of
            // another type throws InvalidCastException. A missing numeric response therefore
            // surfaces as an exception, not as 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with no user state.
        /// </summary>
        public void updateHacYolcuKayitAsync(int yolcuid) {
            this.updateHacYolcuKayitAsync(yolcuid, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. A failure arrives later in the Error property of the
        /// completed event args, not as an exception from this call.
        /// </summary>
        public void updateHacYolcuKayitAsync(int yolcuid, object userState) {
            if ((this.updateHacYolcuKayitOperationCompleted == null)) {
                this.updateHacYolcuKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateHacYolcuKayitOperationCompleted);
            }
            // The single int argument is boxed into the object array; the framework serializes it
            // from that array.
            this.InvokeAsync("updateHacYolcuKayit", new object[] {
                        yolcuid}, this.updateHacYolcuKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the update outcome to updateHacYolcuKayitCompleted subscribers.
        /// </summary>
        private void OnupdateHacYolcuKayitOperationCompleted(object arg) {
            if ((this.updateHacYolcuKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the four-argument overload, or null when the
                // two-argument form was used.
                this.updateHacYolcuKayitCompleted(this, new updateHacYolcuKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int, tipid, and returns a table; same header and binding as the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacResimGonder", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacResimGonder(int tipid) {
            // tipid is sent under its own parameter name, so callers and the service must agree on
            // that element name.
            object[] results = this.Invoke("gethacResimGonder", new object[] {
                        tipid});
            // Returns the DataTable from the first response slot.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void gethacResimGonderAsync(int tipid) {
            this.gethacResimGonderAsync(tipid, null);
        }
        
        /// <summary>
        /// Lazily binds the completion callback for gethacResimGonder, then starts the request.
        /// </summary>
        public void gethacResimGonderAsync(int tipid, object userState) {
            if ((this.gethacResimGonderOperationCompleted == null)) {
                this.gethacResimGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacResimGonderOperationCompleted);
            }
            // Returns once the request is queued; the caller gets no handle other than the
            // userState it passed.
            this.InvokeAsync("gethacResimGonder", new object[] {
                        tipid}, this.gethacResimGonderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on completion; with no subscriber the response is discarded.
        /// </summary>
        private void OngethacResimGonderOperationCompleted(object arg) {
            if ((this.gethacResimGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in gethacResimGonderCompletedEventArgs for the typed event.
                this.gethacResimGonderCompleted(this, new gethacResimGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first two-argument operation in this class. Both values go into one wrapped request
        /// element, in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateHacResimKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateHacResimKayit(int tipid, string tc) {
            // Argument order in this array must stay tipid then tc. Swapping them would fail to
            // compile only if the types clashed in the serializer, and the parameter metadata
            // would not line up.
            object[] results = this.Invoke("updateHacResimKayit", new object[] {
                        tipid,
                        tc});
            // Throws rather than returning a default when the response value is null or not an
            // int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Three-argument overload; supplies null for userState.
        /// </summary>
        public void updateHacResimKayitAsync(int tipid, string tc) {
            this.updateHacResimKayitAsync(tipid, tc, null);
        }
        
        /// <summary>
        /// userState goes last, after both service arguments, which keeps it out of the SOAP
        /// message; it only travels back in the event args.
        /// </summary>
        public void updateHacResimKayitAsync(int tipid, string tc, object userState) {
            if ((this.updateHacResimKayitOperationCompleted == null)) {
                this.updateHacResimKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateHacResimKayitOperationCompleted);
            }
            // The same tipid, tc order as the blocking call is required here.
            this.InvokeAsync("updateHacResimKayit", new object[] {
                        tipid,
                        tc}, this.updateHacResimKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers updateHacResimKayit completion to subscribers.
        /// </summary>
        private void OnupdateHacResimKayitOperationCompleted(object arg) {
            if ((this.updateHacResimKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true only if the base class cancelled the call; the proxy passes
                // the flag through unchanged.
                this.updateHacResimKayitCompleted(this, new updateHacResimKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Calls gethacUcakAl with an int keyed by donemid, the same parameter name that
        /// getMrzGetir uses further down.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacUcakAl", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacUcakAl(int donemid) {
            // donemid is boxed into the single-element argument array.
            object[] results = this.Invoke("gethacUcakAl", new object[] {
                        donemid});
            // Casts the first result to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void gethacUcakAlAsync(int donemid) {
            this.gethacUcakAlAsync(donemid, null);
        }
        
        /// <summary>
        /// Caches the completion delegate for gethacUcakAl the first time, then starts the call.
        /// </summary>
        public void gethacUcakAlAsync(int donemid, object userState) {
            if ((this.gethacUcakAlOperationCompleted == null)) {
                this.gethacUcakAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacUcakAlOperationCompleted);
            }
            // Uses the field, not a fresh delegate, so every call shares one callback instance.
            this.InvokeAsync("gethacUcakAl", new object[] {
                        donemid}, this.gethacUcakAlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires gethacUcakAlCompleted when handlers are attached.
        /// </summary>
        private void OngethacUcakAlOperationCompleted(object arg) {
            if ((this.gethacUcakAlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args type is specific to this operation, so its result is typed for
                // gethacUcakAl.
                this.gethacUcakAlCompleted(this, new gethacUcakAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-keyed counterpart to gethacUcakAl, following the same pairing as gethacGorevli
        /// and gethacGorevliAl.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacUcakBilgiAl", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacUcakBilgiAl(string idler) {
            // Sends idler as the only wrapped element.
            object[] results = this.Invoke("gethacUcakBilgiAl", new object[] {
                        idler});
            // Returns the deserialized table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void gethacUcakBilgiAlAsync(string idler) {
            this.gethacUcakBilgiAlAsync(idler, null);
        }
        
        /// <summary>
        /// Starts the gethacUcakBilgiAl request asynchronously.
        /// </summary>
        public void gethacUcakBilgiAlAsync(string idler, object userState) {
            if ((this.gethacUcakBilgiAlOperationCompleted == null)) {
                this.gethacUcakBilgiAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacUcakBilgiAlOperationCompleted);
            }
            // The completion callback field is set at this point, so InvokeAsync always receives a
            // non-null delegate.
            this.InvokeAsync("gethacUcakBilgiAl", new object[] {
                        idler}, this.gethacUcakBilgiAlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once gethacUcakBilgiAl completes.
        /// </summary>
        private void OngethacUcakBilgiAlOperationCompleted(object arg) {
            if ((this.gethacUcakBilgiAlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results array to the typed args and leaves extraction to that
                // class.
                this.gethacUcakBilgiAlCompleted(this, new gethacUcakBilgiAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes ucakid and returns a table of rows from gethacYolcuUcakAl.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacYolcuUcakAl", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacYolcuUcakAl(int ucakid) {
            // ucakid is the only argument.
            object[] results = this.Invoke("gethacYolcuUcakAl", new object[] {
                        ucakid});
            // Casts the first slot to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void gethacYolcuUcakAlAsync(int ucakid) {
            this.gethacYolcuUcakAlAsync(ucakid, null);
        }
        
        /// <summary>
        /// Same lazy callback setup, keyed to its own field.
        /// </summary>
        public void gethacYolcuUcakAlAsync(int ucakid, object userState) {
            if ((this.gethacYolcuUcakAlOperationCompleted == null)) {
                this.gethacYolcuUcakAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacYolcuUcakAlOperationCompleted);
            }
            // Issues the asynchronous request for gethacYolcuUcakAl.
            this.InvokeAsync("gethacYolcuUcakAl", new object[] {
                        ucakid}, this.gethacYolcuUcakAlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Checks for subscribers before building the args object, so nothing is allocated when no
        /// one listens.
        /// </summary>
        private void OngethacYolcuUcakAlOperationCompleted(object arg) {
            if ((this.gethacYolcuUcakAlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises gethacYolcuUcakAlCompleted with this proxy as sender.
                this.gethacYolcuUcakAlCompleted(this, new gethacYolcuUcakAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another string-keyed query, taking idler.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacUcakYolcu", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacUcakYolcu(string idler) {
            // Sends idler inside the wrapped gethacUcakYolcu element.
            object[] results = this.Invoke("gethacUcakYolcu", new object[] {
                        idler});
            // Returns the table from index 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void gethacUcakYolcuAsync(string idler) {
            this.gethacUcakYolcuAsync(idler, null);
        }
        
        /// <summary>
        /// Starts the call and returns immediately.
        /// </summary>
        public void gethacUcakYolcuAsync(string idler, object userState) {
            if ((this.gethacUcakYolcuOperationCompleted == null)) {
                this.gethacUcakYolcuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacUcakYolcuOperationCompleted);
            }
            // Result delivery goes through gethacUcakYolcuOperationCompleted.
            this.InvokeAsync("gethacUcakYolcu", new object[] {
                        idler}, this.gethacUcakYolcuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for gethacUcakYolcu.
        /// </summary>
        private void OngethacUcakYolcuOperationCompleted(object arg) {
            if ((this.gethacUcakYolcuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes through any Error so handlers can tell a failed call from an empty
                // result.
                this.gethacUcakYolcuCompleted(this, new gethacUcakYolcuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Its parameter is named yolcuid, like updateHacYolcuKayit, but it targets the separate
        /// service operation updateHacUcakKayit.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateHacUcakKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateHacUcakKayit(int yolcuid) {
            // The operation string differs from updateHacYolcuKayit, so the service receives a
            // different SOAPAction and element name even though the argument is the same.
            object[] results = this.Invoke("updateHacUcakKayit", new object[] {
                        yolcuid});
            // Unboxes the int result; a null or non-int value throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void updateHacUcakKayitAsync(int yolcuid) {
            this.updateHacUcakKayitAsync(yolcuid, null);
        }
        
        /// <summary>
        /// Binds the completion callback on first use, then starts the request.
        /// </summary>
        public void updateHacUcakKayitAsync(int yolcuid, object userState) {
            if ((this.updateHacUcakKayitOperationCompleted == null)) {
                this.updateHacUcakKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateHacUcakKayitOperationCompleted);
            }
            // Sends yolcuid asynchronously under the updateHacUcakKayit operation.
            this.InvokeAsync("updateHacUcakKayit", new object[] {
                        yolcuid}, this.updateHacUcakKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the update finishes and notifies subscribers.
        /// </summary>
        private void OnupdateHacUcakKayitOperationCompleted(object arg) {
            if ((this.updateHacUcakKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for updateHacUcakKayit carry the int result or the error.
                this.updateHacUcakKayitCompleted(this, new updateHacUcakKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two strings, tc and hacturu, in that order, and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateDibKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateDibKontrol(string tc, string hacturu) {
            // Both strings are placed in declaration order; a null in either is left to
            // XmlSerializer to encode.
            object[] results = this.Invoke("updateDibKontrol", new object[] {
                        tc,
                        hacturu});
            // Throws on a null or non-int first result instead of returning 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void updateDibKontrolAsync(string tc, string hacturu) {
            this.updateDibKontrolAsync(tc, hacturu, null);
        }
        
        /// <summary>
        /// Starts updateDibKontrol without blocking.
        /// </summary>
        public void updateDibKontrolAsync(string tc, string hacturu, object userState) {
            if ((this.updateDibKontrolOperationCompleted == null)) {
                this.updateDibKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDibKontrolOperationCompleted);
            }
            // The array mirrors the blocking call exactly, so both paths send the same message
            // shape.
            this.InvokeAsync("updateDibKontrol", new object[] {
                        tc,
                        hacturu}, this.updateDibKontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for updateDibKontrol.
        /// </summary>
        private void OnupdateDibKontrolOperationCompleted(object arg) {
            if ((this.updateDibKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises updateDibKontrolCompleted with the results array and status flags.
                this.updateDibKontrolCompleted(this, new updateDibKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes acentaid and returns a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getAcentaHacKodu", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAcentaHacKodu(int acentaid) {
            // Sends acentaid as the single argument.
            object[] results = this.Invoke("getAcentaHacKodu", new object[] {
                        acentaid});
            // Casts the first result slot.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void getAcentaHacKoduAsync(int acentaid) {
            this.getAcentaHacKoduAsync(acentaid, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion callback.
        /// </summary>
        public void getAcentaHacKoduAsync(int acentaid, object userState) {
            if ((this.getAcentaHacKoduOperationCompleted == null)) {
                this.getAcentaHacKoduOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAcentaHacKoduOperationCompleted);
            }
            // Starts getAcentaHacKodu asynchronously.
            this.InvokeAsync("getAcentaHacKodu", new object[] {
                        acentaid}, this.getAcentaHacKoduOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of getAcentaHacKodu.
        /// </summary>
        private void OngetAcentaHacKoduOperationCompleted(object arg) {
            if ((this.getAcentaHacKoduCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to typed subscribers.
                this.getAcentaHacKoduCompleted(this, new getAcentaHacKoduCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes turid, like gethacGorevliAl, but calls the distinct getHacIller operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getHacIller", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getHacIller(int turid) {
            // The operation string, not the parameter, decides which service method runs; both use
            // turid.
            object[] results = this.Invoke("getHacIller", new object[] {
                        turid});
            // Returns the deserialized table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getHacIllerAsync(int turid) {
            this.getHacIllerAsync(turid, null);
        }
        
        /// <summary>
        /// Starts getHacIller without waiting.
        /// </summary>
        public void getHacIllerAsync(int turid, object userState) {
            if ((this.getHacIllerOperationCompleted == null)) {
                this.getHacIllerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHacIllerOperationCompleted);
            }
            // Uses the cached callback for delivery.
            this.InvokeAsync("getHacIller", new object[] {
                        turid}, this.getHacIllerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getHacIller.
        /// </summary>
        private void OngetHacIllerOperationCompleted(object arg) {
            if ((this.getHacIllerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getHacIllerCompleted when it has subscribers.
                this.getHacIllerCompleted(this, new getHacIllerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes hacid and returns a DataTable from getMrzKontrol.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getMrzKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMrzKontrol(int hacid) {
            // hacid is the only argument sent.
            object[] results = this.Invoke("getMrzKontrol", new object[] {
                        hacid});
            // Casts index 0 to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getMrzKontrolAsync(int hacid) {
            this.getMrzKontrolAsync(hacid, null);
        }
        
        /// <summary>
        /// Binds the callback once and starts the request.
        /// </summary>
        public void getMrzKontrolAsync(int hacid, object userState) {
            if ((this.getMrzKontrolOperationCompleted == null)) {
                this.getMrzKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMrzKontrolOperationCompleted);
            }
            // Issues getMrzKontrol asynchronously.
            this.InvokeAsync("getMrzKontrol", new object[] {
                        hacid}, this.getMrzKontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getMrzKontrol.
        /// </summary>
        private void OngetMrzKontrolOperationCompleted(object arg) {
            if ((this.getMrzKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome to getMrzKontrolCompleted.
                this.getMrzKontrolCompleted(this, new getMrzKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes donemid and returns a table from getMrzGetir.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getMrzGetir", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMrzGetir(int donemid) {
            // Packs donemid into the argument array.
            object[] results = this.Invoke("getMrzGetir", new object[] {
                        donemid});
            // Returns the first result as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void getMrzGetirAsync(int donemid) {
            this.getMrzGetirAsync(donemid, null);
        }
        
        /// <summary>
        /// Starts getMrzGetir without blocking.
        /// </summary>
        public void getMrzGetirAsync(int donemid, object userState) {
            if ((this.getMrzGetirOperationCompleted == null)) {
                this.getMrzGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMrzGetirOperationCompleted);
            }
            // The completion delegate is guaranteed non-null here because of the check above.
            this.InvokeAsync("getMrzGetir", new object[] {
                        donemid}, this.getMrzGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of getMrzGetir.
        /// </summary>
        private void OngetMrzGetirOperationCompleted(object arg) {
            if ((this.getMrzGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results array to typed subscribers.
                this.getMrzGetirCompleted(this, new getMrzGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with three parameters of mixed type: an int followed by two
        /// strings, sent as one wrapped MrzKayit element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/MrzKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MrzKayit(int yolcuid, string mrz1, string mrz2) {
            // Keep the order yolcuid, mrz1, mrz2. mrz1 and mrz2 share a type, so swapping them
            // would compile but send each value under the other element name.
            object[] results = this.Invoke("MrzKayit", new object[] {
                        yolcuid,
                        mrz1,
                        mrz2});
            // Unboxes the int result and throws when it is null or not an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState after the three service arguments.
        /// </summary>
        public void MrzKayitAsync(int yolcuid, string mrz1, string mrz2) {
            this.MrzKayitAsync(yolcuid, mrz1, mrz2, null);
        }
        
        /// <summary>
        /// userState is the fourth argument and is never sent to the service.
        /// </summary>
        public void MrzKayitAsync(int yolcuid, string mrz1, string mrz2, object userState) {
            if ((this.MrzKayitOperationCompleted == null)) {
                this.MrzKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMrzKayitOperationCompleted);
            }
            // Same three-element order as the blocking call.
            this.InvokeAsync("MrzKayit", new object[] {
                        yolcuid,
                        mrz1,
                        mrz2}, this.MrzKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MrzKayit.
        /// </summary>
        private void OnMrzKayitOperationCompleted(object arg) {
            if ((this.MrzKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MrzKayitCompleted with the results and status.
                this.MrzKayitCompleted(this, new MrzKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes firmaid and returns a table from getHacDonemler.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getHacDonemler", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getHacDonemler(int firmaid) {
            // firmaid is the only argument.
            object[] results = this.Invoke("getHacDonemler", new object[] {
                        firmaid});
            // Casts the first result to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void getHacDonemlerAsync(int firmaid) {
            this.getHacDonemlerAsync(firmaid, null);
        }
        
        /// <summary>
        /// Lazily binds the callback and starts getHacDonemler.
        /// </summary>
        public void getHacDonemlerAsync(int firmaid, object userState) {
            if ((this.getHacDonemlerOperationCompleted == null)) {
                this.getHacDonemlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHacDonemlerOperationCompleted);
            }
            // Sends firmaid asynchronously.
            this.InvokeAsync("getHacDonemler", new object[] {
                        firmaid}, this.getHacDonemlerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getHacDonemler.
        /// </summary>
        private void OngetHacDonemlerOperationCompleted(object arg) {
            if ((this.getHacDonemlerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to getHacDonemlerCompleted.
                this.getHacDonemlerCompleted(this, new getHacDonemlerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two ints, turid then ilid, sent in the gethacIdGetir element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacIdGetir", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacIdGetir(int turid, int ilid) {
            // The order of turid and ilid must match the parameter list; both are ints, so a swap
            // would compile and still send wrong values.
            object[] results = this.Invoke("gethacIdGetir", new object[] {
                        turid,
                        ilid});
            // Returns the table from index 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void gethacIdGetirAsync(int turid, int ilid) {
            this.gethacIdGetirAsync(turid, ilid, null);
        }
        
        /// <summary>
        /// Starts gethacIdGetir asynchronously.
        /// </summary>
        public void gethacIdGetirAsync(int turid, int ilid, object userState) {
            if ((this.gethacIdGetirOperationCompleted == null)) {
                this.gethacIdGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacIdGetirOperationCompleted);
            }
            // Same turid, ilid order as the blocking call.
            this.InvokeAsync("gethacIdGetir", new object[] {
                        turid,
                        ilid}, this.gethacIdGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for gethacIdGetir.
        /// </summary>
        private void OngethacIdGetirOperationCompleted(object arg) {
            if ((this.gethacIdGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises gethacIdGetirCompleted with the typed args.
                this.gethacIdGetirCompleted(this, new gethacIdGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three ints, donemid, turid and secenek, sent to gethacIdGetirTumu.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacIdGetirTumu", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacIdGetirTumu(int donemid, int turid, int secenek) {
            // All three arguments are ints, so their order here is the only thing tying each value
            // to the right element name.
            object[] results = this.Invoke("gethacIdGetirTumu", new object[] {
                        donemid,
                        turid,
                        secenek});
            // Casts the first response slot to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void gethacIdGetirTumuAsync(int donemid, int turid, int secenek) {
            this.gethacIdGetirTumuAsync(donemid, turid, secenek, null);
        }
        
        /// <summary>
        /// Binds OngethacIdGetirTumuOperationCompleted once, then starts the call with the same
        /// three-argument order as the blocking form.
        /// </summary>
        public void gethacIdGetirTumuAsync(int donemid, int turid, int secenek, object userState) {
            if ((this.gethacIdGetirTumuOperationCompleted == null)) {
                this.gethacIdGetirTumuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacIdGetirTumuOperationCompleted);
            }
            // Delivery goes through the cached gethacIdGetirTumuOperationCompleted delegate, and
            // the result is only observable through that handler.
            this.InvokeAsync("gethacIdGetirTumu", new object[] {
                        donemid,
                        turid,
                        secenek}, this.gethacIdGetirTumuOperationCompleted, userState);
        }
    }
}
