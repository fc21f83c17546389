/*
 * Checks the library page: its folder list, the media rows with their sizes, and playing and
 * deleting the chosen file. The constructor builds a fresh Videos folder holding two media files,
 * a text file and a Concerts subfolder with one more file. Each test types that folder into the
 * settings, opens the library page and then selects rows. Message boxes are answered through
 * Isolation.Answer, and the player call is read from Isolation.StubLog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mTubeGrabber.Tests
{
    public class LibraryTests
    {
        private readonly string _library;

        public LibraryTests()
        {
            Isolation.Reset();
            _library = Isolation.RemovedFolder("Videos");
            Directory.CreateDirectory(Path.Combine(_library, "Concerts"));
            // The rows show 3000 bytes as "3 KB", 1024 as "1 KB" and the 10-byte file as "1 KB".
            File.WriteAllBytes(Path.Combine(_library, "Rally cars on ice.mp4"), new byte[3000]);
            File.WriteAllBytes(Path.Combine(_library, "Guitar lesson the C major scale.mp3"), new byte[1024]);
            // notes.txt is not media and must not appear among the rows.
            File.WriteAllText(Path.Combine(_library, "notes.txt"), "not media");
            File.WriteAllBytes(Path.Combine(_library, "Concerts", "Encore.mp3"), new byte[10]);
        }

        /// <summary>The window with the library path typed in its settings and the library page shown.</summary>
        private frmMain OpenLibrary()
        {
            frmMain form = Isolation.Open();
            form.miSettings.PerformClick();
            // Typing the path into the settings box is all the library page needs to use it.
            form.txtLibrary.Text = _library;
            form.miLibrary.PerformClick();
            return form;
        }

        private static string[][] Rows(ListView list)
        {
            // Turns each row into its column texts: the name, then the size.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void LibraryFromTheSettingsListsItsFoldersAndTheirMediaWithSizes()
        {
            using (frmMain form = OpenLibrary())
            {
                Assert.True(form.pnlLibrary.Visible);
                // Folders are named from the library folder's own name downward, with the top
                // folder first.
                Assert.Equal(new[] { "Videos", "Videos/Concerts" }, form.lvwFolders.Items.Cast<ListViewItem>().Select(i => i.Text));

                form.lvwFolders.Items[0].Selected = true;
                Assert.Equal("Folder: Videos", form.lblSelectedFolder.Text);
                // The listing order of files is not fixed, so rows are sorted by name before they
                // are compared.
                Assert.Equal(new[] { new[] { "Guitar lesson the C major scale.mp3", "1 KB" }, new[] { "Rally cars on ice.mp4", "3 KB" } }, Rows(form.lvwMedia).OrderBy(r => r[0]));

                form.lvwFolders.Items[1].Selected = true;
                // Selecting the subfolder replaces the rows with its single file.
                Assert.Equal(new[] { new[] { "Encore.mp3", "1 KB" } }, Rows(form.lvwMedia));
            }
        }

        [Fact]
        public void PlayHandsTheChosenFileToThePlayerAndSaysSoWhenNoneIsChosen()
        {
            using (frmMain form = OpenLibrary())
            {
                form.lvwFolders.Items[1].Selected = true;
                // With no file selected, Play only shows this message and launches nothing.
                Assert.Equal(new[] { "Please choose a file to play." }, Isolation.Answer(() => form.miPlay.PerformClick(), DialogResult.OK));
                Assert.False(File.Exists(Isolation.StubLog));

                form.lvwMedia.Items[0].Selected = true;
                form.miPlay.PerformClick();
                Assert.True(Isolation.WaitFor(() => File.Exists(Isolation.StubLog), 10));
                Assert.Equal("wmplayer.exe play " + Path.Combine(_library, "Concerts", "Encore.mp3") + " (found)", File.ReadAllText(Isolation.StubLog).Trim());
            }
        }

        [Fact]
        public void DeleteRemovesTheFileOnlyWhenConfirmed()
        {
            using (frmMain form = OpenLibrary())
            {
                form.lvwFolders.Items[1].Selected = true;
                Assert.Equal(new[] { "Please choose a file to delete." }, Isolation.Answer(() => form.miDeleteFile.PerformClick(), DialogResult.OK));

                string encore = Path.Combine(_library, "Concerts", "Encore.mp3");
                form.lvwMedia.Items[0].Selected = true;
                // Answering No keeps both the file and its row.
                Assert.Equal(new[] { "Delete this file?" }, Isolation.Answer(() => form.miDeleteFile.PerformClick(), DialogResult.No));
                Assert.True(File.Exists(encore));
                Assert.Single(form.lvwMedia.Items);

                // Yes deletes the file and a second box confirms it; the answers are used in turn,
                // in the order given.
                Assert.Equal(new[] { "Delete this file?", "The file was deleted." }, Isolation.Answer(() => form.miDeleteFile.PerformClick(), DialogResult.Yes, DialogResult.OK));
                Assert.False(File.Exists(encore));
                Assert.Empty(form.lvwMedia.Items);
            }
        }
    }
}
