/*
 * A SOAP client proxy for a remote wiki service, built on SoapHttpClientProtocol: each remote
 * operation gets a blocking method plus a pair of async starters and a completion handler. The
 * blocking method passes its arguments, in order, to Invoke under the operation's message name and
 * casts the first element of the returned array to the declared result type. The async starter
 * creates a per-operation SendOrPostCallback on first use and hands it to InvokeAsync. When the
 * call ends, that callback wraps the outcome in an operation-specific EventArgs and raises the
 * matching Completed event, if anyone has subscribed.
 */
namespace RENRILIA.Base.WinConfluence.WebServiceConfluence {
    public partial class ConfluenceSoapServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each Completed event is raised from its operation's On...OperationCompleted handler,
        /// which checks for subscribers only when the call finishes. A handler added after the
        /// async call starts but before it ends is still called, while one that is never added
        /// means the result is simply dropped.
        /// </summary>
        public event getMostPopularLabelsCompletedEventHandler getMostPopularLabelsCompleted;
        
        public event getMostPopularLabelsInSpaceCompletedEventHandler getMostPopularLabelsInSpaceCompleted;
        
        public event getAttachmentDataCompletedEventHandler getAttachmentDataCompleted;
        
        public event moveAttachmentCompletedEventHandler moveAttachmentCompleted;
        
        public event removeAllPermissionsForGroupCompletedEventHandler removeAllPermissionsForGroupCompleted;
        
        public event exportSpaceCompletedEventHandler exportSpaceCompleted;
        
        public event hasUserCompletedEventHandler hasUserCompleted;
        
        public event addSpaceCompletedEventHandler addSpaceCompleted;
        
        public event getActiveUsersCompletedEventHandler getActiveUsersCompleted;
        
        public event getPageHistoryCompletedEventHandler getPageHistoryCompleted;
        
        public event removePageCompletedEventHandler removePageCompleted;
        
        public event renderContentCompletedEventHandler renderContentCompleted;
        
        public event renderContent1CompletedEventHandler renderContent1Completed;
        
        public event storePageCompletedEventHandler storePageCompleted;
        
        public event addPersonalSpaceCompletedEventHandler addPersonalSpaceCompleted;
        
        public event getSpaceLevelPermissionsCompletedEventHandler getSpaceLevelPermissionsCompleted;
        
        public event addPermissionToSpaceCompletedEventHandler addPermissionToSpaceCompleted;
        
        public event addPermissionsToSpaceCompletedEventHandler addPermissionsToSpaceCompleted;
        
        public event removePermissionFromSpaceCompletedEventHandler removePermissionFromSpaceCompleted;
        
        public event editUserCompletedEventHandler editUserCompleted;
        
        public event getUserGroupsCompletedEventHandler getUserGroupsCompleted;
        
        public event changeMyPasswordCompletedEventHandler changeMyPasswordCompleted;
        
        public event changeUserPasswordCompletedEventHandler changeUserPasswordCompleted;
        
        public event setUserInformationCompletedEventHandler setUserInformationCompleted;
        
        public event getUserInformationCompletedEventHandler getUserInformationCompleted;
        
        public event hasGroupCompletedEventHandler hasGroupCompleted;
        
        public event addProfilePictureCompletedEventHandler addProfilePictureCompleted;
        
        public event getBlogEntryByDayAndTitleCompletedEventHandler getBlogEntryByDayAndTitleCompleted;
        
        public event getBlogEntryCompletedEventHandler getBlogEntryCompleted;
        
        public event getBlogEntriesCompletedEventHandler getBlogEntriesCompleted;
        
        public event storeBlogEntryCompletedEventHandler storeBlogEntryCompleted;
        
        public event exportSiteCompletedEventHandler exportSiteCompleted;
        
        public event flushIndexQueueCompletedEventHandler flushIndexQueueCompleted;
        
        public event clearIndexQueueCompletedEventHandler clearIndexQueueCompleted;
        
        public event getLabelsByIdCompletedEventHandler getLabelsByIdCompleted;
        
        public event getLabelContentByIdCompletedEventHandler getLabelContentByIdCompleted;
        
        public event getLabelContentByNameCompletedEventHandler getLabelContentByNameCompleted;
        
        public event getLabelContentByObjectCompletedEventHandler getLabelContentByObjectCompleted;
        
        public event addLabelByNameCompletedEventHandler addLabelByNameCompleted;
        
        public event addLabelByIdCompletedEventHandler addLabelByIdCompleted;
        
        public event addLabelByObjectCompletedEventHandler addLabelByObjectCompleted;
        
        public event addLabelByNameToSpaceCompletedEventHandler addLabelByNameToSpaceCompleted;
        
        public event removeLabelByNameCompletedEventHandler removeLabelByNameCompleted;
        
        public event removeLabelByIdCompletedEventHandler removeLabelByIdCompleted;
        
        public event removeLabelByObjectCompletedEventHandler removeLabelByObjectCompleted;
        
        public event removeLabelByNameFromSpaceCompletedEventHandler removeLabelByNameFromSpaceCompleted;
        
        public event getPermissionsForUserCompletedEventHandler getPermissionsForUserCompleted;
        
        public event addAnonymousPermissionToSpaceCompletedEventHandler addAnonymousPermissionToSpaceCompleted;
        
        public event addAnonymousPermissionsToSpaceCompletedEventHandler addAnonymousPermissionsToSpaceCompleted;
        
        public event removeAnonymousPermissionFromSpaceCompletedEventHandler removeAnonymousPermissionFromSpaceCompleted;
        
        public event getPagePermissionsCompletedEventHandler getPagePermissionsCompleted;

        /// <summary>
        /// The empty first argument is the SOAPAction value, and the request and response
        /// namespaces differ, so both are set here. The serializer must match incoming responses
        /// against ResponseNamespace and outgoing requests against RequestNamespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPermissionsReturn")]
        public string[] getPermissions(string in0, string in1) {
            // The object array is sent positionally, so in0 and in1 must stay in this order to
            // line up with the RPC parameters. On a SOAP fault the framework's Invoke throws
            // instead of returning, so the cast below runs only on a reply.
            object[] results = this.Invoke("getPermissions", new object[] {
                        in0,
                        in1});
            // The return value arrives as the first element of the results array, named by the
            // getPermissionsReturn element. A nil reply casts to a null array rather than an empty
            // one, so callers should check for null.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts the call with a null userState. The completion event
        /// then carries null in UserState, so the caller cannot tell concurrent calls of this
        /// operation apart.
        /// </summary>
        public void getPermissionsAsync(string in0, string in1) {
            this.getPermissionsAsync(in0, in1, null);
        }

        public void getPermissionsAsync(string in0, string in1, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so every later getPermissionsAsync reuses the same SendOrPostCallback instead
            // of allocating a new one.
            if ((this.getPermissionsOperationCompleted == null)) {
                this.getPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPermissionsOperationCompleted);
            }
            // InvokeAsync returns at once. Its completion is delivered through the callback passed
            // here, with userState handed back untouched so the caller can match the result to
            // this request.
            this.InvokeAsync("getPermissions", new object[] {
                        in0,
                        in1}, this.getPermissionsOperationCompleted, userState);
        }
        
        private void OngetPermissionsOperationCompleted(object arg) {
            if ((this.getPermissionsCompleted != null)) {
                // The framework passes the completion as a plain object, so it is cast back to
                // InvokeCompletedEventArgs to reach the results, error, cancellation flag and user
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces are forwarded into the typed args. When Error is set or the call
                // was cancelled, the results slot is not a usable reply.
                this.getPermissionsCompleted(this, new getPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("searchReturn")]
        public RemoteSearchResult[] search(string in0, string in1, Map in2, int in3) {
            // The Map argument in2 travels as a SOAP-encoded object between the two strings and
            // the int. Its position in this array fixes its position in the request.
            object[] results = this.Invoke("search", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // The search reply is an array of RemoteSearchResult, taken from the first element of
            // the results array exactly as in getPermissions.
            return ((RemoteSearchResult[])(results[0]));
        }

        public void searchAsync(string in0, string in1, Map in2, int in3) {
            this.searchAsync(in0, in1, in2, in3, null);
        }

        /// <summary>
        /// Both search overloads share the wire element name searchReturn, but this one is sent as
        /// message search. The other uses search1, so their callbacks and events are kept apart.
        /// </summary>
        public void searchAsync(string in0, string in1, Map in2, int in3, object userState) {
            if ((this.searchOperationCompleted == null)) {
                this.searchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchOperationCompleted);
            }
            this.InvokeAsync("search", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, this.searchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises searchCompleted only, so results of the three-argument overload never reach
        /// subscribers of this event.
        /// </summary>
        private void OnsearchOperationCompleted(object arg) {
            if ((this.searchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchCompleted(this, new searchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// WebMethodAttribute with MessageName search1 gives this C# overload a distinct SOAP
        /// message name. Without it, two methods named search could not map to separate operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("searchReturn")]
        [System.Web.Services.WebMethodAttribute(MessageName="search1")]
        public RemoteSearchResult[] search(string in0, string in1, int in2) {
            // The string passed to Invoke has to be search1, matching MessageName above. Invoking
            // search here would send the wrong operation.
            object[] results = this.Invoke("search1", new object[] {
                        in0,
                        in1,
                        in2});
            return ((RemoteSearchResult[])(results[0]));
        }

        /// <summary>
        /// The async methods for this overload take the message name search1 rather than the C#
        /// method name, so they have their own callback field and search1Completed event.
        /// </summary>
        public void search1Async(string in0, string in1, int in2) {
            this.search1Async(in0, in1, in2, null);
        }

        public void search1Async(string in0, string in1, int in2, object userState) {
            if ((this.search1OperationCompleted == null)) {
                this.search1OperationCompleted = new System.Threading.SendOrPostCallback(this.Onsearch1OperationCompleted);
            }
            this.InvokeAsync("search1", new object[] {
                        in0,
                        in1,
                        in2}, this.search1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises search1Completed with search1CompletedEventArgs, independent of the Map-based
        /// search overload.
        /// </summary>
        private void Onsearch1OperationCompleted(object arg) {
            if ((this.search1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.search1Completed(this, new search1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCommentReturn")]
        public RemoteComment getComment(string in0, long in1) {
            // in1 is a long and is boxed into the argument array. The serializer writes it as a
            // 64-bit integer in the RPC body.
            object[] results = this.Invoke("getComment", new object[] {
                        in0,
                        in1});
            // A single RemoteComment is returned, not an array. It is null when the reply carries
            // no comment element.
            return ((RemoteComment)(results[0]));
        }

        public void getCommentAsync(string in0, long in1) {
            this.getCommentAsync(in0, in1, null);
        }

        /// <summary>
        /// Same lazy-callback pattern: getCommentOperationCompleted is assigned once and reused on
        /// later calls.
        /// </summary>
        public void getCommentAsync(string in0, long in1, object userState) {
            if ((this.getCommentOperationCompleted == null)) {
                this.getCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCommentOperationCompleted);
            }
            this.InvokeAsync("getComment", new object[] {
                        in0,
                        in1}, this.getCommentOperationCompleted, userState);
        }
        
        private void OngetCommentOperationCompleted(object arg) {
            if ((this.getCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCommentCompleted(this, new getCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes only one argument, in0, so its request carries a single parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getServerInfoReturn")]
        public RemoteServerInfo getServerInfo(string in0) {
            // The one-element argument array still has to be an object array, because Invoke
            // expects positional parameters.
            object[] results = this.Invoke("getServerInfo", new object[] {
                        in0});
            return ((RemoteServerInfo)(results[0]));
        }

        public void getServerInfoAsync(string in0) {
            this.getServerInfoAsync(in0, null);
        }

        /// <summary>
        /// In the userState overload, userState is the only way to tell overlapping
        /// getServerInfoAsync calls apart in the completion event.
        /// </summary>
        public void getServerInfoAsync(string in0, object userState) {
            if ((this.getServerInfoOperationCompleted == null)) {
                this.getServerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServerInfoOperationCompleted);
            }
            this.InvokeAsync("getServerInfo", new object[] {
                        in0}, this.getServerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts arg and raises getServerInfoCompleted. If nothing is subscribed, the completion is
        /// ignored.
        /// </summary>
        private void OngetServerInfoOperationCompleted(object arg) {
            if ((this.getServerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoCompleted(this, new getServerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://soap.rpc.confluence.atlassian.com", ResponseNamespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getChildrenReturn")]
        public RemotePageSummary[] getChildren(string in0, long in1) {
            // Sends in0 and the long in1, in that order, as the getChildren call.
            object[] results = this.Invoke("getChildren", new object[] {
                        in0,
                        in1});
            // Returns the RemotePageSummary array taken from results[0]. As with the other array
            // results, a nil reply yields null rather than an empty array.
            return ((RemotePageSummary[])(results[0]));
        }

        public void getChildrenAsync(string in0, long in1) {
            this.getChildrenAsync(in0, in1, null);
        }

        /// <summary>
        /// getChildrenOperationCompleted is created on first use, then getChildren is started
        /// asynchronously with both arguments and the caller's userState.
        /// </summary>
        public void getChildrenAsync(string in0, long in1, object userState) {
            if ((this.getChildrenOperationCompleted == null)) {
                this.getChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildrenOperationCompleted);
            }
            this.InvokeAsync("getChildren", new object[] {
                        in0,
                        in1}, this.getChildrenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last of the completion handlers. It follows the same cast-then-raise steps and raises
        /// getChildrenCompleted with the typed args.
        /// </summary>
        private void OngetChildrenOperationCompleted(object arg) {
            if ((this.getChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChildrenCompleted(this, new getChildrenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
