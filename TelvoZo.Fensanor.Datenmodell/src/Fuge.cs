/*
 * Describes one joint between two slabs: length, the slab thickness on each side, height offset,
 * concrete covers, joint openings, concrete class and flags for dynamic load and fire sleeve. Most
 * inputs are stored in millimetres, with read-only _cm and _m values derived on each read. The
 * length instead keeps a separately set metre field. The governing and maximal slab thickness are
 * not stored but computed on every read from the two thicknesses and the height offset, so they
 * follow any later change to those inputs. Setting the concrete class also parses and sets Fck,
 * and a static counter counts constructed joints.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Fuge : ICloneable
    {
        /// <summary>
        /// Counts joints made by either constructor; shared by all instances and unchanged by
        /// Clone.
        /// </summary>
        private static int anzObjekte;

        private float maxFugenöffnung_mm;
        private float geschalteFugenöffnung_mm;
        private float betondeckungOben_mm;
        private float betondeckungUnten_mm;
        private float betondeckungSeitlich_mm;
        private float plattendickeLinks_mm;
        private float plattendickeRechts_mm;
        private float plattendickeMaßgebend_mm;
        private float plattendickeMaximal_mm;
        private float höhenversatz_mm;
        private bool dynamisch;
        private float wanddicke_mm; //Wanddicke zwischen Innenseite HSS-Rohr und Rand Rohr
        /// <summary>
        /// Text fields start as empty strings rather than null.
        /// </summary>
        private string kurzbeschreibung = "";
        private string bemerkung = "";

        /// <summary>
        /// Defaults used by the parameterless constructor: one joint, 3200 mm and 3.2 m length,
        /// class C20/25.
        /// </summary>
        private int anzGleicheFugen = 1;
        private float länge_mm = 3200;
        private float länge_m = 3.2f;
        private string betonfestigkeitsklasse = "C20/25";
        /// <summary>
        /// Field initializers bypass the Betonfestigkeitsklasse setter, so this default of 20 has
        /// to match the default class string C20/25 by hand.
        /// </summary>
        private int fck = 20;
        private bool brandschutzManschetteF120 = false;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Fuge()
        {
            // Only the counter changes. All other fields keep their initializer defaults, so
            // Höhenversatz_mm is 0 and the governing thickness is the thinner slab until values
            // are set.
            anzObjekte += 1;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="länge">Fugenlänge</param>
        /// <param name="PlattendickeLinks">Plattendicke links der Fuge</param>
        /// <param name="plattendickeGetragen">Plattendicke rechts der Fuge</param>
        /// <param name="betondeckungOben">Betondeckung Oberseite</param>
        /// <param name="betondeckungUnten">Betondeckung Unterseite</param>
        /// <param name="betondeckungSeitlich">Betondeckung seitlich</param>
        /// <param name="maxFugenöffnung">Maximale Fugenöffnung</param>
        /// <param name="betonfestigkeitsklasse">Betonfestigkeitsklasse des Fugenmaterials</param>
        public Fuge(float länge,
            float PlattendickeLinks,
            float plattendickeGetragen,
            float betondeckungOben,
            float betondeckungUnten,
            float betondeckungSeitlich,
            float maxFugenöffnung,
            string betonfestigkeitsklasse)
        {
            // Both length fields are assigned: a length of 3200 mm is kept as 3200 mm and 3.2 m.
            Länge_mm = länge;
            Länge_m = länge/1000f;
            PlattendickeLinks_mm = PlattendickeLinks;
            PlattendickeRechts_mm = plattendickeGetragen;
            BetondeckungOben_mm = betondeckungOben;
            BetondeckungUnten_mm = betondeckungUnten;
            BetondeckungSeitlich_mm = betondeckungSeitlich;
            // Höhenversatz_mm, GeschalteFugenöffnung_mm, Wanddicke_mm, Dynamisch and the F120 flag
            // are not parameters and keep their defaults of 0 or false.
            MaxFugenöffnung_mm = maxFugenöffnung;
            // Assigned after the other inputs because its setter parses Fck and can throw. When it
            // throws, everything above is already stored.
            Betonfestigkeitsklasse = betonfestigkeitsklasse;
            // Runs only after the class string was parsed, so a constructor call that throws in
            // the setter above is not counted.
            anzObjekte += 1;
        }

        /// <summary>
        /// Erstellt einen Deep Clone von Fuge.
        /// </summary>
        /// <returns>Klon von Fuge</returns>
        public Object Clone()
        {
            // MemberwiseClone copies every field. All fields are value types or immutable strings,
            // so the copy can be changed without affecting the original. No constructor runs, so
            // AnzObjekte stays the same.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Anzahl der instanzierten Fugen
        /// </summary>
        public static int AnzObjekte
        {
            get
            {
                return anzObjekte;
            }
            // The public setter lets callers reset the count.
            set
            {
                anzObjekte = value;
            }
        }

        #region nicht berechnungsrelevante Informationen

        public string Kurzbeschreibung
        {
            get
            {
                return kurzbeschreibung;
            }
            set
            {
                kurzbeschreibung = value;
            }
        }

        public string Bemerkung
        {
            get
            {
                return bemerkung;
            }
            set
            {
                bemerkung = value;
            }
        }

        /// <summary>
        /// Mit dieser Eigenschaft kann bei Mengenberechnungen berücksichtigt werden, dass die selben Fugen mehrmals in einem Projekt ausgeführt sind.
        /// </summary>
        public int AnzGleicheFugen
        {
            get
            {
                return anzGleicheFugen;
            }
            set
            {
                anzGleicheFugen = value;
            }
        }

        #endregion nicht berechnungsrelevante Informationen

        #region berechnungsrelevante Informationen

        /// <summary>
        /// Maximale Fugenöffnung
        /// </summary>
        public float MaxFugenöffnung_mm
        {
            get
            {
                return maxFugenöffnung_mm;
            }
            set
            {
                maxFugenöffnung_mm = value;
            }
        }

        /// <summary>
        /// Derived on each read: 20 mm gives 2 cm and 0.02 m. None of the _cm or _m values in this
        /// class can be set.
        /// </summary>
        public float MaxFugenöffnung_cm
        {
            get
            {
                return MaxFugenöffnung_mm / 10;
            }
        }

        public float MaxFugenöffnung_m
        {
            get
            {
                return MaxFugenöffnung_mm / 1000;
            }
        }

        /// <summary>
        /// Geschaltete Fugenöffnung
        /// </summary>
        public float GeschalteFugenöffnung_mm
        {
            get
            {
                return geschalteFugenöffnung_mm;
            }
            set
            {
                geschalteFugenöffnung_mm = value;
            }
        }

        public float GeschalteFugenöffnung_cm
        {
            get
            {
                return GeschalteFugenöffnung_mm / 10;
            }
        }

        public float GeschalteFugenöffnung_m
        {
            get
            {
                return GeschalteFugenöffnung_mm / 1000;
            }
        }

        /// <summary>
        /// Länge_mm and Länge_m are independent fields: setting one leaves the other unchanged, so
        /// a changed length has to be set in both, as the constructor does.
        /// </summary>
        public float Länge_mm
        {
            get
            {
                return länge_mm;
            }
            set
            {
                länge_mm = value;
            }
        }


        public float Länge_m
        {
            get
            {
                return länge_m;
            }
            set
            {
                länge_m = value;
            }
        }

        public float BetondeckungOben_mm
        {
            get
            {
                return betondeckungOben_mm;
            }
            set
            {
                betondeckungOben_mm = value;
            }
        }

        public float BetondeckungOben_cm
        {
            get
            {
                return BetondeckungOben_mm / 10;
            }
        }

        public float BetondeckungOben_m
        {
            get
            {
                return BetondeckungOben_mm / 1000;
            }
        }

        public float BetondeckungUnten_mm
        {
            get
            {
                return betondeckungUnten_mm;
            }
            set
            {
                betondeckungUnten_mm = value;
            }
        }

        public float BetondeckungUnten_cm
        {
            get
            {
                return BetondeckungUnten_mm / 10;
            }
        }

        public float BetondeckungUnten_m
        {
            get
            {
                return BetondeckungUnten_mm / 1000;
            }
        }

        public float BetondeckungSeitlich_mm
        {
            get
            {
                return betondeckungSeitlich_mm;
            }
            set
            {
                betondeckungSeitlich_mm = value;
            }
        }

        public float BetondeckungSeitlich_cm
        {
            get
            {
                return BetondeckungSeitlich_mm / 10;
            }
        }

        public float BetondeckungSeitlich_m
        {
            get
            {
                return BetondeckungSeitlich_mm / 1000;
            }
        }

        public float PlattendickeLinks_mm
        {
            get
            {
                return plattendickeLinks_mm;
            }
            set
            {
                plattendickeLinks_mm = value;
            }
        }

        public float PlattendickeLinks_cm
        {
            get
            {
                return plattendickeLinks_mm / 10;
            }
        }

        public float PlattendickeLinks_m
        {
            get
            {
                return plattendickeLinks_mm / 1000f;
            }
        }

        public float PlattendickeRechts_mm
        {
            get
            {
                return plattendickeRechts_mm;
            }
            set
            {
                plattendickeRechts_mm = value;
            }
        }

        public float PlattendickeRechts_cm
        {
            get
            {
                return PlattendickeRechts_mm / 10;
            }
        }

        public float PlattendickeRechts_m
        {
            get
            {
                return PlattendickeRechts_mm / 1000f;
            }
        }

        /// <summary>
        /// Maßgebende Plattendicke
        /// </summary>
        public float PlattendickeMaßgebend_mm
        {
            // Recomputed on every read from PlattendickeLinks_mm, PlattendickeRechts_mm and
            // Höhenversatz_mm; nothing is cached.
            get
            {
                return BerechneMaßgebendePlattendicke();
            }
        }

        /// <summary>
        /// Maximale mögliche Plattendicke, r.F. für die Zulage
        /// </summary>
        public float PlattendickeMaximal_mm
        {
            // Also recomputed on each read, from the same three inputs as the governing thickness.
            get
            {
                return BerechneMaximalePlattendicke();
            }
        }

        /// <summary>
        /// Berechnung der maximal möglichen Plattendicke
        /// </summary>
        /// <returns>Maximale Plattendicke in mm</returns>
        private float BerechneMaximalePlattendicke()
        {
            // Returns the largest thickness reachable across the joint. It starts from the thicker
            // slab and changes only when the slabs differ and the offset points the right way.
            // Left 250, right 200, offset -30 gives 280; left 200, right 250, offset 30 gives 280.
            // Equal slabs or a zero offset return the thicker slab.
            float hmax = Math.Max(PlattendickeLinks_mm, PlattendickeRechts_mm);

            if (PlattendickeLinks_mm > PlattendickeRechts_mm)
            {
                if (Höhenversatz_mm < 0)
                {
                    hmax = PlattendickeLinks_mm - Höhenversatz_mm;
                }
                else if (Höhenversatz_mm > 0)
                {
                    hmax = Math.Max(PlattendickeLinks_mm, PlattendickeRechts_mm);
                }
            }

            if (PlattendickeLinks_mm < PlattendickeRechts_mm)
            {
                if (Höhenversatz_mm < 0)
                {
                    hmax = Math.Max(PlattendickeLinks_mm, PlattendickeRechts_mm);
                }
                else if (Höhenversatz_mm > 0)
                {
                    hmax = PlattendickeRechts_mm + Höhenversatz_mm;
                }
            }

            return hmax;

        }

        /// <summary>
        /// Berechnung der maßgebenden Plattendicke
        /// </summary>
        /// <returns>Plattendicke in mm</returns>
        private float BerechneMaßgebendePlattendicke()
        {
            //Fall 1: h-links > h-rechts
            //
            //   |
            // __|
            //|
            //|
            //
            float hmin = Math.Min(PlattendickeLinks_mm, PlattendickeRechts_mm);

            // The four cases run one after another and later ones can overwrite hmin. Net result:
            // a zero offset gives the thinner slab. A negative offset gives right minus offset
            // when the left slab is thicker, else the left slab. A positive offset gives left
            // minus offset when left is below right plus offset, else the right slab.
            if (PlattendickeLinks_mm > PlattendickeRechts_mm)
            {
                if (Höhenversatz_mm < 0)
                {
                    // Left 250, right 200, offset -30 gives 200 + 30 = 230.
                    hmin = PlattendickeRechts_mm - Höhenversatz_mm;
                }
                else if (Höhenversatz_mm > 0)
                {
                    //unterscheide 2 Fälle:
                    //Die abzuziehende Höhe kann bereits im 1. Schritt vollständig abgetrangen werden
                    //Die abzuziehende Höhe kann erst im zweiten Schritt vollständig abgetragen werden

                    hmin = PlattendickeRechts_mm;
                    // With left 250 and right 200 the step is 50. An offset of 30 stays within it
                    // and keeps 200. An offset of 80 exceeds it and gives 250 - 30 = 220 here, but
                    // Fall 3 below then replaces that with 170.
                    float absoluterHöhenversatz = PlattendickeLinks_mm - PlattendickeRechts_mm;
                    if (Höhenversatz_mm > absoluterHöhenversatz)
                    {
                        hmin = PlattendickeLinks_mm - (Höhenversatz_mm - absoluterHöhenversatz);
                    }
                }
            }

            //Fall 2: h-links < h-rechts
            //
            //      |
            // _____|
            //     |
            //     |
            //
            if (PlattendickeLinks_mm < PlattendickeRechts_mm)
            {
                if (Höhenversatz_mm < 0)
                {
                    hmin = PlattendickeLinks_mm;
                    float absoluterHöhenversatz = PlattendickeRechts_mm - PlattendickeLinks_mm;
                    // The offset is negative in this branch while the step is positive, so this
                    // condition is false and the result stays the left slab: left 200, right 250,
                    // offset -30 gives 200.
                    if (Höhenversatz_mm > absoluterHöhenversatz)
                    {
                        hmin = PlattendickeLinks_mm - (Höhenversatz_mm - absoluterHöhenversatz);
                    }
                }

                if (Höhenversatz_mm > 0)
                {
                    // Left 200, right 250, offset 30 gives 170; Fall 3 below computes the same
                    // value again.
                    hmin = PlattendickeLinks_mm - Höhenversatz_mm;
                }

                
            }

            //Fall 3: h-links < h-rechts + Höhenversatz  (bei Höhenversatz>0)
            //
            //      |
            // _____|
            //     |
            //     |
            //
            if (PlattendickeLinks_mm < PlattendickeRechts_mm + Höhenversatz_mm)
            {
                if (Höhenversatz_mm > 0)
                {
                    float absoluterHöhenversatz = PlattendickeRechts_mm + Höhenversatz_mm - PlattendickeLinks_mm;
                    // Simplifies to left minus offset and overrides the cases above whenever the
                    // offset is positive and the left slab is below right plus offset. For left
                    // 250, right 200, offset 80: the step is 280 - 250 = 30, so hmin is 200 - 30 =
                    // 170.
                    hmin = PlattendickeRechts_mm - absoluterHöhenversatz;
                }
            }

            //Fall 4: h-links = h-rechts
            //
            //      |
            //      |
            //      |
            //      |
            //
            if (PlattendickeLinks_mm == PlattendickeRechts_mm)
            {
                if (Höhenversatz_mm < 0)
                {
                    hmin = PlattendickeLinks_mm;
                    // With equal slabs the step is 0, so a negative offset never passes the inner
                    // check and the result is the slab thickness itself.
                    float absoluterHöhenversatz = PlattendickeRechts_mm - PlattendickeLinks_mm;
                    if (Höhenversatz_mm > absoluterHöhenversatz)
                    {
                        hmin = PlattendickeLinks_mm - (Höhenversatz_mm - absoluterHöhenversatz);
                    }
                }
                
                if (Höhenversatz_mm > 0)
                {
                    // Repeats the value Fall 3 has already set: equal slabs of 250 with offset 30
                    // give 220.
                    hmin = PlattendickeLinks_mm - Höhenversatz_mm;
                }
            }

            return hmin;
        }

        /// <summary>
        /// The sign matters: both thickness calculations treat negative and positive offsets
        /// differently, and 0 gives the plain minimum and maximum of the two slabs.
        /// </summary>
        public float Höhenversatz_mm
        {
            get
            {
                return höhenversatz_mm;
            }
            set
            {
                höhenversatz_mm = value;
            }
        }

        public float Höhenversatz_cm
        {
            get
            {
                return Höhenversatz_mm / 10;
            }
        }

        public float Höhenversatz_m
        {
            get
            {
                return Höhenversatz_mm / 1000;
            }
        }

        public float Wanddicke_mm
        {
            get
            {
                return this.wanddicke_mm;
            }
            set
            {
                this.wanddicke_mm = value;
            }
        }

        public string Betonfestigkeitsklasse
        {
            get
            {
                return betonfestigkeitsklasse;
            }
            set
            {
                betonfestigkeitsklasse = value;
                // Reads the digits between the first character and the slash as the characteristic
                // strength: "C20/25" gives 20, "C8/10" gives 8 and "C100/115" gives 100. A string
                // without a slash throws ArgumentOutOfRangeException and null throws
                // NullReferenceException. The class string is already stored when this throws.
                Fck = Convert.ToInt32(betonfestigkeitsklasse.Substring(1, betonfestigkeitsklasse.IndexOf('/') - 1));
            }
        }

        public int Fck
        {
            get
            {
                return fck;
            }
            // Setting Fck directly leaves the class string unchanged; only the
            // Betonfestigkeitsklasse setter keeps the two in step.
            set
            {
                fck = value;
            }
        }

        public bool BrandschutzManschetteF120
        {
            get
            {
                return brandschutzManschetteF120;
            }
            set
            {
                brandschutzManschetteF120 = value;
            }
        }

        public bool Dynamisch
        {
            get
            {
                return dynamisch;
            }
            set
            {
                dynamisch = value;
            }
        }

        #endregion berechnungsrelevante Informationen
    }
}
