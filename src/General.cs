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
        /// Two-letter code that picks the language: "en", "fr", "es", "de" or "it". Any other
        /// value, including the initial empty string, makes ReadResourceValue return an empty
        /// string and both list builders return an empty list.
        /// </summary>
        public static string CultureFile = "";
        internal static string GetLibraryPath()
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            // No leading "\": Mono finds no root for such a subkey and throws on every get and set.
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            // The key is opened writable even in the getters, because a missing key is created on
            // the spot and seeded with the default value.
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                // Creating the key and seeding it here means the first read also stores the
                // default. Later calls then return the stored value, even if AppPath changes.
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("LibraryPath", AppPath() + @"\Library");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("LibraryPath", AppPath() + @"\Library")).ToString();
            _keyValue.Close();
            return _value;
        }
      

        /// <summary>
        /// Stores the library folder as given; the value is not checked or created on disk.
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
            // This write always runs, so the write inside the branch above only repeats it when
            // the key is new.
            _keyValue.SetValue("LibraryPath", _libraryPath);
            _keyValue.Close();
        }

        /// <summary>
        /// Looks up key in the resource set for CultureFile. The lookup exceptions are swallowed,
        /// so a failed lookup and an unknown culture both give an empty string. A key missing from
        /// the resource set can give null.
        /// </summary>
        public static string ReadResourceValue(string key)
        {
            string _value = string.Empty;

            try
            {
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
        /// Removes the characters \ / : * ? " &lt; &gt; | so the text can be used as a single file
        /// name. Example: "a/b:c?" becomes "abc". Other characters and the length are left
        /// unchanged, and an input that holds only these characters becomes empty.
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
        /// The registry value name is "GetCulture", and it must match SetCulture. An empty string
        /// is stored and returned when nothing has been set yet, and CultureFile treats that as no
        /// language.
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

                // The seeded empty value is what GetCulture returns on first run.
                _keyValue.SetValue("GetCulture", "");
            }
            //Read a special value out of that key from HKCU.
            string _value = (_keyValue.GetValue("GetCulture", "")).ToString();
            _keyValue.Close();
            return _value;
        }
        internal static void SetCulture(string _getCulture)
        {
            //Set the registry hive to HKCU.
            RegistryKey _hkcu = Registry.CurrentUser;
            string subkey = @"Software\Northwind Labs\mTubeGrabber";
            RegistryKey _keyValue = _hkcu.OpenSubKey(subkey, true);
            if (_keyValue == null)
            {
                _keyValue = _hkcu.CreateSubKey(subkey);

                _keyValue.SetValue("GetCulture", _getCulture);
            }
            // The value is stored unchecked, so a code outside the five in ReadResourceValue is
            // kept and read back later.
            _keyValue.SetValue("GetCulture", _getCulture);
            _keyValue.Close();
        }


        /// <summary>
        /// Returns an empty string until SetLicenseKey has stored a key.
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
        /// Returns an empty string until SetEmail has stored an address.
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
        /// Builds the category list in the language of CultureFile. Every language has 16 entries
        /// in the same order, so an index chosen in one language maps to the same category in
        /// another. Some entries end in a space, so comparing by text would differ between
        /// languages. An unset or unknown culture gives an empty list.
        /// </summary>
        internal static ArrayList PopulateCategories()
        {
            ArrayList _returnValuse = new ArrayList();
            switch (CultureFile )
            {
                case "en":
                    _returnValuse.Add("All");
                    _returnValuse.Add("Cars & Vehicles");
                    _returnValuse.Add("Comedy");
                    _returnValuse.Add("Education");
                    _returnValuse.Add("Entertainment");
                    _returnValuse.Add("Film & Animation");
                    _returnValuse.Add("Gaming");
                    _returnValuse.Add("Howto & Style");
                    _returnValuse.Add("Music");
                    _returnValuse.Add("News & Politics");
                    // This entry is the same text in all five languages.
                    _returnValuse.Add("Non-profits & Activismm");
                    _returnValuse.Add("People & Blogs");
                    _returnValuse.Add("Pets & Animals");
                    _returnValuse.Add("Science & Technology");
                    _returnValuse.Add("Sport");
                    _returnValuse.Add("Travel & Events");
                    break;
                case "fr":
                    _returnValuse.Add("Tous");
                    _returnValuse.Add("Voitures et véhicules");
                    _returnValuse.Add("Comédie");
                    _returnValuse.Add("Éducation");
                    _returnValuse.Add("Divertissement");
                    _returnValuse.Add("Film et animation");
                    _returnValuse.Add("Jeu");
                    _returnValuse.Add("Comment à et modèle ");
                    _returnValuse.Add("Musique");
                    _returnValuse.Add("Nouvelles et politique ");
                    _returnValuse.Add("Non-profits & Activismm");
                    _returnValuse.Add("Les gens et les blogs ");
                    _returnValuse.Add("Animaux familiers et animaux ");
                    _returnValuse.Add("La Science et technologie ");
                    _returnValuse.Add("Sport");
                    _returnValuse.Add("Voyage et événements ");
                    break;
                case "es":
                    _returnValuse.Add("Todos");
                    _returnValuse.Add("Coches y vehículos ");
                    _returnValuse.Add("Comedia");
                    _returnValuse.Add("Educación");
                    _returnValuse.Add("Hospitalidad");
                    _returnValuse.Add("Película y animación");
                    _returnValuse.Add("Juego");
                    _returnValuse.Add("Cómo a y estilo ");
                    _returnValuse.Add("Música");
                    _returnValuse.Add("Noticias y política ");
                    _returnValuse.Add("Non-profits & Activismm");
                    _returnValuse.Add("Gente y blogs ");
                    _returnValuse.Add("Animales domésticos y animales ");
                    _returnValuse.Add("Ciencia y tecnología ");
                    _returnValuse.Add("Deporte ");
                    _returnValuse.Add("Recorrido y acontecimientos ");
                    break;
                case "de":
                    _returnValuse.Add("Alle");
                    _returnValuse.Add("Autos und Träger ");
                    _returnValuse.Add("Komödie");
                    _returnValuse.Add("Ausbildung");
                    _returnValuse.Add("Unterhaltung");
                    _returnValuse.Add("Film und Animation ");
                    _returnValuse.Add("Spiel");
                    _returnValuse.Add("Wie zu und Art ");
                    _returnValuse.Add("Musik");
                    _returnValuse.Add("Nachrichten und Politik ");
                    _returnValuse.Add("Non-profits & Activismm");
                    _returnValuse.Add("Leute und Bloge ");
                    _returnValuse.Add("Haustiere und Tiere ");
                    _returnValuse.Add("Wissenschaft und Technologie ");
                    _returnValuse.Add("Sport");
                    _returnValuse.Add("Spielraum und Ereignisse ");
                    break;
                case "it":
                    _returnValuse.Add("Tutti");
                    _returnValuse.Add("Automobili e veicoli ");
                    _returnValuse.Add("Commedia");
                    _returnValuse.Add("Formazione");
                    _returnValuse.Add("Intrattenimento");
                    _returnValuse.Add("Pellicola ed animazione");
                    _returnValuse.Add("Gioco");
                    _returnValuse.Add("Come a e stile ");
                    _returnValuse.Add("Musica");
                    _returnValuse.Add("Notizie e politica ");
                    _returnValuse.Add("Non-profits & Activismm");
                    _returnValuse.Add("La gente e blog ");
                    _returnValuse.Add("Animali domestici ed animali ");
                    _returnValuse.Add("Scienza e tecnologia ");
                    _returnValuse.Add("Sport");
                    _returnValuse.Add("Corsa ed eventi ");
                    break;
            }
            return _returnValuse;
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
        /// Builds the sort-order choices in the language of CultureFile. Each language has 4
        /// entries in the same order: published, rating, relevance, view count. Code that needs the
        /// order should use the index, because some localized texts end in a space. An unknown
        /// culture gives an empty list.
        /// </summary>
        internal static ArrayList GetOrderedBy()
        {
            ArrayList _returnValuse = new ArrayList();
            switch (CultureFile)
            {
                case "en":
                    _returnValuse.Add("published");
                    _returnValuse.Add("rating");
                    _returnValuse.Add("relevance");
                    _returnValuse.Add("view count");
                    break;
                case "fr":
                    _returnValuse.Add("édité");
                    _returnValuse.Add("estimation ");
                    _returnValuse.Add("pertinence ");
                    _returnValuse.Add("compte de vue ");
                    break;
                case "es":
                    _returnValuse.Add("publicado ");
                    _returnValuse.Add("grado ");
                    _returnValuse.Add("importancia ");
                    _returnValuse.Add("cuenta de la visión ");
                    break;
                case "de":
                    _returnValuse.Add("veröffentlicht ");
                    _returnValuse.Add("Bewertung ");
                    _returnValuse.Add("Bedeutung ");
                    _returnValuse.Add("Ansichtzählimpuls ");
                    break;
                case "it":
                    _returnValuse.Add("pubblicato ");
                    _returnValuse.Add("valutazione ");
                    _returnValuse.Add("attinenza");
                    _returnValuse.Add("conteggio di vista ");
                    break;
            }
            return _returnValuse;
        }
    }
}
