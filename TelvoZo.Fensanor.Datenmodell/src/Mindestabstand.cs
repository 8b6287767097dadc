/*
 * Collects, for output, the minimum distances, slab thickness limits, diameters and reinforcement
 * minimums that govern one dowel. The detailed constructor copies its fourteen arguments into
 * properties. The remaining properties, such as the required wall thickness and the ...Dorn_mm
 * values, are filled later by assignment and stay 0 until then. Some millimetre values have _cm
 * and _m companions computed on each read. Nothing here computes, checks or converts the stored
 * values.
 */
using System;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// Wird zur Ausgabe aller maßgebenden Mindestabstände verwendet
    /// </summary>
    [Serializable]
    public sealed class Mindestabstand
    {
        /// <summary>
        /// These five backing fields start with a capital while their properties lc_mm, hmin_mm,
        /// hmax_mm, aR1_mm and ar_mm start lower case, the reverse of the other fields. For
        /// example, the field Lc_mm is read through the property lc_mm.
        /// </summary>
        private float Lc_mm;
        private float HMin_mm;
        private float HMax_mm;
        private float AR1_mm;
        private float Ar_mm;
        private string dornname;
        private float durchmesserDorn_mm;
        private float durchmesserBewehrung_mm;
        private float lcWirklichQ;
        private float lcWirklichN;
        private float mindestwanddicke_mm;
        /// <summary>
        /// Unlike Mindestwanddicke_mm, this value and the four ...Dorn_mm fields below are not
        /// constructor arguments.
        /// </summary>
        private float mindestwanddickeErforderlich_mm;
        private float hminDorn_mm;
        private float hmaxDorn_mm;
        private float arDorn_mm;
        private float ar1Dorn_mm;
        private int mindestanzahlBewehrungAsx2;
        private float mindestdurchmesserBewehrung_mm;
        private float minAsx_qmm;

        #region constructors

        /// <summary>
        /// Leaves all numbers at 0 and Dornname null.
        /// </summary>
        public Mindestabstand()
        {

        }

        /// <summary>
        /// Genauer Konstruktor
        /// </summary>
        public Mindestabstand(string Dornname, float DurchmesserAnkerkörper_mm, float DurchmesserBewehrung_mm, float AchstabstandAufhängebewehrung_mm, float MindestrandabstandBeanspruchungsrichtung_mm, float SeitlicherMindestrandabstand_mm, float Mindestplattendicke_mm, float MaximalePlattendicke_mm, float LcWirklichQ, float LcWirklichN, float Mindestwanddicke,  int MindestanzahlBewehrungAsx2, float MindestdurchmesserBewehrung, float MinAsx)
        {
            this.Dornname = Dornname;
            // Parameter names differ from the properties they fill: DurchmesserAnkerkörper_mm goes
            // to DurchmesserDorn_mm, AchstabstandAufhängebewehrung_mm to lc_mm,
            // MindestrandabstandBeanspruchungsrichtung_mm to aR1_mm,
            // SeitlicherMindestrandabstand_mm to ar_mm, and Mindestplattendicke_mm and
            // MaximalePlattendicke_mm to hmin_mm and hmax_mm.
            DurchmesserDorn_mm = DurchmesserAnkerkörper_mm;
            this.DurchmesserBewehrung_mm = DurchmesserBewehrung_mm;
            lc_mm = AchstabstandAufhängebewehrung_mm;
            aR1_mm = MindestrandabstandBeanspruchungsrichtung_mm;
            ar_mm = SeitlicherMindestrandabstand_mm;
            hmin_mm = Mindestplattendicke_mm;
            hmax_mm = MaximalePlattendicke_mm;
            // Both values are stored as given, with no unit conversion.
            lcWirklichQ_mm = LcWirklichQ;
            lcWirklichN_mm = LcWirklichN;
            Mindestwanddicke_mm = Mindestwanddicke;

            this.MindestanzahlBewehrungAsx2 = MindestanzahlBewehrungAsx2;
            MindestdurchmesserBewehrung_mm = MindestdurchmesserBewehrung;
            // Stored unchanged; like every other argument it is not checked for range or sign.
            MinAsx_qmm = MinAsx;
        }

        #endregion constructors

        #region Properties

        public string Dornname
        {
            get
            {
                return dornname;
            }
            set
            {
                dornname = value;
            }
        }

        public float DurchmesserDorn_mm
        {
            get
            {
                return durchmesserDorn_mm;
            }
            set
            {
                durchmesserDorn_mm = value;
            }
        }

        public float DurchmesserBewehrung_mm
        {
            get
            {
                return durchmesserBewehrung_mm;
            }
            set
            {
                durchmesserBewehrung_mm = value;
            }
        }

        public float lc_mm
        {
            get
            {
                return Lc_mm;
            }
            set
            {
                Lc_mm = value;
            }
        }

        /// <summary>
        /// Derived on each read from lc_mm: 120 mm gives 12 cm and 0.12 m. hmin, hmax, aR1 and ar
        /// offer the same conversions.
        /// </summary>
        public float lc_cm
        {
            get
            {
                return lc_mm / 10;
            }
        }

        public float lc_m
        {
            get
            {
                return lc_mm / 1000;
            }
        }

        /// <summary>
        /// lcWirklichQ and lcWirklichN are offered only as _mm values, without _cm or _m
        /// companions.
        /// </summary>
        public float lcWirklichQ_mm
        {
            get
            {
                return lcWirklichQ;
            }
            set
            {
                lcWirklichQ = value;
            }
        }

        public float lcWirklichN_mm
        {
            get
            {
                return lcWirklichN;
            }
            set
            {
                lcWirklichN = value;
            }
        }


        public float hmin_mm
        {
            get
            {
                return HMin_mm;
            }
            set
            {
                HMin_mm = value;
            }
        }

        public float hmin_cm
        {
            get
            {
                return hmin_mm / 10;
            }
        }

        public float hmin_m
        {
            get
            {
                return hmin_mm / 1000;
            }
        }

        public float hmax_mm
        {
            get
            {
                return HMax_mm;
            }
            set
            {
                HMax_mm = value;
            }
        }

        public float hmax_cm
        {
            get
            {
                return hmax_mm / 10;
            }
        }

        public float hmax_m
        {
            get
            {
                return hmax_mm / 1000;
            }
        }

        public float aR1_mm
        {
            get
            {
                return AR1_mm;
            }
            set
            {
                AR1_mm = value;
            }
        }

        public float aR1_cm
        {
            get
            {
                return aR1_mm / 10;
            }
        }

        public float aR1_m
        {
            get
            {
                return aR1_mm / 1000;
            }
        }

        public float ar_mm
        {
            get
            {
                return Ar_mm;
            }
            set
            {
                Ar_mm = value;
            }
        }

        public float ar_cm
        {
            get
            {
                return ar_mm / 10;
            }
        }

        public float ar_m
        {
            get
            {
                return ar_mm / 1000;
            }
        }

        public float Mindestwanddicke_mm
        {
            get
            {
                return this.mindestwanddicke_mm;
            }
            set
            {
                this.mindestwanddicke_mm = value;
            }
        }

        /// <summary>
        /// Not set by either constructor; stays 0 until assigned.
        /// </summary>
        public float MindestwanddickeErforderlich_mm
        {
            get
            {
                return this.mindestwanddickeErforderlich_mm;
            }
            set
            {
                this.mindestwanddickeErforderlich_mm = value;
            }
        }

        /// <summary>
        /// HminDorn_mm, HmaxDorn_mm, ArDorn_mm and Ar1Dorn_mm are separate from hmin_mm, hmax_mm,
        /// ar_mm and aR1_mm and are never filled by the constructor.
        /// </summary>
        public float HminDorn_mm
        {
            get
            {
                return this.hminDorn_mm;
            }
            set
            {
                this.hminDorn_mm = value;
            }
        }

        public float HmaxDorn_mm
        {
            get
            {
                return this.hmaxDorn_mm;
            }
            set
            {
                this.hmaxDorn_mm = value;
            }
        }

        public float ArDorn_mm
        {
            get
            {
                return this.arDorn_mm;
            }
            set
            {
                this.arDorn_mm = value;
            }
        }

        public float Ar1Dorn_mm
        {
            get
            {
                return this.ar1Dorn_mm;
            }
            set
            {
                this.ar1Dorn_mm = value;
            }
        }

        /// <summary>
        /// An integer count, unlike the float values around it; set from the constructor argument
        /// of the same name.
        /// </summary>
        public int MindestanzahlBewehrungAsx2
        {
            get
            {
                return this.mindestanzahlBewehrungAsx2;
            }
            set
            {
                this.mindestanzahlBewehrungAsx2 = value;
            }
        }

        public float MindestdurchmesserBewehrung_mm
        {
            get
            {
                return this.mindestdurchmesserBewehrung_mm;
            }
            set
            {
                this.mindestdurchmesserBewehrung_mm = value;
            }
        }

        public float MinAsx_qmm
        {
            get
            {
                return this.minAsx_qmm;
            }
            set
            {
                this.minAsx_qmm = value;
            }
        }

        #endregion Properties
    }
}
