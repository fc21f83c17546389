// The video feed stand-in (gdata.youtube.com): an Atom feed of the videos in catalogue.tsv that
// hold every word of q, narrowed by category and sorted by orderby; thumbnails are blank images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace Stubs.Server
{
    public class Video
    {
        public string Id, Title, Category, Seconds, Published, Author, Content;
        public double Rating;
        public long Views;
    }

    public static class Feed
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace Media = "http://search.yahoo.com/mrss/";
        private static readonly XNamespace Yt = "http://gdata.youtube.com/schemas/2007";

        public static readonly List<Video> Catalogue = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.tsv"))
            .Where(line => !line.StartsWith("#") && line.Trim() != "")
            .Select(line => line.Split('\t'))
            .Select(f => new Video
            {
                Id = f[0], Title = f[1], Category = f[2], Seconds = f[3], Published = f[4],
                Rating = double.Parse(f[5], CultureInfo.InvariantCulture), Views = long.Parse(f[6]), Author = f[7], Content = f[8]
            })
            .ToList();

        public static string PageUrl(Video video)
        {
            return "http://www.youtube.com/watch?v=" + video.Id;
        }

        public static Response Answer(Request request)
        {
            if (request.Url.AbsolutePath.StartsWith("/thumbnails/"))
            {
                // Every path under /thumbnails/ gets this same grey 120 by 90 PNG, whatever video
                // id the path names.
                using (Bitmap blank = new Bitmap(120, 90))
                using (Graphics g = Graphics.FromImage(blank))
                using (MemoryStream png = new MemoryStream())
                {
                    g.Clear(Color.LightGray);
                    blank.Save(png, ImageFormat.Png);
                    return new Response { ContentType = "image/png", Body = png.ToArray() };
                }
            }
            if (request.Url.AbsolutePath != "/feeds/api/videos")
            {
                return Response.Text(404, "text/plain", "Not found");
            }

            var query = HttpUtility.ParseQueryString(request.Url.Query);
            string[] words = (query["q"] ?? "").ToLowerInvariant().Split(new[] { ' ', '+' }, StringSplitOptions.RemoveEmptyEntries);
            string category = query["category"];
            // Parameters other than q, category, max-results and orderby, such as start-index, are
            // ignored, so only the first page of matches can be fetched.
            int max = int.Parse(query["max-results"] ?? "25");

            // Relevance here is a plain count of substring hits with title hits counted twice: for
            // q=cat, the title "Cat cat" and the content "a cat" score 2*2+1 = 5.
            Func<Video, int> hits = v => words.Sum(w => Count(v.Title, w) * 2 + Count(v.Content, w) + Count(v.Author, w));
            IEnumerable<Video> found = Catalogue
                .Where(v => words.All(w => (v.Title + " " + v.Content + " " + v.Author).ToLowerInvariant().Contains(w)))
                .Where(v => string.IsNullOrEmpty(category) || v.Category == category);
            switch (query["orderby"])
            {
                case "published": found = found.OrderByDescending(v => v.Published, StringComparer.Ordinal); break;
                case "rating": found = found.OrderByDescending(v => v.Rating); break;
                case "viewCount": found = found.OrderByDescending(v => v.Views); break;
                default: found = found.OrderByDescending(hits); break;
            }

            XElement feed = new XElement(Atom + "feed",
                new XAttribute(XNamespace.Xmlns + "media", Media), new XAttribute(XNamespace.Xmlns + "yt", Yt),
                new XElement(Atom + "title", "Videos matching: " + query["q"]),
                found.Take(max).Select(v => new XElement(Atom + "entry",
                    new XElement(Atom + "id", "http://gdata.youtube.com/feeds/api/videos/" + v.Id),
                    new XElement(Atom + "published", v.Published),
                    new XElement(Atom + "updated", v.Published),
                    new XElement(Atom + "title", new XAttribute("type", "text"), v.Title),
                    new XElement(Atom + "content", new XAttribute("type", "text"), v.Content),
                    new XElement(Atom + "link", new XAttribute("rel", "alternate"), new XAttribute("type", "text/html"), new XAttribute("href", PageUrl(v))),
                    new XElement(Atom + "author", new XElement(Atom + "name", v.Author)),
                    new XElement(Media + "group",
                        new XElement(Media + "category", new XAttribute("label", v.Category), v.Category),
                        new XElement(Media + "thumbnail", new XAttribute("url", "http://gdata.youtube.com/thumbnails/" + v.Id + ".png"), new XAttribute("width", "120"), new XAttribute("height", "90")),
                        new XElement(Yt + "duration", new XAttribute("seconds", v.Seconds))))));
            // The feed carries no openSearch totals and no next link, unlike the real video feed.
            return Response.Text(200, "application/atom+xml; charset=UTF-8", new XDocument(feed).ToString());
        }

        private static int Count(string text, string word)
        {
            int count = 0;
            for (int at = text.IndexOf(word, StringComparison.OrdinalIgnoreCase); at >= 0; at = text.IndexOf(word, at + word.Length, StringComparison.OrdinalIgnoreCase))
            {
                count++;
            }
            return count;
        }
    }
}
