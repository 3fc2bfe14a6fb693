/*
 * Exposes a set of remote SOAP operations as methods of the KWService client, each one reachable
 * in two ways. A blocking method passes its own name and an argument array to the base Invoke.
 * Invoke sends the request and returns the reply values, and element 0 of those values is cast to
 * a DataTable or an int. An Async pair queues the same request through InvokeAsync and lazily
 * caches one SendOrPostCallback per operation in a field. When the reply arrives, the matching
 * On…OperationCompleted method repackages it into operation-specific event arguments and raises
 * that operation's Completed event. Every blocking method here declares the CAuthenticationValue
 * SOAP header, so the value held in that member at call time is what goes out with each request.
 */
#pragma warning disable 1591

namespace ZenreTec.com.bravivio.webservis8 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an async gethacIdGetirTumu request finishes. InvokeAsync hands it the outcome
        /// as its argument, posted back on the synchronization context that was current when the
        /// call was started.
        /// </summary>
        private void OngethacIdGetirTumuOperationCompleted(object arg) {
            // If nothing is subscribed to gethacIdGetirTumuCompleted, the reply is dropped without
            // notice, and so is any Error it carries.
            if ((this.gethacIdGetirTumuCompleted != null)) {
                // This cast holds only because the base InvokeAsync passes an
                // InvokeCompletedEventArgs to its callback. Calling this method directly with any
                // other object would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received, so a handler
                // can match the reply to the userState its caller supplied.
                this.gethacIdGetirTumuCompleted(this, new gethacIdGetirTumuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacIdGetirErkek", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacIdGetirErkek(int turid) {
            // The string given to Invoke must equal this method's own name. Invoke reads the
            // SoapDocumentMethod and SoapHeader attributes from the method of that name, so
            // renaming one without the other breaks the call. Because ParameterStyle is Wrapped,
            // turid travels inside a gethacIdGetirErkek element.
            object[] results = this.Invoke("gethacIdGetirErkek", new object[] {
                        turid});
            // Invoke returns the reply values in order, with the return value at index 0. A null
            // there passes through as a null table, and any non-DataTable value makes this cast
            // throw InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void gethacIdGetirErkekAsync(int turid) {
            // Passes null as userState, so the caller gets no token to tell this call apart in the
            // Completed handler or to single it out for cancellation.
            this.gethacIdGetirErkekAsync(turid, null);
        }

        /// <remarks/>
        public void gethacIdGetirErkekAsync(int turid, object userState) {
            // The delegate is created on the first async call and cached in the field, so later
            // calls reuse the same SendOrPostCallback.
            if ((this.gethacIdGetirErkekOperationCompleted == null)) {
                this.gethacIdGetirErkekOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacIdGetirErkekOperationCompleted);
            }
            // Returns at once without waiting for the server. A SOAP fault from the server comes
            // back later in the Error property of the completion arguments, not as an exception
            // thrown here.
            this.InvokeAsync("gethacIdGetirErkek", new object[] {
                        turid}, this.gethacIdGetirErkekOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the finished gethacIdGetirErkek call to its own event. Each operation has its own
        /// event and event-args class, so a handler attached to one operation never sees replies
        /// meant for another.
        /// </summary>
        private void OngethacIdGetirErkekOperationCompleted(object arg) {
            if ((this.gethacIdGetirErkekCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacIdGetirErkekCompleted(this, new gethacIdGetirErkekCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacIdGetirKadin", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacIdGetirKadin(int turid) {
            // Sends turid alone, wrapped in a gethacIdGetirKadin element. A server fault surfaces
            // as a SoapException thrown by Invoke, and an HTTP-level failure as a WebException, so
            // callers of this blocking form must catch both.
            object[] results = this.Invoke("gethacIdGetirKadin", new object[] {
                        turid});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void gethacIdGetirKadinAsync(int turid) {
            // Same forwarding as the other single-argument overloads, with a null userState.
            this.gethacIdGetirKadinAsync(turid, null);
        }

        /// <remarks/>
        public void gethacIdGetirKadinAsync(int turid, object userState) {
            // The lazy set-up is a plain check-then-assign with no lock. Two threads racing here
            // each build an equivalent delegate, and either one ends up in the field.
            if ((this.gethacIdGetirKadinOperationCompleted == null)) {
                this.gethacIdGetirKadinOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacIdGetirKadinOperationCompleted);
            }
            // The argument array must match the parameter list of gethacIdGetirKadin in count and
            // order, because InvokeAsync serializes it against that method's signature.
            this.InvokeAsync("gethacIdGetirKadin", new object[] {
                        turid}, this.gethacIdGetirKadinOperationCompleted, userState);
        }

        /// <summary>
        /// Raises gethacIdGetirKadinCompleted only when there is a subscriber. Attach the handler
        /// before calling the Async method, or a reply that arrives first will find no subscriber
        /// and be discarded.
        /// </summary>
        private void OngethacIdGetirKadinOperationCompleted(object arg) {
            if ((this.gethacIdGetirKadinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is copied alongside Error. A handler should check both before reading
                // any result from the arguments.
                this.gethacIdGetirKadinCompleted(this, new gethacIdGetirKadinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacIdGetirMahrem", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacIdGetirMahrem(int turid) {
            // One int in, one table out, under the gethacIdGetirMahrem action. The wire shape is
            // the same as the other turid lookups, so only the operation name chooses what the
            // server runs.
            object[] results = this.Invoke("gethacIdGetirMahrem", new object[] {
                        turid});
            // Like the other table-returning calls, a missing table comes back as null, and
            // callers must test for it before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void gethacIdGetirMahremAsync(int turid) {
            // Shorthand overload that forwards turid and supplies null as the userState.
            this.gethacIdGetirMahremAsync(turid, null);
        }

        /// <remarks/>
        public void gethacIdGetirMahremAsync(int turid, object userState) {
            // Caches the OngethacIdGetirMahremOperationCompleted delegate on first use.
            if ((this.gethacIdGetirMahremOperationCompleted == null)) {
                this.gethacIdGetirMahremOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacIdGetirMahremOperationCompleted);
            }
            // Queues the request on the gethacIdGetirMahrem operation. Results are delivered
            // through the handler cached just above.
            this.InvokeAsync("gethacIdGetirMahrem", new object[] {
                        turid}, this.gethacIdGetirMahremOperationCompleted, userState);
        }

        /// <summary>
        /// Completion relay for gethacIdGetirMahrem, with the same null check and argument copy as
        /// the other handlers.
        /// </summary>
        private void OngethacIdGetirMahremOperationCompleted(object arg) {
            if ((this.gethacIdGetirMahremCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacIdGetirMahremCompleted(this, new gethacIdGetirMahremCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacCocukGetir", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacCocukGetir(int turid, string pasno) {
            // Sends two values, turid then pasno, in that order. Both must stay in the same
            // positions as the parameters, because Invoke maps array element i to parameter i.
            object[] results = this.Invoke("gethacCocukGetir", new object[] {
                        turid,
                        pasno});
            // Index 0 is the return value even with two inputs. The inputs themselves are not
            // echoed back in results.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void gethacCocukGetirAsync(int turid, string pasno) {
            // Forwards both arguments unchanged and adds a null userState.
            this.gethacCocukGetirAsync(turid, pasno, null);
        }

        /// <remarks/>
        public void gethacCocukGetirAsync(int turid, string pasno, object userState) {
            // Creates the completion delegate for gethacCocukGetir once per client instance.
            if ((this.gethacCocukGetirOperationCompleted == null)) {
                this.gethacCocukGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacCocukGetirOperationCompleted);
            }
            // pasno is sent as given. This proxy performs no trimming, format check or null check
            // on the string before queuing it.
            this.InvokeAsync("gethacCocukGetir", new object[] {
                        turid,
                        pasno}, this.gethacCocukGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises gethacCocukGetirCompleted with the copied results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OngethacCocukGetirOperationCompleted(object arg) {
            if ((this.gethacCocukGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacCocukGetirCompleted(this, new gethacCocukGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updatehacIdKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updatehacIdKayit(int yolcuid, string hacid) {
            // Sends yolcuid and hacid and expects a single int back.
            object[] results = this.Invoke("updatehacIdKayit", new object[] {
                        yolcuid,
                        hacid});
            // This is an unbox, not a conversion. A null at index 0 throws NullReferenceException,
            // and a boxed value of any other numeric type, such as a long, throws
            // InvalidCastException instead of being narrowed.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void updatehacIdKayitAsync(int yolcuid, string hacid) {
            // Null userState again. Because the int outcome only arrives in the Completed event, a
            // caller that needs to tell several concurrent updates apart should use the overload
            // that takes a state object.
            this.updatehacIdKayitAsync(yolcuid, hacid, null);
        }

        /// <remarks/>
        public void updatehacIdKayitAsync(int yolcuid, string hacid, object userState) {
            // Lazily builds and stores the delegate for updatehacIdKayit completions.
            if ((this.updatehacIdKayitOperationCompleted == null)) {
                this.updatehacIdKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdatehacIdKayitOperationCompleted);
            }
            // Queues the update. The int reply reaches the caller only through
            // updatehacIdKayitCompleted.
            this.InvokeAsync("updatehacIdKayit", new object[] {
                        yolcuid,
                        hacid}, this.updatehacIdKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion relay for updatehacIdKayit. If Error is set, the Results copied into the
        /// event args do not hold a usable int.
        /// </summary>
        private void OnupdatehacIdKayitOperationCompleted(object arg) {
            if ((this.updatehacIdKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updatehacIdKayitCompleted(this, new updatehacIdKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacMofaKontrol", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacMofaKontrol(int donemid) {
            // Sends donemid under the gethacMofaKontrol action and returns the table from the
            // reply.
            object[] results = this.Invoke("gethacMofaKontrol", new object[] {
                        donemid});
            // Casts reply element 0 to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void gethacMofaKontrolAsync(int donemid) {
            // Forwards donemid with a null userState.
            this.gethacMofaKontrolAsync(donemid, null);
        }
        
        /// <remarks/>
        public void gethacMofaKontrolAsync(int donemid, object userState) {
            // Builds the gethacMofaKontrol completion delegate on first use.
            if ((this.gethacMofaKontrolOperationCompleted == null)) {
                this.gethacMofaKontrolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacMofaKontrolOperationCompleted);
            }
            // Queues gethacMofaKontrol with the single donemid value.
            this.InvokeAsync("gethacMofaKontrol", new object[] {
                        donemid}, this.gethacMofaKontrolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises gethacMofaKontrolCompleted when it has subscribers.
        /// </summary>
        private void OngethacMofaKontrolOperationCompleted(object arg) {
            if ((this.gethacMofaKontrolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacMofaKontrolCompleted(this, new gethacMofaKontrolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacMofaKontrol1", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacMofaKontrol1(int donemid) {
            // Takes the same donemid input as gethacMofaKontrol but names gethacMofaKontrol1. The
            // action string and the Invoke name differ, so the two reach separate server
            // operations despite identical signatures.
            object[] results = this.Invoke("gethacMofaKontrol1", new object[] {
                        donemid});
            // Casts reply element 0 to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void gethacMofaKontrol1Async(int donemid) {
            // Forwards donemid with a null userState.
            this.gethacMofaKontrol1Async(donemid, null);
        }
        
        /// <remarks/>
        public void gethacMofaKontrol1Async(int donemid, object userState) {
            // Keeps its own cached delegate, separate from the gethacMofaKontrol one, so
            // completions of the two operations go to their own handlers.
            if ((this.gethacMofaKontrol1OperationCompleted == null)) {
                this.gethacMofaKontrol1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacMofaKontrol1OperationCompleted);
            }
            // Mixing up the name string here with gethacMofaKontrol would compile cleanly but run
            // the other operation and raise the other event.
            this.InvokeAsync("gethacMofaKontrol1", new object[] {
                        donemid}, this.gethacMofaKontrol1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of gethacMofaKontrol1 to gethacMofaKontrol1Completed.
        /// </summary>
        private void OngethacMofaKontrol1OperationCompleted(object arg) {
            if ((this.gethacMofaKontrol1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacMofaKontrol1Completed(this, new gethacMofaKontrol1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updatehacMofaKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updatehacMofaKayit(int yolcuid, string mofaid) {
            // Sends yolcuid with mofaid and expects an int reply, the same two-argument shape as
            // updatehacIdKayit.
            object[] results = this.Invoke("updatehacMofaKayit", new object[] {
                        yolcuid,
                        mofaid});
            // Unboxes the reply; only a boxed Int32 succeeds.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updatehacMofaKayitAsync(int yolcuid, string mofaid) {
            // Forwards both arguments plus a null userState.
            this.updatehacMofaKayitAsync(yolcuid, mofaid, null);
        }
        
        /// <remarks/>
        public void updatehacMofaKayitAsync(int yolcuid, string mofaid, object userState) {
            // Lazily creates the updatehacMofaKayit completion delegate.
            if ((this.updatehacMofaKayitOperationCompleted == null)) {
                this.updatehacMofaKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdatehacMofaKayitOperationCompleted);
            }
            // Queues the update, keeping the argument order yolcuid then mofaid.
            this.InvokeAsync("updatehacMofaKayit", new object[] {
                        yolcuid,
                        mofaid}, this.updatehacMofaKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updatehacMofaKayitCompleted with the copied invoke results.
        /// </summary>
        private void OnupdatehacMofaKayitOperationCompleted(object arg) {
            if ((this.updatehacMofaKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updatehacMofaKayitCompleted(this, new updatehacMofaKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacVizeGonder", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacVizeGonder(int turid) {
            // Sends turid under the gethacVizeGonder action. Like every blocking method here, it
            // holds the calling thread until the HTTP reply or the client Timeout, so UI code
            // should prefer the Async form.
            object[] results = this.Invoke("gethacVizeGonder", new object[] {
                        turid});
            // Casts reply element 0 to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void gethacVizeGonderAsync(int turid) {
            // Forwards turid with a null userState.
            this.gethacVizeGonderAsync(turid, null);
        }
        
        /// <remarks/>
        public void gethacVizeGonderAsync(int turid, object userState) {
            // First-use creation of the gethacVizeGonder completion delegate.
            if ((this.gethacVizeGonderOperationCompleted == null)) {
                this.gethacVizeGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacVizeGonderOperationCompleted);
            }
            // Queues gethacVizeGonder with turid.
            this.InvokeAsync("gethacVizeGonder", new object[] {
                        turid}, this.gethacVizeGonderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to gethacVizeGonderCompleted when it has subscribers.
        /// </summary>
        private void OngethacVizeGonderOperationCompleted(object arg) {
            if ((this.gethacVizeGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacVizeGonderCompleted(this, new gethacVizeGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacMahremVizeGonder", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacMahremVizeGonder(int turid, string tckimlik) {
            // Sends turid and tckimlik, in that order, to gethacMahremVizeGonder.
            object[] results = this.Invoke("gethacMahremVizeGonder", new object[] {
                        turid,
                        tckimlik});
            // Casts reply element 0 to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void gethacMahremVizeGonderAsync(int turid, string tckimlik) {
            // Forwards both arguments with a null userState.
            this.gethacMahremVizeGonderAsync(turid, tckimlik, null);
        }
        
        /// <remarks/>
        public void gethacMahremVizeGonderAsync(int turid, string tckimlik, object userState) {
            // Lazily builds the delegate for gethacMahremVizeGonder completions.
            if ((this.gethacMahremVizeGonderOperationCompleted == null)) {
                this.gethacMahremVizeGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacMahremVizeGonderOperationCompleted);
            }
            // Queues the request with turid first and tckimlik second, matching the method
            // signature.
            this.InvokeAsync("gethacMahremVizeGonder", new object[] {
                        turid,
                        tckimlik}, this.gethacMahremVizeGonderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises gethacMahremVizeGonderCompleted with the copied results and state.
        /// </summary>
        private void OngethacMahremVizeGonderOperationCompleted(object arg) {
            if ((this.gethacMahremVizeGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacMahremVizeGonderCompleted(this, new gethacMahremVizeGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateHacVizeKayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateHacVizeKayit(int yolcuid, string vizeno, string vizetarihi) {
            // Three values go out, yolcuid, vizeno and vizetarihi. The last two are both strings,
            // so swapping them in this array would still compile but would send each value under
            // the other's element name.
            object[] results = this.Invoke("updateHacVizeKayit", new object[] {
                        yolcuid,
                        vizeno,
                        vizetarihi});
            // Unboxes the int reply; a null or non-Int32 value throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateHacVizeKayitAsync(int yolcuid, string vizeno, string vizetarihi) {
            // Forwards all three arguments and a null userState.
            this.updateHacVizeKayitAsync(yolcuid, vizeno, vizetarihi, null);
        }
        
        /// <remarks/>
        public void updateHacVizeKayitAsync(int yolcuid, string vizeno, string vizetarihi, object userState) {
            // Creates the completion delegate for updateHacVizeKayit once.
            if ((this.updateHacVizeKayitOperationCompleted == null)) {
                this.updateHacVizeKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateHacVizeKayitOperationCompleted);
            }
            // The array order must match the one in the blocking method and in the signature;
            // vizetarihi is sent as the caller's string with no parsing.
            this.InvokeAsync("updateHacVizeKayit", new object[] {
                        yolcuid,
                        vizeno,
                        vizetarihi}, this.updateHacVizeKayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateHacVizeKayitCompleted when a handler is attached.
        /// </summary>
        private void OnupdateHacVizeKayitOperationCompleted(object arg) {
            if ((this.updateHacVizeKayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateHacVizeKayitCompleted(this, new updateHacVizeKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/eskioda", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int eskioda(int firmaid) {
            // Sends firmaid alone to eskioda and returns the int from the reply.
            object[] results = this.Invoke("eskioda", new object[] {
                        firmaid});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void eskiodaAsync(int firmaid) {
            // Forwards firmaid with a null userState.
            this.eskiodaAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void eskiodaAsync(int firmaid, object userState) {
            // Lazily creates the eskioda completion delegate.
            if ((this.eskiodaOperationCompleted == null)) {
                this.eskiodaOperationCompleted = new System.Threading.SendOrPostCallback(this.OneskiodaOperationCompleted);
            }
            // Queues eskioda with the single firmaid value.
            this.InvokeAsync("eskioda", new object[] {
                        firmaid}, this.eskiodaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to eskiodaCompleted.
        /// </summary>
        private void OneskiodaOperationCompleted(object arg) {
            if ((this.eskiodaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eskiodaCompleted(this, new eskiodaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/turkaydet", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int turkaydet(int firmaid, int donemid, string turadi, int kapasite, string turbaslangic, string turbitis, string sonkayit, int yasbayan, int yaserkek, string turbilgi, int turkapat, int aktif, int satis, int bilgi, int paskontrol, int webyayin, int odaid) {
            // Packs 17 values in the parameter order firmaid through odaid. Invoke matches them by
            // position, so element 7 is yasbayan and element 8 is yaserkek. Swapping those two
            // ints would compile and silently send each value in the other's slot.
            object[] results = this.Invoke("turkaydet", new object[] {
                        firmaid,
                        donemid,
                        turadi,
                        kapasite,
                        turbaslangic,
                        turbitis,
                        sonkayit,
                        yasbayan,
                        yaserkek,
                        turbilgi,
                        turkapat,
                        aktif,
                        satis,
                        bilgi,
                        paskontrol,
                        webyayin,
                        odaid});
            // Unboxes the single int the server returns for the saved record.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void turkaydetAsync(int firmaid, int donemid, string turadi, int kapasite, string turbaslangic, string turbitis, string sonkayit, int yasbayan, int yaserkek, string turbilgi, int turkapat, int aktif, int satis, int bilgi, int paskontrol, int webyayin, int odaid) {
            // Forwards all 17 arguments in order, then a null userState. A new parameter has to be
            // added in the same place in all three signatures and in both arrays.
            this.turkaydetAsync(firmaid, donemid, turadi, kapasite, turbaslangic, turbitis, sonkayit, yasbayan, yaserkek, turbilgi, turkapat, aktif, satis, bilgi, paskontrol, webyayin, odaid, null);
        }
        
        /// <remarks/>
        public void turkaydetAsync(int firmaid, int donemid, string turadi, int kapasite, string turbaslangic, string turbitis, string sonkayit, int yasbayan, int yaserkek, string turbilgi, int turkapat, int aktif, int satis, int bilgi, int paskontrol, int webyayin, int odaid, object userState) {
            // First-use creation of the turkaydet completion delegate.
            if ((this.turkaydetOperationCompleted == null)) {
                this.turkaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnturkaydetOperationCompleted);
            }
            // Must list the same 17 values in the same order as the blocking turkaydet, since both
            // are serialized against that one method's signature.
            this.InvokeAsync("turkaydet", new object[] {
                        firmaid,
                        donemid,
                        turadi,
                        kapasite,
                        turbaslangic,
                        turbitis,
                        sonkayit,
                        yasbayan,
                        yaserkek,
                        turbilgi,
                        turkapat,
                        aktif,
                        satis,
                        bilgi,
                        paskontrol,
                        webyayin,
                        odaid}, this.turkaydetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises turkaydetCompleted with the copied results, error, cancel flag and state.
        /// </summary>
        private void OnturkaydetOperationCompleted(object arg) {
            if ((this.turkaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.turkaydetCompleted(this, new turkaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/eskibayi", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int eskibayi(int firmaid) {
            // Sends firmaid alone to eskibayi and expects an int back.
            object[] results = this.Invoke("eskibayi", new object[] {
                        firmaid});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void eskibayiAsync(int firmaid) {
            // Forwards firmaid with a null userState.
            this.eskibayiAsync(firmaid, null);
        }
        
        /// <remarks/>
        public void eskibayiAsync(int firmaid, object userState) {
            // Lazily creates the eskibayi completion delegate.
            if ((this.eskibayiOperationCompleted == null)) {
                this.eskibayiOperationCompleted = new System.Threading.SendOrPostCallback(this.OneskibayiOperationCompleted);
            }
            // Queues eskibayi with firmaid.
            this.InvokeAsync("eskibayi", new object[] {
                        firmaid}, this.eskibayiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to eskibayiCompleted.
        /// </summary>
        private void OneskibayiOperationCompleted(object arg) {
            if ((this.eskibayiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eskibayiCompleted(this, new eskibayiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/eskiucret", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int eskiucret(int turid) {
            // Unlike eskioda and eskibayi, this operation takes turid rather than firmaid.
            object[] results = this.Invoke("eskiucret", new object[] {
                        turid});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void eskiucretAsync(int turid) {
            // Forwards turid with a null userState.
            this.eskiucretAsync(turid, null);
        }
        
        /// <remarks/>
        public void eskiucretAsync(int turid, object userState) {
            // Builds the eskiucret completion delegate on first use.
            if ((this.eskiucretOperationCompleted == null)) {
                this.eskiucretOperationCompleted = new System.Threading.SendOrPostCallback(this.OneskiucretOperationCompleted);
            }
            // Queues eskiucret with turid.
            this.InvokeAsync("eskiucret", new object[] {
                        turid}, this.eskiucretOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises eskiucretCompleted when it has subscribers.
        /// </summary>
        private void OneskiucretOperationCompleted(object arg) {
            if ((this.eskiucretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eskiucretCompleted(this, new eskiucretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/eskiyolcukayit", RequestNamespace="http://www.bravivio.com/webservices/", ResponseNamespace="http://www.bravivio.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int eskiyolcukayit(int donemid, int turid, int ucretid, int bayiid, int durumid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dtarihi, int cinsiyetid, int medeniid, int egitimid, int meslekid, int ilid, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string mofano, int mofagrupid, string vizeno, string vizetarihi, string yakintc, int yakinlikid, string adres, string ceptel, string sabittel, string email, string resim, string pasmeslek, int firmaid) {
            // Packs 35 values matched to the parameters by position. For example, tckimlik is
            // element 5 and yakintc is element 26; both are strings, so misplacing one would
            // compile and put the value in the wrong field on the server. Keep this list, the
            // signature and the async array aligned.
            object[] results = this.Invoke("eskiyolcukayit", new object[] {
                        donemid,
                        turid,
                        ucretid,
                        bayiid,
                        durumid,
                        tckimlik,
                        adi,
                        soyadi,
                        babaadi,
                        anaadi,
                        dogumyeri,
                        dtarihi,
                        cinsiyetid,
                        medeniid,
                        egitimid,
                        meslekid,
                        ilid,
                        pasno,
                        pasveryer,
                        pasvertarihi,
                        pasbittarihi,
                        pastipid,
                        mofano,
                        mofagrupid,
                        vizeno,
                        vizetarihi,
                        yakintc,
                        yakinlikid,
                        adres,
                        ceptel,
                        sabittel,
                        email,
                        resim,
                        pasmeslek,
                        firmaid});
            // Unboxes the int reply; only a boxed Int32 succeeds.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void eskiyolcukayitAsync(int donemid, int turid, int ucretid, int bayiid, int durumid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dtarihi, int cinsiyetid, int medeniid, int egitimid, int meslekid, int ilid, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string mofano, int mofagrupid, string vizeno, string vizetarihi, string yakintc, int yakinlikid, string adres, string ceptel, string sabittel, string email, string resim, string pasmeslek, int firmaid) {
            // Forwards all 35 arguments followed by a null userState.
            this.eskiyolcukayitAsync(donemid, turid, ucretid, bayiid, durumid, tckimlik, adi, soyadi, babaadi, anaadi, dogumyeri, dtarihi, cinsiyetid, medeniid, egitimid, meslekid, ilid, pasno, pasveryer, pasvertarihi, pasbittarihi, pastipid, mofano, mofagrupid, vizeno, vizetarihi, yakintc, yakinlikid, adres, ceptel, sabittel, email, resim, pasmeslek, firmaid, null);
        }
        
        /// <remarks/>
        public void eskiyolcukayitAsync(int donemid, int turid, int ucretid, int bayiid, int durumid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dtarihi, int cinsiyetid, int medeniid, int egitimid, int meslekid, int ilid, string pasno, string pasveryer, string pasvertarihi, string pasbittarihi, int pastipid, string mofano, int mofagrupid, string vizeno, string vizetarihi, string yakintc, int yakinlikid, string adres, string ceptel, string sabittel, string email, string resim, string pasmeslek, int firmaid, object userState) {
            // Lazily creates the eskiyolcukayit completion delegate.
            if ((this.eskiyolcukayitOperationCompleted == null)) {
                this.eskiyolcukayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OneskiyolcukayitOperationCompleted);
            }
            // Repeats the 35-value list from the blocking method in exactly the same order, now
            // for queued delivery.
            this.InvokeAsync("eskiyolcukayit", new object[] {
                        donemid,
                        turid,
                        ucretid,
                        bayiid,
                        durumid,
                        tckimlik,
                        adi,
                        soyadi,
                        babaadi,
                        anaadi,
                        dogumyeri,
                        dtarihi,
                        cinsiyetid,
                        medeniid,
                        egitimid,
                        meslekid,
                        ilid,
                        pasno,
                        pasveryer,
                        pasvertarihi,
                        pasbittarihi,
                        pastipid,
                        mofano,
                        mofagrupid,
                        vizeno,
                        vizetarihi,
                        yakintc,
                        yakinlikid,
                        adres,
                        ceptel,
                        sabittel,
                        email,
                        resim,
                        pasmeslek,
                        firmaid}, this.eskiyolcukayitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion relay; it raises eskiyolcukayitCompleted with the copied invoke
        /// results.
        /// </summary>
        private void OneskiyolcukayitOperationCompleted(object arg) {
            if ((this.eskiyolcukayitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eskiyolcukayitCompleted(this, new eskiyolcukayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
