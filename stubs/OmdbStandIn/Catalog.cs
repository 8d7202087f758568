// Part of the OMDb stand-in: the titles of catalog.xml and the XML answers OMDb gives for them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;

namespace OmdbStandIn
{
    public class Catalog
    {
        public const string PosterHost = "img.omdbapi.com";
        private const int PageSize = 10;
        private readonly List<XElement> titles;

        private Catalog(IEnumerable<XElement> titles)
        {
            this.titles = titles.ToList();
        }

        public static Catalog Load(string path)
        {
            return new Catalog(XDocument.Load(path).Root.Elements("title"));
        }

        public string TitleOf(string imdbID)
        {
            XElement title = Find(imdbID);
            return title == null ? null : (string)title.Attribute("title");
        }

        /// <summary>The XML for an OMDb query: search (s, page), details (i) or a season (i, Season).</summary>
        public string Answer(NameValueCollection query)
        {
            // This stub ignores any apikey and r parameters and answers every query in XML without
            // a key, whereas OMDb refuses a request that has no API key and answers in JSON unless
            // r=xml is given.
            if (!string.IsNullOrEmpty(query["s"]))
                return Search(query["s"].Trim(), query["page"]);
            XElement title = Find(query["i"]);
            if (title == null)
                return Error("Incorrect IMDb ID.");
            if (!string.IsNullOrEmpty(query["Season"]))
                return Season(title, query["Season"]);
            var movie = new XElement("movie", Attr(title, "title", "year", "genre", "director", "writer", "actors", "plot", "imdbRating", "imdbID", "type", "runtime"));
            movie.SetAttributeValue("poster", PosterUrl(title));
            if ((string)title.Attribute("type") == "series")
                movie.SetAttributeValue("totalSeasons", title.Elements("season").Count());
            return Root(new XElement("root", new XAttribute("response", "True"), movie));
        }

        private string Search(string text, string page)
        {
            List<XElement> found = titles.Where(t => ((string)t.Attribute("title")).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            int number;
            if (!int.TryParse(page, out number) || number < 1)
                number = 1;
            List<XElement> onPage = found.Skip((number - 1) * PageSize).Take(PageSize).ToList();
            if (onPage.Count == 0)
                return Error("Movie not found!");
            var root = new XElement("root", new XAttribute("totalResults", found.Count), new XAttribute("response", "True"));
            foreach (XElement title in onPage)
            {
                var result = new XElement("result", Attr(title, "title", "year", "imdbID", "type"));
                result.SetAttributeValue("poster", PosterUrl(title));
                root.Add(result);
            }
            return Root(root);
        }

        private string Season(XElement title, string number)
        {
            XElement season = title.Elements("season").FirstOrDefault(s => (string)s.Attribute("number") == number.Trim());
            if (season == null)
                return Error("Series or season not found!");
            var root = new XElement("root", new XAttribute("Title", (string)title.Attribute("title")), new XAttribute("Season", number.Trim()),
                new XAttribute("totalSeasons", title.Elements("season").Count()), new XAttribute("response", "True"));
            foreach (XElement episode in season.Elements("episode"))
                root.Add(new XElement("result", episode.Attributes()));
            return Root(root);
        }

        private XElement Find(string imdbID)
        {
            return imdbID == null ? null : titles.FirstOrDefault(t => (string)t.Attribute("imdbID") == imdbID.Trim());
        }

        private static IEnumerable<XAttribute> Attr(XElement title, params string[] names)
        {
            return names.Select(n => new XAttribute(n, (string)title.Attribute(n) ?? ""));
        }

        private static string PosterUrl(XElement title)
        {
            return "http://" + PosterHost + "/" + (string)title.Attribute("imdbID") + ".jpg";
        }

        private static string Error(string message)
        {
            return Root(new XElement("root", new XAttribute("response", "False"), new XElement("error", message)));
        }

        private static string Root(XElement root)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + root.ToString(SaveOptions.DisableFormatting);
        }
    }
}
