using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using System.IO;
using System.Runtime;
using System.Security.Principal;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Enthält globale Funktionen und Variablen, die in verschiedenen Klassen benötigt werden
    /// </summary>
    static class Helper
    {
        /// <summary>
        /// Kopiert einen Ordner samt Unterordnern mit Inhalt in ein neues Verzeichnis
        /// </summary>
        /// <param name="dirCopySource">zu kopierender Ordner (absoluter Pfad)</param>
        /// <param name="dirCopyTarget">Zielverzeichnis der Kopie (absoluter Pfad)</param>
        internal static void CopyDirectoryWithIncludedFiles(string dirCopySource, string dirCopyTarget)
        {
            string[] strDirectories = System.IO.Directory.GetDirectories(dirCopySource);
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(dirCopyTarget);
            // The target gets the last path segment of the source, including its leading
            // backslash, so the source folder is recreated inside the target. A source path with a
            // trailing backslash would give an empty segment here.
            builder.Append(dirCopySource.Substring(dirCopySource.LastIndexOf("\\")));
            if (!System.IO.Directory.Exists(builder.ToString())) System.IO.Directory.CreateDirectory(builder.ToString());
            foreach (string dirLoop in strDirectories)
            {
                string dirLoop2 = dirLoop;
                // Strips a trailing backslash so that line 289 finds the folder name in the
                // recursive call.
                if (dirLoop2.LastIndexOf("\\") == dirLoop2.Length - 1) dirLoop2 = dirLoop2.Substring(0, dirLoop2.Length - 1);
                CopyDirectoryWithIncludedFiles(dirLoop2, builder.ToString());
            }
            string[] strFiles = System.IO.Directory.GetFiles(dirCopySource);
            foreach (string fileLoop in strFiles)
            {
                System.Text.StringBuilder builder2 = new System.Text.StringBuilder();
                builder2.Append(builder); builder2.Append(fileLoop.Substring(fileLoop.LastIndexOf("\\")));
                // Existing files in the target are overwritten.
                System.IO.File.Copy(fileLoop, builder2.ToString(), true);
            }
        }

        internal static double RoundFloor(double valueToBeRounded, double delta, int digits)
        {
            // Subtracts delta before rounding half away from zero. For example 2.37 with delta
            // 0.05 and 1 digit gives 2.3.
            return Math.Round(valueToBeRounded - delta, digits, MidpointRounding.AwayFromZero);
        }

        internal static string FirstLetterToUpperCase(string input)
        {
            // Requires a non-empty string. An empty string throws here. Only the first character
            // is changed, and it uses the current culture.
            string firstLetter = input.Substring(0, 1);
            string rest = input.Substring(1, input.Length - 1);
            string transformiert = firstLetter.ToUpper() + rest;
            return transformiert;
        }

        /// <summary>
        /// Überprüft, ob eine bestimmte Datei bereits von einem anderen Prozess geöffnet ist
        /// </summary>
        /// <param name="datei">Pfad und Name der zu überprüfenden Datei</param>
        /// <returns>Der Rückgabewert ist true, wenn die Datei bereits geöffnet ist, andernfalls ist er false</returns>
        public static bool IstDateiBereitsGeöffnet(string datei)
        {
            System.IO.Stream stream = null;
            // bei false ist die Datei noch nicht geöffnet
            bool IstGeöffnet = true;
            try
            {
                // Opening with FileShare.None succeeds only if no other process holds the file.
                stream = System.IO.File.Open(datei, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (FileNotFoundException dateiNichtVorhandenEx)
            {
                // A missing file counts as not open, so its number is free to use.
                IstGeöffnet = false;
            }
            catch (IOException ioEx)
            {
            }
            finally
            {
                // If the file could be opened, no other process holds it: it is closed again and
                // left in place, and the caller may overwrite it.
                if (stream != null)
                {
                    stream.Close();
                    IstGeöffnet = false;
                }
            }
            return IstGeöffnet;
        }
    }
}
