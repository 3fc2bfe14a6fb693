/*
 * Wraps a set of remote SOAP operations as typed C# calls on a client proxy, and offers each
 * operation in two forms: a blocking method and an event-based asynchronous pair. The blocking
 * form packs its arguments into an object array in signature order, hands that array and the
 * operation name to the inherited Invoke, and casts the first element of the returned array to a
 * DataTable or an int. The asynchronous form builds one SendOrPostCallback per operation on first
 * use, keeps it in a field on the instance, and passes it with the same argument array to
 * InvokeAsync. When the call ends, the matching private On...OperationCompleted method turns the
 * framework's InvokeCompletedEventArgs into an operation-specific event args object and raises
 * that operation's Completed event if anyone has subscribed. Every operation is marked to send the
 * CAuthenticationValue member as a SOAP header, so whatever that member holds when a call starts
 * goes out with the request.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

namespace ZenreTec.com.bravivio.webservis8
{
    public partial class KWService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Runs when an asynchronous updateUmreYolcuKayit call finishes. The framework passes an
        /// InvokeCompletedEventArgs typed as object; this method unpacks Results, Error, Cancelled
        /// and UserState and raises them to subscribers as the operation's own event args type. If
        /// there is no subscriber, the outcome is dropped, including any error.
        /// </summary>
        private void OnupdateUmreYolcuKayitOperationCompleted(object arg)
        {
            if ((this.updateUmreYolcuKayitCompleted != null))
            {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs. Calling this method directly with any other object
                // would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so a handler shared by several proxy instances
                // can tell which one finished.
                this.updateUmreYolcuKayitCompleted(this, new updateUmreYolcuKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call to getumreAppAl for one turid. It returns only when the response has
        /// arrived, and it throws if the transport or SOAP processing fails. With document/literal
        /// wrapped binding, the argument goes inside an element named after the operation in the
        /// request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreAppAl", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreAppAl(int turid)
        {
            // Invoke looks up the operation's metadata by this exact string among the proxy's
            // methods. Renaming the C# method without changing the string therefore breaks the
            // call. For turid 7, the array is {7} and the request body carries one turid element
            // holding 7.
            object[] results = this.Invoke("getumreAppAl", new object[] {
                    turid});
            // The response values come back as an object array whose first slot holds the
            // operation's return value. This cast expects that slot to hold a table.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Starts the call with no user state, so UserState in the completion event args will be
        /// null.
        /// </summary>
        public void getumreAppAlAsync(int turid)
        {
            this.getumreAppAlAsync(turid, null);
        }

        /// <summary>
        /// Starts the call and returns at once; the table arrives later through
        /// getumreAppAlCompleted. userState comes back unchanged in the event args, which lets one
        /// handler match results to requests when several calls overlap.
        /// </summary>
        public void getumreAppAlAsync(int turid, object userState)
        {
            // The callback delegate is created only on the first asynchronous call and then reused
            // from the field for every later call on this instance.
            if ((this.getumreAppAlOperationCompleted == null))
            {
                this.getumreAppAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreAppAlOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the completion method
            // below runs in the context that started the call, for example a UI thread.
            this.InvokeAsync("getumreAppAl", new object[] {
                    turid}, this.getumreAppAlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreAppAl. The DataTable stays inside invokeArgs.Results and reaches
        /// subscribers only through the typed event args built here.
        /// </summary>
        private void OngetumreAppAlOperationCompleted(object arg)
        {
            if ((this.getumreAppAlCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreAppAlCompleted(this, new getumreAppAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends yolcuid, appno and mofayeri to updateAppKayit and returns the int from the
        /// response. The call blocks the calling thread for the whole round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateAppKayit", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateAppKayit(int yolcuid, string appno, string mofayeri)
        {
            // The array order must follow the signature. appno and mofayeri are both strings, so
            // swapping them would still compile but would send each value under the other's
            // element. updateAppKayit(15, "X1", "Y") builds {15, "X1", "Y"}.
            object[] results = this.Invoke("updateAppKayit", new object[] {
                    yolcuid,
                    appno,
                    mofayeri});
            // Unboxes the first response value. Under C# unboxing rules, a null in that slot would
            // throw rather than yield 0.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the same update with a null user state.
        /// </summary>
        public void updateAppKayitAsync(int yolcuid, string appno, string mofayeri)
        {
            this.updateAppKayitAsync(yolcuid, appno, mofayeri, null);
        }

        /// <summary>
        /// Starts the update in the background; the int result is delivered through
        /// updateAppKayitCompleted instead of being returned.
        /// </summary>
        public void updateAppKayitAsync(int yolcuid, string appno, string mofayeri, object userState)
        {
            // The delegate is created lazily, so the first asynchronous call allocates it and
            // later calls share it.
            if ((this.updateAppKayitOperationCompleted == null))
            {
                this.updateAppKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateAppKayitOperationCompleted);
            }
            this.InvokeAsync("updateAppKayit", new object[] {
                    yolcuid,
                    appno,
                    mofayeri}, this.updateAppKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for updateAppKayit. Error and Cancelled are forwarded as received, so
        /// handlers must check them before reading the result.
        /// </summary>
        private void OnupdateAppKayitOperationCompleted(object arg)
        {
            if ((this.updateAppKayitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateAppKayitCompleted(this, new updateAppKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getumreVizeAl, keyed by an int donemid and a string grupid. grupid
        /// travels as text, so "12" and "012" are sent as different values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreVizeAl", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreVizeAl(int donemid, string grupid)
        {
            // Values map to parameters by position, not by name. For donemid 3 and grupid "A", the
            // array is {3, "A"} and becomes elements donemid=3 and grupid=A.
            object[] results = this.Invoke("getumreVizeAl", new object[] {
                    donemid,
                    grupid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getumreVizeAlAsync(int donemid, string grupid)
        {
            this.getumreVizeAlAsync(donemid, grupid, null);
        }

        /// <summary>
        /// Starts getumreVizeAl asynchronously. The result and userState come back together through
        /// getumreVizeAlCompleted.
        /// </summary>
        public void getumreVizeAlAsync(int donemid, string grupid, object userState)
        {
            // Created on first use and kept for the lifetime of the proxy instance.
            if ((this.getumreVizeAlOperationCompleted == null))
            {
                this.getumreVizeAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreVizeAlOperationCompleted);
            }
            this.InvokeAsync("getumreVizeAl", new object[] {
                    donemid,
                    grupid}, this.getumreVizeAlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreVizeAl. It raises getumreVizeAlCompleted only if a handler is
        /// attached; otherwise the table is discarded.
        /// </summary>
        private void OngetumreVizeAlOperationCompleted(object arg)
        {
            if ((this.getumreVizeAlCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreVizeAlCompleted(this, new getumreVizeAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getumreVizeAlTur for one turid. It has the same shape as
        /// getumreAppAl but a different operation name and SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreVizeAlTur", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreVizeAlTur(int turid)
        {
            // The name string must match both the C# method and the action in the attribute above.
            // A mismatch would send the request to a different operation or fail the lookup.
            object[] results = this.Invoke("getumreVizeAlTur", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getumreVizeAlTurAsync(int turid)
        {
            this.getumreVizeAlTurAsync(turid, null);
        }

        /// <summary>
        /// Starts getumreVizeAlTur without blocking. Its completion is raised through
        /// getumreVizeAlTurCompleted.
        /// </summary>
        public void getumreVizeAlTurAsync(int turid, object userState)
        {
            if ((this.getumreVizeAlTurOperationCompleted == null))
            {
                this.getumreVizeAlTurOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreVizeAlTurOperationCompleted);
            }
            this.InvokeAsync("getumreVizeAlTur", new object[] {
                    turid}, this.getumreVizeAlTurOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreVizeAlTur. The framework's generic event args are wrapped into the
        /// operation's own type, so handlers get a typed result.
        /// </summary>
        private void OngetumreVizeAlTurOperationCompleted(object arg)
        {
            if ((this.getumreVizeAlTurCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreVizeAlTurCompleted(this, new getumreVizeAlTurCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a yolcuid and a vizeno to updateVizeKayit and returns the int answer. Both values
        /// are passed through without any check on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateVizeKayit", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateVizeKayit(int yolcuid, string vizeno)
        {
            // For yolcuid 42 and vizeno "V9", the array is {42, "V9"}. Its two slots line up with
            // the two parameters in declaration order.
            object[] results = this.Invoke("updateVizeKayit", new object[] {
                    yolcuid,
                    vizeno});
            return ((int)(results[0]));
        }

        public void updateVizeKayitAsync(int yolcuid, string vizeno)
        {
            this.updateVizeKayitAsync(yolcuid, vizeno, null);
        }

        /// <summary>
        /// Starts updateVizeKayit asynchronously. The int result is delivered through
        /// updateVizeKayitCompleted.
        /// </summary>
        public void updateVizeKayitAsync(int yolcuid, string vizeno, object userState)
        {
            // The callback is built only once per instance and then reused by later asynchronous
            // calls.
            if ((this.updateVizeKayitOperationCompleted == null))
            {
                this.updateVizeKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateVizeKayitOperationCompleted);
            }
            this.InvokeAsync("updateVizeKayit", new object[] {
                    yolcuid,
                    vizeno}, this.updateVizeKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for updateVizeKayit. It does nothing when no handler is attached, so a failed
        /// call then goes unnoticed.
        /// </summary>
        private void OnupdateVizeKayitOperationCompleted(object arg)
        {
            if ((this.updateVizeKayitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateVizeKayitCompleted(this, new updateVizeKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call to getumreResimGonder for one turid. Like the other table operations, it
        /// returns a DataTable taken from the first response value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreResimGonder", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreResimGonder(int turid)
        {
            // Sends a single-element array, with turid at index 0.
            object[] results = this.Invoke("getumreResimGonder", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getumreResimGonderAsync(int turid)
        {
            this.getumreResimGonderAsync(turid, null);
        }

        /// <summary>
        /// Starts getumreResimGonder asynchronously. The same userState can be used to tell its
        /// completion apart from other overlapping calls.
        /// </summary>
        public void getumreResimGonderAsync(int turid, object userState)
        {
            if ((this.getumreResimGonderOperationCompleted == null))
            {
                this.getumreResimGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreResimGonderOperationCompleted);
            }
            this.InvokeAsync("getumreResimGonder", new object[] {
                    turid}, this.getumreResimGonderOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreResimGonder. It forwards the framework's outcome into
        /// getumreResimGonderCompletedEventArgs.
        /// </summary>
        private void OngetumreResimGonderOperationCompleted(object arg)
        {
            if ((this.getumreResimGonderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreResimGonderCompleted(this, new getumreResimGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a turid and a string tc to updateResimKayit and returns the int from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/updateResimKayit", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateResimKayit(int turid, string tc)
        {
            // For turid 5 and tc "T", the array is {5, "T"}. The int comes first because turid is
            // declared first.
            object[] results = this.Invoke("updateResimKayit", new object[] {
                    turid,
                    tc});
            return ((int)(results[0]));
        }

        public void updateResimKayitAsync(int turid, string tc)
        {
            this.updateResimKayitAsync(turid, tc, null);
        }

        /// <summary>
        /// Starts updateResimKayit asynchronously. The result is raised through
        /// updateResimKayitCompleted.
        /// </summary>
        public void updateResimKayitAsync(int turid, string tc, object userState)
        {
            if ((this.updateResimKayitOperationCompleted == null))
            {
                this.updateResimKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateResimKayitOperationCompleted);
            }
            this.InvokeAsync("updateResimKayit", new object[] {
                    turid,
                    tc}, this.updateResimKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for updateResimKayit. It raises the event in the synchronization context
        /// captured when the call started.
        /// </summary>
        private void OnupdateResimKayitOperationCompleted(object arg)
        {
            if ((this.updateResimKayitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateResimKayitCompleted(this, new updateResimKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getTurResim for one turid. It returns the DataTable found in the
        /// first response slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getTurResim", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTurResim(int turid)
        {
            object[] results = this.Invoke("getTurResim", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getTurResimAsync(int turid)
        {
            this.getTurResimAsync(turid, null);
        }

        /// <summary>
        /// Starts getTurResim asynchronously. Its callback field is set up on the first use.
        /// </summary>
        public void getTurResimAsync(int turid, object userState)
        {
            if ((this.getTurResimOperationCompleted == null))
            {
                this.getTurResimOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTurResimOperationCompleted);
            }
            this.InvokeAsync("getTurResim", new object[] {
                    turid}, this.getTurResimOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getTurResim. It passes Results, Error, Cancelled and UserState on
        /// unchanged inside the typed args.
        /// </summary>
        private void OngetTurResimOperationCompleted(object arg)
        {
            if ((this.getTurResimCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTurResimCompleted(this, new getTurResimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getUmretururesim, keyed by donemid and turid. Both are ints, so
        /// calling it with the two swapped compiles silently and queries different keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getUmretururesim", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUmretururesim(int donemid, int turid)
        {
            // For donemid 2 and turid 9, the array is {2, 9}, and the server receives donemid=2
            // and turid=9. Reversing the array order would swap those values.
            object[] results = this.Invoke("getUmretururesim", new object[] {
                    donemid,
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getUmretururesimAsync(int donemid, int turid)
        {
            this.getUmretururesimAsync(donemid, turid, null);
        }

        /// <summary>
        /// Starts getUmretururesim asynchronously. It carries the same two ints plus the caller's
        /// userState.
        /// </summary>
        public void getUmretururesimAsync(int donemid, int turid, object userState)
        {
            if ((this.getUmretururesimOperationCompleted == null))
            {
                this.getUmretururesimOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUmretururesimOperationCompleted);
            }
            this.InvokeAsync("getUmretururesim", new object[] {
                    donemid,
                    turid}, this.getUmretururesimOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getUmretururesim. It raises getUmretururesimCompleted when a handler is
        /// attached.
        /// </summary>
        private void OngetUmretururesimOperationCompleted(object arg)
        {
            if ((this.getUmretururesimCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUmretururesimCompleted(this, new getUmretururesimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getHacturresim, which takes no arguments. It is the only operation
        /// here with an empty request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getHacturresim", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getHacturresim()
        {
            // An empty array is passed rather than null, matching the zero parameters. With
            // wrapped style, the request still contains the operation element, empty.
            object[] results = this.Invoke("getHacturresim", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }

        public void getHacturresimAsync()
        {
            this.getHacturresimAsync(null);
        }

        /// <summary>
        /// This overload takes only userState, because the operation has no parameters of its own.
        /// </summary>
        public void getHacturresimAsync(object userState)
        {
            if ((this.getHacturresimOperationCompleted == null))
            {
                this.getHacturresimOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHacturresimOperationCompleted);
            }
            // Passes an empty argument array, so only the header and the empty wrapper element are
            // sent.
            this.InvokeAsync("getHacturresim", new object[0], this.getHacturresimOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getHacturresim. It delivers the table through
        /// getHacturresimCompletedEventArgs.
        /// </summary>
        private void OngetHacturresimOperationCompleted(object arg)
        {
            if ((this.getHacturresimCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHacturresimCompleted(this, new getHacturresimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getumreDIBNoAl for one turid. It returns the DataTable from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreDIBNoAl", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreDIBNoAl(int turid)
        {
            object[] results = this.Invoke("getumreDIBNoAl", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getumreDIBNoAlAsync(int turid)
        {
            this.getumreDIBNoAlAsync(turid, null);
        }

        /// <summary>
        /// Starts getumreDIBNoAl asynchronously. The callback field is filled on the first call.
        /// </summary>
        public void getumreDIBNoAlAsync(int turid, object userState)
        {
            if ((this.getumreDIBNoAlOperationCompleted == null))
            {
                this.getumreDIBNoAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreDIBNoAlOperationCompleted);
            }
            this.InvokeAsync("getumreDIBNoAl", new object[] {
                    turid}, this.getumreDIBNoAlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreDIBNoAl. It forwards the outcome to any attached handler.
        /// </summary>
        private void OngetumreDIBNoAlOperationCompleted(object arg)
        {
            if ((this.getumreDIBNoAlCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreDIBNoAlCompleted(this, new getumreDIBNoAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends turid, tckimlik and an int dibno to getumreDIBNoKayit and returns the int
        /// response. dibno is typed int here, so a value with leading zeros or letters cannot be
        /// passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreDIBNoKayit", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getumreDIBNoKayit(int turid, string tckimlik, int dibno)
        {
            // For turid 4, tckimlik "T1" and dibno 100, the array is {4, "T1", 100}. The order
            // follows the parameter list.
            object[] results = this.Invoke("getumreDIBNoKayit", new object[] {
                    turid,
                    tckimlik,
                    dibno});
            return ((int)(results[0]));
        }

        public void getumreDIBNoKayitAsync(int turid, string tckimlik, int dibno)
        {
            this.getumreDIBNoKayitAsync(turid, tckimlik, dibno, null);
        }

        /// <summary>
        /// Starts getumreDIBNoKayit asynchronously. The int result is raised through
        /// getumreDIBNoKayitCompleted.
        /// </summary>
        public void getumreDIBNoKayitAsync(int turid, string tckimlik, int dibno, object userState)
        {
            if ((this.getumreDIBNoKayitOperationCompleted == null))
            {
                this.getumreDIBNoKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreDIBNoKayitOperationCompleted);
            }
            this.InvokeAsync("getumreDIBNoKayit", new object[] {
                    turid,
                    tckimlik,
                    dibno}, this.getumreDIBNoKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreDIBNoKayit. It wraps the framework args into the operation's typed
        /// args.
        /// </summary>
        private void OngetumreDIBNoKayitOperationCompleted(object arg)
        {
            if ((this.getumreDIBNoKayitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreDIBNoKayitCompleted(this, new getumreDIBNoKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as getumreDIBNoKayit, except that the first int is a donemid rather than a
        /// turid. The two calls are easy to mix up, because the compiler cannot tell the keys
        /// apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreHacDIBNoKayit", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getumreHacDIBNoKayit(int donemid, string tckimlik, int dibno)
        {
            // For donemid 1, tckimlik "T1" and dibno 100, the array is {1, "T1", 100}.
            object[] results = this.Invoke("getumreHacDIBNoKayit", new object[] {
                    donemid,
                    tckimlik,
                    dibno});
            return ((int)(results[0]));
        }

        public void getumreHacDIBNoKayitAsync(int donemid, string tckimlik, int dibno)
        {
            this.getumreHacDIBNoKayitAsync(donemid, tckimlik, dibno, null);
        }

        /// <summary>
        /// Starts getumreHacDIBNoKayit asynchronously. It uses its own callback field, separate
        /// from getumreDIBNoKayit.
        /// </summary>
        public void getumreHacDIBNoKayitAsync(int donemid, string tckimlik, int dibno, object userState)
        {
            if ((this.getumreHacDIBNoKayitOperationCompleted == null))
            {
                this.getumreHacDIBNoKayitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreHacDIBNoKayitOperationCompleted);
            }
            this.InvokeAsync("getumreHacDIBNoKayit", new object[] {
                    donemid,
                    tckimlik,
                    dibno}, this.getumreHacDIBNoKayitOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreHacDIBNoKayit. It raises getumreHacDIBNoKayitCompleted when a
        /// handler is attached.
        /// </summary>
        private void OngetumreHacDIBNoKayitOperationCompleted(object arg)
        {
            if ((this.getumreHacDIBNoKayitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreHacDIBNoKayitCompleted(this, new getumreHacDIBNoKayitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from getumreVizeNoAl for one turid. It returns the response's DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/getumreVizeNoAl", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getumreVizeNoAl(int turid)
        {
            object[] results = this.Invoke("getumreVizeNoAl", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getumreVizeNoAlAsync(int turid)
        {
            this.getumreVizeNoAlAsync(turid, null);
        }

        /// <summary>
        /// Starts getumreVizeNoAl asynchronously. The table arrives in getumreVizeNoAlCompleted.
        /// </summary>
        public void getumreVizeNoAlAsync(int turid, object userState)
        {
            if ((this.getumreVizeNoAlOperationCompleted == null))
            {
                this.getumreVizeNoAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetumreVizeNoAlOperationCompleted);
            }
            this.InvokeAsync("getumreVizeNoAl", new object[] {
                    turid}, this.getumreVizeNoAlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for getumreVizeNoAl. It drops the outcome when there is no subscriber.
        /// </summary>
        private void OngetumreVizeNoAlOperationCompleted(object arg)
        {
            if ((this.getumreVizeNoAlCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getumreVizeNoAlCompleted(this, new getumreVizeNoAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one record of thirteen values to insertHacRecord and returns the int response.
        /// dogumtarihi is a string, so no date parsing or formatting happens on the client; it is
        /// sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/insertHacRecord", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertHacRecord(int firmaid, int donemid, int turid, int ilid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dogumtarihi, int cins, string hacturu)
        {
            // The thirteen values must stay in signature order: firmaid at index 0 through hacturu
            // at index 12. Many neighbours share a type (the five strings adi through dogumyeri,
            // or the four leading ints), so a misplaced entry would compile and silently store
            // values under the wrong fields.
            object[] results = this.Invoke("insertHacRecord", new object[] {
                    firmaid,
                    donemid,
                    turid,
                    ilid,
                    tckimlik,
                    adi,
                    soyadi,
                    babaadi,
                    anaadi,
                    dogumyeri,
                    dogumtarihi,
                    cins,
                    hacturu});
            return ((int)(results[0]));
        }

        public void insertHacRecordAsync(int firmaid, int donemid, int turid, int ilid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dogumtarihi, int cins, string hacturu)
        {
            this.insertHacRecordAsync(firmaid, donemid, turid, ilid, tckimlik, adi, soyadi, babaadi, anaadi, dogumyeri, dogumtarihi, cins, hacturu, null);
        }

        /// <summary>
        /// Starts insertHacRecord asynchronously. This array must match the one in the blocking
        /// method, element for element.
        /// </summary>
        public void insertHacRecordAsync(int firmaid, int donemid, int turid, int ilid, string tckimlik, string adi, string soyadi, string babaadi, string anaadi, string dogumyeri, string dogumtarihi, int cins, string hacturu, object userState)
        {
            if ((this.insertHacRecordOperationCompleted == null))
            {
                this.insertHacRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertHacRecordOperationCompleted);
            }
            this.InvokeAsync("insertHacRecord", new object[] {
                    firmaid,
                    donemid,
                    turid,
                    ilid,
                    tckimlik,
                    adi,
                    soyadi,
                    babaadi,
                    anaadi,
                    dogumyeri,
                    dogumtarihi,
                    cins,
                    hacturu}, this.insertHacRecordOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for insertHacRecord. It delivers the int result, or the error, through
        /// insertHacRecordCompletedEventArgs.
        /// </summary>
        private void OninsertHacRecordOperationCompleted(object arg)
        {
            if ((this.insertHacRecordCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertHacRecordCompleted(this, new insertHacRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a donemid, a tckimlik and two phone strings, cep and sabit, to insertHacTelefon,
        /// and returns the int response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/insertHacTelefon", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertHacTelefon(int donemid, string tckimlik, string cep, string sabit)
        {
            // cep and sabit are both strings, so swapping them compiles but stores each number
            // under the other field. For donemid 1, the array is {1, tckimlik, cep, sabit}.
            object[] results = this.Invoke("insertHacTelefon", new object[] {
                    donemid,
                    tckimlik,
                    cep,
                    sabit});
            return ((int)(results[0]));
        }

        public void insertHacTelefonAsync(int donemid, string tckimlik, string cep, string sabit)
        {
            this.insertHacTelefonAsync(donemid, tckimlik, cep, sabit, null);
        }

        /// <summary>
        /// Starts insertHacTelefon asynchronously. The int result comes back through
        /// insertHacTelefonCompleted.
        /// </summary>
        public void insertHacTelefonAsync(int donemid, string tckimlik, string cep, string sabit, object userState)
        {
            if ((this.insertHacTelefonOperationCompleted == null))
            {
                this.insertHacTelefonOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertHacTelefonOperationCompleted);
            }
            this.InvokeAsync("insertHacTelefon", new object[] {
                    donemid,
                    tckimlik,
                    cep,
                    sabit}, this.insertHacTelefonOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for insertHacTelefon. It forwards the outcome in the context captured at the
        /// start of the call.
        /// </summary>
        private void OninsertHacTelefonOperationCompleted(object arg)
        {
            if ((this.insertHacTelefonCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertHacTelefonCompleted(this, new insertHacTelefonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from gethacYolcuAl for one turid. It returns the response's DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacYolcuAl", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacYolcuAl(int turid)
        {
            object[] results = this.Invoke("gethacYolcuAl", new object[] {
                    turid});
            return ((System.Data.DataTable)(results[0]));
        }

        public void gethacYolcuAlAsync(int turid)
        {
            this.gethacYolcuAlAsync(turid, null);
        }

        /// <summary>
        /// Starts gethacYolcuAl asynchronously. Its callback is created on the first call and
        /// reused afterwards.
        /// </summary>
        public void gethacYolcuAlAsync(int turid, object userState)
        {
            if ((this.gethacYolcuAlOperationCompleted == null))
            {
                this.gethacYolcuAlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacYolcuAlOperationCompleted);
            }
            this.InvokeAsync("gethacYolcuAl", new object[] {
                    turid}, this.gethacYolcuAlOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for gethacYolcuAl. It raises gethacYolcuAlCompleted if a handler is attached.
        /// </summary>
        private void OngethacYolcuAlOperationCompleted(object arg)
        {
            if ((this.gethacYolcuAlCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacYolcuAlCompleted(this, new gethacYolcuAlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch from gethacYolcu, keyed by a single string idler. The string is sent as
        /// given, with no splitting or checking on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CAuthenticationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bravivio.com/webservices/gethacYolcu", RequestNamespace = "http://www.bravivio.com/webservices/", ResponseNamespace = "http://www.bravivio.com/webservices/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable gethacYolcu(string idler)
        {
            // Sends a one-element array holding idler.
            object[] results = this.Invoke("gethacYolcu", new object[] {
                    idler});
            return ((System.Data.DataTable)(results[0]));
        }

        public void gethacYolcuAsync(string idler)
        {
            this.gethacYolcuAsync(idler, null);
        }

        /// <summary>
        /// Starts gethacYolcu asynchronously. The table and userState return through
        /// gethacYolcuCompleted.
        /// </summary>
        public void gethacYolcuAsync(string idler, object userState)
        {
            if ((this.gethacYolcuOperationCompleted == null))
            {
                this.gethacYolcuOperationCompleted = new System.Threading.SendOrPostCallback(this.OngethacYolcuOperationCompleted);
            }
            this.InvokeAsync("gethacYolcu", new object[] {
                    idler}, this.gethacYolcuOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for gethacYolcu. It converts the framework args into
        /// gethacYolcuCompletedEventArgs for subscribers.
        /// </summary>
        private void OngethacYolcuOperationCompleted(object arg)
        {
            if ((this.gethacYolcuCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gethacYolcuCompleted(this, new gethacYolcuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
