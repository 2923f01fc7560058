/*
 * Keeps one HTTP cookie for a WCF client endpoint so its calls share a session. The behavior owns
 * a single message inspector, registers it on the client runtime and reads or writes the
 * inspector's cookie string.
 */
using System;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace ElneRel.SmartDispo.Client
{
    class CookieBehavior : IEndpointBehavior
    {
        /// <summary>
        /// One instance per behavior, so every channel this behavior is applied to shares its
        /// cookie.
        /// </summary>
        private CookieMessageInspector inspector;

        public CookieBehavior()
        {
            inspector = new CookieMessageInspector();
        }

        public string Cookie
        {
            get { return inspector.Cookie; }
            set { inspector.Cookie = value; }
        }

        /// <summary>
        /// Writes the value in Set-Cookie form; the expiry is labelled GMT without any time zone
        /// conversion.
        /// </summary>
        public void SetCookie(string sessionID, DateTime expire)
        {
            // Build cookie string
            string cookie = "SmartDispoSession=" + sessionID + "; expires=" + expire.ToString("ddd, dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + " GMT" +
                "; path=/";
            Cookie = cookie;
        }

        /// <summary>
        /// Takes the value of the first name=value pair, so SmartDispoSession=abc; path=/ gives
        /// abc. Returns an empty string when no cookie is set or when that pair does not have
        /// exactly one '='.
        /// </summary>
        public string SessionID
        {
            get
            {
                string cookie = Cookie;
                if (!String.IsNullOrEmpty(cookie))
                {
                    string[] fields = cookie.Split(';');
                    if (fields.Length >= 1)
                    {
                        // split key and value
                        string[] keyValue = fields[0].Split('=');
                        if (keyValue.Length == 2) return keyValue[1];
                    }
                }
                return "";
            }
        }

        #region IEndpointBehavior Member

        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Dispatcher.ClientRuntime behavior)
        {
            // This is the only hook used; the other interface members are left empty.
            behavior.ClientMessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint)
        {
        }

        #endregion
    }
}
