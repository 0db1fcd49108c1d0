namespace RENRILIA.Base.WinConfluence.WebServiceConfluence {
    [System.Web.Services.WebServiceBindingAttribute(Name="confluenceservice-v1SoapBinding", Namespace="http://wiki.example:20500/confluence/rpc/soap-axis/confluenceservice-v1")]
    public partial class ConfluenceSoapServiceService {
        /// <summary>
        /// Each of the six operations has one such callback field and one public event below; a
        /// SendOrPostCallback takes a single state object, the form in which AsyncOperation posts a
        /// completion back to the caller's synchronization context.
        /// </summary>
        private System.Threading.SendOrPostCallback getPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback searchOperationCompleted;

        private System.Threading.SendOrPostCallback search1OperationCompleted;

        private System.Threading.SendOrPostCallback getCommentOperationCompleted;

        private System.Threading.SendOrPostCallback getServerInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getChildrenOperationCompleted;

        /// <summary>
        /// Handlers added with += stay attached to this proxy instance, so each later asynchronous
        /// call of that operation reaches all of them, and each fires with the typed args class
        /// declared for it below.
        /// </summary>
        public event getPermissionsCompletedEventHandler getPermissionsCompleted;

        public event searchCompletedEventHandler searchCompleted;

        public event search1CompletedEventHandler search1Completed;

        public event getCommentCompletedEventHandler getCommentCompleted;

        public event getServerInfoCompletedEventHandler getServerInfoCompleted;

        public event getChildrenCompletedEventHandler getChildrenCompleted;
    }

    /// <summary>
    /// This block of handler types takes plain AsyncCompletedEventArgs, which carries only Error,
    /// Cancelled and UserState and has no Result property, unlike the six typed argument classes
    /// further down.
    /// </summary>
    public delegate void getMostPopularLabelsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getMostPopularLabelsInSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getAttachmentDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void moveAttachmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeAllPermissionsForGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void exportSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void hasUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getActiveUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getPageHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removePageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void renderContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void renderContent1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void storePageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addPersonalSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getSpaceLevelPermissionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addPermissionToSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addPermissionsToSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removePermissionFromSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void editUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getUserGroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void changeMyPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void changeUserPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserInformationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getUserInformationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void hasGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addProfilePictureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getBlogEntryByDayAndTitleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getBlogEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getBlogEntriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void storeBlogEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void exportSiteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void flushIndexQueueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void clearIndexQueueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getLabelsByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getLabelContentByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getLabelContentByNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getLabelContentByObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addLabelByNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addLabelByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addLabelByObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addLabelByNameToSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeLabelByNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeLabelByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeLabelByObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeLabelByNameFromSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getPermissionsForUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addAnonymousPermissionToSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addAnonymousPermissionsToSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeAnonymousPermissionFromSpaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getPagePermissionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The typed handler for getPermissions; its args expose the reply as a string array of
    /// permission names, such as view for the guest user in the test store.
    /// </summary>
    public delegate void getPermissionsCompletedEventHandler(object sender, getPermissionsCompletedEventArgs e);

    public partial class getPermissionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply slots as received; Result reads only index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates these args; the base class stores the
        /// exception, cancel flag and user state.
        /// </summary>
        internal getPermissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                // Throws TargetInvocationException with Error as its inner exception when the call
                // failed, or InvalidOperationException when it was cancelled, so a failed call
                // never yields a half-read result.
                this.RaiseExceptionIfNecessary();
                // The cast fails with InvalidCastException if slot 0 holds another type, and an
                // empty results array throws IndexOutOfRangeException.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Both search forms return the same RemoteSearchResult array, yet each has its own handler,
    /// args class and event.
    /// </summary>
    public delegate void searchCompletedEventHandler(object sender, searchCompletedEventArgs e);

    public partial class searchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal searchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Holds the array the search reply carried, for example ids 2 and 4 for install narrowed
        /// to DOC pages against the test store.
        /// </summary>
        public RemoteSearchResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteSearchResult[])(this.results[0]));
            }
        }
    }

    public delegate void search1CompletedEventHandler(object sender, search1CompletedEventArgs e);

    public partial class search1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal search1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Identical in shape to searchCompletedEventArgs.Result; only the event that delivers it
        /// differs.
        /// </summary>
        public RemoteSearchResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteSearchResult[])(this.results[0]));
            }
        }
    }

    public delegate void getCommentCompletedEventHandler(object sender, getCommentCompletedEventArgs e);

    public partial class getCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A single bean rather than an array; after a fault for an unknown comment id such as 99,
        /// reading it throws TargetInvocationException, which the tests check.
        /// </summary>
        public RemoteComment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteComment)(this.results[0]));
            }
        }
    }

    public delegate void getServerInfoCompletedEventHandler(object sender, getServerInfoCompletedEventArgs e);

    public partial class getServerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getServerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RemoteServerInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteServerInfo)(this.results[0]));
            }
        }
    }

    public delegate void getChildrenCompletedEventHandler(object sender, getChildrenCompletedEventArgs e);

    public partial class getChildrenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getChildrenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The direct children of the requested page; for page 2 in the test store this is a single
        /// summary with id 4.
        /// </summary>
        public RemotePageSummary[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemotePageSummary[])(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xml.apache.org/xml-soap")]
    public partial class Map {
        public mapItem[] item;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://xml.apache.org/xml-soap")]
    public partial class mapItem {
        public object key;
        public object value;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://beans.soap.rpc.confluence.atlassian.com")]
    public partial class RemoteSearchResult {
        public string excerpt;
        public long id;
        public string title;
        public string type;
        public string url;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://beans.soap.rpc.confluence.atlassian.com")]
    public partial class RemotePageSummary {
        public long id;
        public long parentId;
        public int permissions;
        public string space;
        public string title;
        public string url;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://beans.soap.rpc.confluence.atlassian.com")]
    public partial class RemoteComment {
        public string content;
        /// <summary>
        /// Callers convert this with ToUniversalTime before printing or comparing it, so their
        /// output does not depend on the local time zone.
        /// </summary>
        public System.DateTime created;
        public string creator;
        public long id;
        public long pageId;
        public string title;
        public string url;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://beans.soap.rpc.confluence.atlassian.com")]
    public partial class RemoteServerInfo {
        public string baseUrl;
        public string buildId;
        /// <summary>
        /// Not printed by Program, which shows only baseUrl, the version parts and buildId.
        /// </summary>
        public bool developmentBuild;
        public int majorVersion;
        public int minorVersion;
        public int patchLevel;
    }
}
