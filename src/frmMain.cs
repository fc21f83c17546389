using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using mTubeGrabber.ActivatorWS;

namespace mTubeGrabber
{
    public partial class frmMain : Form
    {

        #region "Initial Variables"

        private Panel[] _pages;

        /// <summary>
        /// The feed's terms, by the index of General.PopulateCategories and General.GetOrderedBy.
        /// </summary>
        private static readonly string[] _categoryTerms = { "", "Autos", "Comedy", "Education", "Entertainment", "Film", "Games", "Howto", "Music", "News", "Nonprofit", "People", "Animals", "Tech", "Sports", "Travel" };
        private static readonly string[] _orderTerms = { "published", "rating", "relevance", "viewCount" };

        #endregion Initial Variables

        /// <summary>
        /// Reads the stored language ("en" is stored when none is), then labels every control and
        /// fills the category and order lists in it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            _pages = new Panel[] { pnlSearch, pnlLibrary, pnlSettings, pnlRegister };
            miEnglish.Tag = "en";
            miFrench.Tag = "fr";
            miSpanish.Tag = "es";
            miGerman.Tag = "de";
            miItalian.Tag = "it";

            General.CultureFile = General.GetCulture();
            if (General.CultureFile == "")
            {
                General.CultureFile = "en";
                General.SetCulture(General.CultureFile);
            }
            LoadTexts();
        }

        #region Texts and lists

        /// <summary>
        /// A resource key that is a control's name is that control's text: every such field gets
        /// its Text from General.ReadResourceValue. The category and order lists are refilled in
        /// the same language, keeping the chosen index.
        /// </summary>
        private void LoadTexts()
        {
            foreach (FieldInfo _field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                string _text = General.ReadResourceValue(_field.Name);
                PropertyInfo _textProperty = _field.FieldType.GetProperty("Text", typeof(string));
                if (!string.IsNullOrEmpty(_text) && _textProperty != null)
                {
                    _textProperty.SetValue(_field.GetValue(this), _text, null);
                }
            }

            int _category = lvwCategories.SelectedIndices.Count > 0 ? lvwCategories.SelectedIndices[0] : 0;
            lvwCategories.Items.Clear();
            foreach (string _name in General.PopulateCategories())
            {
                lvwCategories.Items.Add(_name);
            }
            lvwCategories.Items[_category].Selected = true;

            int _order = Math.Max(cboOrderBy.SelectedIndex, 0);
            cboOrderBy.Items.Clear();
            foreach (string _name in General.GetOrderedBy())
            {
                cboOrderBy.Items.Add(_name);
            }
            cboOrderBy.SelectedIndex = _order;
        }

        private void miLanguageItem_Click(object sender, EventArgs e)
        {
            General.CultureFile = (string)((MenuItem)sender).Tag;
            General.SetCulture(General.CultureFile);
            LoadTexts();
        }

        #endregion Texts and lists

        private void ShowPage(Panel _page)
        {
            foreach (Panel _other in _pages)
            {
                _other.Visible = _other == _page;
            }
        }

        #region Search

        private void miSearch_Click(object sender, EventArgs e)
        {
            ShowPage(pnlSearch);
            StartSearch();
        }

        /// <summary>
        /// Reads the feed for the query, the chosen category and order, and shows one ucSearchItem
        /// per entry. An empty query is refused before anything is sent.
        /// </summary>
        private void StartSearch()
        {
            try
            {
                if (txtSearch.Text.Trim() == "")
                {
                    MessageBox.Show(General.ReadResourceValue("MessageBox1"));
                    return;
                }
                lblStatus.Text = General.ReadResourceValue("Searching");
                lblStatus.Refresh();

                string _address = "http://gdata.youtube.com/feeds/api/videos?q=" + Uri.EscapeDataString(txtSearch.Text.Trim())
                    + "&orderby=" + _orderTerms[cboOrderBy.SelectedIndex] + "&max-results=25";
                int _category = lvwCategories.SelectedIndices.Count > 0 ? lvwCategories.SelectedIndices[0] : 0;
                if (_category > 0)
                {
                    _address += "&category=" + _categoryTerms[_category];
                }
                XmlDocument _feed = new XmlDocument();
                using (WebResponse _response = WebRequest.Create(_address).GetResponse())
                {
                    _feed.Load(_response.GetResponseStream());
                }
                XmlNamespaceManager _ns = new XmlNamespaceManager(_feed.NameTable);
                _ns.AddNamespace("a", "http://www.w3.org/2005/Atom");
                _ns.AddNamespace("media", "http://search.yahoo.com/mrss/");
                _ns.AddNamespace("yt", "http://gdata.youtube.com/schemas/2007");

                while (pnlResults.Controls.Count > 0)
                {
                    pnlResults.Controls[0].Dispose();
                }
                pnlResults.AutoScrollPosition = new Point(0, 0);
                foreach (XmlNode _entry in _feed.SelectNodes("/a:feed/a:entry", _ns))
                {
                    TrackInfo _track = new TrackInfo();
                    _track._title = Read(_entry, "a:title", _ns);
                    _track._content = Read(_entry, "a:content", _ns);
                    _track._author = Read(_entry, "a:author/a:name", _ns);
                    _track._published = Read(_entry, "a:published", _ns);
                    _track._updated = Read(_entry, "a:updated", _ns);
                    _track._url = Read(_entry, "a:link[@rel='alternate']/@href", _ns);
                    _track._mediacategory = Read(_entry, "media:group/media:category", _ns);
                    _track._thumbnail = Read(_entry, "media:group/media:thumbnail/@url", _ns);
                    _track._seconds = Read(_entry, "media:group/yt:duration/@seconds", _ns);
                    _track._noImage = chkNoThumbnails.Checked;
                    AddSearchItem(_track);
                }

                lblStatus.Text = General.ReadResourceValue(pnlResults.Controls.Count > 0 ? "SearchCompleted" : "SearchFinished") + " " + pnlResults.Controls.Count;
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("StartSearch");
            }
        }

        private static string Read(XmlNode _entry, string _path, XmlNamespaceManager _ns)
        {
            XmlNode _node = _entry.SelectSingleNode(_path, _ns);
            return _node == null ? null : _node.InnerText;
        }

        private void AddSearchItem(TrackInfo _track)
        {
            ucSearchItem _item = new ucSearchItem();
            _item.Title = _track._title;
            _item.Duration = _track._seconds + General.ReadResourceValue("_seconds");
            _item.Url = _track._url;
            if (!_track._noImage && _track._thumbnail != null)
            {
                using (WebResponse _response = WebRequest.Create(_track._thumbnail).GetResponse())
                {
                    _item.Pic.Image = new Bitmap(_response.GetResponseStream());
                }
            }
            _item._delegateAlertStatusBar += new ucSearchItem.AlertStatusBarEventHandler(AlertStatusBar);
            _item.ViewFile += new ucSearchItem.ViewFileEventHandler(ViewFile);
            _item.Location = new Point(0, pnlResults.Controls.Count * _item.Height);
            pnlResults.Controls.Add(_item);
        }

        private void AlertStatusBar(string _message)
        {
            lblStatus.Text = _message;
        }

        #endregion Search

        #region Library

        private void miLibrary_Click(object sender, EventArgs e)
        {
            ShowPage(pnlLibrary);
            LoadLibrary();
        }

        /// <summary>
        /// Lists the library folder from the settings and its sub-folders; choosing one lists its
        /// media.
        /// </summary>
        private void LoadLibrary()
        {
            try
            {
                lvwFolders.Items.Clear();
                lvwMedia.Items.Clear();
                lblSelectedFolder.Text = General.ReadResourceValue("lblSelectedFolder");
                string _library = General.GetLibraryPath();
                if (!Directory.Exists(_library))
                {
                    MessageBox.Show(General.ReadResourceValue("MessageBox7"));
                    return;
                }
                GetFolders(_library, Path.GetDirectoryName(_library).Length + 1);
                lblStatus.Text = General.ReadResourceValue("Folders") + " " + lvwFolders.Items.Count;
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("LoadLibrary");
            }
        }

        /// <summary>
        /// Adds the folder, shown from the library's own name on, then each of its sub-folders.
        /// </summary>
        private void GetFolders(string _folder, int _shownFrom)
        {
            try
            {
                ListViewItem _item = lvwFolders.Items.Add(_folder.Substring(_shownFrom));
                _item.Tag = _folder;
                foreach (string _subFolder in Directory.GetDirectories(_folder))
                {
                    GetFolders(_subFolder, _shownFrom);
                }
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("GetFolders");
            }
        }

        private void lvwFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lvwMedia.Items.Clear();
                if (lvwFolders.SelectedItems.Count == 0)
                {
                    return;
                }
                lblSelectedFolder.Text = General.ReadResourceValue("lblSelectedFolder") + " " + lvwFolders.SelectedItems[0].Text;
                foreach (string _file in Directory.GetFiles((string)lvwFolders.SelectedItems[0].Tag))
                {
                    string _ext = Path.GetExtension(_file).ToLower();
                    if (_ext == ".mp4" || _ext == ".mp3")
                    {
                        long _kiloBytes = (new FileInfo(_file).Length + 1023) / 1024;
                        ListViewItem _item = new ListViewItem(new string[] { Path.GetFileName(_file), _kiloBytes + " KB" });
                        _item.Tag = _file;
                        lvwMedia.Items.Add(_item);
                    }
                }
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("lvwFolders_SelectedIndexChanged");
            }
        }

        private void miPlay_Click(object sender, EventArgs e)
        {
            if (lvwMedia.SelectedItems.Count == 0)
            {
                MessageBox.Show(General.ReadResourceValue("MessageBox2"));
                return;
            }
            PlayMedia((string)lvwMedia.SelectedItems[0].Tag);
        }

        private void miDeleteFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvwMedia.SelectedItems.Count == 0)
                {
                    MessageBox.Show(General.ReadResourceValue("MessageBox3"));
                    return;
                }
                if (MessageBox.Show(General.ReadResourceValue("Question"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    File.Delete((string)lvwMedia.SelectedItems[0].Tag);
                    lvwFolders_SelectedIndexChanged(sender, e);
                    MessageBox.Show(General.ReadResourceValue("MessageBox8"));
                }
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("miDeleteFile_Click");
            }
        }

        #endregion Library

        #region Play

        private void ViewFile(string _movieName)
        {
            try
            {
                PlayMedia(_movieName);
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("ViewFile");
            }
        }

        /// <summary>
        /// Hands the file to the device's media player.
        /// </summary>
        private void PlayMedia(string _file)
        {
            try
            {
                Process.Start("wmplayer.exe", "\"" + _file + "\"");
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("PlayMedia");
            }
        }

        #endregion Play

        #region Settings

        private void miSettings_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtLibrary.Text = General.GetLibraryPath();
                ShowPage(pnlSettings);
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("miSettings_Click_1");
            }
        }

        /// <summary>
        /// The typed library folder is stored as it changes, so it holds without a save step.
        /// </summary>
        private void txtLibrary_TextChanged(object sender, EventArgs e)
        {
            try
            {
                General.SetLibraryPath(txtLibrary.Text);
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("miSettings_Click_1");
            }
        }

        #endregion Settings

        #region Register and Activate

        private void miRegister_Click(object sender, EventArgs e)
        {
            ShowPage(pnlRegister);
            txtEmail.Text = General.GetEmail();
            txtKey.Text = General.GetLicenseKey();
        }

        /// <summary>
        /// Sends the typed email and key with a new GUID and the device id to the licence service;
        /// only an activated reply stores them.
        /// </summary>
        private void miActivate_Click(object sender, EventArgs e)
        {
            ShowPage(pnlRegister);
            try
            {
                if (txtEmail.Text.Trim() == "")
                {
                    MessageBox.Show(General.ReadResourceValue("MessageBox4"));
                    return;
                }
                if (txtKey.Text.Trim() == "")
                {
                    MessageBox.Show(General.ReadResourceValue("MessageBox5"));
                    return;
                }
                mTubeActivator _activator = new mTubeActivator();
                ActivationStatus _status = _activator.ActivatemTubeGrabber(txtKey.Text.Trim(), Guid(), DeviceID1(), "", txtEmail.Text.Trim(), "");
                if (_status._activated == "true")
                {
                    General.SetEmail(txtEmail.Text.Trim());
                    General.SetLicenseKey(txtKey.Text.Trim());
                    MessageBox.Show(General.ReadResourceValue("Activated"));
                }
                else
                {
                    MessageBox.Show(General.ReadResourceValue("NotActivated") + " " + _status._msg);
                }
            }
            catch
            {
                MessageBox.Show(General.ReadResourceValue("MessageBox6"));
            }
        }

        private string Guid()
        {
            try
            {
                return System.Guid.NewGuid().ToString();
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("Guid");
                return "";
            }
        }

        /// <summary>
        /// The device's own name, as every host gives it.
        /// </summary>
        private byte[] DeviceID()
        {
            try
            {
                return Encoding.UTF8.GetBytes(Environment.MachineName);
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("DeviceID");
                return new byte[0];
            }
        }

        /// <summary>
        /// The device id as the licence service takes it: the hex of the MD5 hash of DeviceID.
        /// </summary>
        private string DeviceID1()
        {
            try
            {
                using (MD5 _md5 = MD5.Create())
                {
                    return BitConverter.ToString(_md5.ComputeHash(DeviceID())).Replace("-", "");
                }
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("DeviceID1");
                return "";
            }
        }

        /// <summary>
        /// Opens the purchase page in the device's browser.
        /// </summary>
        private void llURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("iexplore.exe", llURL.Text);
            }
            catch
            {
                lblStatus.Text = General.ReadResourceValue("llURL_LinkClicked");
            }
        }

        #endregion Register and Activate

        #region Minimize and Exit

        private void miMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Asks every busy item to abort and gives their workers the time to notice it (they look
        /// at the flag after each sleep) before the window closes.
        /// </summary>
        private void miExit_Click(object sender, EventArgs e)
        {
            lblStatus.Text = General.ReadResourceValue("AbortingAnydownloads");
            lblStatus.Refresh();
            foreach (ucSearchItem _item in pnlResults.Controls)
            {
                if (!_item.Idle)
                {
                    _item.AbortDownload();
                }
            }
            DateTime _until = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < _until && AnyDownloadBusy())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Close();
        }

        private bool AnyDownloadBusy()
        {
            foreach (ucSearchItem _item in pnlResults.Controls)
            {
                if (!_item.Idle)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Minimize and Exit
    }
}
