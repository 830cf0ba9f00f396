/*
 * Builds a SOAP ItemSearch envelope by hand, posts it over HTTP and turns the reply into an
 * AmazonDVDSearchResult. SearchDVDs takes the endpoint from the locale setting through GetEndpoint
 * and reads the reply even when the server answers with an error status. It then runs the reply
 * through the client input filter, raises any SOAP fault as an exception, and maps each Item node
 * to an AmazonDVD with the XPath helpers GetText and GetTexts. No state is kept between calls;
 * each search makes its own request.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using AmazonProductAdvtApi;

namespace DVDLibraryManager
{
    /// <summary>
    /// Searches Amazon's Product Advertising API for DVDs with a SOAP ItemSearch request, sent
    /// to the endpoint of the country in Settings.AmazonLocale.
    /// </summary>
    public class AmazonWS
    {
        /// <summary>
        /// The reply's elements are in this namespace. It is bound to the prefix "a" for every
        /// XPath query below; queries without that prefix would find nothing.
        /// </summary>
        private const string m_Namespace = "http://webservices.amazon.com/AWSECommerceService/2011-08-01";

        /// <summary>
        /// The SOAP endpoint of a country as the search form names it; US for any other name.
        /// </summary>
        public static string GetEndpoint(string locale)
        {
            string host;
            // Matching is exact and case-sensitive, so "uk", "" or null all fall to the default
            // host.
            switch (locale)
            {
                case "Canada": host = "ecs.amazonaws.ca"; break;
                case "UK": host = "ecs.amazonaws.co.uk"; break;
                case "France": host = "ecs.amazonaws.fr"; break;
                case "Germany": host = "ecs.amazonaws.de"; break;
                case "Japan": host = "ecs.amazonaws.jp"; break;
                default: host = "ecs.amazonaws.com"; break;
            }
            return "http://" + host + "/onca/soap?Service=AWSECommerceService";
        }

        /// <summary>
        /// Fetches one page of DVDs whose searchType field (e.g. "Title") matches the keywords.
        /// DVDList stays null when the input filter refuses the reply. A SOAP fault throws.
        /// </summary>
        public AmazonDVDSearchResult SearchDVDs(string keywords, string searchType, int page)
        {
            // SecurityElement.Escape turns &, <, > and quotes into entities, so keywords such as
            // "Tom & Jerry" keep the envelope well-formed. searchType is used as both the opening
            // and closing tag, so it must be a valid element name of the request.
            string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + SoapEnvelope.Namespace + "\"><soap:Body>" +
                "<ItemSearch xmlns=\"" + m_Namespace + "\"><Request>" +
                "<SearchIndex>DVD</SearchIndex>" +
                "<" + searchType + ">" + SecurityElement.Escape(keywords) + "</" + searchType + ">" +
                "<ItemPage>" + Convert.ToString(page) + "</ItemPage>" +
                "<ResponseGroup>ItemAttributes</ResponseGroup>" +
                "<ResponseGroup>Images</ResponseGroup>" +
                "<ResponseGroup>EditorialReview</ResponseGroup>" +
                "</Request></ItemSearch></soap:Body></soap:Envelope>";
            // The body is sent as UTF-8 bytes, matching the charset in ContentType and in the XML
            // declaration.
            byte[] data = Encoding.UTF8.GetBytes(body);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetEndpoint(Properties.Settings.Default.AmazonLocale));
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"http://soap.amazon.com/ItemSearch\"");
            // The request stream must be written and closed before GetResponse sends the request.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            // A SOAP fault comes back with an HTTP error status; its envelope is read all the same.
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException ex)
            {
                // A failure with no response at all, such as a timeout or a name lookup failure,
                // is rethrown unchanged.
                if (ex.Response == null)
                {
                    throw;
                }
                response = ex.Response;
            }
            SoapEnvelope envelope = new SoapEnvelope();
            // Disposing the response releases the connection, so the envelope has to be fully
            // loaded inside this block.
            using (response)
            {
                envelope.Load(response.GetResponseStream());
            }

            AmazonDVDSearchResult result = new AmazonDVDSearchResult();
            // A refused reply also leaves both totals at 0.
            if (!SoapFilterPipeline.Accepts(new ClientInputFilter(), envelope))
            {
                return result;
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
            ns.AddNamespace("soap", SoapEnvelope.Namespace);
            ns.AddNamespace("a", m_Namespace);
            // The Fault element is in the SOAP namespace but its faultstring child is unqualified,
            // so only the Fault step takes a prefix.
            XmlNode fault = envelope.SelectSingleNode("//soap:Fault/faultstring", ns);
            if (fault != null)
            {
                throw new Exception(fault.InnerText);
            }

            // A reply with no Items section gives an empty list and totals of 0, not a null list.
            XmlNode items = envelope.SelectSingleNode("//a:ItemSearchResponse/a:Items", ns);
            result.DVDList = new BindingList<AmazonDVD>();
            if (items == null)
            {
                return result;
            }
            // A missing element gives "0". Non-numeric text makes Convert.ToInt32 throw
            // FormatException out of SearchDVDs.
            result.TotalItems = Convert.ToInt32(GetText(items, "a:TotalResults", ns, "0"));
            result.TotalPages = Convert.ToInt32(GetText(items, "a:TotalPages", ns, "0"));
            // Each Item becomes one DVD, in reply order; a page with no Item nodes gives an empty
            // list.
            foreach (XmlNode item in items.SelectNodes("a:Item", ns))
            {
                AmazonDVD dvd = new AmazonDVD();
                dvd.Title = GetText(item, "a:ItemAttributes/a:Title", ns, "");
                dvd.Directors = GetTexts(item, "a:ItemAttributes/a:Director", ns);
                dvd.Actors = GetTexts(item, "a:ItemAttributes/a:Actor", ns);
                dvd.Genre = GetText(item, "a:ItemAttributes/a:Genre", ns, "");
                dvd.Studio = GetText(item, "a:ItemAttributes/a:Studio", ns, "");
                dvd.Rating = GetText(item, "a:ItemAttributes/a:AudienceRating", ns, "");
                dvd.RunningTime = GetText(item, "a:ItemAttributes/a:RunningTime", ns, "");
                dvd.ReleasedDate = GetText(item, "a:ItemAttributes/a:ReleaseDate", ns, "");
                dvd.UPC = GetText(item, "a:ItemAttributes/a:UPC", ns, "");
                // Only the first EditorialReview's content is read; the item gets "" when it has
                // none.
                dvd.Description = GetText(item, "a:EditorialReviews/a:EditorialReview/a:Content", ns, "");
                dvd.WebPageUrl = GetText(item, "a:DetailPageURL", ns, "");
                dvd.ImageUrl = GetText(item, "a:LargeImage/a:URL", ns, "");
                result.DVDList.Add(dvd);
            }
            return result;
        }

        /// <summary>
        /// Returns missing when no node matches; otherwise returns InnerText, which joins the text
        /// of all descendant nodes.
        /// </summary>
        private static string GetText(XmlNode parent, string path, XmlNamespaceManager ns, string missing)
        {
            XmlNode node = parent.SelectSingleNode(path, ns);
            return node == null ? missing : node.InnerText;
        }

        /// <summary>
        /// Every matching value, joined with ", ".
        /// </summary>
        private static string GetTexts(XmlNode parent, string path, XmlNamespaceManager ns)
        {
            // Example: Actor nodes "A", "B" and "C" give "A, B, C"; no match gives "".
            string ret = "";
            foreach (XmlNode node in parent.SelectNodes(path, ns))
            {
                ret += (ret.Length > 0 ? ", " : "") + node.InnerText;
            }
            return ret;
        }
    }
}
