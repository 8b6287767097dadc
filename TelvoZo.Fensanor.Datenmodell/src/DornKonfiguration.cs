using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// DornKonfiguration.
    /// Eine Konfiguration besteht aus mindestens einem Dorn.
    /// </summary>
    [Serializable]
    public sealed class DornKonfiguration : ICloneable
    {
        /// <summary>
        /// Standardkonstruktor.
        /// </summary>
        public DornKonfiguration() 
        {
            // The list starts empty, so every loop over dorne in this class does nothing until
            // dorns are added, and the spacing sentinels then stay at their start values.
            dorne = new List<Dorn>(0);
        }

        /// <summary>
        /// Konstruktor zum Klonen einer DornKonfiguration.
        /// </summary>
        /// <param name="dornKfgId">ID der zu klonenden DornKonfiguration.</param>
        public DornKonfiguration(Int32 dornKfgId)
        {
            // Only the ID is taken over; dorne starts empty, and results and governing values keep
            // their defaults until the caller fills them.
            this.DornKonfigID = dornKfgId;
            dorne = new List<Dorn>(0);
        }

        /// <summary>
        /// Liste mit Dornen, die diese DornKonfiguration verwendet.
        /// </summary>
         public List<Dorn> dorne;

        #region Ergebnisse für alle Dorne in der Konfiguration

        /// <summary>
        /// true, wenn die Tragfähigkeit der Dorne in dieser Konfiguration eingehalten wird; sonst false.
        /// </summary>
        public Boolean IstTragfähigkeitEingehalten { get; set; }

        /// <summary>
        /// true, wenn alle Dorne den Mindestachsabstand zum Rand einhalten; sonst false.
        /// </summary>
         public Boolean IstMindestachsabstandRandEingehalten { get; set; }

        /// <summary>
        /// true, wenn alle Dorne den Mindestachsabstand zum nächsten Dorn einhalten; sonst false.
        /// </summary>
        public Boolean IstAchsabstandEingehalten { get; set; }

        /// <summary>
        /// true, wenn alle Dorne den größeren Achsabstand zum nächsten Dorn einhalten; sonst false.
        /// </summary>
         public Boolean IstAchsabstandGrößer5hEingehalten { get; set; }

        /// <summary>
        /// true, wenn alle Dorne den größeren Achsabstand zum Rand einhalten; sonst false.
        /// </summary>
         public Boolean IstAchsabstandRandGrößer25hEingehalten { get; set; }

        /// <summary>
        /// true, wenn die Traffähigkeit der Dorne dieser Konfiguration (Stahl, Kontakt, Durchstanzen) eingehalten wird; sonst false.
        /// </summary>
         public Boolean IstTragfähigkeitKontrolleErfolgreich { get; set; }

        /// <summary>
        /// true, wenn die Mindestwanddicke eingehalten wird; sonst false.
        /// </summary>
        public Boolean IstMindestwanddickeEingehalten { get; set; }

        /// <summary>
        /// true, wenn der Mindestrandabstand in/entgege Beanspruchungsrichtung der Dorne eingehalten wird; sonst false.
        /// </summary>
         public Boolean IstMindestrandabstandBeanspruchungsrichtungEingehalten { get; set; }

        /// <summary>
        /// true, wenn der erforderliche Achsabstand eingehalten wird; sonst false.
        /// </summary>
         public Boolean IstErforderlicherAchsabstandEingehalten { get; set; }

        /// <summary>
        /// true, wenn der Durchstanznachweis für jeden Dorn dieser Konfiguration eingehalten wird; sonst false. (VRdc_Durchst wird eingehalten)
        /// </summary>
         public Boolean IstDurchstanzenEingehalten { get; set; }

        /// <summary>
        /// true, wenn der Querkraftnachweis für jeden Dorn dieser Konfiguration eingehalten wird; sonst false. (VRdc_Querkraft wird eingehalten)
        /// </summary>
         public Boolean IstQuerkraftEingehalten { get; set; }

        /// <summary>
        /// true, wenn die seitliche Aufhängebewehrung der Dorne dieser Konfiguration ausreicht; sonst false. (AsxGesamt = AsxGesamtGetragen_qmm)
        /// </summary>
         public Boolean IstAchsabstandAufhängebewehrungEingehalten { get; set; }

        /// <summary>
        /// true, wenn die Mindestdicke der Bauteile (Wand und Platte) eingehalten wird; sonst false.
        /// </summary>
         public Boolean IstMindestdickeBauteileEingehalten { get; set; }

        /// <summary>
        /// true, wenn der seitliche Mindestrandabstand mit FugenTyp Längs- und Querverschieblich eingehalten ist; sonst false.
        /// </summary>
         public Boolean IstSeitlicherMindestrandabstandEingehalten { get; set; }

        /// <summary>
        /// true, wenn nicht die gesamte ständige Vorgabebewehrung verwendet wird; sonst false (werden weniger Bügel als bemessungsmäßig erforderlich verwendet -> Eingabe- und Ergebnisempfehlung; sonst keine Aussage.
        /// </summary>
         public Boolean IstVorgabeBewehrungUnterschritten { get; set; }

        /// <summary>
        /// true, wenn nicht weniger als die gesamte ständige Vorgabebewehrung verwendet wird; sonst false -> Eingabe- und Ergebnisempfehlung; sonst keine Aussage.
        /// </summary>
         public Boolean IstVorgabeBewehrungÜberschritten { get; set; }

        /// <summary>
        /// true, wenn min. ein Dorn der DornKonfiguration dornen mindestens eine Last zugewiesen bekommen hat; sonst false. (siehe GzLasten, GzTLasten, GzFLasten)
        /// </summary>
         public Boolean IstLastAngegeben { get; set; }

        /// <summary>
        /// true, wenn alle Dorne der Konfiguration vorhanden sind (KonfigurationDorne != null); sonst false.
        /// </summary>
         public Boolean IstDornKonfigGültig { get; set; }

        /// <summary>
        /// true, wenn die Dorne der Konfiguration gewählt werden können (KonfigEingabeGUI.IstKonfigWählbar == false); sonst false.
        /// </summary>
         public Boolean IstDornKonfigGewählt { get; set; }

        /// <summary>
        /// true, wenn die Konfiguration die wirtschaftlichste Lösung enthält; sonst false.
        /// </summary>
         public Boolean IstDornKonfigWirtschaftlichsteLösung { get; set; }

        /// <summary>
        /// true, wenn ein Nachweis gegen Vkd erforderlich ist; sonst false.
        /// </summary>
         public Boolean IstQuerkraftnachweisErforderlich { get; set; }

        /// <summary>
        /// true, wenn in einem Dornkonfiguration mehr als ein Dorn vorhanden ist(IstMehrereDorneVorhanden). Das kann z.B. in
        /// der ZusammenfassungForm auf dem Button "Schritt zurück" Probleme geben.
        /// </summary>
         public Boolean IstNurEinDornVorhanden { get; set; }

        /// <summary>
        /// This flag starts true, unlike every other check flag, which starts false, so a fresh
        /// configuration counts as having Asx2 inside bw until a check sets it otherwise.
        /// </summary>
        private Boolean istAsx2InnerhalbVonBw = true;

        /// <summary>
        /// true, wenn Asx2 Gesamt innerhalb der Breite der Wand bw liegt; sonst false 
        /// </summary>
        public Boolean IstAsx2InnerhalbVonBw
        {
            get { return istAsx2InnerhalbVonBw; }
            set { istAsx2InnerhalbVonBw = value; }
        }
        #endregion

        #region COMPUTED VALUES.

        /// <summary>
        /// Deep copy.
        /// </summary>
        /// <returns>Kopie der Instanz.</returns>
        public Object Clone()
        {
            // BinaryFormatter copies the whole object graph, so every Dorn, its bewehrung and
            // dornProdukt must be marked Serializable, or Serialize throws.
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            MemoryStream objMemoryStream = new MemoryStream();
            binaryFormatter.Serialize(objMemoryStream, this);
            // The stream has to be rewound after writing, because Deserialize reads from the
            // current position and would otherwise find nothing.
            objMemoryStream.Position = 0;
            // The result is a new DornKonfiguration with its own dorne list, so changing the
            // copy's dorns leaves this instance unchanged; callers must cast the returned Object.
            return (binaryFormatter.Deserialize(objMemoryStream));
        }

        /// <summary>
        /// ID der Instanz.
        /// </summary>
        public Int32 DornKonfigID { get; set; }

        /// <summary>
        /// Maximal vorhandener Wert: VRdS aller Dorne dieser Konfiguration.
        /// </summary>
        public Single MaxVRdS { get; set; }

        /// <summary>
        /// Maximale Last aller Dorne dieser Konfiguration.
        /// </summary>
        public Single MaxVEd { get; set; }

        /// <summary>
        /// Maximal vorhandener Wert: AusnutzungsgradVRdS aller Dorne dieser Konfiguration.
        /// </summary>
        public Single MaxAusnutzungsgradVRdS { get; set; }

        /// <summary>
        /// Maximal vorhandener Wert:AusnutzungsgradVRdc_DurchstQuer aller Dorne dieser Konfiguration.
        /// </summary>
        public Single MaxAusnutzungsgradVRdc_DurchstQuer { get; set; }
 
        /// <summary>
        /// Mindestwanddicke bei Verankerungen (Detail 5 EC3-1-5 8.10.2(103), Europäische Technische Spezifikation (TS) (Technical Specification)
        /// Ausgabe 2019. Für die Ermittlung der Radiusbruchkraft des Dorns in der halben Wanddicke.
        /// </summary>
         public Single hminVorhanden { get; set; }
 
        /// <summary>
        /// Zusätzlicher Hinweistext zu den Ergebnis.
        /// </summary>
        public String Hinweistext { get; set; }

        /// <summary>
        /// Bemessungswert der Betondruckspannung bei Berechnung nach En1992-1 und EC nationale Besonderheiten.
        /// </summary>
         public Single fcd { get; set; }

        /// <summary>
        /// Bemessungswert der Streckgrenze.
        /// </summary>
         public Single fyd { get; set; }

        /// <summary>
        /// Kleinster vorhandener Achsabstand der Dorne innerhalb der Konfiguration.
        /// </summary>
         public Single KleinsterAchsabstand { get; set; }

        /// <summary>
        /// Kleinster vorhandener Achsabstand der Dorne innerhalb der Konfiguration zum Plattenrand.
        /// </summary>
         public Single KleinsterAchsabstandRand { get; set; }

        /// <summary>
        /// Größter vorhandener Achsabstand der Dorne innerhalb der Konfiguration.
        /// </summary>
         public Single GrößterAchsabstand { get; set; }

        /// <summary>
        /// Größter vorhandener Randabstand der Dorne innerhalb der Konfiguration zum Plattenrand.
        /// </summary>
         public Single GrößterRandabstand { get; set; }

        /// <summary>
        /// true, wenn der Durchstanznachweis maßgebend ist; false, wenn der Querkraftnachweis maßgebend ist.
        /// </summary>
         public Boolean IstDurchstanzenOderQuerkraftMaßgebend { get; set; }

        /// <summary>
        /// Messung des Achsabstandes am "äußeren Dorn" in (mm) → für die spätere Bewehrungsanordnung.
        /// Sollte Asx2 Getragen bei einzelnen Dornen vorhanden sein, dann ist dieser für alle Dorne vorhanden (default(1))(vgl. Dorn 2) 
        /// (nicht entscheidend ob der Dorn Asx2 Getragen im Vergleich zu Asx Getragen übertragen kann).
        /// </summary>
        public Single BreiteAsxGesamt { get; set; }

        /// <summary>
        /// Wenn nur ein Dorn vorhanden ist, dann ist kein Übergreifungsstoß erforderlich; sonst muss der Übergreifungsstoß zwischen den Dornen 
        /// angeordnet werden. Die angestrebte Dornanzahl muss erreicht sein (Min.Anzahl).
        /// </summary>
        public Boolean IstÜbergreifungsstossErforderlich { get; set; }

        #endregion

        /// <summary>
        /// Ermittelt den Achsabstand der Dorne dieser Konfiguration.
        /// </summary>
        /// <param name="fuge">Fuge mit Abmessungen.</param>
        public void ErmittleAchsabstände(Fuge fuge)
        {
            // The 999999 sentinels only work while every real spacing is smaller; with an empty
            // list they are left as they are and also appear as the result.
            this.KleinsterAchsabstand = 999999;
            this.KleinsterAchsabstandRand = 999999;
            this.GrößterAchsabstand = 0;
            this.GrößterRandabstand = 0;

            // Dorns are assumed to be sorted by Verlegeort_mm in ascending order; if not, the
            // differences to the next dorn come out negative.
            for (Int32 indexDorn = 0; indexDorn < this.dorne.Count; indexDorn++)
            {
                if (indexDorn == 0)
                {
                    // The first dorn is measured from the start of the joint, so its edge distance
                    // is its laying position, e.g. Verlegeort 150 mm gives AchsabstandRand 150 mm.
                    dorne[indexDorn].AchsabstandRand_mm = dorne[indexDorn].Verlegeort_mm;
                    this.KleinsterAchsabstandRand = Math.Min(this.KleinsterAchsabstandRand, this.dorne[indexDorn].AchsabstandRand_mm);
                    this.GrößterRandabstand = Math.Max(this.GrößterRandabstand, this.dorne[indexDorn].AchsabstandRand_mm);
                    if (((indexDorn + 1) < this.dorne.Count))
                    {
                        // Each spacing looks forward to the next dorn, e.g. positions 150 and 650
                        // give 500 mm for the first dorn.
                        dorne[indexDorn].Achsabstand_mm = dorne[indexDorn + 1].Verlegeort_mm - dorne[indexDorn].Verlegeort_mm;
                        GrößterAchsabstand = Math.Max(GrößterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                        KleinsterAchsabstand = Math.Min(KleinsterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                    }
                    else
                    {
                        // With a single dorn this value stands for the joint length minus twice
                        // its edge distance, as if it were placed symmetrically; e.g. Länge 1000
                        // mm and edge 150 mm give 700 mm.
                        dorne[indexDorn].Achsabstand_mm = (fuge.Länge_mm - dorne[indexDorn].AchsabstandRand_mm * 2);
                        GrößterAchsabstand = Math.Max(GrößterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                        KleinsterAchsabstand = Math.Min(KleinsterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                    }
                }
                else if (indexDorn == this.dorne.Count - 1)
                {
                    // The last dorn is measured back from the end of the joint, e.g. Länge 1000 mm
                    // and Verlegeort 850 mm give 150 mm.
                    dorne[indexDorn].AchsabstandRand_mm = fuge.Länge_mm - dorne[indexDorn].Verlegeort_mm;
                    // The last dorn has no following dorn, so its Achsabstand is set to the
                    // remaining edge distance; this value is counted toward GrößterAchsabstand but
                    // not toward KleinsterAchsabstand.
                    dorne[indexDorn].Achsabstand_mm = fuge.Länge_mm - dorne[indexDorn].Verlegeort_mm;
                    GrößterAchsabstand = Math.Max(GrößterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                    KleinsterAchsabstandRand = Math.Min(this.KleinsterAchsabstandRand, this.dorne[indexDorn].AchsabstandRand_mm);
                    this.GrößterRandabstand = Math.Max(this.GrößterRandabstand, this.dorne[indexDorn].AchsabstandRand_mm);
                }
                else
                {
                    // Inner dorns have no edge distance; 0 marks this, and it is kept out of
                    // KleinsterAchsabstandRand and GrößterRandabstand.
                    dorne[indexDorn].AchsabstandRand_mm = 0;
                    dorne[indexDorn].Achsabstand_mm = dorne[indexDorn + 1].Verlegeort_mm - dorne[indexDorn].Verlegeort_mm;
                    GrößterAchsabstand = Math.Max(GrößterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                    KleinsterAchsabstand = Math.Min(KleinsterAchsabstand, dorne[indexDorn].Achsabstand_mm);
                }
            }
        }


        /// <summary>
        /// Programmlogging für jeden Dorn dieser Konfiguration.
        /// </summary>
        /// <param name="dornKonfig">Konfiguration.</param>
        [Conditional("INTERN")]
        static private void LoggingAchsabstandDorn(DornKonfiguration dornKonfig)
        {
            #region Programmlogging

            // Calls to this method are compiled away unless the INTERN symbol is defined, so
            // nothing here may have side effects that other code relies on.
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                Logging.Write("<br>" + "--- Dorn-ID " + dorn.DornID + " ---");
                Logging.Write("<br>" + "Dorn = " + dorn.dornProdukt.Dornname);
                Logging.Write("<br>" + "Verlegeort = " + dorn.Verlegeort_mm + " mm");
                // The text states the rule used in ErmittleAchsabstände: a spacing always points
                // to the next dorn.
                Logging.Write("<br>" + "Achsabstand = " + dorn.Achsabstand_mm + " mm (immer zum nachfolgenden Dorn hin)");
                Logging.Write("<br>" + "Achsabstand am Rand = " + dorn.AchsabstandRand_mm + " mm");
            }
            Logging.Write("<br>" + "Größter Achsabstand: " + dornKonfig.GrößterAchsabstand);
            Logging.Write("<br>" + "Kleinster Achsabstand: " + dornKonfig.KleinsterAchsabstand);
            Logging.Write("<br>");

            #endregion Programmlogging
        }


        /// <summary>
        /// Erneuert die Dorn-IDs der gesamten Konfiguration; wird aufgerufen, wenn Dorne aus der Konfiguration entfernt werden.
        /// </summary>
        /// <param name="dornKonfig">Zu bearbeitende Konfiguration.</param>
        static public void DornIdNeuVergeben(DornKonfiguration dornKonfig)
        {
            // IDs become 0 to Count-1 in list order, so gaps left by removed dorns close and
            // DornID matches the list index.
            Int32 index = 0;
            for (Int32 i = 0; i < dornKonfig.dorne.Count; i++)
            {
                dornKonfig.dorne[i].DornID = index;
                index = index + 1;
            }
        }


        /// <summary>
        /// Setzt die Bewehrung der DornKonfiguration dornKonfig zurück.
        /// </summary>
        /// <param name="dornKonfig">Zu bearbeitende Konfiguration</param>
        static public void SetzeBewehrungZurück(DornKonfiguration dornKonfig)
        {
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                dorn.bewehrung.Asx1Anzahl = 0;
                dorn.bewehrung.Asx1Durchmesser = 0;
                dorn.bewehrung.Asy1Anzahl = 0;
                dorn.bewehrung.Asy1Durchmesser = 0;

                dorn.bewehrung.Asx2Anzahl = 0;
                dorn.bewehrung.Asx2Durchmesser = 0;
                dorn.bewehrung.Asy2Anzahl = 0;
                dorn.bewehrung.Asy2Durchmesser = 0;

                // The carried counts are not reset to zero: Asx1 goes back to 2 bars and Asy1 to 1
                // bar, each with diameter 0, while all other counts and areas become 0.
                dorn.bewehrung.Asx1AnzahlGetragen = 2;
                dorn.bewehrung.Asx1DurchmesserGetragen = 0;
                dorn.bewehrung.Asy1AnzahlGetragen = 1;
                dorn.bewehrung.Asy1DurchmesserGetragen = 0;

                dorn.bewehrung.Asx2AnzahlGetragen = 0;
                dorn.bewehrung.Asx2DurchmesserGetragen = 0;
                dorn.bewehrung.Asy2AnzahlGetragen = 0;
                dorn.bewehrung.Asy2DurchmesserGetragen = 0;

                dorn.bewehrung.AsxGesamt_qmm = 0;
                dorn.bewehrung.AsyGesamt_qmm = 0;
                dorn.bewehrung.AsxGesamtGetragen_qmm = 0;
                dorn.bewehrung.AsyGesamtGetragen_qmm = 0;
            }
        }


        /// <summary>
        /// Setzt die Nachweise der DornKonfiguration zurück. 
        /// </summary>
        /// <param name="dornKonfig">Zu bearbeitende Konfiguration</param>
        static public void SetzeNachweiseZurück(DornKonfiguration dornKonfig)
        {
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                // Only utilisation values and VRdc_DurchstQuer are cleared; the configuration's
                // own flags and Max values stay as they are.
                dorn.VRdc_DurchstQuer = 0;
                dorn.AusnutzungsgradVRdc_DurchstQuer = 0;
                dorn.AusnutzungsgradVRd_Verbindung = 0;
                dorn.AusnutzungsgradVRdS = 0;
            }
        }
        /// <summary>
        /// Nachweis gegen Durchstanzen oder Querkraft maßgebend; sonst nicht.
        /// </summary>
        public Boolean IstDurchstanzenMaßgebend()
        {
            // When a shear check is needed its result decides the governing value; otherwise the
            // punching result does, so the returned value is a pass result, not which check
            // governs.
            if (this.IstQuerkraftnachweisErforderlich)
            {
                // This also overwrites the stored property, so reading
                // IstDurchstanzenOderQuerkraftMaßgebend shows the result of the last call.
                this.IstDurchstanzenOderQuerkraftMaßgebend = this.IstQuerkraftEingehalten;
            }
            else
            {
                this.IstDurchstanzenOderQuerkraftMaßgebend = this.IstDurchstanzenEingehalten;
            }
            return this.IstDurchstanzenOderQuerkraftMaßgebend;
        }
        
    }
}
