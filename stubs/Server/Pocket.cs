// The conversion service stand-in (www.seltarel.net/Pocket.asmx, SOAP 1.1). It cannot convert:
// GetVideo starts making a zip that holds a placeholder media file built from the video's
// catalogue entry and kind, going through stages 0..4; DoesMediaFileExist answers from that zip's
// state, DeleteVideo removes it, and a GET of the zip address returns it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.Server
{
    public static class Pocket
    {
        private static readonly XNamespace Tempuri = Soap.Tempuri;
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "mTubeGrabber.Server." + Guid.NewGuid().ToString("N"));
        private static readonly Dictionary<string, int> Stages = new Dictionary<string, int>();

        /// <summary>How long each of the five stages of making a zip takes.</summary>
        public static int StageMilliseconds = 1500;

        /// <summary>How many times the client is told to poll.</summary>
        public static int Attempts = 10;

        public static Response Answer(Request request)
        {
            if (request.Method == "GET")
            {
                string zip = ZipPath(request.Url.ToString());
                return File.Exists(zip) ? new Response { ContentType = "application/zip", Body = File.ReadAllBytes(zip) } : Response.Text(404, "text/plain", "Not found");
            }
            XElement call = Soap.Call(request);
            Func<string, string> argument = name => (string)call.Element(Tempuri + name);
            XElement[] results;
            switch (call.Name.LocalName)
            {
                case "GetVideo":
                    results = new[] { new XElement(Tempuri + "GetVideoResult", GetVideo(argument("_url"), bool.Parse(argument("_audioOnly")))) };
                    break;
                case "DoesMediaFileExist":
                    string url = argument("_url");
                    int stage;
                    lock (Stages)
                    {
                        Stages.TryGetValue(url, out stage);
                    }
                    results = new[] { new XElement(Tempuri + "DoesMediaFileExistResult", File.Exists(ZipPath(url)) ? "true" : "false"), new XElement(Tempuri + "_status", stage) };
                    break;
                case "DeleteVideo":
                    File.Delete(ZipPath(argument("_url")));
                    results = new XElement[0];
                    break;
                default:
                    return Response.Text(500, "text/plain", "No such method: " + call.Name.LocalName);
            }
            return Soap.Reply(call, results);
        }

        /// <summary>The zip a video page's video (or sound) will be in, and how often to poll for it.</summary>
        private static string GetVideo(string pageUrl, bool audioOnly)
        {
            Video video = Feed.Catalogue.First(v => Feed.PageUrl(v) == pageUrl);
            string kind = audioOnly ? "mp3" : "mp4";
            string zipUrl = "http://www.seltarel.net/media/" + video.Id + "-" + kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".zip";
            new Thread(() => Make(zipUrl, video, kind)) { IsBackground = true }.Start();
            return zipUrl + "|" + Attempts;
        }

        private static void Make(string zipUrl, Video video, string kind)
        {
            for (int stage = 0; stage <= 4; stage++)
            {
                lock (Stages)
                {
                    Stages[zipUrl] = stage;
                }
                Thread.Sleep(StageMilliseconds);
            }
            Directory.CreateDirectory(Folder);
            string making = ZipPath(zipUrl) + ".part";
            using (ZipArchive zip = ZipFile.Open(making, ZipArchiveMode.Create))
            using (StreamWriter media = new StreamWriter(zip.CreateEntry(video.Id + "." + kind, CompressionLevel.NoCompression).Open()))
            {
                media.Write(Placeholder(video, kind));
            }
            File.Move(making, ZipPath(zipUrl));
        }

        /// <summary>The placeholder media: the video's entry as text, 100 lines a second of its length.</summary>
        public static string Placeholder(Video video, string kind)
        {
            StringBuilder text = new StringBuilder();
            text.Append("placeholder " + kind + " of " + video.Id + ": " + video.Title + " (" + video.Seconds + " s, " + video.Author + ")\n");
            for (int line = 0; line < int.Parse(video.Seconds) * 100; line++)
            {
                text.Append(kind + " " + video.Id + " " + line + "\n");
            }
            return text.ToString();
        }

        private static string ZipPath(string zipUrl)
        {
            return Path.Combine(Folder, Path.GetFileName(new Uri(zipUrl).AbsolutePath));
        }
    }
}
