/*
 * Holds one dowel (Dorn) of a joint: the chosen product, its own Bewehrung, its laying position
 * along the joint, and the inputs and results of the shear and punching checks. Every non-default
 * constructor first handles a missing product. It then stores the position and, depending on the
 * overload, a load, a flag or two distances. Finally it takes the next ID from a static counter
 * shared by all dowels and creates a new Bewehrung. Distances are stored in millimetres, and
 * read-only _cm and _m properties derive from them. Equals and ToString work on the ID, CompareTo
 * on the laying position, and Clone makes a deep copy through binary serialization.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// Clone copies the object by serializing it, so this attribute is required. Every object
    /// reached through the fields must be serializable as well, otherwise BinaryFormatter throws a
    /// SerializationException.
    /// </summary>
    [Serializable]
    public sealed class Dorn : ICloneable, IComparable<Dorn>
    {
        /// <summary>
        /// Set by every non-default constructor; the parameterless constructor leaves it null.
        /// </summary>
        public DornProdukt dornProdukt;
        /// <summary>
        /// Each non-default constructor gives the dowel its own new Bewehrung; the parameterless
        /// constructor leaves this null.
        /// </summary>
        public Bewehrung bewehrung;

        /// <summary>
        /// Static counter shared by all Dorn instances, and its current value becomes the next ID.
        /// Being static, it is not part of the serialized state, so cloning neither copies nor
        /// advances it.
        /// </summary>
        private static int anzObjekte;
        /// <summary>
        /// Two dowels with the same ID compare equal and display alike. Resetting AnzObjekte or
        /// assigning DornID can therefore give different dowels the same identity.
        /// </summary>
        private int dornID;

        private float ausnutzungsgradVRdS; //Verankerung plattenseitiger Stahl
        private float ausnutzungsgradVRdc_DurchstQuer; //Grenzkräfte im Bezug auf Durchstanzen oder Querkraft
        private float ausnutzungsgradVRd; //Verankerung ankerseitiger Stahl
        /// <summary>
        /// Acting load; set by the constructors that take a last argument, otherwise 0 until
        /// assigned.
        /// </summary>
        private float vEd;

        // Zum Querkraftnachweis
        private float vRdc_DurchstQuer;
        /// <summary>
        /// Distances and the laying position are kept in millimetres. The matching _cm and _m
        /// properties divide on each read, so they always follow the stored value.
        /// </summary>
        private float achsabstand_mm;
        private float achsabstandRand_mm;
        private float lc1_mm;
        private float s1_mm;
        private float s2_mm;
        private float verlegeort_mm;

        private float dmWert;
        private float rhoLxWert;
        private float rhoLyWert;
        private float rhoLWert;
        private float uWert;
        private float kappaDurchstanzenWert;
        private float kappaQuerkraftWert;
        private float erfRhoLWert;
        private float bxWert;
        private float byWert;

        /// <summary>
        /// Result flags of the checks; they start false and change only through their public
        /// setters.
        /// </summary>
        private bool isQuerkraftnachweisErforderlich;
        private bool isDurchstanzenEingehalten;
        private bool isQuerkraftEingehalten;
        private bool istDornKonstruktiv; // istKonstruktiv false heißt zweiseitiger Nachweis wird nicht zugelassen.
        private bool wurdeDornGewähltWegen5h;

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: no product, no Bewehrung, ID 0. The object counter is
        /// not advanced.
        /// </summary>
        public Dorn()
        {

        }

        /// <summary>
        /// Konstruktor für Dorn mit Bewehrung
        /// </summary>
        /// <param name="dornProdukt"></param>
        /// <param name="verlegeort_mm"></param>
        public Dorn(DornProdukt dornProdukt, float verlegeort_mm)
        {
            // A null product is shown to the user as a warning and the current process is then
            // killed instead of an exception being thrown. The same check opens each of the other
            // constructors.
            if (dornProdukt == null)
            {
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorKeinDornGefunden, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process proc = Process.GetCurrentProcess();
                proc.Kill();
            }

            this.dornProdukt = dornProdukt;
            Verlegeort_mm = verlegeort_mm;
            // The ID is the counter value before the increment: with AnzObjekte at 5 this dowel
            // gets ID 5 and the counter becomes 6.
            dornID = anzObjekte;
            bewehrung = new Bewehrung();
            anzObjekte += 1;
        }

        /// <summary>
        /// Konstruktor für Dorn mit Bewehrung, sowie Berücksichtigung der last
        /// </summary>
        /// <param name="dornProdukt"></param>
        /// <param name="verlegeort_mm"></param>
        /// <param name="last"></param>
        public Dorn(DornProdukt dornProdukt, float verlegeort_mm, float last)
        {
            if (dornProdukt == null)
            {
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorKeinDornGefunden, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process proc = Process.GetCurrentProcess();
                proc.Kill();
            }

            this.dornProdukt = dornProdukt;
            Verlegeort_mm = verlegeort_mm;
            // Stores the given load as VEd; otherwise the steps match the two-argument
            // constructor.
            VEd = last;
            dornID = anzObjekte;
            bewehrung = new Bewehrung();
            anzObjekte += 1;
        }

        /// <summary>
        /// Konstruktor für Dorn mit Bewehrung, sowie Berücksichtigung der last
        /// </summary>
        /// <param name="dornProdukt"></param>
        /// <param name="verlegeort_mm"></param>
        /// <param name="last"></param>
        public Dorn(DornProdukt dornProdukt, float verlegeort_mm, float last, bool istDornKonstruktiv)
        {
            if (dornProdukt == null)
            {
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorKeinDornGefunden, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process proc = Process.GetCurrentProcess();
                proc.Kill();
            }

            this.dornProdukt = dornProdukt;
            Verlegeort_mm = verlegeort_mm;
            VEd = last;
            // Only this overload sets the flag; the other constructors leave it false.
            IstDornKonstruktiv = istDornKonstruktiv;
            dornID = anzObjekte;
            bewehrung = new Bewehrung();
            anzObjekte += 1;
        }

        /// <summary>
        /// Konstruktor für Dorn mit Bewehrung
        /// </summary>
        /// <param name="dornProdukt"></param>
        /// <param name="verlegeort_mm"></param>
        /// <param name="achsabstand_mm"></param>
        /// <param name="achsabstandRand_mm"></param>
        public Dorn(DornProdukt dornProdukt, float verlegeort_mm, float achsabstand_mm, float achsabstandRand_mm)
        {
            if (dornProdukt == null)
            {
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorKeinDornGefunden, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process proc = Process.GetCurrentProcess();
                proc.Kill();
            }

            this.dornProdukt = dornProdukt;
            Verlegeort_mm = verlegeort_mm;
            // This overload takes two distances instead of a load, so VEd stays 0. A call with a
            // bool as the fourth argument picks the previous overload instead.
            Achsabstand_mm = achsabstand_mm;
            AchsabstandRand_mm = achsabstandRand_mm;
            dornID = anzObjekte;
            bewehrung = new Bewehrung();
            anzObjekte += 1;
        }

        #endregion Constructors

        public Object Clone()
        {
            // Writes the whole object graph into memory and reads it back, so the copy gets its
            // own DornProdukt and Bewehrung objects. dornID travels with the data, so the clone
            // has the original's ID and Equals treats the two as equal. No constructor runs, so
            // AnzObjekte is not advanced.
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter b = new BinaryFormatter();
                b.Serialize(ms, this);
                // Serialize leaves the stream position at the end, so Deserialize would start
                // there and fail without this rewind.
                ms.Position = 0;
                return b.Deserialize(ms);
            }
        }


        /// <summary>
        /// The public setter lets callers restart numbering; new dowels then receive IDs counting
        /// up from the value set.
        /// </summary>
        public static int AnzObjekte
        {
            get
            {
                return anzObjekte;
            }
            set
            {
                anzObjekte = value;
            }
        }

        public int DornID
        {
            get
            {
                return dornID;
            }
            set
            {
                dornID = value;
            }
        }


        /// <summary>
        /// für Listbox-Ausgabe
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Only the ID is shown, so entries for dowels with equal IDs look the same.
            return this.DornID.ToString();
        }

        /// <summary>
        /// Compares IDs only, so two dowels at different positions but with equal IDs are equal. A
        /// null argument throws a NullReferenceException.
        /// </summary>
        public bool Equals(Dorn andererDorn)
        {
            if (this.DornID == andererDorn.DornID)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Vergleicht zwei Dorne anhand ihres Verlegeorts
        /// </summary>
        /// <param name="andererDorn"></param>
        /// <returns></returns>
        public int CompareTo(Dorn andererDorn)
        {
                // Orders by laying position in millimetres, so sorting puts a dowel at 400 mm
                // before one at 1200 mm. A null argument throws.
                return this.Verlegeort_mm.CompareTo(andererDorn.Verlegeort_mm);
        }

        public float AusnutzungsgradVRdS
        {
            get
            {
                return ausnutzungsgradVRdS;
            }
            set
            {
                ausnutzungsgradVRdS = value;
            }
        }

        public float AusnutzungsgradVRdc_DurchstQuer
        {
            get
            {
                return ausnutzungsgradVRdc_DurchstQuer;
            }
            set
            {
                ausnutzungsgradVRdc_DurchstQuer = value;
            }
        }
        
        /// <summary>
        /// Verankerung des Dorns!!!! ACHTUNG!!!! Der Name ist irreführend!!!!
        /// </summary>
        public float AusnutzungsgradVRd_Verbindung
        {
            get
            {
                return ausnutzungsgradVRd;
            }
            set
            {
                ausnutzungsgradVRd = value;
            }
        }

        public float VEd
        {
            get
            {
                return vEd;
            }

            set
            {
                vEd = value;
            }
        }
        
        public float VRdc_DurchstQuer
        {
            get
            {
                return vRdc_DurchstQuer;
            }

            set
            {
                vRdc_DurchstQuer = value;
            }
        }

        /// <summary>
        /// Achsabstand von der letzten Anschlussfuge bis zur Mitte des Doppelrahmens in [mm]
        /// </summary>
        public float Achsabstand_mm
        {
            get
            {
                return achsabstand_mm;
            }
            set
            {
                achsabstand_mm = value;
            }
        }

        /// <summary>
        /// Read-only conversion from the stored millimetres: 250 mm gives 25 cm and 0.25 m. Every
        /// _cm and _m property in this class works this way and none can be set.
        /// </summary>
        public float Achsabstand_cm
        {
            get
            {
                return achsabstand_mm / 10;
            }
        }

        public float Achsabstand_m
        {
            get
            {
                return achsabstand_mm / 1000;
            }
        }

        /// <summary>
        /// Achsabstand von der letzten Anschlussfuge (Fuge mit der größten Entfernung (in Längsrichtung) zum Dorn) bis zum Rand der Platte in [mm]
        /// </summary>
        public float AchsabstandRand_mm
        {
            get
            {
                return achsabstandRand_mm;
            }
            set
            {
                achsabstandRand_mm = value;
            }
        }

        public float AchsabstandRand_cm
        {
            get
            {
                return achsabstandRand_mm / 10;
            }
        }

        public float AchsabstandRand_m
        {
            get
            {
                return achsabstandRand_mm / 1000;
            }
        }

        public float Lc1_mm
        {
            get
            {
                return lc1_mm;
            }
            set
            {
                lc1_mm = value;
            }
        }

        public float Lc1_cm
        {
            get
            {
                return Lc1_mm / 10;
            }
        }

        public float Lc1_m
        {
            get
            {
                return Lc1_mm / 1000;
            }
        }

        public float S1_mm
        {
            get
            {
                return s1_mm;
            }
            set
            {
                s1_mm = value;
            }
        }

        public float S1_cm
        {
            get
            {
                return S1_mm / 10;
            }
        }

        public float S1_m
        {
            get
            {
                return S1_mm / 1000;
            }
        }

        public float S2_mm
        {
            get
            {
                return s2_mm;
            }
            set
            {
                s2_mm = value;
            }
        }

        public float S2_cm
        {
            get
            {
                return S2_mm / 10;
            }
        }

        public float S2_m
        {
            get
            {
                return S2_mm / 1000;
            }
        }

        /// <summary>
        /// The check quantities from here through by are stored and returned unchanged; nothing in
        /// this class computes or validates them.
        /// </summary>
        public float dm
        {
            get
            {
                return this.dmWert;
            }
            set
            {
                this.dmWert = value;
            }
        }

        public float rhoLx
        {
            get
            {
                return this.rhoLxWert;
            }
            set
            {
                this.rhoLxWert = value;
            }
        }

        public float rhoLy
        {
            get
            {
                return this.rhoLyWert;
            }
            set
            {
                this.rhoLyWert = value;
            }
        }

        public float rhoL
        {
            get
            {
                return this.rhoLWert;
            }
            set
            {
                this.rhoLWert = value;
            }
        }

        public float u
        {
            get
            {
                return this.uWert;
            }
            set
            {
                this.uWert = value;
            }
        }

        public float kappaDurchstanzen
        {
            get
            {
                return this.kappaDurchstanzenWert;
            }
            set
            {
                this.kappaDurchstanzenWert = value;
            }
        }

        public float kappaQuerkraft
        {
            get
            {
                return this.kappaQuerkraftWert;
            }
            set
            {
                this.kappaQuerkraftWert = value;
            }
        }

        public float erfRhoL
        {
            get
            {
                return this.erfRhoLWert;
            }
            set
            {
                this.erfRhoLWert = value;
            }
        }

        public float bx
        {
            get
            {
                return this.bxWert;
            }
            set
            {
                this.bxWert = value;
            }
        }

        public float by
        {
            get
            {
                return this.byWert;
            }
            set
            {
                this.byWert = value;
            }
        }

        /// <summary>
        /// Verlegeort in Längsrichtung vom Dorn vom linken Fugenrand der Anschlussfuge in [mm]
        /// </summary>
        public float Verlegeort_mm
        {
            get
            {
                return verlegeort_mm;
            }
            set
            {
                verlegeort_mm = value;
            }
        }

        public float Verlegeort_cm
        {
            get
            {
                return Verlegeort_mm / 10;
            }

        }

        public float Verlegeort_m
        {
            get
            {
                return Verlegeort_mm / 1000;
            }
        }

        public bool IstQuerkraftnachweisErforderlich
        {
            get
            {
                return this.isQuerkraftnachweisErforderlich;
            }
            set
            {
                this.isQuerkraftnachweisErforderlich = value;
            }
        }

        public bool IstDurchstanzenEingehalten
        {
            get
            {
                return this.isDurchstanzenEingehalten;
            }
            set
            {
                this.isDurchstanzenEingehalten = value;
            }
        }

        public bool IstQuerkraftEingehalten
        {
            get
            {
                return this.isQuerkraftEingehalten;
            }
            set
            {
                this.isQuerkraftEingehalten = value;
            }
        }

        /// <summary>
        /// Sagt aus, ob der Dorn konstruktiv ist, oder mit einer default-Last vermindert wurde, weil VEd > VRdS war
        /// </summary>
        public bool IstDornKonstruktiv
        {
            get
            {
                return this.istDornKonstruktiv;
            }
            set
            {
                this.istDornKonstruktiv = value;
            }
        }

        /// <summary>
        /// Sagt aus, dass um dem Fugenaufreißen entgegen zu wirken, der Dorn wegen 5h gewählt wurde
        /// </summary>
        public bool WurdeDornGewähltWegen5h
        {
            get
            {
                return wurdeDornGewähltWegen5h;
            }
            set
            {
                wurdeDornGewähltWegen5h = value;
            }
        }
    }
}
