// Stand-in for the load-test script host's proxy base types, which are not to be had here:
// its SOAP client base class and its WSDL comment attribute. No logic of the host is rebuilt.
namespace Mercury.LR.WS.ProxyBase {
    public class WSSoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}

namespace HP.LoadRunner.WS.Schema {
    public class WsdlCommentAttribute : System.Attribute {
        public WsdlCommentAttribute(string comment) {
        }
    }
}
