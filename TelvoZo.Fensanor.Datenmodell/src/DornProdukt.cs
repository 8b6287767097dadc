/*
 * Holds one dowel product record. DornProdukt carries six name variants, a diameter, a VRdS value
 * and type flags, plus an Abmessung, a Mindestabstand and an Ankerkörper that each constructor
 * either creates empty or takes from the caller. ErmittleFugenTypString turns a FugenTyp into a
 * two-letter prefix. ErmittleDornname then combines that prefix with DurchmesserDorn, the
 * Ankerkörper's reinforcement diameter and an optional fire-protection suffix, and rewrites every
 * name field at once; on the Baukasten path DurchmesserDorn must be set first, directly or through
 * ErmittleDurchmesser. A static counter tallies constructor calls, and Clone deep-copies the
 * object through a BinaryFormatter round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// Dornprodukt. Enthält die tabellarischen Grenzlasten aus der bauaufsichtlichen Zulassung.
    /// Weiterhin noch die Bezeichnungen der Dorne (Für verschiedene Einsatzmöglichkeiten).
    /// </summary>
    [Serializable()]
    public sealed class DornProdukt
    {
        /// <summary>
        /// Counts constructor calls for the whole process, not live objects: every constructor
        /// increments it, nothing here decrements it, and the public AnzObjekte setter is the only
        /// way to reset it. As a static field it is not written by BinaryFormatter, so Clone
        /// neither copies nor changes it.
        /// </summary>
        private static int anzObjekte = 0; //Anzahl erstellter Dornprodukt-Objekte

        /// <summary>
        /// Taken from the counter only by the parameterless constructor and from the argument only
        /// by DornProdukt(int); every other constructor leaves it at 0 unless the DornProduktID
        /// setter is used later.
        /// </summary>
        private int dornProduktID;
        private string dornname;
        private string dornnameBaukastenGUI;
        private string dornnameBaukastenPDF;
        private string dornnameReinStandardtyp;
        private string dornnameStandardtypPDF;
        private string dornnameStandardtypGUI;
        /// <summary>
        /// Read by the Baukasten lookup and written into the generated names; it is set through the
        /// float constructors, the setter, or ErmittleDurchmesser when the three component
        /// diameters agree.
        /// </summary>
        private float durchmesser;
        private float schlaufenbügelStandardtyp;
        private float vRdS;
        private bool istStandardtyp; //Wenn ja, dann DornnameReinStandardtyp, ansonsten Dornname
        private bool istLängstyp;
        private bool istWandtyp;
        private bool istVerbindungMitKunststoffhülse;

        /// <summary>
        /// These are public and can be replaced by callers. ErmittleDurchmesser,
        /// IstDornStandardtypOderBaukasten and ErmittleDornname dereference them without null
        /// checks, so a null passed into the taking constructors makes those methods throw
        /// NullReferenceException.
        /// </summary>
        public Abmessung abmessung;
        public Mindestabstand mindestabstand;
        public Ankerkörper ankerkörper;
        

        public DornProdukt()
        {
            // Reads the count before incrementing it, so with a fresh counter the first object
            // gets ID 0 and the second gets ID 1; resetting AnzObjekte makes IDs repeat.
            this.dornProduktID = anzObjekte;
            this.abmessung = new Abmessung();
            this.mindestabstand = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
            anzObjekte++;
        }
        /// <summary>
        /// Uses the caller's ID but still increments the counter. For example, with the counter at
        /// 0, new DornProdukt(7) moves it to 1, so a following parameterless construction gets ID
        /// 1.
        /// </summary>
        public DornProdukt(int dornProduktId)
        {            
            this.dornProduktID = dornProduktId;
            this.abmessung = new Abmessung();
            this.mindestabstand = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
            anzObjekte++;
        }

        /// <summary>
        /// Typische Neuanlage eines Dorndatensatzes im Standardtyp und Baukasten
        /// </summary>
        public DornProdukt(float durchmesser, float vRdS)
        {
            // The names stay null here. ErmittleDornname fills them later, and the diameter set
            // here is what its Baukasten lookup reads.
            this.DurchmesserDorn = durchmesser;
            this.VRdS = vRdS;
            this.abmessung = new Abmessung();
            this.mindestabstand = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
            anzObjekte++;
        }

        /// <summary>
        /// Sets only Dornname and VRdS. DurchmesserDorn stays 0 until ErmittleDurchmesser or the
        /// setter assigns it, and the component objects start empty.
        /// </summary>
        public DornProdukt(string dornName, float vRdS)
        {
            this.Dornname = dornName;
            this.VRdS = vRdS;
            this.abmessung = new Abmessung();
            this.mindestabstand = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
            anzObjekte++;
        }

        /// <summary>
        /// Presets DornnameReinStandardtyp, which ErmittleDornname_Standard returns unchanged. An
        /// object built this way can therefore go straight through ErmittleDornname with
        /// DornTyp.Standardtyp.
        /// </summary>
        public DornProdukt(float durchmesser, float schlaufenbügel, string dornnameStandardtyp, float vRdS)
        {
            this.DurchmesserDorn = durchmesser;
            this.SchlaufenbügelStandardtyp = schlaufenbügel;
            this.DornnameReinStandardtyp = dornnameStandardtyp;
            this.VRdS = vRdS;
            this.abmessung = new Abmessung();
            this.mindestabstand = new Mindestabstand();
            this.ankerkörper = new Ankerkörper();
            anzObjekte++;
        }

        /// <summary>
        /// Takes every name and all component objects from the caller. The Abmessung reference is
        /// stored as given, so later changes made through the caller's reference show up here.
        /// DurchmesserDorn, SchlaufenbügelStandardtyp, IstLängstyp and
        /// IstVerbindungMitKunststoffhülse keep their defaults.
        /// </summary>
        public DornProdukt(string dornName,
            string dornnameBaukastenGUI,
            string dornnameBaukastenPDF,
            string dornNameStandardtypGUI,
            string dornNameStandardtypPDF,
            string dornnameReinStandardtyp,

            float vRdS,
            bool istStandardtyp,
            bool istWandtyp,

            Abmessung abmessung,
            Mindestabstand mindestabstand,
            Ankerkörper ankerkörper)
        {
            this.Dornname = dornName;
            this.DornnameBaukastenGUI = dornnameBaukastenGUI;
            this.DornnameBaukastenPDF = dornnameBaukastenPDF;
            this.DornnameStandardtypGUI = dornNameStandardtypGUI;
            this.DornnameStandardtypPDF = dornNameStandardtypPDF;
            this.DornnameReinStandardtyp = dornnameReinStandardtyp;

            this.VRdS = vRdS;

            this.IstStandardtyp = istStandardtyp;
            this.IstWandtyp = istWandtyp;

            this.abmessung = abmessung;
            this.mindestabstand = mindestabstand;
            this.ankerkörper = ankerkörper;
            anzObjekte++;
        }
        /// <summary>
        /// Same assignments as the previous constructor, plus SchlaufenbügelStandardtyp;
        /// DurchmesserDorn still stays 0.
        /// </summary>
        public DornProdukt(string dornName,
            string dornnameBaukastenGUI,
            string dornnameBaukastenPDF,
            string dornNameStandardtypGUI,
            string dornNameStandardtypPDF,
            string dornnameReinStandardtyp,
            float schlaufenbügel,
            float vRdS,
            bool istStandardtyp,
            bool istWandtyp,

            Abmessung abmessung,
            Mindestabstand mindestabstand,
            Ankerkörper ankerkörper)
        {
            this.Dornname = dornName;
            this.DornnameBaukastenGUI = dornnameBaukastenGUI;
            this.DornnameBaukastenPDF = dornnameBaukastenPDF;
            this.DornnameStandardtypGUI = dornNameStandardtypGUI;
            this.DornnameStandardtypPDF = dornNameStandardtypPDF;
            this.DornnameReinStandardtyp = dornnameReinStandardtyp;

            this.SchlaufenbügelStandardtyp = schlaufenbügel;

            this.VRdS = vRdS;

            this.IstStandardtyp = istStandardtyp;
            this.IstWandtyp = istWandtyp;

            this.abmessung = abmessung;
            this.mindestabstand = mindestabstand;
            this.ankerkörper = ankerkörper;
            anzObjekte++;
        }

        /// <summary>
        /// Sets only the pure standard-type name among the names, which is the value the Standard
        /// path of ErmittleDornname returns. All other names stay null until ErmittleDornname runs.
        /// </summary>
        public DornProdukt(string dornnameReinStandardtyp,
            float vRdS,
            bool istStandardtyp,
            bool istWandtyp, 

            Abmessung abmessung,
            Mindestabstand mindestabstand,
            Ankerkörper ankerkörper)
        {
            this.DornnameReinStandardtyp = dornnameReinStandardtyp;
            this.VRdS = vRdS;

            this.IstStandardtyp = istStandardtyp;
            this.IstWandtyp = istWandtyp;

            this.abmessung = abmessung;
            this.mindestabstand = mindestabstand;
            this.ankerkörper = ankerkörper;
            anzObjekte++;
        }


        /// <summary>
        /// Same as the previous constructor, plus SchlaufenbügelStandardtyp.
        /// </summary>
        public DornProdukt(string dornnameReinStandardtyp,
            float schlaufenbügel,
            float vRdS,
            bool istStandardtyp,
            bool istWandtyp,

            Abmessung abmessung,
            Mindestabstand mindestabstand,
            Ankerkörper ankerkörper)
        {
            this.DornnameReinStandardtyp = dornnameReinStandardtyp;
            this.SchlaufenbügelStandardtyp = schlaufenbügel;
            this.VRdS = vRdS;

            this.IstStandardtyp = istStandardtyp;
            this.IstWandtyp = istWandtyp;

            this.abmessung = abmessung;
            this.mindestabstand = mindestabstand;
            this.ankerkörper = ankerkörper;
            anzObjekte++;
        }

        /// <summary>
        /// Serializes the whole object graph into memory and reads it back. The copy gets its own
        /// Abmessung and other component objects, keeps the same DornProduktID, and runs no
        /// constructor, so anzObjekte is unchanged. Every object reachable from the fields must be
        /// marked serializable, or Serialize throws SerializationException.
        /// </summary>
        public Object Clone()
        {
            BinaryFormatter _BinaryFormatter = new BinaryFormatter();
            MemoryStream _MemoryStream = new MemoryStream();
            _BinaryFormatter.Serialize(_MemoryStream, this);
            // Rewinds the stream, because Deserialize reads from the current position, which after
            // Serialize is the end of the stream.
            _MemoryStream.Position = 0;
            return _BinaryFormatter.Deserialize(_MemoryStream);            
        }

        /// <summary>
        /// Changing the counter through this setter shifts the IDs the parameterless constructor
        /// hands out next.
        /// </summary>
        public static int AnzObjekte
        {
            get { return DornProdukt.anzObjekte; }
            set { DornProdukt.anzObjekte = value; }
        }
        public int DornProduktID
        {
            get { return this.dornProduktID; }
            set { this.dornProduktID = value; }
        }
        public string Dornname
        {
            get { return this.dornname; }
            set { this.dornname = value; }
        }
        public string DornnameBaukastenGUI
        {
            get { return this.dornnameBaukastenGUI; }
            set { this.dornnameBaukastenGUI = value; }
        }
        public string DornnameBaukastenPDF
        {
            get { return this.dornnameBaukastenPDF; }
            set { this.dornnameBaukastenPDF = value; }
        }

        public string DornnameReinStandardtyp
        {
            get { return this.dornnameReinStandardtyp; }
            set { this.dornnameReinStandardtyp = value; }
        }
        public string DornnameStandardtypPDF
        {
            get { return this.dornnameStandardtypPDF; }
            set { this.dornnameStandardtypPDF = value; }
        }
        public string DornnameStandardtypGUI
        {
            get { return this.dornnameStandardtypGUI; }
            set { this.dornnameStandardtypGUI = value; }
        }
        public float DurchmesserDorn
        {
            get { return this.durchmesser; }
            set { this.durchmesser = value; }
        }
        public float SchlaufenbügelStandardtyp
        {
            get { return this.schlaufenbügelStandardtyp; }
            set { this.schlaufenbügelStandardtyp = value; }
        }
        public float VRdS
        {
            get { return this.vRdS; }
            set { this.vRdS = value; }
        }
        public bool IstStandardtyp
        {
            get { return this.istStandardtyp; }
            set { this.istStandardtyp = value; }
        }
        public bool IstLängstyp
        {
            get { return this.istLängstyp; }
            set { this.istLängstyp = value; }
        }
        public bool IstWandtyp
        {
            get { return this.istWandtyp; }
            set { this.istWandtyp = value; }
        }
        public bool IstVerbindungMitKunststoffhülse
        {
            get { return this.istVerbindungMitKunststoffhülse; }
            set { this.istVerbindungMitKunststoffhülse = value; }
        }

        public bool IstDornStandardtypOderBaukasten()
        {
            // Returns true only when all three component diameters are exactly 40 under float
            // equality. Any other value, or components that disagree, gives false.
            if (this.abmessung.DurchmesserDorn_mm == 40 && ankerkörper.DurchmesserDorn_mm == 40 && mindestabstand.DurchmesserDorn_mm == 40)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A pure mapping that reads no instance state. Only Längsverschieblich yields true;
        /// LängsUndQuerverschieblich and any other value yield false. IstLängstyp is not changed.
        /// </summary>
        public bool IstDornLängstyp(FugenTyp fugenTyp)
        {
            switch (fugenTyp)
            {
                case FugenTyp.Längsverschieblich:
                    return true;
                case FugenTyp.LängsUndQuerverschieblich:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A pure mapping: PlatteWand, WandWandStirnStirn and WandWandStirnFlanke give true, while
        /// PlattePlatte, PlatteUnterzugsflanke and any other value give false. IstWandtyp is not
        /// changed.
        /// </summary>
        public bool IstDornWandtyp(Situation situation)
        {
            switch (situation)
            {
                case Situation.PlattePlatte:
                    return false;
                case Situation.PlatteWand:
                    return true;
                case Situation.PlatteUnterzugsflanke:
                    return false;
                case Situation.WandWandStirnStirn:
                    return true;
                case Situation.WandWandStirnFlanke:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Adopts the component diameter only when Abmessung, Ankerkörper and Mindestabstand all
        /// hold exactly the same value. For example, 30, 30, 30 sets DurchmesserDorn to 30, while
        /// 30, 30, 32 leaves the previous value in place (0 for an object built from names only).
        /// Call it before ErmittleDornname on the Baukasten path, whose lookup reads
        /// DurchmesserDorn.
        /// </summary>
        public void ErmittleDurchmesser()
        {
            if ((abmessung.DurchmesserDorn_mm == ankerkörper.DurchmesserDorn_mm) &&
                (ankerkörper.DurchmesserDorn_mm == mindestabstand.DurchmesserDorn_mm))
            {
                this.DurchmesserDorn = mindestabstand.DurchmesserDorn_mm;
            }
        }

        /// <summary>
        /// Bestimmt den FugenTypString entsprechend dem übergebenen bauseits eingestellter Fugentyp.
        /// </summary>
        public string ErmittleFugenTypString(Fuge fuge, FugenTyp fugenTyp, Situation situation)
        {
            // Starts empty and gets exactly one two-letter prefix appended, so the result is WN or
            // WQ.
            string fugenTypString = "";

            switch (fugenTyp)
            {
                case FugenTyp.Längsverschieblich:
                    fugenTypString += "WN";
                    break;
                case FugenTyp.LängsUndQuerverschieblich:
                    fugenTypString += "WQ";
                    break;
                // Any FugenTyp other than Längsverschieblich, including values outside the named
                // cases, falls back to WQ.
                default:
                    fugenTypString += "WQ";
                    break;
            }

            return fugenTypString;
        }

        /// <summary>
        /// Builds every name field from three parts: the prefix passed in (as
        /// ErmittleFugenTypString produces), the type name from the Standard or Baukasten helper,
        /// and -R120 when the joint has the F120 sleeve. Example with prefix WN, Baukasten,
        /// diameter 30, reinforcement diameter 12 and no sleeve: the pure name is 95, Dornname is
        /// WN30-12 (WN95), both Baukasten names are WN95 (Ø30-12), and both Standardtyp names are
        /// WN95.
        /// </summary>
        public void ErmittleDornname(DornTyp dornTyp, Fuge fuge, FugenTyp fugenTyp, Situation situation, string fugenTypString)
        {
            // These locals share their names with the properties Dornname and
            // DornnameReinStandardtyp and hide them inside this method, so the final assignments
            // need this. to reach the properties.
            string Dornname = string.Empty;
            string Dornartikel = string.Empty;
            string DornnameReinStandardtyp = string.Empty;
            string BrandschutzString = string.Empty;

            // Only the F120 sleeve adds a suffix here; no other property of the joint changes the
            // names.
            if (fuge.BrandschutzManschetteF120 == true)
            {
                BrandschutzString += "-R120";
            }

            // Any DornTyp other than Standardtyp takes the Baukasten path. The Standard helper
            // returns the stored pure name and sets IstStandardtyp. The Baukasten helper derives
            // the name from DurchmesserDorn and leaves IstStandardtyp as it was.
            if (dornTyp == DornTyp.Standardtyp)
            {
                DornnameReinStandardtyp = this.ErmittleDornname_Standard();
            }
            else
            {//Baukasten
                DornnameReinStandardtyp = this.ErmittleDornname_Baukasten();
            }



            // The part in parentheses repeats prefix, type name and fire suffix; with the sleeve
            // the example gives " (WN95-R120)".
            Dornartikel = " (" + fugenTypString + DornnameReinStandardtyp + BrandschutzString + ")";

            // Stored back so the Standard path returns the same value on a repeat call. On the
            // Baukasten path this overwrites any preset pure name with the looked-up value, which
            // is empty for an unlisted diameter.
            this.DornnameReinStandardtyp = DornnameReinStandardtyp;

            
            // Floats are formatted with the current culture, so a whole number such as 30 prints
            // as 30, while a fractional diameter uses that culture's decimal separator. With the
            // sleeve the example becomes WN30-12-R120 (WN95-R120).
            this.Dornname = fugenTypString + this.DurchmesserDorn + "-" + ankerkörper.DurchmesserBewehrung_mm + BrandschutzString + Dornartikel;
            this.DornnameBaukastenGUI = fugenTypString + DornnameReinStandardtyp + " (Ø" + this.DurchmesserDorn + "-" + ankerkörper.DurchmesserBewehrung_mm + ")";
            this.DornnameBaukastenPDF = fugenTypString + DornnameReinStandardtyp + " (Ø" + this.DurchmesserDorn + "-" + ankerkörper.DurchmesserBewehrung_mm + ")" + BrandschutzString;
            // GUI names leave out the fire suffix and PDF names carry it. A null or empty type
            // name concatenates as empty text, leaving just the prefix, e.g. WN.
            this.DornnameStandardtypGUI = fugenTypString + DornnameReinStandardtyp;
            this.DornnameStandardtypPDF = fugenTypString + DornnameReinStandardtyp + BrandschutzString;

        }

        /// <summary>
        /// Konstruiert den Standardtyp-Dornnamen
        /// </summary>
        /// <returns>Standardtyp-Dornname</returns>
        public string ErmittleDornname_Standard()
        {
            // Sets IstStandardtyp to true and returns DornnameReinStandardtyp unchanged. The
            // result is null if no constructor or caller set it, and ErmittleDornname then turns
            // that into empty text in the names.
            this.IstStandardtyp = true;
            return this.DornnameReinStandardtyp;
        }

        /// <summary>
        /// Konstruiert den Baukasten-Dornnamen
        /// </summary>
        /// <returns>Baukasten-Dornname</returns>
        public string ErmittleDornname_Baukasten()
        {
            // Maps exact DurchmesserDorn values to type names, e.g. 30 gives 95 and 44 gives 300.
            // Any diameter not listed, such as 0 or 25, returns the empty string. The comparisons
            // use exact float equality, so at most one branch can match.
            string dornName = string.Empty;
            
            if (this.DurchmesserDorn == 22)
                dornName = "40";
            if (this.DurchmesserDorn == 24)
                dornName = "50";
            if (this.DurchmesserDorn == 27)
                dornName = "70";
            if (this.DurchmesserDorn == 30)
                dornName = "95";
            if (this.DurchmesserDorn == 32)
                dornName = "100";
            if (this.DurchmesserDorn == 34)
                dornName = "120";
            if (this.DurchmesserDorn == 37)
                dornName = "150";
            if (this.DurchmesserDorn == 42)
                dornName = "210";
            if (this.DurchmesserDorn == 44)
                dornName = "300";
            if (this.DurchmesserDorn == 52)
                dornName = "350";

            return dornName;
        }
    }

    /// <summary>
    /// Dornabmessungen des DornProdukts.
    /// </summary>
    [Serializable()]
    public sealed class Abmessung
    {
        /// <summary>
        /// With the parameterless constructor, every value defaults to 0 and the name to null; no
        /// value is checked for sign or range.
        /// </summary>
        private float durchmesserDorn_mm;
        private string dornname;
        private float dornhöhe_mm;

        private float längeDornMax_mm;
        private float längeDornMin_mm;
        private float breiteDreiecksblechN_mm;
        private float breiteDreiecksblechQ_mm;
        private float höheDreiecksblechN_mm;
        private float höheDreiecksblechQ_mm;
        private float längeDornkernLinks_mm;
        private float längeDornkernRechts_mm;
        private float höheDornSchwerpunktN_mm;
        private float höheDornSchwerpunktQ_mm;

        /// <summary>
        /// Leaves every field at its default, as DornProdukt's constructors use it, so values can
        /// be filled through the setters later.
        /// </summary>
        public Abmessung()
        {
        }

        /// <summary>
        /// Abmessungen des DornProdukts
        /// </summary>
        /// <param name="DurchmesserDorn_mm">Durchmesser Dorn (mm)</param>
        /// <param name="Dornname">Name des Dorns (z.B. WN57)</param>
        /// <param name="Dornhöhe_mm">Dornhöhe (mm)</param>
        /// <param name="LängeDornMax_mm">Maximale Dornlänge (mm)</param>
        /// <param name="LängeDornMin_mm">Minimale Dornlänge (mm)</param>
        /// <param name="BreiteDreiecksblechN_mm">Breite Dreiecksblech bei Normalkraft (mm)</param>
        /// <param name="BreiteDreiecksblechQ_mm">Breite Dreiecksblech bei Querkraft (mm)</param>
        /// <param name="HöheDreiecksblechN_mm">Höhe Dreiecksblech bei Normalkraft (mm)</param>
        /// <param name="HöheDreiecksblechQ_mm">Höhe Dreiecksblech bei Querkraft (mm)</param>
        /// <param name="LängeDornkernLinks_mm">Länge Dornkern linke Seite (mm)</param>
        /// <param name="LängeDornkernRechts_mm">Länge Dornkern rechte Seite (mm)</param>
        /// <param name="HöheDornSchwerpktN_mm">Höhe Schwerpunkt Normalkraft (mm)</param>
        /// <param name="HöheDornSchwerpktQ_mm">Höhe Schwerpunkt Querkraft (mm)</param>
        public Abmessung(float DurchmesserDorn_mm, string Dornname, float Dornhöhe_mm,
            float LängeDornMax_mm, float LängeDornMin_mm, float BreiteDreiecksblechN_mm, float BreiteDreiecksblechQ_mm, float HöheDreiecksblechN_mm,
            float HöheDreiecksblechQ_mm, float LängeDornkernLinks_mm, float LängeDornkernRechts_mm, float HöheDornSchwerpktN_mm,
            float HöheDornSchwerpktQ_mm)
        {
            // Each parameter has the same name as its property, so this. is needed to assign the
            // property rather than the parameter itself.
            this.DurchmesserDorn_mm = DurchmesserDorn_mm;
            this.Dornname = Dornname;
            this.Dornhöhe_mm = Dornhöhe_mm;
            this.LängeDornMax_mm = LängeDornMax_mm;
            this.LängeDornMin_mm = LängeDornMin_mm;
            this.BreiteDreiecksblechN_mm = BreiteDreiecksblechN_mm;
            this.BreiteDreiecksblechQ_mm = BreiteDreiecksblechQ_mm;
            this.HöheDreiecksblechN_mm = HöheDreiecksblechN_mm;
            this.HöheDreiecksblechQ_mm = HöheDreiecksblechQ_mm;
            this.LängeDornkernLinks_mm = LängeDornkernLinks_mm;
            this.LängeDornkernRechts_mm = LängeDornkernRechts_mm;
            // The shortened parameters HöheDornSchwerpktN_mm and HöheDornSchwerpktQ_mm feed the
            // HöheDornSchwerpunkt properties.
            this.HöheDornSchwerpunktN_mm = HöheDornSchwerpktN_mm;
            this.HöheDornSchwerpunktQ_mm = HöheDornSchwerpktQ_mm;
        }

        /// <summary>
        /// ErmittleDurchmesser and IstDornStandardtypOderBaukasten compare this value with the
        /// matching diameters of Ankerkörper and Mindestabstand.
        /// </summary>
        public float DurchmesserDorn_mm
        {
            get { return this.durchmesserDorn_mm; }
            set { this.durchmesserDorn_mm = value; }
        }
        public string Dornname
        {
            get { return this.dornname; }
            set { this.dornname = value; }
        }
        public float Dornhöhe_mm
        {
            get { return this.dornhöhe_mm; }
            set { this.dornhöhe_mm = value; }
        }
        public float LängeDornMax_mm
        {
            get { return this.längeDornMax_mm; }
            set { this.längeDornMax_mm = value; }
        }
        public float LängeDornMin_mm
        {
            get { return this.längeDornMin_mm; }
            set { this.längeDornMin_mm = value; }
        }
        public float BreiteDreiecksblechN_mm
        {
            get { return this.breiteDreiecksblechN_mm; }
            set { this.breiteDreiecksblechN_mm = value; }
        }
        public float BreiteDreiecksblechQ_mm
        {
            get { return this.breiteDreiecksblechQ_mm; }
            set { this.breiteDreiecksblechQ_mm = value; }
        }
        public float HöheDreiecksblechN_mm
        {
            get { return this.höheDreiecksblechN_mm; }
            set { this.höheDreiecksblechN_mm = value; }
        }
        public float HöheDreiecksblechQ_mm
        {
            get { return this.höheDreiecksblechQ_mm; }
            set { this.höheDreiecksblechQ_mm = value; }
        }
        public float LängeDornkernLinks_mm
        {
            get { return this.längeDornkernLinks_mm; }
            set { this.längeDornkernLinks_mm = value; }
        }
        public float LängeDornkernRechts_mm
        {
            get { return this.längeDornkernRechts_mm; }
            set { this.längeDornkernRechts_mm = value; }
        }
        public float HöheDornSchwerpunktN_mm
        {
            get { return this.höheDornSchwerpunktN_mm; }
            set { this.höheDornSchwerpunktN_mm = value; }
        }
        public float HöheDornSchwerpunktQ_mm
        {
            get { return this.höheDornSchwerpunktQ_mm; }
            set { this.höheDornSchwerpunktQ_mm = value; }
        }
    }
}
