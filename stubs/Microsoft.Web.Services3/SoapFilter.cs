// Stand-in for Microsoft.Web.Services3 (WSE 3.0): only the filter types that
// AmazonProductAdvtApi.ClientInputFilter and AmazonWS use.
using System.Xml;

namespace Microsoft.Web.Services3
{
    /// <summary>What a filter tells the pipeline after looking at a message.</summary>
    public enum SoapFilterResult
    {
        Continue,
        Terminate
    }

    /// <summary>A filter that a SOAP message passes through before it is read.</summary>
    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }

    /// <summary>A SOAP message: the envelope document with its body.</summary>
    public class SoapEnvelope : XmlDocument
    {
        public const string Namespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public XmlElement Body
        {
            get { return DocumentElement == null ? null : DocumentElement["Body", Namespace]; }
        }
    }
}

namespace Microsoft.Web.Services3.Messaging
{
    /// <summary>Runs a message through a filter, as WSE's messaging pipeline does.</summary>
    public static class SoapFilterPipeline
    {
        public static bool Accepts(SoapFilter filter, Microsoft.Web.Services3.SoapEnvelope envelope)
        {
            return filter.ProcessMessage(envelope) == Microsoft.Web.Services3.SoapFilterResult.Continue;
        }
    }
}
