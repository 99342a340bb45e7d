/*
 * Holds the program's shared settings and lists in one process-wide object. getInstance creates
 * that object on its first call and returns the same object on later calls. The object keeps URL
 * lists and filter lists, with a full list and a selected list each for domains, file extensions
 * and MIME types, plus a file-to-MIME hashtable. It also keeps account credentials, sequence and
 * step settings, location settings, and host, port, HTTPS and proxy settings. Every member is a
 * plain get/set property with no checks or copying, so all callers read and change the same stored
 * references.
 */
using System.Collections;
using System.Windows.Forms;
using System.Net;

namespace csExWB
{
    /// <summary>
    /// This is a singleton class for Global data 
    /// </summary>
    public class GlobalData
    {
        /// <summary>
        /// Created empty in the constructor, as are the other list fields and the hashtable, so
        /// their getters return non-null until a setter stores something else, including null.
        /// </summary>
        private ArrayList allURLs = null;
        /// <summary>
        /// The single shared instance used by getInstance; it stays null until that method is first
        /// called.
        /// </summary>
        private static GlobalData gd = null;
        private ArrayList filteredURLs = null;
        private ArrayList domainFilterList = null;
        private ArrayList domainFilterSelectedList = null;
        /// <summary>
        /// Keys and values are untyped objects, and nothing in this class fills or reads the table.
        /// </summary>
        private Hashtable fileMimeMap = null;
        private ArrayList fileExtnList = null;
        private ArrayList fileExtnSelList = null;
        private ArrayList mimeExtnList = null;
        private ArrayList mimeExtnSelList = null;

        /// <summary>
        /// Unlike emailID and password, which start as empty strings, apiKey and userName start as
        /// null, so a test for an unset value must allow for both forms.
        /// </summary>
        private string apiKey = null;
        private string userName = null;

        private string emailID = "";

        private string password = "";

        private string primaryLocation = "California";

        /// <summary>
        /// Created at field initialisation rather than in the constructor, so it is non-null from
        /// the start. It is kept apart from the seclocations string, and this class does not keep
        /// the two in step.
        /// </summary>
        private System.Collections.ArrayList secondaryLocations = new System.Collections.ArrayList();

        /// <summary>
        /// Starts at -1, as navigationConstants does, while pollInterval starts at 0; each keeps
        /// that value until its setter runs.
        /// </summary>
        private int actionCode = -1;

        private string updateSequenceName = null;

        private string updateSequenceID = null;

        private string saveSequenceName = null;

        private int pollInterval = 0;

        private int navigationConstants = -1;

        private string stepName = "Step-1";

        private bool useHttps = false;

        private string proxyUser = null;

        private string proxyPassword = null;

        /// <summary>
        /// Never assigned here, so it holds the enum default of 0, which matches no named
        /// HttpStatusCode member, until StatusCode is set.
        /// </summary>
        private System.Net.HttpStatusCode statusCode;

        private string evdezaAuthtoken = "";

        public string evdezaAuthToken
        {
            get { return evdezaAuthtoken; }
            set { evdezaAuthtoken = value; }
        }

        /// <summary>
        /// Unlike the lists built in the constructor, this starts null, so LocationProfile returns
        /// null until a list is assigned.
        /// </summary>
        private ArrayList locationProfile = null;

        public ArrayList LocationProfile
        {
            get { return locationProfile; }
            set { locationProfile = value; }
        }

        private string locationProfileID = "";

        public string LocationProfileId
        {
            get { return locationProfileID; }
            set { locationProfileID = value; }
        }

        private string locationProfileName = "";

        public string LocationProfileName
        {
            get { return locationProfileName; }
            set { locationProfileName = value; }
        }

        private string scopeEvsavo = "";

        public string ScopeEvsavo
        {
            get { return scopeEvsavo; }
            set { scopeEvsavo = value; }
        }

        private string seclocations = "";

        public string SecLocations
        {
            get { return seclocations; }
            set { seclocations = value; }
        }

        /// <summary>
        /// Builds nine empty collections, one Hashtable and eight ArrayLists. The constructor is
        /// public, so instances other than the one held by getInstance can be made, and they share
        /// nothing with it.
        /// </summary>
        public GlobalData()
        {
            allURLs = new ArrayList();
            domainFilterList = new ArrayList();
            domainFilterSelectedList = new ArrayList();
            fileMimeMap = new Hashtable();
            fileExtnList = new ArrayList();
            fileExtnSelList = new ArrayList();
            mimeExtnList = new ArrayList();
            mimeExtnSelList = new ArrayList();
            filteredURLs = new ArrayList();
        }
        /// <summary>
        /// The getter returns the stored list itself, so an item added by one caller is seen by
        /// every caller using the same instance.
        /// </summary>
        public ArrayList MimeExtnList
        {
            get { return mimeExtnList; }
            set { mimeExtnList = value; }
        }

        public ArrayList MimeExtnSelList
        {
            get { return mimeExtnSelList; }
            set { mimeExtnSelList = value; }
        }

        public ArrayList FileExtensionList
        {
            get { return fileExtnList; }
            set { fileExtnList = value; }
        }

        public ArrayList FileExtensionSelList
        {
            get { return fileExtnSelList; }
            set { fileExtnSelList = value; }
        }

        public Hashtable FileMimeMap
        {
            get { return fileMimeMap; }
            set { fileMimeMap = value; }
        }

        public ArrayList DomainFilterSelectedList
        {
            get { return domainFilterSelectedList; }
            set { domainFilterSelectedList = value; }
        }

        public ArrayList DomainFilterList
        {
            get { return domainFilterList; }
            set { domainFilterList = value; }
        }

        public ArrayList FilteredURLs
        {
            get { return filteredURLs; }
            set { filteredURLs = value; }
        }
        /// <summary>
        /// Lazily creates the shared instance. The first call builds it, and every later call
        /// returns that same object until the process ends.
        /// </summary>
        public static GlobalData getInstance()
        {
            if (gd == null)
            {
                gd = new GlobalData();
            }
            return gd;
        }

        public ArrayList AllURLs
        {
            get { return allURLs; }
            set { allURLs = value; }
        }

        public System.Net.HttpStatusCode StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }

        public string ProxyUser
        {
            get { return proxyUser; }
            set { proxyUser = value; }
        }

        public string ProxyPassword
        {
            get { return proxyPassword; }
            set { proxyPassword = value; }
        }

        /// <summary>
        /// Null until set. ProxyUser and ProxyPassword are stored in separate fields, and this
        /// class does not apply them to the proxy object.
        /// </summary>
        private System.Net.WebProxy proxy;

        public System.Net.WebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }

        public string StepName
        {
            get { return stepName; }
            set { stepName = value; }
        }


        public bool UseHttps
        {
            get { return useHttps; }
            set { useHttps = value; }
        }

        public int NavigationConstants
        {
            get { return navigationConstants; }
            set { navigationConstants = value; }
        }

        public int PollInterval
        {
            get { return pollInterval; }
            set { pollInterval = value; }
        }

        public string SaveSequenceName
        {
            get { return saveSequenceName; }
            set { saveSequenceName = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string UpdateSequenceName
        {
            get { return updateSequenceName; }
            set { updateSequenceName = value; }
        }

        public string UpdateSequenceID
        {
            get { return updateSequenceID; }
            set { updateSequenceID = value; }
        }


        /// <summary>
        /// Default host used until HostName is set.
        /// </summary>
        private string hostName = "app.webmonitor.example";

        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }


        /// <summary>
        /// Defaults to 443, the standard HTTPS port, while useHttps starts false. This class does
        /// not tie the port and the flag together.
        /// </summary>
        private int portNo = 443;

        public int PortNo
        {
            get { return portNo; }
            set { portNo = value; }
        }


        public int ActionCode
        {
            get { return actionCode; }
            set { actionCode = value; }
        }

        public string PrimaryLocation
        {
            get { return primaryLocation; }
            set { primaryLocation = value; }
        }

        public System.Collections.ArrayList SecondaryLocations
        {
            get { return secondaryLocations; }
            set { secondaryLocations = value; }
        }


        public string EmailID
        {
            get { return emailID; }
            set { emailID = value; }
        }


        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string ApiKey
        {
            get { return apiKey; }
            set { apiKey = value; }
        }


    }
}
