using System;
using TelvoZo.Fensanor.Datenmodell;
using Org.Mentalis.Utilities;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    /// <summary>
    /// Stellt die Funktionen zur Berechnung der Querkraft- und Durchstanzgleichungen bereit.
    /// </summary>
    public sealed class Bemessung: IBemessung
    {
        private const float eps = 0.1f;
        private StopWatch stopwatch;
        private string gestoppteZeit;

        /// <summary>
        /// Prüft, ob die Durchstanzbemessung eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="lastverlauf">Die Lasteingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="dornTyp">Der Dorntyp.</param>
        /// <param name="fugenTyp">Der Fugentyp.</param>
        /// <param name="konfigTyp">Der Konfigurationstyp.</param>
        /// <param name="istQuerkraftnachweisErforderlich">Information zur Querkraft.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <param name="flagErneuteBerechnung">Information beim ersten Durchlauf.</param>
        /// <param name="flagErhöheBewehrung">Information anhand der Erhöhung.</param>
        /// <returns>True, falls der Nachweis in allen kritischen Schnitten eingehalten ist.</returns>
        public bool IstDurchstanzenEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, Vorgabe vorgabe,
            StrategyNormDorn normDorn, DornTyp dornTyp, FugenTyp fugenTyp, KonfigTyp konfigTyp, out bool istQuerkraftnachweisErforderlich,
            bool sindDorneGleich, bool flagErneuteBerechnung, bool flagErhöheBewehrung)
        {
            bool istDurchstanzenEingehalten = false;
            bool istApproximationgenuegendGut;

            bool istRechterFugenrandErreicht;

            /////Zähler der Durchläufe (wird bei Null gestartet, da zuerst geprüft wird).
            int zaehler = 0;
            int i = 0;

            /////Die Berechnung des Biegezugdurchmessers bezieht sich auf die minimale Biegezugbewehrung.
            int i2 = 0;/////Veränderungswert für die Auswahl der Zulagebewehrung in Y-Richtung (wird bei Null gestartet, da zuerst geprüft wird).
            int x = 0; ///////Veränderungswert für die Auswahl der Zulagebewehrung in X-Richtung.
            // Bar diameters in mm in ascending order; the searches below rely on this order when
            // they take the first match.
            float[] bsd = { 8, 10, 12, 14, 16, 20, 25, 28 };
            int AsxindexKopiert = 0;
            // Count of added X bars per step, rising in steps of two; AsyIndexx2 rises in steps of
            // one. Both tables have 12 entries, indices 0 to 11.
            int[] AsxIndexx2 = new int[]{ 0, 2, 4, 6, 8, 10 , 12 , 14 , 16, 18, 20, 22 };
            int AsyindexKopiert = 0;
            int[] AsyIndexx2 = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

            // zaehler is always 0 at this point, so only the two flags decide whether the start
            // configuration is set up.
            if (zaehler == 0 && !flagErneuteBerechnung && !flagErhöheBewehrung) ///////Nur einmal am Anfang bei initialer Berechnung relevant.
            {
                dornKonfig.dorne[i].bewehrung.Asx1Anzahl = 2; //////////////Initiierung.
                dornKonfig.dorne[i].bewehrung.Asx2Anzahl = AsxIndexx2[x];
                dornKonfig.dorne[i].bewehrung.Asy1Anzahl = 1;
                dornKonfig.dorne[i].bewehrung.Asy2Anzahl = AsyIndexx2[x];

                // Writes the diameters of dorne[0] and returns the bsd indices for X and Y; these
                // indices are the starting point of every later pass.
                ErmittleStartDurchmesser(dornKonfig, vorgabe, i, out AsxindexKopiert, out AsyindexKopiert);
            }
            
            // On a recalculation the index moves to the first bsd value strictly larger than the
            // current diameter, so each recalculation raises the diameter by one step; if none is
            // larger, the index takes the largest bsd value.
            if (zaehler == 0 && flagErneuteBerechnung)
            {
                for (int k = AsxindexKopiert; k < bsd.Length; k++)
                {
                    if (bsd[k] > dornKonfig.dorne[i].bewehrung.Asx1Durchmesser || k == bsd.Length - 1)
                    {
                        AsxindexKopiert = k;
                        break;
                    }
                }
                for (int k = AsyindexKopiert; k < bsd.Length; k++)
                {
                    if (bsd[k] > dornKonfig.dorne[i].bewehrung.Asy1Durchmesser || k == bsd.Length - 1)
                    {
                        AsyindexKopiert = k;
                        break;
                    }
                }

                ///Anzahl der Eisen werden auf Null gelegt, ersichtlich in der Berechnung der gesamt vorhandenen Bewehrung (BerechneAsGesamt).
                dornKonfig.dorne[i].bewehrung.Asx2Anzahl = 0; //////////////Initiierung.
                dornKonfig.dorne[i].bewehrung.Asy2Anzahl = 0;
            }
            
            do
            {
                i = 0;

                ///Beginn: Dornberechnung
                do
                {
                    ///Zuweisen, mit welcher Bewehrung mit welchem BSD gestartet wird.
                    dornKonfig.dorne[i].bewehrung.Asx1Anzahl = 2;
                    // The first-layer diameter is reset on every pass, so a diameter written
                    // elsewhere into the Bewehrung object is overwritten here.
                    dornKonfig.dorne[i].bewehrung.Asx1Durchmesser = bsd[AsxindexKopiert]; ///////Index muss auf die passende stelle im bsd-Array zurück gesetzt werden.
                    dornKonfig.dorne[i].bewehrung.Asy1Anzahl = 1;
                    dornKonfig.dorne[i].bewehrung.Asy1Durchmesser = bsd[AsyindexKopiert];
                    dornKonfig.dorne[i].bewehrung.Asx2Anzahl = AsxIndexx2[x];
                    dornKonfig.dorne[i].bewehrung.Asx2Durchmesser = bsd[AsxindexKopiert];
                    dornKonfig.dorne[i].bewehrung.Asy2Anzahl = AsyIndexx2[x];
                    dornKonfig.dorne[i].bewehrung.Asy2Durchmesser = bsd[AsyindexKopiert];

                    ///////////Berechnung von AsGesamt je Dorn.
                    dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm = BerechneAsGesamt(
                        dornKonfig.dorne[i].bewehrung.Asx1Anzahl,
                        dornKonfig.dorne[i].bewehrung.Asx1Durchmesser,
                        dornKonfig.dorne[i].bewehrung.Asx2Anzahl,
                        dornKonfig.dorne[i].bewehrung.Asx2Durchmesser);

                    // The loop condition tests the current dowel dorne[i], so the loop ends when
                    // this dowel reaches its minimum within eps of 0.1 mm² or exceeds it, or when
                    // x reaches the last table entry.
                    istApproximationgenuegendGut = Math.Abs(dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm - dornKonfig.dorne[i].dornProdukt.mindestabstand.MinAsx_qmm) < eps;
                    bool istHochbewehrungGroesserMindestbewehrung = dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm >= dornKonfig.dorne[i].dornProdukt.mindestabstand.MinAsx_qmm;
                    bool weiter = !istApproximationgenuegendGut && !istHochbewehrungGroesserMindestbewehrung;
                    ///Die Anzahl der Zulagebewehrung wird erhöht, bis die Mindestbewehrung erreicht ist.
                    while (weiter && x < AsxIndexx2.Length - 1)
                    {
                        x = x + 1; ///Bewehrungs-Anzahl
                        i2 = i2 + 1; ///Bewehrungs-Anzahl Asy

                        // Both counts are indexed by x, not i2, so Asy2Anzahl follows the Y table
                        // at the same step as X; with x = 3 this gives Asx2Anzahl = 6 and
                        // Asy2Anzahl = 3.
                        dornKonfig.dorne[i].bewehrung.Asx2Anzahl = AsxIndexx2[x]; //////////////Bewehrungs-Ueberlappung
                        dornKonfig.dorne[i].bewehrung.Asy2Anzahl = AsyIndexx2[x]; //////////////Bewehrungs-Ueberlappung

                        ///Berechnung der Asbeiträge und darauf basierend, die Approximation der Gesamtbewehrung (Hochbewehrung).
                        dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm = BerechneAsGesamt(
                            dornKonfig.dorne[i].bewehrung.Asx1Anzahl,
                            dornKonfig.dorne[i].bewehrung.Asx1Durchmesser,
                            dornKonfig.dorne[i].bewehrung.Asx2Anzahl,
                            dornKonfig.dorne[i].bewehrung.Asx2Durchmesser);

                        // Re-evaluated on dorne[i] each pass; if dorne[i] never reaches
                        // MinAsx_qmm, x stops at the last table entry.
                        istApproximationgenuegendGut = Math.Abs(dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm - dornKonfig.dorne[i].dornProdukt.mindestabstand.MinAsx_qmm) < eps;
                        istHochbewehrungGroesserMindestbewehrung = dornKonfig.dorne[i].bewehrung.AsxGesamt_qmm >= dornKonfig.dorne[i].dornProdukt.mindestabstand.MinAsx_qmm;
                        weiter = !istApproximationgenuegendGut && !istHochbewehrungGroesserMindestbewehrung;
                    }
                    // The out value istApproximationgenuegendGut from the norm strategy overwrites
                    // the local minimum-reinforcement result computed above; from here on it is
                    // the strategy's flag that ends both loops.
                    istDurchstanzenEingehalten = normDorn.IstDurchstanznachweisEingehalten(fuge, lastverlauf, dornKonfig, konfigTyp, fugenTyp, i, out istQuerkraftnachweisErforderlich, out istApproximationgenuegendGut);
                    // IstRechterFugenrandErreicht decides whether dorne[i] is the last dowel of
                    // the joint; if it never returns true, i runs past dorne.Count.
                    istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                    // When all dowels are equal, only dorne[0] is checked and the result stands
                    // for the whole joint.
                    if (sindDorneGleich)
                    {
                        istRechterFugenrandErreicht = true;
                    }

                    ///Wenn der Querkraftnachweis erforderlich wird, wird die Berechnung eingestellt.
                    if (istQuerkraftnachweisErforderlich)
                    {
                        dornKonfig.dorne[i].IstQuerkraftnachweisErforderlich = true;

                        break;
                    }
                    else
                    {
                        dornKonfig.dorne[i].IstQuerkraftnachweisErforderlich = false;
                    }
                    // Leaving here skips the assignment of IstDurchstanzenEingehalten to this
                    // dowel, so the dowel keeps whatever value it held before.
                    if (istApproximationgenuegendGut)
                    {
                        break;
                    }

                    /////Zuweisen des Ergebnisses in das Dorn-Objekt.
                    dornKonfig.dorne[i].IstDurchstanzenEingehalten = istDurchstanzenEingehalten;

                    i = i + 1;
                } while (!istRechterFugenrandErreicht);
                ///Ende: Dornberechnung

                /////Incrementierung
                zaehler = zaehler + 1;
                // x advances again after each full pass over the joint, so the next pass starts
                // with the next, larger number of added bars for every dowel.
                x = x + 1;
                i2 = i2 + 1;

                /////Abbruchkriterien des Whiles bzw. die Wiederholung der Programmberechnung, wenn der Nachweis nicht eingehalten ist.
                if (istQuerkraftnachweisErforderlich || istApproximationgenuegendGut)
                {
                    break;
                }

            } while (!istDurchstanzenEingehalten && x < AsxIndexx2.Length && i2 < AsxIndexx2.Length);
            /////<----Hier wird die Bewehrung auf einen Grenzzustand erhöht.

            if (x == AsxIndexx2.Length)
            {
                x = 0;
            }
            if (i2 == AsyIndexx2.Length)
            {
                i2 = 0;
            }

            return istDurchstanzenEingehalten;
        }

        /// <summary>
        /// Prüft, ob die Querkraftbemessung eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="lastverlauf">Die Lasteingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="konfigTyp">Der Konfigurationstyp.</param>
        /// <param name="fugenTyp">Der Fugentyp.</param>
        /// <param name="istQuerkraftnachweisErforderlich">Information zur Querkraft.</param>
        /// <param name="istDurchstanzenEingehalten">Information zur Durchstanzen.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <param name="flagErneuteBerechnung">Information beim ersten Durchlauf.</param>
        /// <returns>True, falls der Nachweis in allen kritischen Schnitten eingehalten ist.</returns>
        public bool IstQuerkraftEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, Vorgabe vorgabe,
            StrategyNormDorn normDorn, KonfigTyp konfigTyp, FugenTyp fugenTyp, bool istQuerkraftnachweisErforderlich, bool istDurchstanzenEingehalten,
            bool sindDorneGleich, bool flagErneuteBerechnung)
        {

            bool istQuerkraftEingehalten = false;
            // True when the check holds for every dowel of the pass, not only for the last one.
            bool sindAlleDorneEingehalten = false;
            bool istRechterFugenrandErreicht;

            /////Zähler der Durchläufe (wird bei Null gestartet, da zuerst geprüft wird).
            int zaehler = 0;
            int i = 0;

            int AsxindexKopiert = 0;
            int[] AsxIndexx2 = new int[] { 0, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22 };
            int AsyindexKopiert = 0;
            int[] AsyIndexx2 = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            bool istQuerkraftAusnutzungZuHoch = false;

            bool istBewehrungInnerhalbBetonstegRechts = false;
            ///Übernehmen der gemerkten Bewehrung aus der Durchstanzprüfung in Dorn.Bewehrung.
            if (zaehler == 0)
            {
                // Takes over the added-bar count left by the punching check: the first table entry
                // at or above the current Asx2Anzahl, e.g. Asx2Anzahl = 5 gives index 3 (6 bars).
                // If the count is above 22, the index stays 0.
                for (int k = AsxindexKopiert; k < AsxIndexx2.Length; k++)
                {
                    if (AsxIndexx2[k] >= dornKonfig.dorne[i].bewehrung.Asx2Anzahl)
                    {
                        ///Hier übernimmt AsxindexKopiert die alte Biegezugbewehrung aus der Durchstanzprüfung.
                        AsxindexKopiert = k;
                        break;
                    }
                }
                for (int k = AsyindexKopiert; k < AsyIndexx2.Length; k++)
                {
                    if (AsyIndexx2[k] >= dornKonfig.dorne[i].bewehrung.Asy2Anzahl)
                    {
                        ///Hier übernimmt AsyindexKopiert die alte Biegezugbewehrung aus der Durchstanzprüfung.
                        AsyindexKopiert = k;
                        break;
                    }
                }
            }

            do
            {
                // The first-layer X diameter of dorne[0] is read once per pass and used for all
                // four layers of every dowel, so X and Y take one shared diameter here.
                float BiegezugdurchmesserBsd = dornKonfig.dorne[0].bewehrung.Asx1Durchmesser;/////////Zum initialisierungszweck.

                /////Zuweisen, mit welcher Bewehrung mit welchem BSD gestartet wird.
                i = 0;
                sindAlleDorneEingehalten = true;

                do
                {
                    // The count of two first-layer bars must match the start values in
                    // IstDurchstanzenEingehalten, or the totals of both checks would differ.
                    dornKonfig.dorne[i].bewehrung.Asx1Anzahl = 2; ////////Zweilagige Bewehrung gem. Zulassung.
                    dornKonfig.dorne[i].bewehrung.Asx1Durchmesser = BiegezugdurchmesserBsd;
                    dornKonfig.dorne[i].bewehrung.Asy1Anzahl = 1;
                    dornKonfig.dorne[i].bewehrung.Asy1Durchmesser = BiegezugdurchmesserBsd;
                    dornKonfig.dorne[i].bewehrung.Asx2Anzahl = AsxIndexx2[AsxindexKopiert];
                    dornKonfig.dorne[i].bewehrung.Asx2Durchmesser = BiegezugdurchmesserBsd;
                    dornKonfig.dorne[i].bewehrung.Asy2Anzahl = AsyIndexx2[AsyindexKopiert];
                    dornKonfig.dorne[i].bewehrung.Asy2Durchmesser = BiegezugdurchmesserBsd;

                    istQuerkraftEingehalten = normDorn.IstQuerkraftnachweisEingehalten(fuge, lastverlauf, dornKonfig, konfigTyp, fugenTyp, i, out istQuerkraftAusnutzungZuHoch);
                    dornKonfig.dorne[i].IstQuerkraftEingehalten = istQuerkraftEingehalten;
                    sindAlleDorneEingehalten = sindAlleDorneEingehalten && istQuerkraftEingehalten;
                    // Too high a shear utilisation ends the check at once, with no further raise
                    // of the added bars; dowels after i keep the flags of an earlier run.
                    if (istQuerkraftAusnutzungZuHoch)
                    {
                        istQuerkraftEingehalten = false;
                        return istQuerkraftEingehalten;
                    }

                    istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                    if (sindDorneGleich)
                    {
                        istRechterFugenrandErreicht = true;
                    }

                    ///Einen Anker weiter im Programm.
                    i = i + 1;
                } while (!istRechterFugenrandErreicht);


                /////Incrementierung
                zaehler = zaehler + 1;
                // Each further pass raises the added bars of all dowels by one table step in X and
                // in Y.
                AsxindexKopiert = AsxindexKopiert + 1;
                AsyindexKopiert = AsyindexKopiert + 1;
                
                /////Abbruchkriterien des Whiles bzw. die Wiederholung der Programmberechnung, wenn der Nachweis nicht eingehalten ist.
                if (dornKonfig.IstAsx2InnerhalbVonBw)
                {
                    istBewehrungInnerhalbBetonstegRechts = true;
                }
                else
                {
                    istBewehrungInnerhalbBetonstegRechts = false;
                    break;
                }

            } while (!sindAlleDorneEingehalten && AsxindexKopiert < AsxIndexx2.Length && AsyindexKopiert < AsyIndexx2.Length &&
                istBewehrungInnerhalbBetonstegRechts);

            /////<----Hier wird die Bewehrung auf einen Grenzzustand erhöht.

            if (AsxindexKopiert == AsxIndexx2.Length)
            {
                AsxindexKopiert = 0;
            }
            if (AsyindexKopiert == AsyIndexx2.Length)
            {
                AsyindexKopiert = 0;
            }

            ///Prüfung: Wenn Querkraftbedingungen nicht eingehalten sind, dann ist der Nachweis nicht eingehalten.
            for (int l = 0; l < dornKonfig.dorne.Count; l++)
            {
                // With equal dowels only dorne[0] is checked in this run; the others keep unset flags.
                if (!dornKonfig.dorne[l].IstQuerkraftEingehalten && !sindDorneGleich)
                {
                    istQuerkraftEingehalten = false;
                    break;
                }
            }

            return istQuerkraftEingehalten;
        }

        /// <summary>
        /// Prüft, ob der Achsabstand der Aufhängebewehrung eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="fugenTyp">Der Fugentyp.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls der Achsabstand der Aufhängebewehrung bei allen Dornen eingehalten ist.</returns>
        public bool IstAchsabstandAufhängebewehrungEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe,
            StrategyNormDorn normDorn, FugenTyp fugenTyp, bool sindDorneGleich)
        {
            bool istAchsabstandAufhängebewehrungEingehalten = false;
            bool istRechterFugenrandErreicht;

            int i = 0;

            ///Beginn: Dornberechnung
            do
            {
                // Ends at the first dowel that fails; returns true only if every visited dowel
                // passes.
                istAchsabstandAufhängebewehrungEingehalten = normDorn.IstAchsabstandAufhängebewehrungEingehalten(fuge, dornKonfig, fugenTyp, i, vorgabe);
                if (!istAchsabstandAufhängebewehrungEingehalten)
                {
                    return istAchsabstandAufhängebewehrungEingehalten;
                }
                istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                if (sindDorneGleich)
                {
                    istRechterFugenrandErreicht = true;
                }
                i = i + 1;
            } while (!istRechterFugenrandErreicht);
            ///Ende: Dornberechnung

            return istAchsabstandAufhängebewehrungEingehalten;
        }
    
        /// <summary>
        /// Prüft, ob die Mindestdicke der Bauteile eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls die Mindestdicke der Bauteile eingehalten ist.</returns> 
        public bool IstMindestdickeBauteileEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich)
        {
            bool istMindestdickeBauteilEingehalten = false;

            int i = 0;

            // Checks dorne[0] only; sindDorneGleich is not used.
            istMindestdickeBauteilEingehalten = normDorn.IstMindestdickeBauteileEingehalten(fuge, dornKonfig, i, vorgabe);

            return istMindestdickeBauteilEingehalten;
        }

        /// <summary>
        /// Prüft, ob der Mindestrandabstand in Beanspruchungsrichtung eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls der Mindestrandabstand in Beanspruchungsrichtung eingehalten ist.</returns> 
        public bool IstMindestrandabstandBeanspruchungsrichtungEingehalten(Fuge fuge, DornKonfiguration dornKonfig, 
            Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich)
        {
            bool istMindestrandabstandBeanspruchungsrichtungEingehalten = false;
            bool istRechterFugenrandErreicht;

            int i = 0;

            ///Beginn: Dornberechnung
            do
            {
                istMindestrandabstandBeanspruchungsrichtungEingehalten = normDorn.IstMindestrandabstandBeanspruchungsrichtungEingehalten(fuge, dornKonfig, i, vorgabe);
                if (!istMindestrandabstandBeanspruchungsrichtungEingehalten)
                {
                    return istMindestrandabstandBeanspruchungsrichtungEingehalten;
                }
                istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                if (sindDorneGleich)
                {
                    istRechterFugenrandErreicht = true;
                }
                i = i + 1;
            } while (!istRechterFugenrandErreicht);
            ///Ende: Dornberechnung

            return istMindestrandabstandBeanspruchungsrichtungEingehalten;
        }
        
        /// <summary>
        /// Prüft, ob der seitliche Mindestrandabstand am ersten und am letzten Dorn eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="fugenTyp">Der Fugentyp.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls der seitliche Mindestrandabstand eingehalten ist.</returns>
        public bool IstSeitlicherMindestrandabstandEingehalten(Fuge fuge, FugenTyp fugenTyp, DornKonfiguration dornKonfig, 
            Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich)
        {
            bool istMindestrandabstandEingehalten = false;
            bool istRechterFugenrandErreicht;

            int i = 0;

            ///Beginn: Dornberechnung
            do
            {
                istMindestrandabstandEingehalten = normDorn.IstSeitlicherMindestrandabstandEingehalten(fuge, fugenTyp, dornKonfig, i, vorgabe);
                if (!istMindestrandabstandEingehalten)
                {
                    return istMindestrandabstandEingehalten;
                }
                istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                if (sindDorneGleich)
                {
                    istRechterFugenrandErreicht = true;
                }
                // After the first dowel the index jumps straight to the last one, so only the
                // first and last dowels are checked; if the first dowel is already the right edge,
                // the last one is not checked at all.
                i = dornKonfig.dorne.Count - 1;
            } while (!istRechterFugenrandErreicht);
            ///Ende: Dornberechnung

            return istMindestrandabstandEingehalten;
        }
    
        /// <summary>
        /// Prüft, ob die maßgebende Plattendicke die maximale Dicke der Dorne überschreitet.
        /// In diesem Fall ist ein Übergreifungsstoß erforderlich.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls ein Übergreifungsstoß erforderlich ist.</returns>
        public bool IstÜbergreifungsstossErforderlich(Fuge fuge, DornKonfiguration dornKonfig, bool sindDorneGleich)
        {
            bool istHWlnAnleihängeDicke_hAGroesserhMaxDorn = false;
            bool istRechterFugenrandErreicht;

            int i = 0;

            ///Beginn: Dornberechnung
            do
            {
                // Returns false as soon as one dowel has hmax_mm at or above the governing slab
                // thickness, so the result is true only if every visited dowel is exceeded.
                istHWlnAnleihängeDicke_hAGroesserhMaxDorn = fuge.PlattendickeMaßgebend_mm > dornKonfig.dorne[i].dornProdukt.mindestabstand.hmax_mm;
                if (!istHWlnAnleihängeDicke_hAGroesserhMaxDorn)
                {
                    return istHWlnAnleihängeDicke_hAGroesserhMaxDorn;
                }
                istRechterFugenrandErreicht = Helper.IstRechterFugenrandErreicht(dornKonfig, i);

                if (sindDorneGleich)
                {
                    istRechterFugenrandErreicht = true;
                }
                i = i + 1;
            } while (!istRechterFugenrandErreicht);
            ///Ende: Dornberechnung

            return istHWlnAnleihängeDicke_hAGroesserhMaxDorn;
        }
    
        /// <summary>
        /// Prüft, ob die Mindestwanddicke eingehalten ist.
        /// </summary>
        /// <param name="fuge">Die Fugeneingabe.</param>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="normDorn">Nachweisführung.</param>
        /// <param name="sindDorneGleich">Information zur Position der Dorne.</param>
        /// <returns>True, falls die Mindestwanddicke eingehalten ist.</returns>
        public bool IstMindestwanddickeEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, 
            StrategyNormDorn normDorn, bool sindDorneGleich)
        {
            bool istMindestwandEingehalten = false;

            int i = 0;

            // Like the minimum component thickness, this checks dorne[0] only.
            istMindestwandEingehalten = normDorn.IstMindestwanddickeEingehalten(fuge, dornKonfig, i, vorgabe);

            return istMindestwandEingehalten;
        }
        
        /// <summary>
        /// Berechnung des Ausnutzungsgrad VRdS.
        /// </summary>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        public void BerechneAusnutzungsgradVRdS(DornKonfiguration dornKonfig)
        {
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                // Utilisation in percent, rounded to one decimal: VEd = 45 and VRdS = 60 give
                // 75.0. If VRdS is zero, the division gives NaN or Infinity, which the next lines
                // set to 0.
                dorn.AusnutzungsgradVRdS = Convert.ToSingle(Math.Round(dorn.VEd / dorn.dornProdukt.VRdS * 100, 1));
                if (double.IsNaN(dorn.AusnutzungsgradVRdS) || double.IsInfinity(dorn.AusnutzungsgradVRdS))
                {
                    dorn.AusnutzungsgradVRdS = 0.0f;
                }
            }
        }
    
        /// <summary>
        /// Berechnung des Ausnutzungsgrad VRdc.
        /// </summary>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        public void BerechneAusnutzungsgradVRdc_DurchstQuer(DornKonfiguration dornKonfig)
        {
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                // Same rule as for VRdS: VEd = 30 and VRdc_DurchstQuer = 40 give 75.0; a zero
                // resistance gives 0.
                dorn.AusnutzungsgradVRdc_DurchstQuer = Convert.ToSingle(Math.Round(dorn.VEd / dorn.VRdc_DurchstQuer * 100, 1));
                if (double.IsNaN(dorn.AusnutzungsgradVRdc_DurchstQuer) || double.IsInfinity(dorn.AusnutzungsgradVRdc_DurchstQuer))
                {
                    dorn.AusnutzungsgradVRdc_DurchstQuer = 0.0f;
                }
            }
        }

        ///Berechnung AsGesamt.
        ///Die Querschnittsflächen beider Bewehrungslagen werden getrennt berechnet und danach addiert.
        private static float BerechneAsGesamt(float as1Anzahl, float as1Durchmesser, float as2Anzahl, float as2Durchmesser)
        {
            ///Berechnung Anzahl der Eisen mal Querschnittsfläche.
            float asGesamt1 = Convert.ToSingle(Math.PI * (as1Durchmesser * as1Durchmesser) * as1Anzahl / 4);
            // Area of one layer = count × π·d²/4; for 2 bars of 10 mm that is 2 × 78.54 = 157.08
            // mm². A count of zero adds no area, which is how the added-bar layer is switched off.
            float asGesamt2 = Convert.ToSingle(Math.PI * (as2Durchmesser * as2Durchmesser) * as2Anzahl / 4);

            return (asGesamt1 + asGesamt2);
        }

        /// <summary>
        /// Voreinstellen der Biegezugstäbe aus der Mindestbewehrung heraus anhand der Eingabetabelle für Biegezugstabdurchmesser. 
        /// </summary>
        /// <param name="dornKonfig">Die Dornkonfiguration.</param>
        /// <param name="vorgabe">Die Vorgabe.</param>
        /// <param name="id">Die Id des Dorns.</param>
        /// <param name="dsAsxIndex">Der Biegezugdurchmesser der Bewehrung in X-Richtung.</param>
        /// <param name="dsAsyIndex">Der Biegezugdurchmesser der Bewehrung in Y-Richtung.</param>
        public void ErmittleStartDurchmesser(DornKonfiguration dornKonfig, Vorgabe vorgabe, int id,
            out int dsAsxIndex, out int dsAsyIndex)
        {
            dsAsxIndex = 0;
            dsAsyIndex = 0;

            int DsAsxIndexMin = 0;
            int DsAsyIndexMin = 0;

            int DsAsxIndexMax = 0;
            int DsAsyIndexMax = 0;

            int DsAsxIndexMaxMax = 0;
            int DsAsyIndexMaxMax = 0;

            float[] bsd = { 8, 10, 12, 14, 16, 20, 25, 28 };

            // The minimum reinforcement is taken from the anchor's bar diameter, so it is compared
            // below as a diameter against bsd, not as an area.
            float AsMindestbewehrung_qmm = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            float AsxBerechnetMaxVorgangsweise = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            float AsxBerechnetMaxVorgangsweise1Schritt = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
                
            float dsVorhanden = vorgabe.bewehrungVorgabe.Asx1Durchmesser;

            dornKonfig.IstVorgabeBewehrungUnterschritten = false;
            dornKonfig.IstVorgabeBewehrungÜberschritten = false;

            if (Vorgabe.flagBewehrungVorgeben)
            {
                dornKonfig.dorne[id].bewehrung.Asx1Durchmesser = vorgabe.bewehrungVorgabe.Asx1Durchmesser;
                dornKonfig.dorne[id].bewehrung.Asx2Durchmesser = vorgabe.bewehrungVorgabe.Asx2Durchmesser;
                dornKonfig.dorne[id].bewehrung.Asy1Durchmesser = vorgabe.bewehrungVorgabe.Asy1Durchmesser;
                dornKonfig.dorne[id].bewehrung.Asy2Durchmesser = vorgabe.bewehrungVorgabe.Asy2Durchmesser;
            }
            else
            {
                dornKonfig.dorne[id].bewehrung.Asx1Durchmesser = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
                dornKonfig.dorne[id].bewehrung.Asx2Durchmesser = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
                dornKonfig.dorne[id].bewehrung.Asy1Durchmesser = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
                dornKonfig.dorne[id].bewehrung.Asy2Durchmesser = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            }

            ///Sehr starre Eingabe des Nutzers.
            for (int i = 0; i < bsd.Length; i++)
            {
                // First table diameter at or above the preset diameter; if the preset is above 28
                // mm, the index stays 0 (8 mm). The Y search below uses the same preset X
                // diameter.
                if (bsd[i] >= dsVorhanden)
                {
                    DsAsxIndexMax = i;
                    if (DsAsxIndexMax < 0)
                    {
                        DsAsxIndexMax = 0;
                    }
                    break;
                }
            }
            for (int i = 0; i < bsd.Length; i++)
            {
                if (bsd[i] >= dsVorhanden)
                {
                    DsAsyIndexMax = i;
                    if (DsAsyIndexMax < 0)
                    {
                        DsAsyIndexMax = 0;
                    }
                    break;
                }
            }

            ///Ermittlung anhand der Mindestbewehrung.
            for (int i = 0; i < bsd.Length; i++)
            {
                if (bsd[i] >= AsMindestbewehrung_qmm)
                {
                    // The start index is one step below the first diameter at or above the
                    // minimum, clamped at 0: a minimum of 12 mm gives index 1 (10 mm), and its
                    // upper neighbour is index 3 (14 mm).
                    DsAsxIndexMin = i - 1;
                    DsAsxIndexMaxMax = i + 1;
                    if (DsAsxIndexMin < 0)
                    {
                        DsAsxIndexMin = 0;
                    }

                    AsxBerechnetMaxVorgangsweise = bsd[DsAsxIndexMin];
                    if (DsAsxIndexMaxMax >= bsd.Length)
                    {
                        DsAsxIndexMaxMax = bsd.Length - 1;
                    }
                    AsxBerechnetMaxVorgangsweise1Schritt = bsd[DsAsxIndexMaxMax];
                    break;
                }
            }
            for (int i = 0; i < bsd.Length; i++)
            {
                if (bsd[i] >= AsMindestbewehrung_qmm)
                {
                    DsAsyIndexMin = i - 1;
                    DsAsyIndexMaxMax = i + 1;
                    if (DsAsyIndexMin < 0)
                    {
                        DsAsyIndexMin = 0;
                    }

                    // Overwrites the X values from the previous loop, so the comparisons below use
                    // the values found in the Y search.
                    AsxBerechnetMaxVorgangsweise = bsd[DsAsyIndexMin];
                    if (DsAsyIndexMaxMax >= bsd.Length)
                    {
                        DsAsyIndexMaxMax = bsd.Length - 1;
                    }
                    AsxBerechnetMaxVorgangsweise1Schritt = bsd[DsAsyIndexMaxMax];
                    break;
                }
            }

            if (Vorgabe.flagBewehrungVorgeben)
            {
                // With a preset diameter, the flags mark a preset below the step under the
                // minimum, or above the step over it.
                dornKonfig.IstVorgabeBewehrungÜberschritten = AsxBerechnetMaxVorgangsweise > dsVorhanden;
                dornKonfig.IstVorgabeBewehrungUnterschritten = AsxBerechnetMaxVorgangsweise1Schritt < dsVorhanden;

                dsAsxIndex = DsAsxIndexMax;
                dsAsyIndex = DsAsyIndexMax;
            }
            else
            {
                dsAsxIndex = DsAsxIndexMin;
                dsAsyIndex = DsAsyIndexMin;
            }

            // Overwrites the diameters set above with table values; with the preset flag on, these
            // are the table values matching the preset, not the preset diameters themselves.
            dornKonfig.dorne[id].bewehrung.Asx1Durchmesser = bsd[dsAsxIndex];
            dornKonfig.dorne[id].bewehrung.Asx2Durchmesser = bsd[dsAsxIndex];
            dornKonfig.dorne[id].bewehrung.Asy1Durchmesser = bsd[dsAsyIndex];
            dornKonfig.dorne[id].bewehrung.Asy2Durchmesser = bsd[dsAsyIndex];
        }
    }
}
