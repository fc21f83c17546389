/*
 * Drives the video and audio buttons of a search result item against the HttpStub server and
 * checks the file that lands in the library folder. Each test gets a freshly removed library
 * folder, set as the library path before the window opens, and builds its item through a search
 * with thumbnails off. Button state is read through private fields by reflection, with ImageIndex
 * telling the idle, busy, finished and failed looks apart. The short Pocket stage time set by
 * Isolation keeps transfers quick, and one test slows it down on purpose.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Stubs.Server;
using Xunit;

namespace mTubeGrabber.Tests
{
    public class DownloadTests
    {
        private readonly string _library;

        public DownloadTests()
        {
            Isolation.Reset();
            // RemovedFolder only deletes the folder and does not create it, so tests can check
            // that it stays absent.
            _library = Isolation.RemovedFolder("Library");
            General.SetLibraryPath(_library);
        }

        private static Button Button(ucSearchItem item, string name)
        {
            // The buttons are private fields of ucSearchItem; a wrong name makes GetField return
            // null and GetValue then throws NullReferenceException.
            return (Button)typeof(ucSearchItem).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
        }

        /// <summary>Searches through the window and returns the item with that title.</summary>
        private static ucSearchItem Find(frmMain form, string query, string title)
        {
            form.txtSearch.Text = query;
            form.chkNoThumbnails.Checked = true;
            form.miSearch.PerformClick();
            // Single throws unless exactly one result item has that title.
            return form.pnlResults.Controls.Cast<ucSearchItem>().Single(i => i.Title == title);
        }

        private void DownloadsTheMedia(string buttonName, string kind)
        {
            using (frmMain form = Isolation.Open())
            {
                ucSearchItem item = Find(form, "guitar", "Guitar solos <live> | part 1");
                Button button = Button(item, buttonName);
                // The other kind's button, which the click disables while the transfer runs.
                Button other = Button(item, buttonName == "btnDownload" ? "btnAudio" : "btnDownload");
                int shownWhenOtherCameBack = -1;
                // Records the clicked button's image at the moment the other button is enabled
                // again; -1 remains if it never comes back.
                other.EnabledChanged += delegate { if (other.Enabled) shownWhenOtherCameBack = button.ImageIndex; };
                var requests = Isolation.RequestsDuring(() =>
                {
                    button.PerformClick();
                    // ImageIndex 1 marks the finished state; the transfer runs in the background,
                    // so messages are pumped for up to 30 seconds.
                    Assert.True(Isolation.WaitFor(() => button.ImageIndex == 1, 30));
                });

                // The title "Guitar solos <live> | part 1" loses '<', '>' and '|', leaving two
                // spaces between "live" and "part".
                string media = Path.Combine(_library, "Guitar solos live  part 1." + kind);
                Assert.Equal(Pocket.Placeholder(Feed.Catalogue.Single(v => v.Id == "v002"), kind), File.ReadAllText(media));
                // Only the media file remains: the downloaded zip is gone from the folder.
                Assert.Equal(new[] { Path.GetFileName(media) }, Directory.GetFiles(_library).Select(Path.GetFileName));
                // Exactly one GET is expected; its URL after "GET " names the kind between dashes.
                string zip = requests.Single(r => r.StartsWith("GET ")).Substring(4);
                Assert.Contains("-" + kind + "-", zip);
                // The last request asks the server to delete the prepared file once the transfer
                // is done.
                Assert.Contains("POST http://www.seltarel.net/Pocket.asmx http://tempuri.org/DeleteVideo", requests.Last());
                Assert.Equal("Completed", item.Controls["lblInfo"].Text);
                Assert.True(item.Idle);
                // The button stays busy through the transfer: the other one comes back with the play image.
                Assert.Equal(1, shownWhenOtherCameBack);

                // A second click on the finished button plays the file instead of downloading it
                // again.
                button.PerformClick();
                Assert.True(Isolation.WaitFor(() => File.Exists(Isolation.StubLog), 10));
                Assert.Equal("wmplayer.exe play " + media + " (found)", File.ReadAllText(Isolation.StubLog).Trim());
            }
        }

        [Fact]
        public void VideoLandsInTheLibraryAndItsButtonPlaysIt()
        {
            DownloadsTheMedia("btnDownload", "mp4");
        }

        [Fact]
        public void SoundLandsInTheLibraryAndItsButtonPlaysIt()
        {
            DownloadsTheMedia("btnAudio", "mp3");
        }

        [Fact]
        public void AbortPutsTheButtonsBackAndLeavesNoMedia()
        {
            using (frmMain form = Isolation.Open())
            {
                ucSearchItem item = Find(form, "cats", "Funny cats compilation vol. 2");
                var requests = Isolation.RequestsDuring(() =>
                {
                    Button(item, "btnDownload").PerformClick();
                    Assert.False(Button(item, "btnAudio").Enabled);
                    // Clicking the busy button again aborts the transfer, and the item goes idle
                    // in the background.
                    Button(item, "btnDownload").PerformClick();
                    Assert.True(Isolation.WaitFor(() => item.Idle, 15));
                });

                Assert.Equal(0, Button(item, "btnDownload").ImageIndex);
                Assert.True(Button(item, "btnAudio").Enabled);
                // The abort comes before the server is asked whether the file exists.
                Assert.DoesNotContain(requests, r => r.Contains("DoesMediaFileExist"));
                // The folder may not exist at all when nothing was written.
                Assert.False(Directory.Exists(_library) && Directory.GetFiles(_library).Length > 0);
            }
        }

        [Fact]
        public void FailedRequestPutsTheButtonsBack()
        {
            using (frmMain form = Isolation.Open())
            {
                ucSearchItem item = Find(form, "cats", "Funny cats compilation vol. 2");
                // The URL is changed so the request fails; no waiting follows the click, so the
                // failure is handled before PerformClick returns.
                item.Url = "http://www.youtube.com/watch?v=gone";
                foreach (string name in new[] { "btnDownload", "btnAudio" })
                {
                    Button(item, name).PerformClick();

                    // After a failure the video button is back at 0, while the audio button shows
                    // image 3.
                    Assert.Equal(name == "btnDownload" ? 0 : 3, Button(item, name).ImageIndex);
                    Assert.True(Button(item, "btnDownload").Enabled && Button(item, "btnAudio").Enabled);
                    Assert.True(item.Idle);
                }
            }
        }

        [Fact]
        public void FileNeverReadyPutsTheButtonsBack()
        {
            // The Pocket settings are static, so they are saved here and restored in finally to
            // keep later tests at their usual timing.
            int attempts = Pocket.Attempts, stage = Pocket.StageMilliseconds;
            Pocket.Attempts = 1;
            Pocket.StageMilliseconds = 2000;
            try
            {
                using (frmMain form = Isolation.Open())
                {
                    ucSearchItem item = Find(form, "cats", "Funny cats compilation vol. 2");
                    Button(item, "btnDownload").PerformClick();

                    // The waiting text comes from the resources of the current culture, so it is
                    // compared with ReadResourceValue rather than a literal.
                    Assert.True(Isolation.WaitFor(() => item.Controls["lblInfo"].Text == General.ReadResourceValue("AwaitserverCallBack1"), 15));
                    Assert.True(Isolation.WaitFor(() => item.Idle, 5));
                    Assert.Equal(0, Button(item, "btnDownload").ImageIndex);
                    Assert.True(Button(item, "btnAudio").Enabled);
                }
            }
            finally
            {
                Pocket.Attempts = attempts;
                Pocket.StageMilliseconds = stage;
            }
        }

        [Fact]
        public void ExitDuringADownloadAbortsItAndCloses()
        {
            // No using block: the exit must dispose the form itself, which the first assertion
            // checks.
            frmMain form = Isolation.Open();
            ucSearchItem item = Find(form, "rally", "Rally cars on ice");
            var requests = Isolation.RequestsDuring(() =>
            {
                Button(item, "btnDownload").PerformClick();
                // Exit is clicked while the download is still running.
                form.miExit.PerformClick();
            });

            Assert.True(form.IsDisposed);
            Assert.True(item.Idle);
            Assert.DoesNotContain(requests, r => r.Contains("DoesMediaFileExist"));
        }

        [Fact]
        public void UnZipFileWritesEveryEntryToTheOneOutputFile()
        {
            // UnZipFile reads its zip from the library folder, so the zip is built there first.
            Directory.CreateDirectory(_library);
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(Path.Combine(_library, "two.zip"))))
            {
                foreach (string entry in new[] { "first", "second" })
                {
                    zip.PutNextEntry(new ZipEntry(entry + ".bin"));
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(entry + " entry");
                    zip.Write(bytes, 0, bytes.Length);
                }
            }
            using (frmMain form = Isolation.Open())
            {
                ucSearchItem item = Find(form, "rally", "Rally cars on ice");
                // UnZipFile is private; it takes the base name and the extension, here reading
                // two.zip and writing two.mp4.
                bool unzipped = (bool)typeof(ucSearchItem).GetMethod("UnZipFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { "two", ".mp4" });

                Assert.True(unzipped);
                // Both entries are written to two.mp4 in turn, so the second overwrites the first
                // and only its text remains.
                Assert.Equal("second entry", File.ReadAllText(Path.Combine(_library, "two.mp4")));
            }
        }
    }
}
