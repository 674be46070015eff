using System.Windows.Forms;
using Localization;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace App.NumberGenerator
{
    /// <summary>
    /// Registers the product: asks for a serial key and has the licence server check it.
    /// </summary>
    public static class UpdateChecker
    {
        #region === Methods ===

        /// <summary>
        /// Asks for the serial key; an empty or cancelled answer changes nothing. Otherwise keeps
        /// the key, posts it with the machine identifiers and takes the licence state from the
        /// reply's status, which is valid only where it holds the valid-licence marker.
        /// </summary>
        public static void ValidateProduct()
        {
            string key = Interaction.InputBox("Serial key:", "Register", AppState.serialKey);
            if (key == "")
                return;
            AppState.SaveSerialKey(key);

            ServerRequest request = new ServerRequest()
            {
                serialNumber = key,
                guid = AppState.guId,
                win32uuid = AppState.win32uuid,
                cpuid = AppState.cpuId,
                appId = AppState.appId
            };
            string reply = ServerClient.PostJSON(StringTable.GetString132(), request);

            string status;
            try
            {
                status = JsonConvert.DeserializeObject<ServerReply>(reply).status;
            }
            catch
            {
                // The server could not be reached, or did not answer in JSON: the reply is the
                // error's text.
                status = reply;
            }

            AppState.entryAuthenticated = status.Contains(StringTable.GetString215());
            if (AppState.entryAuthenticated)
            {
                string[] parts = status.Split('|');
                AppState.licenseType = parts[0];
                AppState.oSysReference = parts[1];
            }
            else
                AppState.licenseType = status;
            MessageBox.Show(status, "Register", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
