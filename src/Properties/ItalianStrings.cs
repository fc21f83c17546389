/*
 * Gives typed access to the strings in the embedded resource set whose base name is
 * "mTubeGrabber.Properties.it", and mirrors FrenchStrings member for member except that it has no
 * Activated1. The first read of ResourceManager creates and caches a single ResourceManager for
 * this assembly. Every string property then asks that manager for its key in the culture stored in
 * Culture. The manager field and the culture field are static and belong to this class only.
 * Because of that, setting Culture here never affects FrenchStrings, and the French culture
 * setting never affects lookups here.
 */
namespace mTubeGrabber.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ItalianStrings {
        /// <summary>
        /// Stays null until the first ResourceManager read creates the shared manager; every
        /// property in this class looks up its string through that one instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null by default, so each lookup uses the current thread's CurrentUICulture until some
        /// caller assigns a culture through Culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// No instance field or method exists, so creating an instance through this constructor
        /// gains nothing; all access goes through the static members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ItalianStrings() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Without a lock, concurrent first reads can each build a manager. Each one is
                // built from the same base name and assembly, so whichever is stored serves all
                // later lookups.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // For a culture such as it-CH, lookups try satellite resources for it-CH, then
                    // it, and then the neutral set embedded here under this base name. If no
                    // resources exist under the name, GetString throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("mTubeGrabber.Properties.it", typeof(ItalianStrings).Assembly);
                    resourceMan = temp;
                }
                // The cached manager is never reset in this class, so it serves every lookup made
                // after its creation.
                return resourceMan;
            }
        }
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // A null result means no override is set and lookups follow each thread's UI
                // culture.
                return resourceCulture;
            }
            set {
                // The value is shared by all threads reading this class's strings; assigning null
                // returns to CurrentUICulture lookups. FrenchStrings is unaffected because it has
                // its own field.
                resourceCulture = value;
            }
        }
        internal static string AbortingAnydownloads {
            get {
                // The quoted literal is the actual key. A key absent from the chosen culture and
                // all its fallbacks makes the property return null.
                return ResourceManager.GetString("AbortingAnydownloads", resourceCulture);
            }
        }
        internal static string Activated {
            get {
                // This class defines Activated but not Activated1, so code switching between the
                // two classes can only share the unnumbered key.
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        internal static string AwaitserverCallBack {
            get {
                // The four AwaitserverCallBack keys are distinct strings; nothing here selects one
                // by number, and each property is fixed to its own entry.
                return ResourceManager.GetString("AwaitserverCallBack", resourceCulture);
            }
        }
        internal static string AwaitserverCallBack1 {
            get {
                return ResourceManager.GetString("AwaitserverCallBack1", resourceCulture);
            }
        }
        internal static string AwaitserverCallBack2 {
            get {
                return ResourceManager.GetString("AwaitserverCallBack2", resourceCulture);
            }
        }
        internal static string AwaitserverCallBack3 {
            get {
                return ResourceManager.GetString("AwaitserverCallBack3", resourceCulture);
            }
        }
        internal static string btnAudio_Click {
            get {
                // The lookup happens on each read; no text is stored in this class, so a later
                // Culture change takes effect right away.
                return ResourceManager.GetString("btnAudio_Click", resourceCulture);
            }
        }
        internal static string btnDownload_Click {
            get {
                return ResourceManager.GetString("btnDownload_Click", resourceCulture);
            }
        }
        internal static string chkNoThumbnails {
            get {
                return ResourceManager.GetString("chkNoThumbnails", resourceCulture);
            }
        }
        internal static string colCategories {
            get {
                // The col keys are independent entries and are read in the same way; their text
                // depends only on key and culture.
                return ResourceManager.GetString("colCategories", resourceCulture);
            }
        }
        internal static string colFolders {
            get {
                return ResourceManager.GetString("colFolders", resourceCulture);
            }
        }
        internal static string colMedia {
            get {
                return ResourceManager.GetString("colMedia", resourceCulture);
            }
        }
        internal static string colSize {
            get {
                return ResourceManager.GetString("colSize", resourceCulture);
            }
        }
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        internal static string Compressing {
            get {
                return ResourceManager.GetString("Compressing", resourceCulture);
            }
        }
        internal static string Converting {
            get {
                return ResourceManager.GetString("Converting", resourceCulture);
            }
        }
        internal static string DeviceID {
            get {
                // DeviceID and DeviceID1 do not share a value; each must be present in the
                // resource set on its own.
                return ResourceManager.GetString("DeviceID", resourceCulture);
            }
        }
        internal static string DeviceID1 {
            get {
                return ResourceManager.GetString("DeviceID1", resourceCulture);
            }
        }
        internal static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        internal static string DownloadMedia {
            get {
                return ResourceManager.GetString("DownloadMedia", resourceCulture);
            }
        }
        internal static string Error {
            get {
                // The text is returned exactly as stored, without formatting; any placeholders it
                // holds are left for the caller to fill.
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        internal static string Folders {
            get {
                return ResourceManager.GetString("Folders", resourceCulture);
            }
        }
        internal static string GetFolders {
            get {
                return ResourceManager.GetString("GetFolders", resourceCulture);
            }
        }
        internal static string Guid {
            get {
                // Within this class the name Guid resolves to this property, so any code added
                // here that uses the System.Guid type has to qualify it.
                return ResourceManager.GetString("Guid", resourceCulture);
            }
        }
        internal static string Inflating {
            get {
                return ResourceManager.GetString("Inflating", resourceCulture);
            }
        }
        internal static string lblEmail {
            get {
                return ResourceManager.GetString("lblEmail", resourceCulture);
            }
        }
        internal static string lblFolders {
            get {
                return ResourceManager.GetString("lblFolders", resourceCulture);
            }
        }
        internal static string lblKey {
            get {
                return ResourceManager.GetString("lblKey", resourceCulture);
            }
        }
        internal static string lblLibrary {
            get {
                return ResourceManager.GetString("lblLibrary", resourceCulture);
            }
        }
        internal static string lblOrderBy {
            get {
                return ResourceManager.GetString("lblOrderBy", resourceCulture);
            }
        }
        internal static string lblPurchase {
            get {
                return ResourceManager.GetString("lblPurchase", resourceCulture);
            }
        }
        internal static string lblResults {
            get {
                return ResourceManager.GetString("lblResults", resourceCulture);
            }
        }
        internal static string lblSearch {
            get {
                return ResourceManager.GetString("lblSearch", resourceCulture);
            }
        }
        internal static string lblSelectedFolder {
            get {
                return ResourceManager.GetString("lblSelectedFolder", resourceCulture);
            }
        }
        internal static string lblToPurchase {
            get {
                return ResourceManager.GetString("lblToPurchase", resourceCulture);
            }
        }
        internal static string lblVisit {
            get {
                return ResourceManager.GetString("lblVisit", resourceCulture);
            }
        }
        internal static string llURL_LinkClicked {
            get {
                return ResourceManager.GetString("llURL_LinkClicked", resourceCulture);
            }
        }
        internal static string LoadLibrary {
            get {
                return ResourceManager.GetString("LoadLibrary", resourceCulture);
            }
        }
        internal static string Locating {
            get {
                return ResourceManager.GetString("Locating", resourceCulture);
            }
        }
        internal static string lvwFolders_SelectedIndexChanged {
            get {
                return ResourceManager.GetString("lvwFolders_SelectedIndexChanged", resourceCulture);
            }
        }
        internal static string MessageBox1 {
            get {
                // The keys MessageBox1 through MessageBox8 are fixed one per property; this class
                // has no unnumbered MessageBox key.
                return ResourceManager.GetString("MessageBox1", resourceCulture);
            }
        }
        internal static string MessageBox2 {
            get {
                return ResourceManager.GetString("MessageBox2", resourceCulture);
            }
        }
        internal static string MessageBox3 {
            get {
                return ResourceManager.GetString("MessageBox3", resourceCulture);
            }
        }
        internal static string MessageBox4 {
            get {
                return ResourceManager.GetString("MessageBox4", resourceCulture);
            }
        }
        internal static string MessageBox5 {
            get {
                return ResourceManager.GetString("MessageBox5", resourceCulture);
            }
        }
        internal static string MessageBox6 {
            get {
                return ResourceManager.GetString("MessageBox6", resourceCulture);
            }
        }
        internal static string MessageBox7 {
            get {
                return ResourceManager.GetString("MessageBox7", resourceCulture);
            }
        }
        internal static string MessageBox8 {
            get {
                return ResourceManager.GetString("MessageBox8", resourceCulture);
            }
        }
        internal static string miActivate {
            get {
                return ResourceManager.GetString("miActivate", resourceCulture);
            }
        }
        internal static string miDeleteFile {
            get {
                return ResourceManager.GetString("miDeleteFile", resourceCulture);
            }
        }
        internal static string miDeleteFile_Click {
            get {
                // This key is separate from miDeleteFile; both entries need their own text.
                return ResourceManager.GetString("miDeleteFile_Click", resourceCulture);
            }
        }
        internal static string miDownloader {
            get {
                return ResourceManager.GetString("miDownloader", resourceCulture);
            }
        }
        internal static string miExit {
            get {
                return ResourceManager.GetString("miExit", resourceCulture);
            }
        }
        internal static string miFile {
            get {
                return ResourceManager.GetString("miFile", resourceCulture);
            }
        }
        internal static string miLanguage {
            get {
                return ResourceManager.GetString("miLanguage", resourceCulture);
            }
        }
        internal static string miLibrary {
            get {
                return ResourceManager.GetString("miLibrary", resourceCulture);
            }
        }
        internal static string miMinimize {
            get {
                return ResourceManager.GetString("miMinimize", resourceCulture);
            }
        }
        internal static string miPlay {
            get {
                return ResourceManager.GetString("miPlay", resourceCulture);
            }
        }
        internal static string miPlayer {
            get {
                return ResourceManager.GetString("miPlayer", resourceCulture);
            }
        }
        internal static string miRegister {
            get {
                return ResourceManager.GetString("miRegister", resourceCulture);
            }
        }
        internal static string miSearch {
            get {
                return ResourceManager.GetString("miSearch", resourceCulture);
            }
        }
        internal static string miSettings {
            get {
                return ResourceManager.GetString("miSettings", resourceCulture);
            }
        }
        internal static string miSettings_Click_1 {
            get {
                // The resource entry must match the full key miSettings_Click_1, suffix included.
                return ResourceManager.GetString("miSettings_Click_1", resourceCulture);
            }
        }
        internal static string NotActivated {
            get {
                // NotActivated is read from its own entry and does not depend on the Activated
                // text.
                return ResourceManager.GetString("NotActivated", resourceCulture);
            }
        }
        internal static string PlayMedia {
            get {
                return ResourceManager.GetString("PlayMedia", resourceCulture);
            }
        }
        internal static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }
        internal static string Requesting {
            get {
                return ResourceManager.GetString("Requesting", resourceCulture);
            }
        }
        internal static string SearchCompleted {
            get {
                return ResourceManager.GetString("SearchCompleted", resourceCulture);
            }
        }
        internal static string SearchFinished {
            get {
                return ResourceManager.GetString("SearchFinished", resourceCulture);
            }
        }
        internal static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        internal static string StartSearch {
            get {
                return ResourceManager.GetString("StartSearch", resourceCulture);
            }
        }
        internal static string ThreadFinished {
            get {
                return ResourceManager.GetString("ThreadFinished", resourceCulture);
            }
        }
        internal static string UNZIPERROR {
            get {
                // Key matching is case-sensitive because IgnoreCase is never set on the manager,
                // so the entry must be named exactly UNZIPERROR.
                return ResourceManager.GetString("UNZIPERROR", resourceCulture);
            }
        }
        internal static string Validating {
            get {
                return ResourceManager.GetString("Validating", resourceCulture);
            }
        }
        internal static string ViewFile {
            get {
                // A missing key yields null here. Callers that display or concatenate the value
                // get empty text rather than an exception.
                return ResourceManager.GetString("ViewFile", resourceCulture);
            }
        }
    }
}
