/*
 * Holds the user-set inputs: a dowel name, an axis spacing in millimetres with cm and m views, a
 * manual dowel load that defaults to 50, and component objects that the constructor creates so
 * they are non-null right after construction. The three static flags are shared by all instances
 * and are not part of the serialized state, so Clone copies everything except them.
 */
using System;
using System.IO;

using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// Daten, die vom Programmnutzer beeinflussbar sind.
    /// </summary>
    [Serializable()]
    public sealed class Vorgabe
    {
        public static bool flagBewehrungVorgeben = false;
        public static bool flagLastVorgeben = false;
        public static bool flagDornVorgeben = false;

        private string dornname;
        private float achsabstand_mm;
        
        public Mindestabstand mindestabstand = null;
        public Mindestabstand mindestabstandVorhanden = null;
        public Bewehrung bewehrungVorgabe = null;

        public Ankerkörper ankerkörper = null;

        private float dornlastManuell = 50;

        public Vorgabe()
        {
            this.bewehrungVorgabe = new Bewehrung();
            this.mindestabstand = new Mindestabstand();
            this.mindestabstandVorhanden = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
        }

        public string Dornname
        {
            get { return this.dornname; }
            set { this.dornname = value; }
        }
        public float DornlastManuell
        {
            get { return this.dornlastManuell; }
            set { this.dornlastManuell = value; }
        }
        public float Achsabstand_mm
        {
            get { return this.achsabstand_mm; }
            set { this.achsabstand_mm = value; }
        }
        /// <summary>
        /// Derived from Achsabstand_mm on each read, e.g. 250 mm gives 25 cm and 0.25 m; there is
        /// no setter.
        /// </summary>
        public float Achsabstand_cm
        {
            get { return this.Achsabstand_mm / 10f; }
        }
        public float Achsabstand_m
        {
            get { return this.Achsabstand_mm / 1000f; }
        }

        public Object Clone()
        {
            // The using block disposes the stream only after Deserialize has produced the copy, a
            // deep copy with its own component objects.
            using (MemoryStream _MemoryStream = new MemoryStream())
            {
                BinaryFormatter _BinaryFormatter = new BinaryFormatter();
                _BinaryFormatter.Serialize(_MemoryStream, this);
                _MemoryStream.Position = 0;
                return _BinaryFormatter.Deserialize(_MemoryStream);
            }
        }
        
    }
}
