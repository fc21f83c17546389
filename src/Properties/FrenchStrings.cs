/*
 * Gives the rest of the program typed access to the strings kept in the embedded resource set
 * whose base name is "mTubeGrabber.Properties.fr". The first read of ResourceManager builds one
 * ResourceManager over this assembly and stores it in a static field. Every string property then
 * calls GetString on that manager, passing its key and the culture held in Culture. All members
 * are static, so one cached manager and one culture override are shared by the whole process.
 * Culture can be changed at any time; only reads made after the change use the new value.
 */
namespace mTubeGrabber.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FrenchStrings {
        /// <summary>
        /// Null until ResourceManager is first read; from then on it holds the manager that every
        /// property lookup goes through, so the resource set is located once per process in the
        /// usual case.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Starts as null. Passing a null culture to GetString makes the lookup use the calling
        /// thread's CurrentUICulture, so until Culture is assigned the strings follow each thread's
        /// UI culture rather than one fixed culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// The class holds no instance state and every member is static, so an instance made
        /// through this internal constructor has nothing to offer; callers read the static
        /// properties directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrenchStrings() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The check and the store are not locked, so two threads arriving together can
                // each build a manager. Both are built from the same base name and assembly, so
                // either one serves lookups, and later reads return whichever was stored last.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // For a requested culture such as fr-CA, the manager probes satellite
                    // resources for fr-CA, then fr, and then the neutral set embedded in this
                    // assembly under this base name. If no resources can be found under the name
                    // at all, GetString throws MissingManifestResourceException rather than
                    // returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("mTubeGrabber.Properties.fr", typeof(FrenchStrings).Assembly);
                    resourceMan = temp;
                }
                // Nothing in this class ever clears resourceMan, so the manager returned here
                // stays in use for the rest of the process.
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
                // Returns null until a caller assigns a culture, which shows that lookups still
                // follow the thread's UI culture.
                return resourceCulture;
            }
            set {
                // The field is static, so the new value applies to every thread that reads strings
                // through this class from now on. It does not change ItalianStrings, which keeps
                // its own culture field. Assigning null goes back to per-thread CurrentUICulture
                // lookups.
                resourceCulture = value;
            }
        }
        internal static string AbortingAnydownloads {
            get {
                // The key string literal, not the property name, decides what is looked up, so the
                // literal and the resource entry must be renamed together. A key that is missing
                // from every culture in the fallback chain returns null, not an exception.
                return ResourceManager.GetString("AbortingAnydownloads", resourceCulture);
            }
        }
        internal static string Activated {
            get {
                // Activated and Activated1 are separate keys. Each property reads only its own
                // entry, so a missing Activated1 does not fall back to the Activated text.
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        internal static string Activated1 {
            get {
                // Only this class has this key; ItalianStrings has no Activated1 property, so code
                // that chooses between the two classes cannot read this string through the Italian
                // one.
                return ResourceManager.GetString("Activated1", resourceCulture);
            }
        }
        internal static string AwaitserverCallBack {
            get {
                // The unnumbered key and the keys numbered 1 to 3 are four independent entries,
                // and the digit is part of the key string.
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
                // Every read makes a fresh GetString call and this class caches no returned
                // string, so a change to Culture shows on the very next read.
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
                // The four col keys are read in the same way; the returned text depends only on
                // the key and the culture, not on which caller asks for it.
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
                // DeviceID and DeviceID1 are distinct entries; a value missing under one key is
                // not taken from the other.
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
                // Like every property here, this returns whatever text the resolved culture stores
                // under the key, with no formatting or substitution applied.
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
                // Inside this class the simple name Guid now refers to this string property, so
                // any code added here that needs the System.Guid type must write the qualified
                // name.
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
                // MessageBox1 through MessageBox8 map one to one onto numbered keys; there is no
                // unnumbered MessageBox key in this class.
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
                // miDeleteFile and miDeleteFile_Click are separate keys with separate entries,
                // even though their names share a prefix.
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
                // The suffix is part of the key, so the resource entry must be named exactly
                // miSettings_Click_1 for this lookup to find it.
                return ResourceManager.GetString("miSettings_Click_1", resourceCulture);
            }
        }
        internal static string NotActivated {
            get {
                // NotActivated is its own key and is not derived from Activated; each text must
                // exist in the resource set separately.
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
                // GetString matches keys case-sensitively unless the manager's IgnoreCase is set,
                // which this class never does, so the entry must be spelled exactly UNZIPERROR.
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
                // This can return null when the key is missing. String concatenation treats null
                // as empty, so such a gap can show up as missing text rather than as an error.
                return ResourceManager.GetString("ViewFile", resourceCulture);
            }
        }
    }
}
