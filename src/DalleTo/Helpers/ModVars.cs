/*
 * Process-wide mutable settings shared through static members: the working folder, log name, API
 * address and a service flag. ServiceBD is derived from FilesDir unless set explicitly.
 */
using System;

namespace DalleTo.Helpers
{
    public static class ModVars
    {
        private static string _FilesDir = AppDomain.CurrentDomain.BaseDirectory;

        public static string FilesDir
        {
            get { return _FilesDir; }
            set { _FilesDir = value; }
        }

        public static string DalleToLog = "DalleToLog.txt";
        public static string UrlApi = "http://localhost:60281/";
        public const string NewLine = "\r\n";
        public static Boolean continuarService = false;

        private static string _ServiceBD = "";
        public static string ServiceBD
        {
            get
            {
                // No separator is added, so FilesDir must end with one; the default application
                // base directory does, giving e.g. "C:\app\UtileriasSQLite.db".
                if (string.IsNullOrEmpty(_ServiceBD))
                    return string.Format("{0}UtileriasSQLite.db", FilesDir);
                return _ServiceBD;
            }
            set { _ServiceBD = value; }
        }
    }
}
