/*
 * A serializable set of project and company details kept as strings, with a shallow copy method.
 * The public property NormAnzeigeGui reads and writes the field `norm`. Some fields start as empty
 * strings, while others start as null until they are set.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Projekt
    {
        private string norm = "";
        private string projektnummer = "";
        private string datum;
        private string bearbeiter;
        private string firmenname;
        private string firmenanschrift;
        private string firmenlogo;
        private string projektname = "";
        private string dateinameProjektdatei = "";

        public string NormAnzeigeGui { get { return this.norm; } set { norm = value; } }
        public string Projektnummer { get { return this.projektnummer; } set { projektnummer = value; } }
        public string Projektname { get { return projektname; } set { projektname = value; } }
        public string DateinameProjektdatei { get { return dateinameProjektdatei; } set { dateinameProjektdatei = value; } }
        public string Datum { get { return this.datum; } set { datum = value; } }
        public string Bearbeiter { get { return this.bearbeiter; } set { bearbeiter = value; } }
        public string Firmenname { get { return this.firmenname; } set { firmenname = value; } }
        public string Firmenanschrift { get { return this.firmenanschrift; } set { firmenanschrift = value; } }
        public string Firmenlogo { get { return firmenlogo; } set { firmenlogo = value; } }

        /// <summary>
        /// Since every field is an immutable string, the memberwise copy behaves as an independent
        /// copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
