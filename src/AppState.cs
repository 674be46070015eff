using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace App.NumberGenerator
{
    /// <summary>
    /// The program's shared state: the flags the window raises while it works, the licence state
    /// and the values that identify the program and the machine to the licence server.
    /// </summary>
    public static class AppState
    {
        #region === Work flags ===

        public static bool cancelWork = false;
        public static bool exiting = false;
        public static bool fileRunning = false;

        /// <summary>
        /// The format ConfirmSaveDialog chose for the next save.
        /// </summary>
        public static string txtFile = "";

        #endregion


        #region === Program and machine ===

        public static string appId = Assembly.GetExecutingAssembly().GetName().Name;
        public static int iAuthorsVer = Assembly.GetExecutingAssembly().GetName().Version.Major;
        public static string guId = new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).ToString();
        public static string win32uuid = ReadNetworkAddress();
        public static string cpuId = Environment.ProcessorCount.ToString();
        public static string websiteUrl = ConfigurationManager.AppSettings["WebsiteUrl"];

        #endregion


        #region === Licence ===

        public static bool entryAuthenticated = false;
        public static string licenseType;
        public static string oSysReference;

        /// <summary>
        /// The key the user last registered, read back from the user's settings folder at start.
        /// </summary>
        public static string serialKey = ReadSerialKey();

        #endregion


        #region === Helpers ===

        /// <summary>
        /// The file in the user's settings folder that keeps the registered key.
        /// </summary>
        private static string SerialKeyFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appId, "serial.key");
            }
        }

        /// <summary>
        /// Keeps the registered key so that the next start sends it.
        /// </summary>
        public static void SaveSerialKey(string key)
        {
            serialKey = key;
            Directory.CreateDirectory(Path.GetDirectoryName(SerialKeyFile));
            File.WriteAllText(SerialKeyFile, key);
        }

        private static string ReadSerialKey()
        {
            return File.Exists(SerialKeyFile) ? File.ReadAllText(SerialKeyFile) : "";
        }

        /// <summary>
        /// The hardware address of the first network card that has one.
        /// </summary>
        private static string ReadNetworkAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => a.Length > 0) ?? "";
        }

        #endregion
    }
}
