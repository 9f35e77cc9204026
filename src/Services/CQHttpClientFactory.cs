/*
 * Builds a new CQHttpClient for each token from a shared address and optional certificate. The
 * caller owns each returned client and must dispose it.
 */
using System.Security.Cryptography.X509Certificates;

namespace Telbezo.Elga.Services
{
    public class CQHttpClientFactory : ICQClientFactory
    {
        private readonly string _address;
        private readonly X509Certificate2 _cert;

        public CQHttpClientFactory(string address, X509Certificate2 cert)
        {
            _address = address;
            _cert = cert;
        }

        public ICQClient Create(string token)
        {
            return new CQHttpClient(_address, _cert, token);
        }
    }
}
