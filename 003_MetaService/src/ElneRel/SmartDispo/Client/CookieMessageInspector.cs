/*
 * Carries a cookie between WCF HTTP replies and requests: the latest non-empty Set-Cookie response
 * header is stored, and the stored value is sent as the Cookie header of outgoing requests.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;


namespace ElneRel.SmartDispo.Client
{
    class CookieMessageInspector : IClientMessageInspector
    {
        private string cookie = "";

        public CookieMessageInspector()
        {
        }

        public string Cookie
        {
            get { return cookie;  }
            set { cookie = value; }
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            object obj;
            // Replies without a Set-Cookie header leave the previous cookie in place.
            if (reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out obj))
            {
                HttpResponseMessageProperty httpResponse = obj as HttpResponseMessageProperty;
                if (!string.IsNullOrEmpty(httpResponse.Headers["Set-Cookie"]))
                {
                    cookie = httpResponse.Headers["Set-Cookie"];
                }
            }
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            object obj;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out obj))
            {
                HttpRequestMessageProperty httpRequest = obj as HttpRequestMessageProperty;
                // A Cookie header already set on the request is kept; otherwise the stored value
                // is written even if it is empty.
                if (string.IsNullOrEmpty(httpRequest.Headers["Cookie"]))
                {
                    httpRequest.Headers["Cookie"] = cookie;
                }
            }
            else if (!string.IsNullOrEmpty(cookie))
            {
                // With no HTTP request property present, one is created only when a cookie is
                // stored.
                HttpRequestMessageProperty httpRequest = new HttpRequestMessageProperty();
                httpRequest.Headers.Add("Cookie", cookie);

                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequest);
            }
            // No correlation state is needed, so AfterReceiveReply receives null.
            return null;
        }
    }
}
