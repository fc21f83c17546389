/*
 * Drives the registration panel of the main window and checks what activation sends, what it shows
 * and what it stores. Each test starts from Isolation.Reset, so the stored email and key begin
 * empty, and a refusal is proven by reading them back as empty strings. Message boxes are answered
 * by Isolation.Answer, which also returns their texts, and server calls are collected by
 * Isolation.RequestsDuring.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace mTubeGrabber.Tests
{
    public class ActivationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this wipes the stored settings and the
        /// stub log before every test.
        /// </summary>
        public ActivationTests()
        {
            Isolation.Reset();
        }

        [Fact]
        public void ActivationIsSentRefusedAndNothingIsStored()
        {
            using (frmMain form = Isolation.Open())
            {
                form.miRegister.PerformClick();
                form.txtEmail.Text = "ana@example.org";
                form.txtKey.Text = "ABCD-1234";
                var shown = new System.Collections.Generic.List<string>();
                // The click is wrapped twice: Answer closes the result box with OK so PerformClick
                // can return, and RequestsDuring records the single SOAP call made meanwhile;
                // shown is assigned inside the lambda to carry the box texts out.
                var requests = Isolation.RequestsDuring(() => shown = Isolation.Answer(() => form.miActivate.PerformClick(), DialogResult.OK));

                Assert.Equal(new[] { "POST http://activation.example/mTubeActivator.asmx http://tempuri.org/ActivatemTubeGrabber" }, requests);
                Assert.Equal(new[] { "Not activated: This licence key is not valid." }, shown);
                // A refused key leaves both stored values as empty as Reset left them.
                Assert.Equal("", General.GetEmail());
                Assert.Equal("", General.GetLicenseKey());
            }
        }

        [Fact]
        public void EmptyEmailOrKeyIsRefusedAndSendsNothing()
        {
            using (frmMain form = Isolation.Open())
            {
                form.miRegister.PerformClick();
                form.txtKey.Text = "ABCD-1234";
                var requests = Isolation.RequestsDuring(() =>
                {
                    // With the email still empty, the email is the reason for refusal; the second
                    // check then uses a whitespace-only key, so blank text counts as missing.
                    Assert.Equal(new[] { "Please type your email address." }, Isolation.Answer(() => form.miActivate.PerformClick(), DialogResult.OK));
                    form.txtEmail.Text = "ana@example.org";
                    form.txtKey.Text = " ";
                    Assert.Equal(new[] { "Please type your licence key." }, Isolation.Answer(() => form.miActivate.PerformClick(), DialogResult.OK));
                });
                // Neither refusal reaches the server.
                Assert.Empty(requests);
            }
        }

        [Fact]
        public void PurchaseLinkOpensThePageInTheBrowser()
        {
            using (frmMain form = Isolation.Open())
            {
                form.miRegister.PerformClick();
                // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked
                // as a real click would, with the label's first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.llURL, new object[] { new LinkLabelLinkClickedEventArgs(form.llURL.Links[0]) });

                // The browser runs as a separate process, so the test waits up to 10 seconds for
                // the log line it writes.
                Assert.True(Isolation.WaitFor(() => File.Exists(Isolation.StubLog), 10));
                Assert.Equal("iexplore.exe open http://www.seltarel.net/", File.ReadAllText(Isolation.StubLog).Trim());
            }
        }
    }
}
