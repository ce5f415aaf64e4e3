using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using nfse_galrino;

namespace proxy_galrino
{
    /// <summary>
    /// Builds the WCF client of the Galrino 2.03 service for the certificate route. Over https the
    /// client presents the given certificate and accepts the city's server certificate.
    /// </summary>
    public class ProxyNfse
    {
        private string usaRaizCert;
        private string cnServidor;
        private string certificadoServidor;
        private string serialServidor;
        private X509Certificate2 certificado;
        private string url;

        public ProxyNfse(string usaRaizCert, string cnServidor, string certificadoServidor, string serialServidor, X509Certificate2 certificado, string url)
        {
            this.usaRaizCert = usaRaizCert ?? "";
            this.cnServidor = cnServidor;
            this.certificadoServidor = certificadoServidor;
            this.serialServidor = serialServidor;
            this.certificado = certificado;
            this.url = url;
        }

        public NfsePortClient getServiceNfse()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

            if (url.StartsWith("https"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                ServicePointManager.ServerCertificateValidationCallback = ValidaServidor;
            }

            NfsePortClient client = new NfsePortClient(binding, new EndpointAddress(url));
            if (certificado != null)
                client.ClientCredentials.ClientCertificate.Certificate = certificado;
            return client;
        }

        /// <summary>
        /// Accepts a server certificate without policy errors, the city's certificate itself (by
        /// serial number and CN), and, with usaRaizCert "sim", one whose chain holds the city's
        /// certificate read from its PKCS#12 file.
        /// </summary>
        private bool ValidaServidor(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            X509Certificate2 servidor = new X509Certificate2(certificate);
            if (servidor.SerialNumber == serialServidor && servidor.GetNameInfo(X509NameType.SimpleName, false) == cnServidor)
                return true;

            if (usaRaizCert.Trim().ToLower().Equals("sim") && chain != null)
            {
                X509Certificate2 raiz = new X509Certificate2(certificadoServidor, "");
                foreach (X509ChainElement elemento in chain.ChainElements)
                {
                    if (elemento.Certificate.Thumbprint == raiz.Thumbprint)
                        return true;
                }
            }
            return false;
        }
    }
}
