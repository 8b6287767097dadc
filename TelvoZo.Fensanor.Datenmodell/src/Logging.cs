/*
 * Appends text lines to an HTML protocol file and can open or delete such files. Write goes to the
 * path held in `filename`, which points next to the executable until SetFile changes it.
 * PfadProtokoll is built separately from Daten.LocalAppData when the class is first used.
 * LocalAppData must be set by then, or Path.Combine throws.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace TelvoZo.Fensanor.Datenmodell
{
    public static class Logging
    {
        static string filename = Path.Combine(Application.StartupPath, "Protokoll.html");
        public static string PfadProtokoll = Path.Combine(Daten.LocalAppData, "Protokoll.html");

        public static void SetFile(string file)
        {
            filename = file;
        }

        /// <summary>
        /// Opens the file with the program associated with it. If the file is missing, a stop-icon
        /// message box is shown instead.
        /// </summary>
        public static void OpenFile(string file)
        {
            if (File.Exists(file))
                System.Diagnostics.Process.Start(file);
            else
                MessageBox.Show("Protokolldatei existiert nicht.", "Obacht", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public static void DeleteFile(string file)
        {
            if (File.Exists(file))
                File.Delete(file);
        }

        /// <summary>
        /// Opens, appends to and closes the file on every call. Each message therefore reaches the
        /// disk at once, at the cost of one file open per line.
        /// </summary>
        public static void Write(string message)
        {
            using (FileStream file = new FileStream(filename, FileMode.Append, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(file, Encoding.UTF8))
                {
                    writer.Write(message);
                    writer.Write(writer.NewLine);
                    writer.Flush();
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// The exception is added through its ToString text, which includes its type, message and
        /// stack trace.
        /// </summary>
        public static void Write(string message, Exception ex)
        {
            string m = message + " Exception: " + ex;
            Write(m);
        }
    }
}
