/*
 * Checks what the main window does at start and when the language changes: which culture it reads
 * or stores, how it labels itself, and whether the library path typed in the settings survives a
 * restart. Each test begins from Isolation.Reset, so the stored values are gone and the first Open
 * behaves as a first run. A second Open in the same test reads what the first one stored.
 */
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace mTubeGrabber.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Isolation.Reset();
        }

        [Fact]
        public void FirstStartStoresEnglishAndFillsTheLists()
        {
            using (frmMain form = Isolation.Open())
            {
                // With nothing stored, start stores "en".
                Assert.Equal("en", General.GetCulture());
                // In the user's own hive, which a standard user may write (HKLM is refused to one).
                Assert.Equal("en", Registry.CurrentUser.OpenSubKey(@"Software\Northwind Labs\mTubeGrabber").GetValue("GetCulture"));
                Assert.Equal("Search:", form.lblSearch.Text);
                Assert.Equal("File", form.miFile.Text);
                Assert.Equal("Categories", form.colCategories.Text);
                // "All" comes first, followed by the categories.
                Assert.Equal(16, form.lvwCategories.Items.Count);
                Assert.Equal("All", form.lvwCategories.Items[0].Text);
                // The order choices are listed alphabetically in English.
                Assert.Equal(new[] { "published", "rating", "relevance", "view count" }, form.cboOrderBy.Items.Cast<string>());
            }
        }

        [Fact]
        public void StartUsesTheStoredLanguage()
        {
            // Stored before the window opens, so the window starts labelled in Italian.
            General.SetCulture("it");
            using (frmMain form = Isolation.Open())
            {
                Assert.Equal("Cerca:", form.lblSearch.Text);
                Assert.Equal("Tutti", form.lvwCategories.Items[0].Text);
            }
        }

        [Fact]
        public void LanguageChangeRelabelsKeepsTheChoicesAndIsStored()
        {
            using (frmMain form = Isolation.Open())
            {
                // The category and the order chosen before the switch must still be selected after
                // relabelling.
                form.lvwCategories.Items[8].Selected = true;
                form.cboOrderBy.SelectedIndex = 3;
                form.miGerman.PerformClick();

                Assert.Equal("Suche:", form.lblSearch.Text);
                Assert.Equal("Datei", form.miFile.Text);
                Assert.Equal("Keine Vorschaubilder", form.chkNoThumbnails.Text);
                Assert.Equal("Musik", form.lvwCategories.SelectedItems[0].Text);
                // The German text for view count ends with a space, and the comparison keeps it.
                Assert.Equal("Ansichtzählimpuls ", form.cboOrderBy.SelectedItem);
                Assert.Equal("de", General.GetCulture());
            }
            // A new window starts in the stored language.
            using (frmMain form = Isolation.Open())
            {
                Assert.Equal("Datei", form.miFile.Text);
            }
        }

        [Fact]
        public void LibraryPathTypedInTheSettingsIsStoredAndShownAgain()
        {
            using (frmMain form = Isolation.Open())
            {
                form.miSettings.PerformClick();
                Assert.True(form.pnlSettings.Visible);
                // With nothing stored, the default path ends with Library and is a plain path, not
                // a file: URI.
                Assert.EndsWith("Library", form.txtLibrary.Text);
                Assert.DoesNotContain("file:", form.txtLibrary.Text);
                // Typing alone stores the path; nothing else happens before the form is disposed.
                form.txtLibrary.Text = "/tmp/some library";
            }
            Assert.Equal("/tmp/some library", General.GetLibraryPath());
            using (frmMain form = Isolation.Open())
            {
                form.miSettings.PerformClick();
                Assert.Equal("/tmp/some library", form.txtLibrary.Text);
            }
        }
    }
}
