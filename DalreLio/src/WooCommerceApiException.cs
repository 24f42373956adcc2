using System;
using System.Net;

namespace DalreLio
{
    /// <summary>
    /// Exception thrown when WooCommerce API returns an error response
    /// </summary>
    public class WooCommerceApiException : Exception
    {
        public HttpStatusCode StatusCode { get; private set; }
        public string ResponseBody { get; private set; }

        /// <summary>
        /// Keeps the HTTP status and raw response body so callers can inspect the failure beyond
        /// the message.
        /// </summary>
        public WooCommerceApiException(string message, HttpStatusCode statusCode, string responseBody)
            : base(message)
        {
            this.StatusCode = statusCode;
            this.ResponseBody = responseBody;
        }
    }
}
