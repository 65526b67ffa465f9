/*
 * A SOAP client for the licence service. getLicense sends a registration key and gets back a
 * License record with its id, its client's name and its product's title. saveActivation posts an
 * Activation that pairs a licence id with a signature. The endpoint is set from the application
 * settings when each client is built.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace obnevio.ro.briderex.www {
    
    
    /// <summary>
    /// SOAP client of the licence web service, at the URL of the setting
    /// obnevio_ro_briderex_www_klicense.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "klicenseBinding", Namespace = "urn:klicense")]
    public partial class klicense : SoapHttpClientProtocol {
        
        public klicense() {
            // The URL is read once, here, so a client keeps the endpoint it was built with.
            this.Url = global::obnevio.Properties.Settings.Default.obnevio_ro_briderex_www_klicense;
        }
        
        [SoapDocumentMethod("urn:klicense#getLicense", RequestNamespace = "urn:klicense", ResponseNamespace = "urn:klicense")]
        public License getLicense(string key) {
            // Invoke serializes the arguments in order into the request body and returns the
            // response's parts. The first part is cast to License.
            object[] results = this.Invoke("getLicense", new object[] { key });
            return ((License)(results[0]));
        }
        
        [SoapDocumentMethod("urn:klicense#saveActivation", RequestNamespace = "urn:klicense", ResponseNamespace = "urn:klicense")]
        public void saveActivation(Activation activation) {
            // Nothing is read from the reply. A SOAP fault is thrown as an exception.
            this.Invoke("saveActivation", new object[] { activation });
        }
    }
    
    public partial class License {
        /// <summary>
        /// The public fields are serialized by name, so these names must match the service's
        /// element names.
        /// </summary>
        public int id;
        public Client client;
        public Product product;
    }
    
    public partial class Client {
        public string name;
    }
    
    public partial class Product {
        public string title;
    }
    
    public partial class Activation {
        public int license_id;
        public string signature;
    }
    
    public partial class getLicenseCompletedEventArgs : System.EventArgs { }
    
    public partial class getProductCompletedEventArgs : System.EventArgs { }
    
    public partial class helloCompletedEventArgs : System.EventArgs { }
    
    public partial class saveActivationCompletedEventArgs : System.EventArgs { }
    
    public partial class saveClientCompletedEventArgs : System.EventArgs { }
    
    public partial class saveLicenseCompletedEventArgs : System.EventArgs { }
    
    public partial class saveProductCompletedEventArgs : System.EventArgs { }
}
