// Stand-in for IMDB's pages: the title search (/find?s=tt&q=...), a film's page (/title/ttN/)
// and its plot summary (/title/ttN/plotsummary), built from the catalog in the shape that
// IMDBMovieSearch and IMDBMovieDetails read; posters come from the image host.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace WebSites
{
    static class ImdbSite
    {
        public const string Host = "www.imdb.com";
        public const string ImageHost = "ia.media-imdb.com";

        public static Reply Page(Catalog catalog, Uri url)
        {
            if (url.AbsolutePath == "/find")
            {
                // The s parameter is ignored, so every query searches film titles. IMDB's find
                // searches names and other kinds of result when s asks for them.
                string q = HttpUtility.ParseQueryString(url.Query)["q"] ?? "";
                return Html(FindPage(catalog, q), "find " + q);
            }
            Match title = Regex.Match(url.AbsolutePath, "^/title/(tt[0-9]+)/(plotsummary)?$");
            Film film = title.Success ? catalog.ByImdbID(title.Groups[1].Value) : null;
            if (film == null)
            {
                return Reply.NotFound();
            }
            return title.Groups[2].Success
                ? Html(PlotSummaryPage(film), "plot summary of " + film.Title)
                : Html(TitlePage(film), "title page of " + film.Title);
        }

        static string E(string text)
        {
            return HttpUtility.HtmlEncode(text);
        }

        static Reply Html(string body, string note)
        {
            return Reply.Text("200 OK", "text/html", body, note);
        }

        /// <summary>
        /// Each result's link sits 14 levels below the html element, inside a cell that also
        /// holds the year.
        /// </summary>
        static string FindPage(Catalog catalog, string q)
        {
            StringBuilder page = new StringBuilder();
            page.Append("<html><head><title>Find - IMDb</title></head><body>");
            page.Append("<div id=\"wrapper\"><div id=\"root\"><div id=\"nb20\"><a href=\"/\">IMDb</a></div>");
            page.Append("<div id=\"pagecontent\"><div id=\"content-2-wide\"><div id=\"main\"><div class=\"article\">");
            page.Append("<h1 class=\"findHeader\">Results for \"" + E(q) + "\"</h1>");
            page.Append("<div class=\"findSection\"><div class=\"findSectionBody\"><table class=\"findList\"><tbody>");
            foreach (Film film in catalog.Search(q))
            {
                page.Append("<tr class=\"findResult\"><td class=\"result_text\"><a href=\"/title/" + film.ImdbID + "/\">" +
                    E(film.Title) + "</a> (" + film.Year + ")</td></tr>");
            }
            page.Append("</tbody></table></div></div></div></div></div></div></div></div></body></html>");
            return page.ToString();
        }

        static string Block(string label, string value)
        {
            return "<div class=\"txt-block\"><h4 class=\"inline\">" + label + ":</h4> " + value + "</div>";
        }

        static string TitlePage(Film film)
        {
            StringBuilder page = new StringBuilder();
            page.Append("<html><head><title>" + E(film.Title) + " (" + film.Year + ") - IMDb</title></head><body>");
            page.Append("<div id=\"pagecontent\"><table id=\"title-overview-widget-layout\"><tbody><tr>");
            // Poster file names here are the title ID, while IMDB's image URLs use their own
            // opaque identifiers.
            page.Append("<td id=\"img_primary\"><a href=\"/media/" + film.ImdbID + "\"><img src=\"http://" + ImageHost +
                "/images/M/" + film.ImdbID + ".jpg\" alt=\"Poster\"></a></td>");
            page.Append("<td id=\"overview-top\"><h1 class=\"header\">" + E(film.Title) + " <span class=\"nobr\">(" + film.Year + ")</span></h1>");
            page.Append("<div class=\"star-box\"><span class=\"rating\">" + film.UserRating + "/10</span></div>");
            page.Append("<p>" + E(film.Outline) + "</p>");
            // Person links are built from the hash of the name instead of IMDB's fixed nm IDs, so
            // two people can share an ID and the number may differ between runs.
            page.Append(Block("Director", string.Join(", ", film.Directors.Select(d => "<a href=\"/name/nm" + Math.Abs(d.GetHashCode() % 10000000) + "/\">" + E(d) + "</a>"))));
            page.Append("</td></tr></tbody></table>");
            page.Append(Block("Genres", string.Join(" | ", film.Genres.Select(g => "<a href=\"/genre/" + g + "\">" + g + "</a>"))));
            page.Append(Block("Country", E(film.Country)));
            page.Append(Block("Language", E(film.Language)));
            page.Append(Block("Release Date", E(film.TheatricalRelease)));
            page.Append(Block("Runtime", film.Runtime + " min"));
            page.Append(Block("MPAA", film.Rating));
            page.Append(Block("Company", E(film.Studio)));
            page.Append("<table class=\"cast_list\"><tbody>");
            foreach (string actor in film.Actors)
            {
                page.Append("<tr><td class=\"name\"><a href=\"/name/nm" + Math.Abs(actor.GetHashCode() % 10000000) + "/\">" + E(actor) + "</a></td></tr>");
            }
            page.Append("</tbody></table></div></body></html>");
            return page.ToString();
        }

        static string PlotSummaryPage(Film film)
        {
            return "<html><head><title>" + E(film.Title) + " - Plot summary</title></head><body><div id=\"pagecontent\">" +
                "<h1>" + E(film.Title) + "</h1><P class=plotpar>" + E(film.Plot) + "</P></div></body></html>";
        }
    }
}
