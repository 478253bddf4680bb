/*
 * Holds API client settings for the base URL, proxy and timeout. Each is filled lazily on first
 * read from app settings, or from a fallback, and cached until a setter replaces it.
 */
using System;
using System.Configuration;
using System.Net;

namespace Syletro.Pellelix.Api
{
    public class ClientOptions
    {
        protected const string DefaultUrl = "https://courier-api.docservice.example/";
        private IWebProxy _proxy;
        private int? _timeout;
        private string _baseHost;
        /// <summary>
        /// Builds a new instance on every read, so changes to one copy never reach later reads.
        /// </summary>
        public static ClientOptions Default => new ClientOptions();

        public string BaseHost
        {
            // Assigning null clears the cache, so the next read consults configuration again.
            get => _baseHost ?? (_baseHost = ConfigurationManager.AppSettings["syletro.pellelix.api.baseUrl"] ?? DefaultUrl);
            set => _baseHost = value;
        }

        public IWebProxy Proxy
        {
            // The system proxy is fetched once and kept; setting null makes the next read fetch it
            // again.
            get => _proxy ?? (_proxy = WebRequest.GetSystemWebProxy());
            set => _proxy = value;
        }

        public int Timeout
        {
            // A missing or unparsable setting caches 0, so configuration isn't re-read.
            get => _timeout ??
                   (_timeout = TryGetTimeout(ConfigurationManager.AppSettings["syletro.pellelix.api.timeout"], out var timeout)
                       ? timeout
                       : 0).Value;
            set => _timeout = value;
        }

        internal static bool TryGetTimeout(string value, out int timeout)
        {
            if (string.IsNullOrEmpty(value))
            {
                timeout = 0;
                return false;
            }

            int timeoutMs;

            // Integers are tried first as milliseconds, so "30" means 30 ms rather than thirty
            // days.
            if (int.TryParse(value, out timeoutMs))
            {
                timeout = timeoutMs;
                return true;
            }

            TimeSpan timeSpan;

            if (TimeSpan.TryParse(value, out timeSpan))
            {
                // "00:00:30" gives 30000; spans beyond int range throw OverflowException instead
                // of returning false.
                timeout = Convert.ToInt32(timeSpan.TotalMilliseconds);
                return true;
            }

            timeout = 0;
            return false;
        }
    }
}
