/*
 * A SOAP input filter that leaves each incoming envelope unchanged and always lets processing
 * continue.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging; 
using System.Xml.XPath;
using System.Xml.Serialization; 

namespace AmazonProductAdvtApi {
  // No client input filter
  class ClientInputFilter: SoapFilter {
    public override SoapFilterResult ProcessMessage(SoapEnvelope envelope) {
      return SoapFilterResult.Continue;
    }
  }
}
