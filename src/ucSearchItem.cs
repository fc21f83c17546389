/*
 * Runs one search-result row that fetches a video or only its audio. A click asks Pocket for a
 * media link and an attempt count, then a worker thread polls Pocket with growing sleeps until the
 * file is ready, downloads it as a zip while updating the progress bar, unpacks it into the
 * library folder and deletes the zip. Each button's image index doubles as its state: 0 or 3 idle,
 * 2 busy (a click aborts), 1 finished (a click raises ViewFile). The worker touches the UI only
 * through Invoke on delegates built in the constructor, and shares AbortThread, Idle, _audioOnly,
 * _urlMP and _title with the click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using mTubeGrabber.net.seltarel.www;
using System.Net;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace mTubeGrabber
{
    public partial class ucSearchItem : UserControl
    {

        #region "Initial Variables"

        public delegate void AlertStatusBarEventHandler(string _message);
        public event AlertStatusBarEventHandler _delegateAlertStatusBar;

        /// <summary>
        /// Set in the constructor. The worker thread invokes it to switch between the busy and idle
        /// button images.
        /// </summary>
        public DelegateToggleAbortButton _delegateToggleAbortButton;

        public DelegateUpdateProgressBarText _delegateUpdateProgressBarText;
        public delegate void DelegateUpdateProgressBarText(string _val);

        public DelegateThreadFinished _delegateThreadFinished;
        public delegate void DelegateThreadFinished(bool _success);

        public DelegateUpdateProgressBarValue _delegateUpdateProgressBarValue;
        public delegate void DelegateUpdateProgressBarValue(double _val);

        public DelegateThreadAborted _delegateThreadAborted;
        public delegate void DelegateThreadAborted();

        /// <summary>
        /// Counts polls that found the file not ready yet. It is reset to 0 on each click, and
        /// reaching _downloadAttempts ends polling with a timeout message.
        /// </summary>
        private int _tmrAttempts = 0;

        /// <summary>
        /// First field of the GetVideo reply. It is the URL that DownloadMedia fetches, the key
        /// passed to DoesMediaFileExist, and the value passed to DeleteVideo once the download is
        /// done.
        /// </summary>
        private string _urlMP = "";

        /// <summary>
        /// Snapshot of the title taken at click time with illegal characters removed. Both
        /// DownloadMedia and the play branches build file names from it, so the names they produce
        /// match.
        /// </summary>
        private string _title = "";
        private string _url = "";
        private string _outFile;

        private Color _color;

        /// <summary>
        /// Set by the busy-button click or AbortDownload, read by the worker after each poll sleep
        /// and after each downloaded chunk. An abort is noticed only at those points.
        /// </summary>
        public bool AbortThread = false;
        /// <summary>
        /// False from the click until ToggleAbortButton(false) or ThreadFinished. DownloadMedia's
        /// catch reads it to decide whether the buttons still need resetting.
        /// </summary>
        public bool Idle = true;

        /// <summary>
        /// Chooses which button is the active one, the .mp3 or .mp4 extension, and the flag sent to
        /// GetVideo and DoesMediaFileExist.
        /// </summary>
        public bool _audioOnly = false;
        /// <summary>
        /// Replaced by the second field of each GetVideo reply. It bounds both the polling loop and
        /// the _tmrAttempts timeout.
        /// </summary>
        private int _downloadAttempts = 10; //default will be 10 attempts.

        #endregion Initial Variables
        
        public ucSearchItem()
        {
            InitializeComponent();
            // Wraps the private UI methods in delegates so the worker thread can marshal calls
            // onto the UI thread with Invoke. _delegateUpdateInfo is declared further down but is
            // assigned here.
            _delegateUpdateProgressBarValue = new DelegateUpdateProgressBarValue(UpdateProgressBarValue);
            _delegateThreadFinished = new DelegateThreadFinished(ThreadFinished);
            _delegateUpdateProgressBarText = new DelegateUpdateProgressBarText(UpdateProgressBarText);
            _delegateThreadAborted = new DelegateThreadAborted(ThreadAborted);
            _delegateUpdateInfo = new DelegateUpdateInfo(UpdateInfo);
            _delegateToggleAbortButton = new DelegateToggleAbortButton(ToggleAbortButton);
        }

        #region Thread Progress

        public delegate void DelegateUpdateInfo(string _msg);
        public DelegateUpdateInfo _delegateUpdateInfo;
        public delegate void DelegateToggleAbortButton(bool _flag);

        /// <summary>
        /// True keeps the active button's busy image, so a click aborts, and the other one
        /// disabled. False restores the idle image of the active button, re-enables the other one
        /// and sets Idle.
        /// </summary>
        private void ToggleAbortButton(bool _flag)
        {
            if (_audioOnly)
            {
                // 3 and 0 are the idle images the click handlers test for, and 2 is the busy image
                // whose click sets AbortThread.
                btnAudio.ImageIndex = _flag ? 2 : 3;
                btnDownload.Enabled = !_flag;
            }
            else
            {
                btnDownload.ImageIndex = _flag ? 2 : 0;
                btnAudio.Enabled = !_flag;
            }
            Idle = !_flag;
        }


        private void ThreadAborted()
        {
            // Puts the bar back to 0 and clears the status text for a fresh start.
            ProgBar.Value = 0;
            lblInfo.Text = "";
        }

        private void LoadTitle(string _title)
        {
            txtTitle.Text = _title;
        }

        /// <summary>
        /// _success is not read. The button switches to its play image and the item is idle again.
        /// </summary>
        private void ThreadFinished(bool _success)
        {
            try
            {
                lblInfo.Refresh();
                if (_audioOnly)
                {
                    // Image 1 makes the next click on this button raise ViewFile for the finished
                    // file instead of downloading again.
                    btnAudio.ImageIndex = 1; //change image
                    btnDownload.Enabled = true;
                }
                else
                {
                    btnDownload.ImageIndex = 1; //change image
                    btnAudio.Enabled = true;
                }
                Idle = true;
            }
            catch
            {
                // Runs if updating the controls throws. The failure is reported through the
                // status-bar event instead.
                _delegateAlertStatusBar(General.ReadResourceValue("ThreadFinished"));
            }
        }

        private void UpdateProgressBarValue(double _val)
        {
            // Convert.ToInt16 rounds to the nearest integer, so 3.2768 shows 3 and 99.6 shows 100.
            ProgBar.Value = Convert.ToInt16(_val);
        }

        private void UpdateProgressBarText(string _val)
        {
            lblInfo.Text = _val;
            // Refresh repaints the label at once instead of waiting for the next paint cycle.
            lblInfo.Refresh();
        }

        public string  OutFile
        {
            get { return _outFile; }
            set { _outFile = value; }
        }

        /// <summary>
        /// UpdateProgressBarValue and ThreadAborted write the bar through this property.
        /// </summary>
        public ProgressBar2 ProgBar
        {
            get { return progressBar1; }
            set { progressBar1 = value; }
        }

        public PictureBox2 Pic
        {
            get { return picImage; }
            set { picImage = value; }
        }

        /// <summary>
        /// Reads the text box live. The click handlers copy it into _title so later edits don't
        /// change the file name.
        /// </summary>
        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public string Duration
        {
            get { return lblDuration.Text; }
            set { lblDuration.Text = value; }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }


        public Color MyColor
        {
            get { return _color; }
            set { _color = value; }
        }

        #endregion Thread Progress

        private void btnDownload_Click(object sender, EventArgs e)
        {

            #region downloading

            try
            {
                // The current image tells the click's meaning. 0 starts a video request, 2 aborts
                // one in progress, 1 plays the finished file.
                if (this.btnDownload.ImageIndex == 0)
                {
                    #region initial

                    _audioOnly = false;
                    AbortThread = false;
                    progressBar1.Value = 0;
                    // The other button is disabled so only one request per row runs at a time.
                    btnAudio.Enabled = false;
                    btnDownload.ImageIndex = 2;
                    Idle = false;
                    _tmrAttempts = 0;
                    // Example: "a/b:c?" becomes "abc". Dots are removed later, when file names are
                    // built.
                    _title = RemoveIllegalCharacters(Title);

                    #endregion initial

                    #region call web service

                    lblInfo.Text = General.ReadResourceValue("Requesting");
                    // The label is repainted before the blocking GetVideo call, otherwise the text
                    // would not show until the call returns.
                    lblInfo.Refresh();
                    Pocket p = new Pocket();
                    // The reply is split on '|'. Field 0 is the media URL and field 1 the number
                    // of polls allowed.
                    string[] _video = p.GetVideo(_url, false).Split('|');
                    _urlMP = _video[0];
                    // A reply without a second field, or with a non-numeric one, throws here and
                    // lands in the catch below, which resets the buttons.
                    _downloadAttempts = Convert.ToInt16(_video[1]);

                    #endregion call web service

                    #region loopcallback

                    lblInfo.Text = General.ReadResourceValue("Validating");
                    lblInfo.Refresh();
                    // Polling and downloading run on a new thread so the UI stays responsive. The
                    // fields set above must be ready before Start, as the thread reads them.
                    System.Threading.Thread aux = new System.Threading.Thread(new System.Threading.ThreadStart(this.AwaitserverCallBack));
                    aux.Start();

                    #endregion loopcallback
                }
                else if (this.btnDownload.ImageIndex == 2)
                {
                    // Only raises the flag. The worker stops at its next check and then calls
                    // ToggleAbortButton(false) itself.
                    AbortThread = true;
                }
                else if (this.btnDownload.ImageIndex == 1)
                {
                    // This path has to match the one DownloadMedia writes: library path, title
                    // without dots, extension. A title "My.Clip" opens "MyClip.mp4".
                    this.ViewFile(General.GetLibraryPath() + "\\" + _title.Replace(".", "") + ".mp4");
                }
            }
            catch
            {
                // Any failure before the thread starts, such as a GetVideo error, restores the
                // idle images and re-enables both buttons.
                _delegateAlertStatusBar(General.ReadResourceValue("btnDownload_Click"));
                btnDownload.Enabled = true;
                ToggleAbortButton(false);
            }

            #endregion downloading

        }

        /// <summary>
        /// Strips the nine characters \ / : * ? " &lt; &gt; | one after another. The value is only
        /// shortened, never replaced, so "a&lt;b&gt;" becomes "ab".
        /// </summary>
        public static string RemoveIllegalCharacters(string _fileIn)
        {
            return _fileIn.Replace("\\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "");
        }

        private void DownloadMedia()
        {

            #region trap download errors
            WebResponse myResp = null;
            try
            {
                // Cleared here so an abort raised while polling cannot cancel a download that has
                // just been decided.
                this.AbortThread = false;

                #region get file from server
                DelegateUpdateInfo d = new DelegateUpdateInfo(this._delegateUpdateInfo);
                // Invoke blocks the worker until the UI thread has applied the update, so messages
                // appear in order.
                this.Invoke(d, "Downloading...");

                DelegateToggleAbortButton m = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                // The active button stays busy during the transfer, so a click still aborts it.
                this.Invoke(m, true);

                WebRequest myReq = WebRequest.Create(_urlMP);
                myResp = myReq.GetResponse();
                // ContentLength is the total used for the percentage. When the server sends no
                // length it is -1, and the branch below then reports 100 for every chunk.
                double MaxBytes = Convert.ToInt32(myResp.ContentLength);
                byte[] buffer = new byte[32768];
                this.Invoke(new DelegateUpdateProgressBarValue(this._delegateUpdateProgressBarValue), 0.0);
                int CurByte = 0;
                string _ext = "";
                if (_audioOnly)
                {
                    _ext = ".mp3";
                }
                else
                {
                    _ext = ".mp4";
                }
                 // Example: a _title of "My.Clip" gives "MyClip", then "MyClip.mp4" or
                 // "MyClip.mp3".
                 string _fileName = _title.Replace(".", "");
                //check for existance
                    if (File.Exists(General.GetLibraryPath() + "\\" + _fileName + _ext))
                    {
                        // Any earlier copy of the output is removed before the new one is
                        // downloaded.
                        File.Delete(General.GetLibraryPath() + "\\" + _fileName + _ext);
                    }
                    if (!Directory.Exists(General.GetLibraryPath()))
                    {
                        // The folder is created before the FileStream opens a file inside it.
                        Directory.CreateDirectory(General.GetLibraryPath());
                    }
                
                using (Stream responseStream = myResp.GetResponseStream())
                {
                    // FileMode.Create truncates a .zip left behind by an earlier aborted run.
                    using (FileStream fileStream = new FileStream(General.GetLibraryPath() + "\\" + _fileName + ".zip", FileMode.Create))
                    {
                        int BytesRead;
                        while ((BytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // The loop returns at once, so the partial .zip stays on disk and
                            // neither the unzip nor DeleteVideo runs.
                            if (AbortThread)
                            {
                                DelegateToggleAbortButton y = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                                this.Invoke(y, false);
                                return;
                            }
                            CurByte += BytesRead;
                            // Guards against more bytes arriving than announced, which would push
                            // the percentage past 100.
                            if (myResp.ContentLength < CurByte)
                            {
                                DelegateUpdateProgressBarValue progress = new DelegateUpdateProgressBarValue(this._delegateUpdateProgressBarValue);
                                this.Invoke(progress, 100.0);
                            }
                            else
                            {
                                try
                                {
                                    DelegateUpdateProgressBarValue percent = new DelegateUpdateProgressBarValue(this._delegateUpdateProgressBarValue);
                                    // Example: after 32768 of 1,000,000 bytes the bar gets 3.2768,
                                    // shown as 3.
                                    this.Invoke(percent, ((CurByte / MaxBytes) * 100.0));
                                }
                                catch
                                {
                                }
                            }
                            fileStream.Write(buffer, 0, BytesRead);
                        }
                    }
                }

                #endregion get file from server

                // The bar text reports whether unpacking succeeded. UnZipFile returns false
                // instead of throwing.
                if (UnZipFile(_fileName, _ext))
                {
                    DelegateUpdateProgressBarText u = new DelegateUpdateProgressBarText(this._delegateUpdateProgressBarText);
                    this.Invoke(u, General.ReadResourceValue("Completed"));
                }
                else
                {
                    DelegateUpdateProgressBarText u = new DelegateUpdateProgressBarText(this._delegateUpdateProgressBarText);
                    this.Invoke(u, General.ReadResourceValue("UNZIPERROR"));
                }
                // The zip is deleted whether unpacking succeeded or not.
                if (File.Exists(General.GetLibraryPath() + "\\" + _fileName + ".zip"))
                {
                    File.Delete(General.GetLibraryPath() + "\\" + _fileName + ".zip");
                }
                DelegateThreadFinished t = new DelegateThreadFinished(this._delegateThreadFinished);
                // ThreadFinished runs before DeleteVideo, so the button already shows the finished
                // state if that last call throws.
                this.Invoke(t, true);

                Pocket p = new Pocket();
                p.DeleteVideo(_urlMP);
            }
            catch
            {
                // Closes the response here because the using blocks above do not cover it. Every
                // failure along the download path ends here.
                if (myResp != null)
                {
                    myResp.Close();
                }
                DelegateUpdateProgressBarText error = new DelegateUpdateProgressBarText(this._delegateUpdateProgressBarText);
                this.Invoke(error, General.ReadResourceValue("DownloadMedia"));
                // Before ThreadFinished the buttons are still busy: they go back to idle.
                if (!Idle)
                {
                    DelegateToggleAbortButton y = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                    this.Invoke(y, false);
                }
            }
            #endregion trap download errors
        }


        /// <summary>
        /// Opens &lt;library&gt;\&lt;_file&gt;.zip and writes each entry's bytes to
        /// &lt;library&gt;\&lt;_file&gt;&lt;_ext&gt;, creating that file anew for each entry.
        /// Returns true only if no step threw, and false otherwise.
        /// </summary>
        private bool UnZipFile(string _file, string _ext)
        {
            bool _success = false;
            DelegateUpdateInfo d = new DelegateUpdateInfo(this._delegateUpdateInfo);
            this.Invoke(d, General.ReadResourceValue("Inflating"));

            try
            {
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(General.GetLibraryPath() + "\\" + _file + ".zip")))
                {
                    while (s.GetNextEntry() != null)
                    {
                        string fileName = _file + _ext;

                        if (fileName != String.Empty)
                        {

                            using (FileStream streamWriter = File.Create(General.GetLibraryPath() + "\\" + _file + _ext))
                            {

                                int size = 2048;
                                byte[] data = new byte[2048];
                                // Copies 2048 bytes at a time. A Read of 0 marks the end of the
                                // current entry.
                                while (true)
                                {
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                _success = true;
            }
            catch
            {
            }

            return _success;
        }

        #region "Abort Functions"

        /// <summary>
        /// Same effect as clicking the busy button. The worker notices it at its next check.
        /// </summary>
        public void AbortDownload()
        {
            AbortThread = true;
        }

        #endregion

        #region Loop Callback
        /// <summary>
        /// Runs on the worker thread. It polls up to _downloadAttempts times, reporting the
        /// conversion stage each time, and hands over to DownloadMedia on the same thread once the
        /// file exists.
        /// </summary>
        private void AwaitserverCallBack()
        {
            int _timeToSleep = 5000;

            Pocket p = null;

            try
            {
                p = new Pocket();

                for (int _counter = 0; _counter < this._downloadAttempts ; _counter++)
                {
                    try
                    {
                        // Sleeping comes before every poll, including the first, so the service
                        // gets time to begin.
                        System.Threading.Thread.Sleep(_timeToSleep); //<- sleep first

                        // The delay grows by 500 ms per poll: 5.0 s, 5.5 s, 6.0 s, and so on. Ten
                        // polls sleep 72.5 s in total.
                        _timeToSleep = _timeToSleep + 500;

                        if (AbortThread)
                        {
                            // On an abort the buttons return to idle and the thread ends without
                            // another poll.
                            DelegateToggleAbortButton y = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                            this.Invoke(y, false);
                            return;
                        }

                        #region Server Response

                        int _status = 0;
                        // _status is filled by ref with the conversion stage, which selects the
                        // message below. A value outside 0 to 4 leaves _message empty and blanks
                        // the label.
                        bool _exists = p.DoesMediaFileExist(_urlMP, ref _status, this._audioOnly);
                        if (_exists)
                        {
                            // DownloadMedia resets the buttons on every path it takes, so this
                            // returns straight away.
                            DownloadMedia();
                            return;
                        }


                        #endregion Server Response


                        #region Display Error

                        _tmrAttempts = _tmrAttempts + 1;
                        // The poll that reaches the limit shows the timeout message instead of a
                        // stage. The break then falls through to the idle reset below.
                        if (_tmrAttempts == _downloadAttempts)
                        {
                            DelegateUpdateInfo f = new DelegateUpdateInfo(this._delegateUpdateInfo);
                            this.Invoke(f, General.ReadResourceValue("AwaitserverCallBack1"));
                            break;
                        }
                        else
                        {
                            //give a reason!

                            string _message = "";
                            switch (_status)
                            {
                                case 0:
                                    _message = General.ReadResourceValue("Locating");
                                    break;
                                case 1:
                                    _message = General.ReadResourceValue("Requesting");
                                    break;
                                case 2:
                                    _message = General.ReadResourceValue("Converting");
                                    break;
                                case 3:
                                    _message = General.ReadResourceValue("Compressing");
                                    break;
                                case 4:
                                    _message = General.ReadResourceValue("Downloading");
                                    break;

                            }


                            DelegateUpdateInfo d = new DelegateUpdateInfo(this._delegateUpdateInfo);
                            this.Invoke(d, _message);
                        }

                        #endregion Display Error

                    }
                    catch 
                    {
                        // A failed poll shows an error but does not count toward _tmrAttempts. The
                        // loop still ends when _counter reaches the limit.
                        DelegateUpdateInfo d = new DelegateUpdateInfo(this._delegateUpdateInfo);
                        this.Invoke(d, General.ReadResourceValue("AwaitserverCallBack2"));
                    }

                }
                // The file never became ready: the buttons go back to idle.
                DelegateToggleAbortButton t = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                this.Invoke(t, false);
            }
            catch
            {
                // Reached if creating Pocket throws. It reports the error and restores idle
                // buttons.
                DelegateUpdateInfo d = new DelegateUpdateInfo(this._delegateUpdateInfo);
                this.Invoke(d, General.ReadResourceValue("AwaitserverCallBack3"));
                DelegateToggleAbortButton y = new DelegateToggleAbortButton(this._delegateToggleAbortButton);
                this.Invoke(y, false);
            }
        }

        /// <summary>
        /// Unlike UpdateProgressBarText, this does not call Refresh.
        /// </summary>
        private void UpdateInfo(string _msg)
        {
            lblInfo.Text = _msg;
        }

        #endregion


        public delegate void ViewFileEventHandler(string _movieName);
        /// <summary>
        /// Raised with the full path of the finished file when a button showing image 1 is clicked.
        /// </summary>
        public event  ViewFileEventHandler ViewFile;
        
        private void btnAudio_Click(object sender, EventArgs e)
        {

            try
            {
                // Mirrors btnDownload_Click with image 3 as the idle state, true passed to
                // GetVideo and the .mp3 extension.
                if (this.btnAudio.ImageIndex == 3)
                {

                    #region initial
                    _audioOnly = true;
                    AbortThread = false;
                    progressBar1.Value = 0;
                    btnDownload.Enabled = false;
                    btnAudio.ImageIndex = 2;
                    Idle = false;
                    _tmrAttempts = 0;
                    _title = RemoveIllegalCharacters(Title);

                     btnDownload.Enabled = false;

                    #endregion initial

                    #region call web service

                    lblInfo.Text = General.ReadResourceValue("Requesting");
                    lblInfo.Refresh();
                    Pocket p = new Pocket();
                    // The true argument asks for audio. The reply has the same "url|attempts"
                    // form.
                    string[] _video = p.GetVideo(_url, true).Split('|');
                    _urlMP = _video[0];
                    _downloadAttempts = Convert.ToInt16(_video[1]);

                    #endregion call web service

                    #region loopcallback

                    lblInfo.Text = General.ReadResourceValue("Validating");
                    lblInfo.Refresh();
                    System.Threading.Thread aux = new System.Threading.Thread(new System.Threading.ThreadStart(this.AwaitserverCallBack));
                    aux.Start();

                    #endregion loopcallback
                }
                else if (this.btnAudio.ImageIndex == 2)
                {
                    AbortThread = true;
                }
                else if (this.btnAudio.ImageIndex == 1)
                {
                    // Matches the path DownloadMedia writes when _audioOnly is true.
                    this.ViewFile(General.GetLibraryPath() + "\\" + _title.Replace(".", "") + ".mp3");
                }
            }
            catch 
            {
                // As _audioOnly is already true, ToggleAbortButton restores image 3 and re-enables
                // the video button.
                _delegateAlertStatusBar(General.ReadResourceValue("Error")); 
                this.btnDownload.Enabled = true;
                ToggleAbortButton(false);
            }

          

        }
           
    }
}
