using System;
using System.Net;

namespace weldaVia
{
    /// <summary>
    /// A WebClient whose requests give up after the timeout, in milliseconds, given to the
    /// constructor.
    /// </summary>
    public class WebDownload : WebClient
    {
        public int Timeout { get; set; }

        public WebDownload(int timeout)
        {
            this.Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            if (request != null)
            {
                request.Timeout = this.Timeout;
            }
            return request;
        }
    }
}
