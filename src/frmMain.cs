using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace mTubeGrabber
{
    public partial class frmMain : Form
    {

        #region "Initial Variables"

        private Panel[] _pages;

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
                MessageBox.Show(General.ReadResourceValue("miSettings_Click_1"));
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
                MessageBox.Show(General.ReadResourceValue("miSettings_Click_1"));
            }
        }

        #endregion Settings

        #region Minimize and Exit

        private void miMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Minimize and Exit
    }
}
