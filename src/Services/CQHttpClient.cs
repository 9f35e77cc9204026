/*
 * Sends protobuf-encoded commands by HTTPS POST to a "/cq" endpoint and returns the decoded result
 * container. The constructor normalizes the base address once. When a server certificate is given,
 * it pins the handler to that certificate and registers a process-wide check, which Dispose
 * removes. Execute serializes the message's container and adds the bearer token. It turns
 * transport failures and non-success statuses into failed result containers rather than throwing.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Google.Protobuf;
using Telbezo.Elga.Messages;
using System.IO;

namespace Telbezo.Elga.Services
{
    public class CQHttpClient : ICQClient, IDisposable
    {
        private readonly HttpClient _client;
        private readonly string _token;
        private readonly string _address;
        /// <summary>
        /// Stored so that Dispose can unsubscribe the same delegate instance it added.
        /// </summary>
        private readonly RemoteCertificateValidationCallback _validationCallback;

        private bool disposedValue;

        public CQHttpClient(string address, X509Certificate2 serverCert, string token)
        {
            var handler = new HttpClientHandler();
            if (serverCert != null)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // This client's handler accepts a server only when its certificate is serverCert,
                // byte for byte. The process-wide check, which HttpClient never consults, also lets
                // other servers' valid certificates pass and is removed again on Dispose.
                _validationCallback = (sender, cert, chain, sslPolicyErrors) =>
                {
                    return sslPolicyErrors == SslPolicyErrors.None || serverCert.RawData.AsSpan().SequenceEqual(cert?.GetRawCertData());
                };
                ServicePointManager.ServerCertificateValidationCallback += _validationCallback;
                handler.ServerCertificateCustomValidationCallback = (request, cert, chain, sslPolicyErrors) => serverCert.RawData.AsSpan().SequenceEqual(cert?.RawData);
            }
            _client = new HttpClient(handler);
            _token = token;
            if (!address.StartsWith("http", StringComparison.CurrentCultureIgnoreCase))
                address = "https://" + address;

            address = address.TrimEnd('/');
            if (address.EndsWith("/cq", StringComparison.CurrentCultureIgnoreCase))
                address = address.Substring(0, address.Length - "cq".Length - 1);
            _address = address;
        }

        public async Task<CQResultContainer> Execute(ICQMessage message)
        {
            var container = message.CreateContainer();
            using (var ms = new MemoryStream())
            {
                container.WriteTo(ms);
                ms.Flush();
                // Rewinding after the write lets StreamContent send the bytes from the start,
                // where it would otherwise send an empty body. The stream must outlive the send,
                // so the request is built and awaited inside this using block.
                ms.Position = 0;

                var request = new HttpRequestMessage()
                {
                    Content = new StreamContent(ms),
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(_address + "/cq"),
                };
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                request.Headers.Add("Authorization", "Bearer " + _token);
                HttpResponseMessage response;
                try
                {
                    // Any exception while sending becomes a failed container. Errors after a
                    // response arrives, such as a malformed body in ParseFrom, still reach the
                    // caller.
                    response = await _client.SendAsync(request);
                }
                catch (Exception ex)
                {
                    return new CQResultContainer() { Success = false, ErrorText = ex.Message ?? "" };
                }
                if (!response.IsSuccessStatusCode)
                {
                    // A 401 gets fixed text, while other statuses report the status name and body,
                    // e.g. "NotFound: '...'".
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                        return new CQResultContainer() { Success = false, ErrorText = "Unauthorized" };
                    var text = await response.Content.ReadAsStringAsync();
                    return new CQResultContainer() { Success = false, ErrorText = $"{response.StatusCode}: '{text}'" };
                }
                var responseBuffer = await response.Content.ReadAsByteArrayAsync();
                return CQResultContainer.Parser.ParseFrom(responseBuffer);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag turns repeated Dispose calls into no-ops, so the callback is removed at
            // most once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    _client?.Dispose();
                    ServicePointManager.ServerCertificateValidationCallback -= _validationCallback;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
