/*
 * Stores bar counts and diameters for two layers in each of the x and y directions, and keeps two
 * parallel sets of them, one given and one carried. The `Gesamt` properties combine the two
 * layers. Counts are added, and the diameters are merged into one value, with an exception thrown
 * when the layers disagree. The areas in square millimetres are stored values that callers set.
 * They are not computed here from the counts and diameters.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Bewehrung
    {
        /// <summary>
        /// Each layer is an int count paired with a float diameter. Layer 1 and layer 2 are kept
        /// apart so the totals below can add the counts.
        /// </summary>
        private int asx1Anzahl;
        private float asx1Durchmesser;

        /// <summary>
        /// A new instance starts with one y bar in layer 1, so AsyAnzahlGesamt returns 1 before
        /// anything is set, not 0.
        /// </summary>
        private int asy1Anzahl = 1;
        private float asy1Durchmesser;

        private int asx2Anzahl;
        private float asx2Durchmesser;

        private int asy2Anzahl;
        private float asy2Durchmesser;

        private float asxGesamt_qmm;
        private float asyGesamt_qmm;

        private int asx1AnzahlGetragen;
        private float asx1DurchmesserGetragen;

        /// <summary>
        /// Starts at 1 for the same reason as asy1Anzahl, so AsyAnzahlGesamtGetragen is 1 on a
        /// fresh object.
        /// </summary>
        private int asy1AnzahlGetragen = 1;
        private float asy1DurchmesserGetragen;

        private int asx2AnzahlGetragen;
        private float asx2DurchmesserGetragen;

        private int asy2AnzahlGetragen;
        private float asy2DurchmesserGetragen;

        private float asxGesamtGetragen_qmm;
        private float asyGesamtGetragen_qmm;

        public Bewehrung()
        {  }

        /// <summary>
        /// Every field is an int or a float, so the memberwise copy shares no state with the
        /// original and can be changed freely.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #region Gesamt - vorgegeben

        public int Asx1Anzahl
        {
            get
            {
                return asx1Anzahl;
            }

            set
            {
                asx1Anzahl = value;
            }
        }

        public float Asx1Durchmesser
        {
            get
            {
                return asx1Durchmesser;
            }

            set
            {
                asx1Durchmesser = value;
            }
        }

        public int Asy1Anzahl
        {
            get
            {
                return asy1Anzahl;
            }

            set
            {
                asy1Anzahl = value;
            }
        }

        public float Asy1Durchmesser
        {
            get
            {
                return asy1Durchmesser;
            }

            set
            {
                asy1Durchmesser = value;
            }
        }

        public int Asx2Anzahl
        {
            get
            {
                return asx2Anzahl;
            }

            set
            {
                asx2Anzahl = value;
            }
        }

        public float Asx2Durchmesser
        {
            get
            {
                return asx2Durchmesser;
            }

            set
            {
                asx2Durchmesser = value;
            }
        }

        public int Asy2Anzahl
        {
            get
            {
                return asy2Anzahl;
            }

            set
            {
                asy2Anzahl = value;
            }
        }

        public float Asy2Durchmesser
        {
            get
            {
                return asy2Durchmesser;
            }

            set
            {
                asy2Durchmesser = value;
            }
        }

        /// <summary>
        /// Gives the plain sum of both layers, for example 4 + 3 = 7. The diameters are not checked
        /// here.
        /// </summary>
        public int AsxAnzahlGesamt
        {
            get
            {
                return Asx1Anzahl + Asx2Anzahl;
            }
        }

        /// <summary>
        /// Returns the layer 1 diameter when both layers match or either one is 0, which treats 0
        /// as an unused layer. For example, 12 and 12 give 12, 12 and 0 give 12, and 12 and 14
        /// throw. The thrown type is the base System.Exception, so callers must catch that general
        /// type.
        /// </summary>
        public float AsxDurchmesserGesamt
        {
            get
            {
                if (Asx1Durchmesser == Asx2Durchmesser || Asx1Durchmesser == 0 || Asx2Durchmesser == 0)
                    return Asx1Durchmesser;
                else
                    throw new Exception("ØAsx1 != ØAsx2");
            }
        }

        public int AsyAnzahlGesamt
        {
            get
            {
                return Asy1Anzahl + Asy2Anzahl;
            }
        }

        /// <summary>
        /// Follows the same rule as AsxDurchmesserGesamt, applied to the y layers.
        /// </summary>
        public float AsyDurchmesserGesamt
        {
            get
            {
                if (Asy1Durchmesser == Asy2Durchmesser || Asy1Durchmesser == 0 || Asy2Durchmesser == 0)
                    return Asy1Durchmesser;
                else
                    throw new Exception("ØAsy1 != ØAsy2");
            }
        }

        /// <summary>
        /// This is an independent stored value. Changing the counts or diameters does not update
        /// it.
        /// </summary>
        public float AsxGesamt_qmm
        {
            get
            {
                return asxGesamt_qmm;
            }

            set
            {
                asxGesamt_qmm = value;
            }
        }

        public float AsyGesamt_qmm
        {
            get
            {
                return asyGesamt_qmm;
            }

            set
            {
                asyGesamt_qmm = value;
            }
        }

        #endregion Gesamt - vorgegeben

        #region Gesamt - getragen

        public int Asx1AnzahlGetragen
        {
            get
            {
                return asx1AnzahlGetragen;
            }

            set
            {
                asx1AnzahlGetragen = value;
            }
        }

        public float Asx1DurchmesserGetragen
        {
            get
            {
                return asx1DurchmesserGetragen;
            }

            set
            {
                asx1DurchmesserGetragen = value;
            }
        }

        public int Asy1AnzahlGetragen
        {
            get
            {
                return asy1AnzahlGetragen;
            }

            set
            {
                asy1AnzahlGetragen = value;
            }
        }

        public float Asy1DurchmesserGetragen
        {
            get
            {
                return asy1DurchmesserGetragen;
            }

            set
            {
                asy1DurchmesserGetragen = value;
            }
        }

        public int Asx2AnzahlGetragen
        {
            get
            {
                return asx2AnzahlGetragen;
            }

            set
            {
                asx2AnzahlGetragen = value;
            }
        }

        public float Asx2DurchmesserGetragen
        {
            get
            {
                return asx2DurchmesserGetragen;
            }

            set
            {
                asx2DurchmesserGetragen = value;
            }
        }

        public int Asy2AnzahlGetragen
        {
            get
            {
                return asy2AnzahlGetragen;
            }

            set
            {
                asy2AnzahlGetragen = value;
            }
        }

        public float Asy2DurchmesserGetragen
        {
            get
            {
                return asy2DurchmesserGetragen;
            }

            set
            {
                asy2DurchmesserGetragen = value;
            }
        }

        /// <summary>
        /// Adds up the carried counts the same way as AsxAnzahlGesamt.
        /// </summary>
        public int AsxAnzahlGesamtGetragen
        {
            get
            {
                return Asx1AnzahlGetragen + Asx2AnzahlGetragen;
            }
        }

        /// <summary>
        /// Unlike the given variant, a 0 diameter gets no exemption here. The two carried diameters
        /// must be exactly equal. For example, 12 and 0 throw, while 0 and 0 return 0.
        /// </summary>
        public float AsxDurchmesserGesamtGetragen
        {
            get
            {
                if (Asx1DurchmesserGetragen == Asx2DurchmesserGetragen)
                    return Asx1DurchmesserGetragen;
                else
                    throw new Exception("ØAsx1 != ØAsx2");
            }
        }

        public int AsyAnzahlGesamtGetragen
        {
            get
            {
                return Asy1AnzahlGetragen + Asy2AnzahlGetragen;
            }
        }

        /// <summary>
        /// Applies the same strict equality rule to the carried y diameters.
        /// </summary>
        public float AsyDurchmesserGesamtGetragen
        {
            get
            {
                if (Asy1DurchmesserGetragen == Asy2DurchmesserGetragen)
                    return Asy1DurchmesserGetragen;
                else
                    throw new Exception("ØAsy1 != ØAsy2");
            }
        }

        /// <summary>
        /// Stored and set by callers. It is not derived from the carried counts.
        /// </summary>
        public float AsxGesamtGetragen_qmm
        {
            get
            {
                return asxGesamtGetragen_qmm;
            }

            set
            {
                asxGesamtGetragen_qmm = value;
            }
        }

        public float AsyGesamtGetragen_qmm
        {
            get
            {
                return asyGesamtGetragen_qmm;
            }

            set
            {
                asyGesamtGetragen_qmm = value;
            }
        }

        #endregion Gesamt - getragen
    }
}
