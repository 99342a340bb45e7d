/*
 * Keeps two static stores: an in-memory buffer of timestamped lines and an append-only log file in
 * the executable's directory. Both are created lazily on first use. Log writes and flushes each
 * line, and Close logs a final line before releasing the file. Failures are reported to the
 * console rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DemoApp
{
    public class Logger
    {
        /// <summary>
        /// Shared by Log and Close; null means the file is not open.
        /// </summary>
        private static StreamWriter sw = null;
        /// <summary>
        /// Stays null until create, clear or add runs.
        /// </summary>
        private static StringBuilder tragedyString = null;
 
        public static bool clearTragedyString()
        {
            if (tragedyString == null)
            {
                tragedyString = new StringBuilder();
            }
            else
            {
                // Empties the buffer but keeps the same instance.
                tragedyString.Remove(0, tragedyString.Length);
            }

            return true;
        }
        
        public static bool createTragedyString()
        {
            if (tragedyString == null)
            {
                tragedyString = new StringBuilder();
            }

            return true;
        }

        public static void addTragedyString(string str)
        {
            if (tragedyString == null)
            {
                createTragedyString();
            }
            // Each entry is "time : text" followed by "\n"; the time format follows the current
            // culture.
            tragedyString.Append(string.Format("{0} : {1}", DateTime.Now.ToLongTimeString(), str));
            tragedyString.Append("\n");
        }

        public static string GetTragedyString()
        {
            try
            {
                if (tragedyString == null)
                {
                    // Callers get null, not an empty string, when nothing was ever buffered.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("GetTragedySring : generated Exception : Message " + ex.Message + " StackTrace : " + ex.StackTrace);
                return "";
            }
            return tragedyString.ToString();
        }

        public static void Log(string s)
        {
            try
            {
                // The file is opened on the first call and on the first call after Close, and the
                // session banner is written each time, before the message.
                if (sw == null)
                {
                    string executablePath = Application.ExecutablePath;
                    string directoryName = Path.GetDirectoryName(executablePath);
                    sw = System.IO.File.AppendText(directoryName + "\\RecorderOperations.log");
                    sw.WriteLine("{0} : {1}", DateTime.Now.ToLongTimeString(), " ************************Starting New Recording Sequence *********************************** ");
                }
                sw.WriteLine("{0} : {1}", DateTime.Now.ToLongTimeString(), s);
                // Flushing each line puts entries on disk even if Close is never called.
                sw.Flush();
            }
            catch (Exception ex)
            {
                // If opening the file failed, sw stays null and the next call tries again.
                Console.WriteLine("Exception while trying to log message. [" + s + "  ]Exception =" + ex.Message);
            }
        }
        
        public static void Close()
        {
            try
            {
                // Runs before closing so this line is written; if the file was not open, this
                // opens it and writes the banner first.
                Logger.Log("Closing Tool . . ");
                if (sw != null)
                {
                    sw.Close();
                    // A later Log opens the file again.
                    sw = null;
                }
            }
            catch (IOException ex)
            {
                Console.WriteLine("RecorderOperations.log file already in use .. Exception = " + ex.Message);

            }
        }

    }
}
