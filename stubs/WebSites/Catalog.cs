// Stand-in web sites: the films that the Amazon and IMDB stand-ins answer from (catalog.xml).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace WebSites
{
    class Film
    {
        public string Asin, ImdbID, Upc, Title, Year, DvdRelease, TheatricalRelease, Studio, Rating,
            Runtime, Country, Language, UserRating, Outline, Plot;
        public List<string> Directors, Actors, Genres;
    }

    class Catalog
    {
        public readonly List<Film> Films = new List<Film>();

        public static Catalog Load(string fileName)
        {
            Catalog catalog = new Catalog();
            foreach (XElement film in XDocument.Load(fileName).Root.Elements("film"))
            {
                catalog.Films.Add(new Film
                {
                    Asin = (string)film.Attribute("asin"),
                    ImdbID = (string)film.Attribute("imdb"),
                    Upc = (string)film.Attribute("upc"),
                    Title = (string)film.Element("title"),
                    Year = (string)film.Element("year"),
                    DvdRelease = (string)film.Element("dvdRelease"),
                    TheatricalRelease = (string)film.Element("released"),
                    Studio = (string)film.Element("studio"),
                    Rating = (string)film.Element("rating"),
                    Runtime = (string)film.Element("runtime"),
                    Country = (string)film.Element("country"),
                    Language = (string)film.Element("language"),
                    UserRating = (string)film.Element("userRating"),
                    Outline = (string)film.Element("outline"),
                    Plot = (string)film.Element("plot"),
                    Directors = film.Elements("director").Select(e => e.Value).ToList(),
                    Actors = film.Elements("actor").Select(e => e.Value).ToList(),
                    Genres = film.Elements("genre").Select(e => e.Value).ToList()
                });
            }
            return catalog;
        }

        static IEnumerable<string> Words(string text)
        {
            return Regex.Matches(text.ToLowerInvariant(), "[\\p{L}\\p{N}']+").Cast<Match>().Select(m => m.Value);
        }

        /// <summary>The films whose titles hold every word of the keywords, in catalog order.</summary>
        public List<Film> Search(string keywords)
        {
            List<string> wanted = Words(keywords).ToList();
            return Films.Where(f => wanted.Count > 0 && wanted.All(w => Words(f.Title).Contains(w))).ToList();
        }

        public Film ByImdbID(string id)
        {
            return Films.FirstOrDefault(f => f.ImdbID == id);
        }
    }
}
