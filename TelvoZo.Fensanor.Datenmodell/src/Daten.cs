/*
 * Holds process-wide static settings shared by the whole program: paths, product and version
 * strings, document counts and three logging switches. Other types read these values during their
 * own initialisation. DornProjekt copies Versionsnummer when it is constructed, and Logging's
 * static initialiser combines LocalAppData into a path. These fields must therefore be set before
 * those types are first used.
 */
namespace TelvoZo.Fensanor.Datenmodell
{
    public sealed class Daten
    {
        public static string Anwendungspfad;
        public static string Produktname;
        public static string Versionsnummer;
        public static string LocalAppData;
        public static string ProgrammnameRegistered = " Fensanor";
        /// <summary>
        /// The four document counts all default to 1 and can be changed at run time.
        /// </summary>
        public static int anzStatikDokumentePdf = 1;
        public static int anzBestelllistenPdf = 1;
        public static int anzStatikDokumenteRtf = 1;
        public static int anzBestelllistenRtf = 1;
        private static bool loggingÜbersicht = false;
        private static bool loggingStandard = false;
        private static bool loggingDetailliert = false;

        public static bool LoggingÜbersicht
        {
            get
            {
                return loggingÜbersicht;
            }

            set
            {
                loggingÜbersicht = value;
            }
        }

        public static bool LoggingStandard
        {
            get
            {
                return loggingStandard;
            }

            set
            {
                loggingStandard = value;
            }
        }

        public static bool LoggingDetailliert
        {
            get
            {
                return loggingDetailliert;
            }

            set
            {
                loggingDetailliert = value;
            }
        }
    }
}
