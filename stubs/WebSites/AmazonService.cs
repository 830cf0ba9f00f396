// Stand-in for Amazon's Product Advertising API: SOAP ItemSearch in the DVD index, ten items a
// page, answered for each country's host from the catalog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace WebSites
{
    static class AmazonService
    {
        public static readonly Dictionary<string, string> Hosts = new Dictionary<string, string>
        {
            { "ecs.amazonaws.com", "www.amazon.com" },
            { "ecs.amazonaws.ca", "www.amazon.ca" },
            { "ecs.amazonaws.co.uk", "www.amazon.co.uk" },
            { "ecs.amazonaws.fr", "www.amazon.fr" },
            { "ecs.amazonaws.de", "www.amazon.de" },
            { "ecs.amazonaws.jp", "www.amazon.co.jp" }
        };
        public const string ImageHost = "ecx.images-amazon.com";
        const int PageSize = 10;
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Searches the catalog for the request's Title (or Keywords) and answers the requested
        /// page. A request that is not an ItemSearch in the DVD index gets a SOAP fault.
        /// </summary>
        public static Reply ItemSearch(Catalog catalog, string host, string body)
        {
            XElement request;
            try
            {
                // Amazon's service requires an access key and a signed request, but this stub
                // reads neither and answers any well-formed ItemSearch.
                request = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "ItemSearch")
                    .Elements().First(e => e.Name.LocalName == "Request");
            }
            catch (Exception)
            {
                return Fault("The request is not a SOAP ItemSearch request.");
            }
            XNamespace ns = request.Name.Namespace;
            string index = (string)request.Element(ns + "SearchIndex");
            string keywords = (string)request.Element(ns + "Title") ?? (string)request.Element(ns + "Keywords");
            int page;
            // Amazon's ItemSearch accepts many search indexes, such as Books or Music, but this
            // stub faults on every index except DVD.
            if (index != "DVD" || keywords == null || !int.TryParse((string)request.Element(ns + "ItemPage") ?? "1", out page) || page < 1)
            {
                return Fault("ItemSearch needs SearchIndex DVD, a Title and an ItemPage of 1 or more.");
            }

            List<Film> found = catalog.Search(keywords);
            int totalPages = (found.Count + PageSize - 1) / PageSize;
            XElement items = new XElement(ns + "Items",
                new XElement(ns + "TotalResults", found.Count),
                new XElement(ns + "TotalPages", totalPages));
            // ResponseGroup is ignored: every item carries the same attributes, image and review,
            // whatever the request asks for, while Amazon returns only the groups requested.
            foreach (Film film in found.Skip((page - 1) * PageSize).Take(PageSize))
            {
                items.Add(new XElement(ns + "Item",
                    new XElement(ns + "ASIN", film.Asin),
                    new XElement(ns + "DetailPageURL", "http://" + Hosts[host] + "/dp/" + film.Asin),
                    new XElement(ns + "LargeImage", new XElement(ns + "URL", "http://" + ImageHost + "/images/P/" + film.Asin + ".jpg")),
                    new XElement(ns + "ItemAttributes",
                        film.Actors.Select(a => new XElement(ns + "Actor", a)),
                        new XElement(ns + "AudienceRating", film.Rating),
                        film.Directors.Select(d => new XElement(ns + "Director", d)),
                        new XElement(ns + "Genre", film.Genres.First()),
                        new XElement(ns + "ReleaseDate", film.DvdRelease),
                        new XElement(ns + "RunningTime", new XAttribute("Units", "minutes"), film.Runtime),
                        new XElement(ns + "Studio", film.Studio),
                        new XElement(ns + "Title", film.Title),
                        new XElement(ns + "UPC", film.Upc)),
                    new XElement(ns + "EditorialReviews", new XElement(ns + "EditorialReview",
                        new XElement(ns + "Source", "Product Description"),
                        new XElement(ns + "Content", film.Plot)))));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(ns + "ItemSearchResponse", items)));
            return Reply.Text("200 OK", "text/xml", envelope.ToString(SaveOptions.DisableFormatting),
                "Title=" + keywords + " page " + page + ": " + found.Count + " found");
        }

        static Reply Fault(string message)
        {
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", message))));
            return Reply.Text("500 Internal Server Error", "text/xml", envelope.ToString(), "fault: " + message);
        }
    }
}
