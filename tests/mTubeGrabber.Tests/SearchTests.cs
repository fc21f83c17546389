/*
 * Drives searches from the main window against the HttpStub server and checks the result items,
 * the status line and the exact feed requests. The query text, the order box and the category list
 * shape the feed URL, and the thumbnails box decides whether image requests follow. An empty query
 * is refused before any request is made and leaves the earlier results in place.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mTubeGrabber.Tests
{
    public class SearchTests
    {
        public SearchTests()
        {
            Isolation.Reset();
        }

        private static ucSearchItem[] Items(frmMain form)
        {
            return form.pnlResults.Controls.Cast<ucSearchItem>().ToArray();
        }

        [Fact]
        public void QueryListsTheMatchingTitlesInTheChosenOrder()
        {
            using (frmMain form = Isolation.Open())
            {
                form.txtSearch.Text = "guitar";
                // Index 3 is "view count", which is sent as orderby=viewCount.
                form.cboOrderBy.SelectedIndex = 3;
                var requests = Isolation.RequestsDuring(() => form.miSearch.PerformClick());

                // Items keep the feed's order, and titles keep characters such as '<', '|', '*'
                // and '?' that file names would lose.
                Assert.Equal(new[] { "How to tune a guitar?", "Guitar solos <live> | part 1", "Learn guitar chords * fast *", "Guitar lesson: the C major scale" },
                    Items(form).Select(i => i.Title));
                // The duration is a count of seconds with " sec" appended.
                Assert.Equal("241 sec", Items(form)[0].Duration);
                Assert.Equal("http://www.youtube.com/watch?v=v003", Items(form)[0].Url);
                // The thumbnail is fetched and shown 120 pixels wide.
                Assert.Equal(120, Items(form)[0].Pic.Image.Width);
                Assert.Equal("Search completed. Results: 4", form.lblStatus.Text);
                Assert.Equal("GET http://gdata.youtube.com/feeds/api/videos?q=guitar&orderby=viewCount&max-results=25", requests[0]);
                // Exactly one thumbnail request is made for each result.
                Assert.Equal(4, requests.Count(r => r.Contains("/thumbnails/")));
            }
        }

        [Fact]
        public void CategoryNarrowsAndNoThumbnailsAsksForNone()
        {
            using (frmMain form = Isolation.Open())
            {
                form.txtSearch.Text = "guitar";
                // Item 8 is the Music category, which adds category=Music; the order stays at its
                // default, published.
                form.lvwCategories.Items[8].Selected = true;
                form.chkNoThumbnails.Checked = true;
                var requests = Isolation.RequestsDuring(() => form.miSearch.PerformClick());

                Assert.Equal(new[] { "Guitar solos <live> | part 1", "Guitar lesson: the C major scale" }, Items(form).Select(i => i.Title));
                // With thumbnails off, the feed query is the only request.
                Assert.Equal(new[] { "GET http://gdata.youtube.com/feeds/api/videos?q=guitar&orderby=published&max-results=25&category=Music" }, requests);
            }
        }

        [Fact]
        public void EmptyQueryIsRefusedSendsNothingAndKeepsTheList()
        {
            using (frmMain form = Isolation.Open())
            {
                form.txtSearch.Text = "cats";
                form.miSearch.PerformClick();
                Assert.Equal(2, Items(form).Length);

                // Blank text counts as an empty query.
                form.txtSearch.Text = "  ";
                var shown = new System.Collections.Generic.List<string>();
                var requests = Isolation.RequestsDuring(() => shown = Isolation.Answer(() => form.miSearch.PerformClick(), DialogResult.OK));

                Assert.Equal(new[] { "Please type something to search for." }, shown);
                Assert.Empty(requests);
                // The refused search leaves the previous two results in place.
                Assert.Equal(2, Items(form).Length);
            }
        }
    }
}
