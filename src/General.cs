/*
 * Static helpers for three jobs: they keep user settings as string values in one registry key,
 * turn a language code into texts and list items, and strip characters from file names. Every
 * registry getter and setter works on its own: it opens the key, creates it on first use, reads or
 * writes one named value and closes the key. No handle is kept between calls. The text and list
 * methods read the shared CultureFile field, so a caller has to set it before calling them, for
 * example from GetCulture.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using Microsoft.Win32;

namespace mTubeGrabber
{
    /// <summary>
    /// Static helpers that keep the app's settings in one registry key under HKCU, which a standard
    /// user may write, and return texts and list items for the language held in CultureFile. Every
    /// getter and setter opens that key writable, creates it when it is missing and closes it.
    /// </summary>
    public class General
    {
        /// <summary>
        /// Two-letter code checked by an exact, case-sensitive switch in ReadResourceValue,
        /// PopulateCategories and GetOrderedBy. Any value other than "en", "fr", "es", "de" or
        /// "it", including the starting empty string, makes those methods return an empty string or
        /// an empty list.
        /// </summary>
        public static string CultureFile = "";
        /// <summary>
        /// Returns the stored LibraryPath, or AppPath() plus "\Library" when nothing is stored. For
        /// an assembly in C:\Apps this gives C:\Apps\Library. The folder is not checked or created
        /// here.
        /// </summary>
        internal static string GetLibraryPath()
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            // No leading "\": Mono finds no root for such a subkey and throws on every get and set.
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            // The key is opened writable so that the same handle can store the default when the
            // key has just been created.
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                // On first use the key is created and the default path is stored at once, so later
                // reads return the same stored value.
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("LibraryPath", AppPath() + @"\Library");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("LibraryPath", AppPath() + @"\Library")).ToString();
            // The handle is closed before returning, so every call opens the key again.
            _keyValue.Close();
            return _value;
        }
      

        /// <summary>
        /// Stores the given path as it is, with no check that it exists or ends without a
        /// separator. The next GetLibraryPath returns exactly this text.
        /// </summary>
        internal static void SetLibraryPath(string _libraryPath)
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);
                _keyValue.SetValue("LibraryPath", _libraryPath);
            }
            // This write runs whether the key was just created or already existed, so the stored
            // value always ends up as the argument.
            _keyValue.SetValue("LibraryPath", _libraryPath);
            _keyValue.Close();
        }

        /// <summary>
        /// Looks up a text by key in the resource class for the current CultureFile. French and
        /// Italian use differently named classes from the other three. An unmatched CultureFile
        /// skips every case and gives the empty string.
        /// </summary>
        public static string ReadResourceValue(string key)
        {
            string _value = string.Empty;

            // Any exception from a lookup is swallowed here, and the method then returns whatever
            // _value held at that point.
            try
            {
                // Only exact lowercase codes match, so "EN" or "en-US" fall through and return an
                // empty string.
                switch (CultureFile)
                {
                    case "en":
                        _value = mTubeGrabber.Properties.en.ResourceManager.GetString(key);
                        break;
                    case "fr":
                        _value = mTubeGrabber.Properties.FrenchStrings.ResourceManager.GetString(key);
                        break;
                    case "es":
                        _value = mTubeGrabber.Properties.es.ResourceManager.GetString(key);
                        break;
                    case "de":
                        _value = mTubeGrabber.Properties.de.ResourceManager.GetString(key);
                        break;
                    case "it":
                        _value = mTubeGrabber.Properties.ItalianStrings.ResourceManager.GetString(key);
                        break;
                }
            }
            catch { }
            return _value;
        }

        /// <summary>
        /// Removes each of the nine characters that Windows forbids in file names, with no
        /// replacement character, so the parts on either side join up. For example, "AC/DC: Live?"
        /// becomes "ACDC Live". A null argument throws at the first Replace.
        /// </summary>
        public static string RemoveIllegalCharacters(string _fileIn)
        {
            _fileIn = _fileIn.Replace(@"\", "");
            _fileIn = _fileIn.Replace(@"/", "");
            _fileIn = _fileIn.Replace(@":", "");
            _fileIn = _fileIn.Replace(@"*", "");
            _fileIn = _fileIn.Replace(@"?", "");
            _fileIn = _fileIn.Replace("\"", "");
            _fileIn = _fileIn.Replace(@"<", "");
            _fileIn = _fileIn.Replace(@">", "");
            _fileIn = _fileIn.Replace(@"|", "");
            return _fileIn;
        }

       
     

        /// <summary>
        /// Stores the license key text as given. Nothing here checks its format.
        /// </summary>
        internal static void SetLicenseKey(string _licenseKey)
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);
                _keyValue.SetValue("LicenseKey", _licenseKey);
            }
            _keyValue.SetValue("LicenseKey", _licenseKey);
            _keyValue.Close();
        }

        /// <summary>
        /// Reads the value named "GetCulture", which holds the chosen language code. It returns the
        /// empty string when none is stored, which callers can treat as no language chosen yet.
        /// Passing that result to CultureFile makes the lookups in this class return nothing.
        /// </summary>
        internal static string GetCulture()
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("GetCulture", "");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("GetCulture", "")).ToString();
            _keyValue.Close();
            return _value;
        }
        /// <summary>
        /// Writes the same "GetCulture" value that GetCulture reads. CultureFile is not changed
        /// here, so the texts in use switch only once a caller assigns the field.
        /// </summary>
        internal static void SetCulture(string _culture)
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("GetCulture", _culture);
            }
            // The final write runs on both paths, so the stored code always equals the argument.
            _keyValue.SetValue("GetCulture", _culture);
            _keyValue.Close();
        }


        /// <summary>
        /// Returns the stored license key, or the empty string when none has been saved. On first
        /// use it also stores that empty string.
        /// </summary>
        internal static string GetLicenseKey()
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("LicenseKey", "");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("LicenseKey", "")).ToString();
            _keyValue.Close();
            return _value;
        }

        /// <summary>
        /// Stores the email text as given, under the "Email" value that GetEmail reads.
        /// </summary>
        internal static void SetEmail(string _email)
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);
                _keyValue.SetValue("Email", _email);
            }
            _keyValue.SetValue("Email", _email);
            _keyValue.Close();
        }

        /// <summary>
        /// Returns the stored email, or the empty string. On first use it creates the key and
        /// stores that empty string.
        /// </summary>
        internal static string GetEmail()
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("Email", "");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("Email", "")).ToString();
            _keyValue.Close();
            return _value;
        }


        /// <summary>
        /// Builds a new list on each call. Every language adds 16 entries in the same order, so
        /// position 0 is the "all" entry and any index names the same category in each language.
        /// Callers that need the category should therefore go by index rather than by the shown
        /// text.
        /// </summary>
        internal static ArrayList PopulateCategories()
        {
            ArrayList _returnValues = new ArrayList();
            // An unmatched or empty CultureFile adds nothing, and the method returns an empty
            // list.
            switch (CultureFile )
            {
                case "en":
                    _returnValues.Add("All");
                    _returnValues.Add("Cars & Vehicles");
                    _returnValues.Add("Comedy");
                    _returnValues.Add("Education");
                    _returnValues.Add("Entertainment");
                    _returnValues.Add("Film & Animation");
                    _returnValues.Add("Gaming");
                    _returnValues.Add("Howto & Style");
                    _returnValues.Add("Music");
                    _returnValues.Add("News & Politics");
                    _returnValues.Add("Non-profits & Activismm");
                    _returnValues.Add("People & Blogs");
                    _returnValues.Add("Pets & Animals");
                    _returnValues.Add("Science & Technology");
                    _returnValues.Add("Sport");
                    _returnValues.Add("Travel & Events");
                    break;
                case "fr":
                    _returnValues.Add("Tous");
                    _returnValues.Add("Voitures et véhicules");
                    _returnValues.Add("Comédie");
                    _returnValues.Add("Éducation");
                    _returnValues.Add("Divertissement");
                    _returnValues.Add("Film et animation");
                    _returnValues.Add("Jeu");
                    _returnValues.Add("Comment à et modèle ");
                    _returnValues.Add("Musique");
                    _returnValues.Add("Nouvelles et politique ");
                    _returnValues.Add("Non-profits & Activismm");
                    _returnValues.Add("Les gens et les blogs ");
                    _returnValues.Add("Animaux familiers et animaux ");
                    _returnValues.Add("La Science et technologie ");
                    _returnValues.Add("Sport");
                    _returnValues.Add("Voyage et événements ");
                    break;
                case "es":
                    _returnValues.Add("Todos");
                    _returnValues.Add("Coches y vehículos ");
                    _returnValues.Add("Comedia");
                    _returnValues.Add("Educación");
                    _returnValues.Add("Hospitalidad");
                    _returnValues.Add("Película y animación");
                    _returnValues.Add("Juego");
                    _returnValues.Add("Cómo a y estilo ");
                    _returnValues.Add("Música");
                    _returnValues.Add("Noticias y política ");
                    _returnValues.Add("Non-profits & Activismm");
                    _returnValues.Add("Gente y blogs ");
                    _returnValues.Add("Animales domésticos y animales ");
                    _returnValues.Add("Ciencia y tecnología ");
                    _returnValues.Add("Deporte ");
                    _returnValues.Add("Recorrido y acontecimientos ");
                    break;
                case "de":
                    _returnValues.Add("Alle");
                    _returnValues.Add("Autos und Träger ");
                    _returnValues.Add("Komödie");
                    _returnValues.Add("Ausbildung");
                    _returnValues.Add("Unterhaltung");
                    _returnValues.Add("Film und Animation ");
                    _returnValues.Add("Spiel");
                    _returnValues.Add("Wie zu und Art ");
                    _returnValues.Add("Musik");
                    _returnValues.Add("Nachrichten und Politik ");
                    _returnValues.Add("Non-profits & Activismm");
                    _returnValues.Add("Leute und Bloge ");
                    _returnValues.Add("Haustiere und Tiere ");
                    _returnValues.Add("Wissenschaft und Technologie ");
                    _returnValues.Add("Sport");
                    _returnValues.Add("Spielraum und Ereignisse ");
                    break;
                case "it":
                    _returnValues.Add("Tutti");
                    _returnValues.Add("Automobili e veicoli ");
                    _returnValues.Add("Commedia");
                    _returnValues.Add("Formazione");
                    _returnValues.Add("Intrattenimento");
                    _returnValues.Add("Pellicola ed animazione");
                    _returnValues.Add("Gioco");
                    _returnValues.Add("Come a e stile ");
                    _returnValues.Add("Musica");
                    _returnValues.Add("Notizie e politica ");
                    _returnValues.Add("Non-profits & Activismm");
                    _returnValues.Add("La gente e blog ");
                    _returnValues.Add("Animali domestici ed animali ");
                    _returnValues.Add("Scienza e tecnologia ");
                    _returnValues.Add("Sport");
                    _returnValues.Add("Corsa ed eventi ");
                    break;
            }
            return _returnValues;
        }

        /// <summary>
        /// Folder of the running assembly, taken from the local path of its CodeBase (a file://
        /// address). LibraryPath defaults to the "Library" folder below it.
        /// </summary>
        public static string AppPath()
        {
            return Path.GetDirectoryName
                  (new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }

        /// <summary>
        /// Returns four sort choices, always in the order published, rating, relevance, view count,
        /// with each translation at the same index. Several translated entries end with a space, so
        /// a caller should go by index rather than by text.
        /// </summary>
        internal static ArrayList GetOrderedBy()
        {
            ArrayList _returnValues = new ArrayList();
            // Same case-sensitive match as elsewhere, so an unmatched code returns an empty list,
            // and any code shown in a list must be one of the five cases.
            switch (CultureFile)
            {
                case "en":
                    _returnValues.Add("published");
                    _returnValues.Add("rating");
                    _returnValues.Add("relevance");
                    _returnValues.Add("view count");
                    break;
                case "fr":
                    _returnValues.Add("édité");
                    _returnValues.Add("estimation ");
                    _returnValues.Add("pertinence ");
                    _returnValues.Add("compte de vue ");
                    break;
                case "es":
                    _returnValues.Add("publicado ");
                    _returnValues.Add("grado ");
                    _returnValues.Add("importancia ");
                    _returnValues.Add("cuenta de la visión ");
                    break;
                case "de":
                    _returnValues.Add("veröffentlicht ");
                    _returnValues.Add("Bewertung ");
                    _returnValues.Add("Bedeutung ");
                    _returnValues.Add("Ansichtzählimpuls ");
                    break;
                case "it":
                    _returnValues.Add("pubblicato ");
                    _returnValues.Add("valutazione ");
                    _returnValues.Add("attinenza");
                    _returnValues.Add("conteggio di vista ");
                    break;
            }
            return _returnValues;
        }
    }
}
