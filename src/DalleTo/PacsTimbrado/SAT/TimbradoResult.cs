/*
 * Result of a stamping attempt: success flag, stamped XML, UUID and a list of error entries. The
 * constructor sets safe defaults, so a new result reads as failed with empty strings and no
 * errors.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.PacsTimbrado.SAT
{
    public class TimbradoResult
    {
        public TimbradoResult()
        {
            _isOK = false;
            _errorLog = new List<string>();
            xmlCFDI = "";
            uuid = "";
        }

        /// <summary>
        /// Public setter behind the read-only isOK; callers mark success by assigning this.
        /// </summary>
        public bool _isOK { get; set; }

        public bool isOK
        {
            get { return _isOK; }
        }

        public List<string> _errorLog { get; set; }

        public List<string> errorLog
        {
            get { return _errorLog; }
        }

        public string xmlCFDI { get; set; }
        public string uuid { get; set; }

        /// <summary>
        /// Most recent entry in the error list, or "" when the list is null or empty.
        /// </summary>
        public string lastError
        {
            get
            {
                if (_errorLog != null && _errorLog.Count > 0)
                {
                    return _errorLog[_errorLog.Count - 1];
                }
                return "";
            }
        }

        /// <summary>
        /// Adds an entry such as "Error(301)\r\n&lt;dd-MM-yyyy HH:mm&gt; [pac:5]\r\nmsg\r\n" for
        /// titulo "Error", codigo 301, cvepac 5 and message "msg".
        /// </summary>
        public void GuardaLogTimbrado(string titulo, string message, int codigo, int cvepac)
        {
            _errorLog.Add(string.Format("{1}({2}){0}{5:dd-MM-yyyy HH:mm} [pac:{4}]{0}{3}{0}", "\r\n", titulo, codigo, message, cvepac, DateTime.Now));
        }
    }
}
