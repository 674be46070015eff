using System;
using System.Diagnostics;
using System.Net;
using Newtonsoft.Json;

namespace App.NumberGenerator
{
    /// <summary>
    /// Talks to the licence server and opens web pages.
    /// </summary>
    public static class ServerClient
    {
        #region === Methods ===

        /// <summary>
        /// Posts data as JSON and returns the reply's body. Where the server can't be reached or
        /// answers with an error, returns the error's text instead (never empty), so that callers
        /// on a worker thread never see an exception.
        /// </summary>
        public static string PostJSON(string url, object data)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return client.UploadString(url, "POST", JsonConvert.SerializeObject(data));
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Opens the address in the user's browser: through the shell on Windows, through
        /// xdg-open elsewhere.
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }

        #endregion
    }
}
