/*
 * Builds a list of candidate Dorn layouts for one Fuge from a Lastverlauf and the table data.
 * BerechneDornKonfigurationen loads the product pool and picks a start product. It then places
 * Dorne by integrating the load in 1 mm strips and runs the checks of an IBemessung on the layout.
 * After that it steps to the next lower pool entry and repeats, cloning each result into the
 * returned list, until no lower entry qualifies or a product name is preset. One DornKonfiguration
 * object is changed across passes, so each snapshot is cloned before the next pass, and hint texts
 * are attached to all collected layouts in a finally block.
 */
using System;
using System.Collections.Generic;
using TelvoZo.Fensanor.Datenzugriff;
using TelvoZo.Fensanor.Datenmodell;
using System.Windows.Forms;
using System.Diagnostics;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    /// <summary>
    /// Each instance owns one IBemessung. The layout helpers below are static and work only on
    /// their parameters and on the DornKonfiguration objects passed in. The logging properties are
    /// static and therefore shared by all instances.
    /// </summary>
    public sealed class Optimierung : IOptimierung
    {
        // flags
        internal static bool flagStopwatch = true;
        private static bool _LoggingÜbersicht;
        public static bool LoggingÜbersicht { get => _LoggingÜbersicht; set => _LoggingÜbersicht = value; }
        /// <summary>
        /// Read by LoggingErgebnisliste to decide whether the per-check flags of each configuration
        /// are written after its result rows.
        /// </summary>
        private static bool _LoggingStandard;
        public static bool LoggingStandard { get => _LoggingStandard; set => _LoggingStandard = value; }
        private static bool _LoggingDetailliert;
        public static bool LoggingDetailliert { get => _LoggingDetailliert; set => _LoggingDetailliert = value; }

        #region Structs
        /// <summary>
        /// Value type that pairs a load with a position. Reading an element from a
        /// List&lt;Schwerpunkt&gt; yields a copy, so a list entry is changed by removing it and
        /// adding a new one. LöscheDornWennEinerZuvielIst and BerechneSchwerpunktDorne_Vorgabe do
        /// exactly that.
        /// </summary>
        private struct Schwerpunkt : IEquatable<Schwerpunkt>
        {
            /// <summary>
            /// Load in kN. In the strip array from BerechneSchwerpunktFlächen it is one strip's
            /// share; in the per-Dorn lists it is the total assigned to one Dorn.
            /// </summary>
            public float LastF;
            /// <summary>
            /// Position measured from the start of the Fuge. In the strip array it is in cm,
            /// following Koordinate.x, while the per-Dorn lists hold mm. This is why
            /// BerechneSchwerpunktDorne and BerechneSchwerpunktDorne_Vorgabe multiply strip
            /// centroids by 10.
            /// </summary>
            public float SchwerpunktXs;
            /// <summary>
            /// Handed on to the Dorn constructor. Every Schwerpunkt created in this file gets false
            /// here, either through default or through the constructor calls with false.
            /// </summary>
            public bool IstDornKonstruktiv;

            public Schwerpunkt(float LastF, float SchwerpunktXs, bool IstDornKonstruktiv)
            {
                this.LastF = LastF;
                this.SchwerpunktXs = SchwerpunktXs;
                this.IstDornKonstruktiv = IstDornKonstruktiv;
            }

            /// <summary>
            /// Equality looks at SchwerpunktXs only and ignores LastF and the flag. List.Contains
            /// on a List&lt;Schwerpunkt&gt; goes through this IEquatable implementation. So the
            /// zero-load fill in BerechneSchwerpunktDorne_Vorgabe treats any entry at the same
            /// position as already present, whatever load it carries.
            /// </summary>
            public bool Equals(Schwerpunkt other)
            {
                if (SchwerpunktXs == other.SchwerpunktXs)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// One sampled point of the load line. x is in cm with one step per mm of Fuge, so point i
        /// sits at i/10 cm. y is the sum of all load intensities evaluated at that point.
        /// </summary>
        private struct Koordinate
        {
            public float x;
            public float y;
        }

        /// <summary>
        /// Start and end in mm of the range whose load is assigned to one Dorn. Lists of these come
        /// back through out parameters; within this file only LoggingStatischeBerechnungDorne reads
        /// them.
        /// </summary>
        private struct Lastfläche
        {
            public float anfang;
            public float ende;
        }
        #endregion

        /// <summary>
        /// Runs the punching, shear, edge distance, thickness and utilization checks for
        /// BerechneOptimaleKonfiguration. One instance serves every configuration this object
        /// computes.
        /// </summary>
        private IBemessung bemessung;

        /// <summary>
        /// Nothing else is prepared here, so the object can be used for BerechneDornKonfigurationen
        /// right after construction.
        /// </summary>
        public Optimierung()
        {
            // new Bemessung
            this.bemessung = new Bemessung();
        }
        /// <summary>
        /// Returns one checked configuration per product tried. It starts from the preset name or
        /// the highest-index qualifying pool entry and moves to lower indices. fuge, lastverlauf
        /// and vorgabe must not be null. Without a preset load (Vorgabe.flagLastVorgeben),
        /// konfigTyp has to be GleicheDorne_KonstAbstand or GleicheDorne_VarAbstand, the two values
        /// ErmittleDornKonfig handles.
        /// </summary>
        public List<DornKonfiguration> BerechneDornKonfigurationen(Fuge fuge, Lastverlauf lastverlauf,
                                                                   KonfigTyp konfigTyp, FugenTyp fugenTyp,
                                                                   LastTyp lastTyp, Norm norm,
                                                                   Situation situation, AbstandDornTyp abstandDornTyp, DornTyp dornTyp,
                                                                   Vorgabe vorgabe)
        {
            // Wertübergabe übernommen in die einzelnen Methoden
            if (fuge == null)
                throw new ArgumentNullException("fuge ist null");
            if (lastverlauf == null)
                throw new ArgumentNullException("lastverlauf ist null");
            if (vorgabe == null)
                throw new ArgumentNullException("vorgabe ist null");

            // leere Liste für Rückgabe Vorschlagsliste der DornKonfigurationen vom Typ List<DornKonfiguration>()
            var dornKonfigVorschlagsliste = new List<DornKonfiguration>();

            // There is no catch here. An exception from the table reads or the checks leaves
            // through the finally block, which still adds hint texts to the configurations
            // gathered so far. The caller then receives the exception and not the list.
            try
            {
                // valide Eingaben werden als korrekt vorausgesetzt.
                // Daten aus Excel-Datei holen
                IStammdatenRepository _IStammdatenRepository = new StammdatenRepository();

                // Every repository read below takes this folder, the subfolder Tabellen beside the
                // application's executable.
                string dateipfad = System.IO.Path.Combine(Application.StartupPath, "Tabellen");

                #region Wähle Norm und Dornart aus
                // ermittle die Dornart anhand des FugenTyp (Längsfuge, Längsfuge/Querfuge)
                string dornart = ErmittleDornart(ref fugenTyp);

                // wähle Norm aus StrategyNormDorn auswählen
                StrategyNormDorn normDorn = WähleNorm(norm);
                #endregion

                #region Lese Dorn aus Tabelle.xlsx
                // Liste der Dorne nach VRdS aufsteigend sortiert
                // Liste je nach Dornenart Standard un Baukasten
                List<DornProdukt> dornPool = null;
                // The pool comes from one of two repository reads. LeseMindestabständeDorne,
                // LeseAbmessungenDorne and LeseAnkerkörperDorne then fill mindestabstand,
                // abmessung and ankerkörper on each pool entry in place. They must finish before
                // WähleDornProdukt, which selects by mindestabstand.hmin_mm and
                // ankerkörper.DurchmesserBewehrung_mm.
                if (dornTyp == DornTyp.Standardtyp)
                {
                    // Standardtyp reads through the Standard method and every other DornTyp
                    // through the Baukasten method. The maximum Fuge opening and dornart go into
                    // both.
                    dornPool = _IStammdatenRepository.GetVerbindungstragfähigkeitStandard(fuge.MaxFugenöffnung_mm, dateipfad, dornart, ref norm);
                }
                else
                {
                    dornPool = _IStammdatenRepository.GetVerbindungstragfähigkeitBaukasten(fuge.MaxFugenöffnung_mm, dateipfad, dornart, ref norm);
                }

                // Mindestabstände der Dorne
                LeseMindestabständeDorne(dornPool, _IStammdatenRepository, dateipfad, ref norm);

                // Abmessungen der Dorne
                LeseAbmessungenDorne(dornPool, _IStammdatenRepository, dateipfad, ref norm);

                // Ankerkörper der Dorne
                // der MaximaleFugenöffnungswert nimmt hier Einfluss auf den Ankerkörer (Längenmaß l1-l4)
                // je nach DornTyp wird der Ankerkörper für Standard- oder Baukastentyp aus der jeweiligen Excel-Datei rausgelesen.
                LeseAnkerkörperDorne(dornPool, _IStammdatenRepository, fuge.MaxFugenöffnung_mm, dateipfad, ref norm, dornTyp);

                // Dornprodukt aus dornPool holen
                DornProdukt dornProdukt = WähleDornProdukt(dornTyp, fuge, fugenTyp, situation, dornPool, vorgabe);
                #endregion

                #region Bemessung
                // Bemessung durchführen
                // boole-Werte
                bool istZusätzlicherDornErforderlich = false;
                // Start values for ErmittleDornKonfig. With istZusätzlicherDornErforderlich false
                // the count 0 is not used, and the number of Dorne comes from the summed load
                // divided by VRdS.
                int neueAnzahlDorne = 0;
                // Decided once from the first load entry and kept for every later product, so all
                // configurations in the list integrate the load in the same direction.
                bool IntegriereLastenVonRechtsNachLinks = IstBerechnungsmodusLastverlaufUmgedreht(fuge, lastverlauf);
                // Lays out Dorne for the starting product and records whether every Dorn's load
                // stays within VRdS. That flag decides whether BerechneOptimaleKonfiguration runs
                // the full checks.
                DornKonfiguration dornKonfig = ErmittleDornKonfig(fuge, lastverlauf, dornPool, dornProdukt, vorgabe, dornTyp, fugenTyp, lastTyp, situation, konfigTyp, abstandDornTyp,
                                           istZusätzlicherDornErforderlich, neueAnzahlDorne, IntegriereLastenVonRechtsNachLinks);

                // Planervorgabe der Dornbewehrung - hier nur einmalig erlaubt
                if (Vorgabe.flagBewehrungVorgeben)
                {
                    // Only this first layout receives the preset Bewehrung. Layouts built inside
                    // the loop for lower products come fresh from ErmittleDornKonfig without it.
                    SetzeBewehrungPlanervorgabe(dornKonfig, vorgabe);
                }
                else
                {
                }

                // flag, ob ein kleineres Dornprodukt vorhanden ist
                bool istDornProduktKleinerAlsDornprodukt = true;

                // flag, ob die Mindestdicke für das kleinere Dornprodukt eingehalten ist
                bool istDornProduktRestlicheMindestdickeEingehalten = false;

                // nächstkleineres Dornprodukt
                DornProdukt dornProduktKleiner;

                // Schleife für aufeinanderfolgende Nachweise
                // stoppt wenn kein kleineres Dornprodukt mehr vorhanden ist

                // kopiere Eingabewerte in eine Referenz
                DornProdukt kopiereDornprodukt = (DornProdukt)dornProdukt.Clone();
                // Counts 0, 1, 2 and so on in the order configurations are added, so each
                // DornKonfigID equals the index of its entry in the returned list.
                int dornKonfigId = 0;
                // Each pass checks the current layout, stores a snapshot, then asks
                // WähleKleineresDornProdukt for the next lower pool entry. The loop ends when that
                // search finds no qualifying entry, or after the first pass when a Dornname is
                // preset.
                while (istDornProduktKleinerAlsDornprodukt)
                {
                    // Berechnung der gegebenen Dorne und der optimalen Konfiguration
                    // normDorn ist Instanz der Norm
                    DornKonfiguration dornKonfigTemp = BerechneOptimaleKonfiguration(fuge, lastverlauf, dornKonfig, dornPool, dornProdukt, normDorn, vorgabe, abstandDornTyp,
                                               dornTyp, fugenTyp, konfigTyp, situation, dornKonfigId);

                    // DornKonfig zurückgeben
                    dornKonfigVorschlagsliste.Add((DornKonfiguration)dornKonfigTemp.Clone());

                    // dornKonfigTemp is the dornKonfig object itself, and the reset calls below
                    // and the next passes keep changing it. That is why the list above receives a
                    // Clone rather than this reference.
                    dornKonfigId++;

                    // ermittle Dornprodukt, was sich am Nächsten am aktuellen Produkt befindet
                    dornProduktKleiner = WähleKleineresDornProdukt(dornPool, kopiereDornprodukt, dornTyp, fuge, fugenTyp, situation,
                                                                               out istDornProduktKleinerAlsDornprodukt,
                                                                               out istDornProduktRestlicheMindestdickeEingehalten);

                    // wenn DornnameVorgabe
                    if (!string.IsNullOrEmpty(vorgabe.Dornname))
                    {
                        // A preset Dornname pins the product, so no lower product is tried and the
                        // returned list has exactly one entry.
                        istDornProduktKleinerAlsDornprodukt = false;
                    }

                    // wenn der nächstkleinere Dorn noch vorhanden ist
                    if (istDornProduktKleinerAlsDornprodukt)
                    {
                        // wähle DornKonfig, falls Dornprodukt sich geändert hat
                        bool istAndereDornKonfigWahr = WähleAndereDornKonfig(dornKonfig, dornProduktKleiner);

                        // WähleAndereDornKonfig returns true in every case, so this block runs
                        // whenever a lower product was found. The old configuration is cleared and
                        // then replaced by a complete new layout for the lower product.
                        if (istAndereDornKonfigWahr)
                        {
                            // ##### Setze alle Bewehrungen der Dornkonfiguration zurück #####
                            DornKonfiguration.SetzeBewehrungZurück(dornKonfig);

                            // Setze alle Nachweise der Dornkonfiguration zurück
                            DornKonfiguration.SetzeNachweiseZurück(dornKonfig);

                            // Setze alle Maxima der Dornkonfiguration zurück
                            SetzeMaximaleAusnutzungsgradeDornKonfigZurück(dornKonfig);

                            // dornProdukt feeds the next layout and check pass. kopiereDornprodukt
                            // is what WähleKleineresDornProdukt matches by Dornname on the next
                            // pass. Both must move to the lower product together, or the next
                            // search would step down from the wrong pool entry.
                            dornProdukt = (DornProdukt)dornProduktKleiner.Clone();
                            kopiereDornprodukt = (DornProdukt)dornProduktKleiner.Clone();

                            // Ermittle DornKonfig
                            // boole-Werte
                            istZusätzlicherDornErforderlich = false;
                            // Cleared so that the new layout derives its Dorn count again from the
                            // summed load and the lower product's VRdS.
                            neueAnzahlDorne = 0;
                            dornKonfig = ErmittleDornKonfig(fuge, lastverlauf, dornPool, dornProdukt, vorgabe, dornTyp, fugenTyp, lastTyp, situation, konfigTyp, abstandDornTyp,
                                                             istZusätzlicherDornErforderlich, neueAnzahlDorne, IntegriereLastenVonRechtsNachLinks);
                        }
                    }
                }
                #endregion
            }
            finally
            {
                #region Hinweistexte DornKonfig
                // Runs in finally, so hint texts are appended even when an exception is about to
                // leave the method. Each configuration in the list gets its texts only here.
                GebeHinweistexteAn(dornKonfigVorschlagsliste);
                #endregion
            }

            // return: DornKonfig - Bemessung mit den möglichen Dornen und den dazugehörigen Bewehrungen
            return dornKonfigVorschlagsliste;
        }

        /// <summary>
        /// Looks only at the first entry of lastverlauf.last. Example: qEdL 5 and qEdR 12 give
        /// true, so the layout integrates from the right end; qEdL 12 and qEdR 5, or equal values,
        /// give false. A null or empty Lastverlauf also gives false.
        /// </summary>
        private bool IstBerechnungsmodusLastverlaufUmgedreht(Fuge fuge, Lastverlauf lastverlauf)
        {
            // ausschließlich für die Erzeugung des Modus für die Berechung der DornAchsen
            if (lastverlauf == null || lastverlauf.last.Count == 0)
            {
                return false;
            }
            else
            {
                float qEdL = lastverlauf.last[0].getQEdL();
                float qEdR = lastverlauf.last[0].getQEdR();

                if (qEdL < qEdR)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        // Berechnung der Dornkonfiguration
        public DornKonfiguration BerechneOptimaleKonfiguration(Fuge fuge, Lastverlauf lastverlauf,
                                                                DornKonfiguration dornKonfig, List<DornProdukt> dornPool, DornProdukt dornProdukt,
                                                                StrategyNormDorn normDorn,
                                                                Vorgabe vorgabe, AbstandDornTyp abstandDornTyp, DornTyp dornTyp, FugenTyp fugenTyp,
                                                                KonfigTyp konfigTyp, Situation situation, int dornKonfigId)
        {
            // dornKonfigID muss fortlaufend neu vergeben werden
            dornKonfig.DornKonfigID = dornKonfigId;

            // Prüfung, ob alle Dorne gleich sind.
            bool istKonfigGleicheDorneUndAbständeKonstant = Helper.SindDorneGleichUndAbständeKonstant(konfigTyp);

            // Prüfung, ob alle Dorne gleich sind.
            bool istKonfigGleicheDorneUndAbständeVariabel = Helper.SindDorneGleichUndAbständeVariabel(konfigTyp);

            // Counts passes of the punching and shear loop below; at most three passes run.
            int anzDurchstanzdurchgang = 1;

            // Flags für Durchstanzdurchgänge
            bool IstDornRandabstandAkzeptiert = false;
            bool IstDurchstanzdurchgangErfolgt = false;
            bool IstDornVorhanden = false;

            // The full check sequence runs only when the layout step marked the steel capacity as
            // met. Otherwise the else branch computes the steel utilization, clears results and
            // marks all other checks as passed. IstDornKonfigGültig then rejects the configuration
            // on IstTragfähigkeitEingehalten alone.
            if (dornKonfig.IstTragfähigkeitEingehalten)
            {
                #region Nachweis Durchstanzen und Querkraft
                // Pass 1 runs with IstDornRandabstandAkzeptiert and IstDornVorhanden false, passes
                // 2 and 3 with both true. The loop stops early when IstDurchstanzenMaßgebend
                // returns true and the side edge distance check holds. After pass 3 the results of
                // the last pass remain on dornKonfig.
                while (!IstDurchstanzdurchgangErfolgt && anzDurchstanzdurchgang <= 3)
                {
                    // ab dem zweiten Durchgang wird der Dornrandabstand akzeptiert
                    if (anzDurchstanzdurchgang > 1)
                    {
                        IstDornRandabstandAkzeptiert = true;
                    }

                    // IstDornVorhanden ends up equal to IstDornRandabstandAkzeptiert: false in
                    // pass 1, true from pass 2 on.
                    IstDornVorhanden = true;
                    if (!IstDornRandabstandAkzeptiert)
                    {
                        IstDornVorhanden = false;
                    }
                    // #### Durchstanznachweis global #### (jede DornKonfig erhält Hinweis, ob Durchstanznachweis erfüllt ist)
                    bool istQuerkraftnachweisErforderlich;
                    // Stores the punching result on dornKonfig and, through the out parameter,
                    // whether a shear check has to follow. IstDornKonfigGültig and
                    // GebeHinweistexteAn later read one of the two results, depending on that
                    // flag.
                    dornKonfig.IstDurchstanzenEingehalten = bemessung.IstDurchstanzenEingehalten(fuge, lastverlauf, dornKonfig, vorgabe, normDorn, dornTyp, fugenTyp, konfigTyp,
                                                                                      out istQuerkraftnachweisErforderlich,
                                                                                      istKonfigGleicheDorneUndAbständeKonstant,
                                                                                      IstDornRandabstandAkzeptiert, IstDornVorhanden);
                    dornKonfig.IstQuerkraftnachweisErforderlich = istQuerkraftnachweisErforderlich;

                    // #### Querkraftnachweis global #### (jede DornKonfig erhält Hinweis, ob Querkraftnachweis erfüllt ist)
                    if (dornKonfig.IstQuerkraftnachweisErforderlich)
                    {
                        // Runs only when the punching check asked for it, and receives the
                        // punching result and the current pass flags as arguments.
                        dornKonfig.IstQuerkraftEingehalten = bemessung.IstQuerkraftEingehalten(fuge, lastverlauf, dornKonfig, vorgabe, normDorn, konfigTyp,
                                                                                               fugenTyp,
                                                                                               dornKonfig.IstQuerkraftnachweisErforderlich,
                                                                                               dornKonfig.IstDurchstanzenEingehalten,
                                                                                               istKonfigGleicheDorneUndAbständeKonstant,
                                                                                               IstDornRandabstandAkzeptiert);
                    }
                    else
                    {
                        // Without a required shear check the shear result counts as passed, so
                        // validity and hints then depend on the punching result only.
                        dornKonfig.IstQuerkraftEingehalten = true;
                    }

                    // The loop exit is taken from the configuration's own judgement after both
                    // checks have run in this pass.
                    IstDurchstanzdurchgangErfolgt = dornKonfig.IstDurchstanzenMaßgebend();

                    dornKonfig.IstSeitlicherMindestrandabstandEingehalten = bemessung.IstSeitlicherMindestrandabstandEingehalten(fuge, fugenTyp, dornKonfig, vorgabe,
                                                                                                        normDorn,
                                                                                                        istKonfigGleicheDorneUndAbständeKonstant);
                    // A failed side edge distance check cancels the exit chosen above and forces
                    // another pass while the counter allows one.
                    if (!dornKonfig.IstSeitlicherMindestrandabstandEingehalten)
                    {
                        IstDurchstanzdurchgangErfolgt = dornKonfig.IstSeitlicherMindestrandabstandEingehalten;
                    }
                    // Incremented after the checks, so with the condition allowing values up to 3
                    // the third pass is the last.
                    anzDurchstanzdurchgang++;
                }
                // #### Übergreifungsstoß global #### (jede DornKonfig erhält Hinweis, ob Übergreifungsstoß erforderlich ist)
                dornKonfig.IstÜbergreifungsstossErforderlich = bemessung.IstÜbergreifungsstossErforderlich(fuge, dornKonfig, istKonfigGleicheDorneUndAbständeKonstant);

                // #### Mindestdicke der zu übertragenden Bauteile ####
                dornKonfig.IstMindestdickeBauteileEingehalten = bemessung.IstMindestdickeBauteileEingehalten(fuge, dornKonfig, vorgabe, normDorn,
                                                                                                             istKonfigGleicheDorneUndAbständeKonstant);
                // #### Mindestdicke der Bauteile wird nur für Wand relevant ####
                if (situation == Situation.PlatteWand)
                {
                    // Wall thickness is checked only for PlatteWand; for every other situation it
                    // counts as met.
                    dornKonfig.IstMindestwanddickeEingehalten = bemessung.IstMindestwanddickeEingehalten(fuge, dornKonfig, vorgabe, normDorn,
                                                                                                         istKonfigGleicheDorneUndAbständeKonstant);
                }
                else
                {
                    dornKonfig.IstMindestwanddickeEingehalten = true;
                }

                // #### prüfe, ob nur ein Dorn in der DornKonfiguration vorhanden ist
                dornKonfig.IstNurEinDornVorhanden = IstNurEinDornVorhanden(dornKonfig);

                // #### setze die max. Bewehrung aller Dorne auf den jeweils maximalen Wert
                if (istKonfigGleicheDorneUndAbständeKonstant)
                {
                    // Copies Dorn 0's Bewehrung and VRdc_DurchstQuer to every Dorn, so all Dorne
                    // of a layout with equal Dorne and constant spacing report the values computed
                    // for the first one.
                    SetzeGleicheBewehrungFürGleicheDorne(dornKonfig);
                }
                else if (istKonfigGleicheDorneUndAbständeVariabel)
                {
                    // For equal Dorne with variable spacing, the Bewehrung of the Dorn with the
                    // largest AsxAnzahlGesamt is copied to all Dorne. The VRdc_DurchstQuer values
                    // stay per Dorn.
                    SetzeMaximaleBewehrungFürGleicheDorne(dornKonfig);
                }
                else { }

                // Berechnung eines Dornes nach Verbindungstragfähigkeit
                bemessung.BerechneAusnutzungsgradVRdS(dornKonfig);

                // Berechnung eines Dornes nach Durchstanzen bzw. Querkraft
                bemessung.BerechneAusnutzungsgradVRdc_DurchstQuer(dornKonfig);

                // ermittle die max. Lastausnutzung, falls mehrere Dorne vorhanden sind
                // für die Ausgabe der max. Lastausnutzungen in die Tabelle der Hinweise
                BerechneMaximaleAusnutzungsgradeDornKonfig(dornKonfig);
                #endregion
            }
            else
            {
                // Ausnutzungsgrad der Stahltragfähigkeit
                bemessung.BerechneAusnutzungsgradVRdS(dornKonfig);

                // Bewehrung zurücksetzen
                DornKonfiguration.SetzeBewehrungZurück(dornKonfig);
                // Lasten der Dornkonfiguration zurücksetzen
                SetzeMaximaleLastenDornKonfigZurück(dornKonfig);
                // Setze alle Maxima der Dornkonfiguration zurück
                SetzeMaximaleAusnutzungsgradeDornKonfigZurück(dornKonfig);

                // init alle anderen Nachweise auf TRUE
                dornKonfig.IstDurchstanzenEingehalten = true;
                // These flags are forced to true so that, when the steel capacity fails,
                // GebeHinweistexteAn does not report the skipped checks as failures.
                dornKonfig.IstQuerkraftEingehalten = true;
                dornKonfig.IstMindestachsabstandRandEingehalten = true;
                dornKonfig.IstMindestdickeBauteileEingehalten = true;
                dornKonfig.IstSeitlicherMindestrandabstandEingehalten = true;
                dornKonfig.IstMindestrandabstandBeanspruchungsrichtungEingehalten = true;
                dornKonfig.IstMindestwanddickeEingehalten = true;
            }

            // Runs for both branches. A rejected configuration also loses its Bewehrung and
            // utilization maxima inside IstDornKonfigGültig.
            dornKonfig.IstDornKonfigGültig = IstDornKonfigGültig(dornKonfig);

            // return DornKonfig
            return dornKonfig;
        }

        // setze die Bewehrung der Bemessungstabelle auf den Vorgabewert
        // Planervorgabe wird einmalig gesetzt!
        private static void SetzeBewehrungPlanervorgabe(DornKonfiguration dornKonfig, Vorgabe vorgabe)
        {
            // Bewehrungseinlagen in die Faser klonen
            for (int dornId = 0; dornId < dornKonfig.dorne.Count; dornId++)
            {
                // Each Dorn is given the result of its own Clone call on the preset, not the
                // preset object itself.
                dornKonfig.dorne[dornId].bewehrung = (Bewehrung)vorgabe.bewehrungVorgabe.Clone();
            }
        }

        // setze die Bewehrung der Bemessungstabelle auf den maximalen Wert
        private static void SetzeGleicheBewehrungFürGleicheDorne(DornKonfiguration dornKonfig)
        {
            // Bewehrungseinlagen in die Faser klonen
            for (int dornId = 0; dornId < dornKonfig.dorne.Count; dornId++)
            {
                // Dorn 0 is the source, so its Bewehrung and VRdc_DurchstQuer must already be
                // final when this runs. An empty dorne list leaves the method without changes.
                dornKonfig.dorne[dornId].bewehrung = (Bewehrung)dornKonfig.dorne[0].bewehrung.Clone();
                dornKonfig.dorne[dornId].VRdc_DurchstQuer = dornKonfig.dorne[0].VRdc_DurchstQuer;
            }
        }

        // setzt die maximale Bewehrung der Bemessungstabelle auf den maximalen Wert in der gesamten DornKonfiguration
        private static void SetzeMaximaleBewehrungFürGleicheDorne(DornKonfiguration dornKonfig)
        {
            // posId ends as the first index holding the largest AsxAnzahlGesamt. Example [4, 6,
            // 5]: index 0 sets 4, index 1 sets 6, and index 2 keeps the running maximum 6, so
            // posId is 1. With ties such as [6, 6] the first wins; with all zeros or an empty list
            // posId stays 0.
            int posId = 0;
            int maxAsx = 0;
            int vergleichAsx = 0;

            for (int dornId = 0; dornId < dornKonfig.dorne.Count; dornId++)
            {
                vergleichAsx = Math.Max(dornKonfig.dorne[dornId].bewehrung.AsxAnzahlGesamt, vergleichAsx);
                if (vergleichAsx > maxAsx)
                {
                    posId = dornId;
                    maxAsx = vergleichAsx;
                }
                else { maxAsx = vergleichAsx; }
            }

            // Copies a clone of the selected Dorn's Bewehrung to every Dorn, including the
            // selected one.
            for (int dornId = 0; dornId < dornKonfig.dorne.Count; dornId++)
            {
                // Bewehrungseinlagen in die Faser klonen
                dornKonfig.dorne[dornId].bewehrung = (Bewehrung)dornKonfig.dorne[posId].bewehrung.Clone();
            }
        }

        // --- Hier beginnt die Berechnung nach Zulassung -----------------------------------------------------
        #region BemessungNachZulassung
        // ermittle die Dornart anhand des FugenTyps
        private static string ErmittleDornart(ref FugenTyp fugenTyp)
        {
            string dornart = "";
            // Längsverschieblich selects "Längs"; LängsUndQuerverschieblich and any other FugenTyp
            // select "LängsUndQuer". The string is passed as dornart to the repository reads of
            // the product pool.
            switch (fugenTyp)
            {
                case FugenTyp.Längsverschieblich:
                    dornart = "Längs";
                    break;
                case FugenTyp.LängsUndQuerverschieblich:
                    dornart = "LängsUndQuer";
                    break;
                default:
                    dornart = "LängsUndQuer";
                    break;
            }
            return dornart;
        }

        // ermittle Durchmesser der Bewehrung anhand des Ankerkörpers
        internal static bool ErmittleDurchmesserAnhandAnkerkörper(DornKonfiguration dornKonfig, int id, out int dsAsxIndex, out int dsAsyIndex, bool flagErneuterDurchlauf)
        {
            // Bewehrungseinlagen Mindestdurchmesser
            float[] minDurchmesserBewehrung = new float[] { 8, 10, 12, 14, 16, 20, 25, 28 };

            // Ankerkörperdurchmesser
            float ankerkörperDurchmesser_Asxy1
                = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            float ankerkörperDurchmesser_Asxy1_true
                = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            float ankerkörperDurchmesser_Asxy2
                = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;
            float ankerkörperDurchmesser_Asxy2_true
                = dornKonfig.dorne[id].dornProdukt.ankerkörper.DurchmesserBewehrung_mm;

            // Bewehrungsdurchmesser assign Index
            dsAsxIndex = 0;
            // Both indices start at 0, and they keep that value when no table entry reaches the
            // Ankerkörper diameter.
            dsAsyIndex = 0;
            // Picks the table entry just below the first one that is at least the Ankerkörper
            // diameter. Example: 14 mm finds 14 at index 3 and returns index 2 (12 mm). 9 mm finds
            // 10 at index 1 and returns index 0 (8 mm). 8 mm or less clamps to index 0. Above 28
            // mm no entry matches, the index keeps 0, and 8 mm is used.
            for (int i = 0; i < minDurchmesserBewehrung.Length; i++)
            {
                if (minDurchmesserBewehrung[i] >= ankerkörperDurchmesser_Asxy1)
                {
                    // nimm den kleineren Durchmesser
                    dsAsxIndex = i - 1;

                    // überprüfe auf Erreichung des Limits für die Durchmesser ersten Rückhängebügel
                    if (dsAsxIndex < 0) { dsAsxIndex = 0; }

                    break;
                }
            }

            for (int i = 0; i < minDurchmesserBewehrung.Length; i++)
            {
                if (minDurchmesserBewehrung[i] >= ankerkörperDurchmesser_Asxy2)
                {
                    // nimm den kleineren Durchmesser
                    dsAsyIndex = i - 1;

                    // überprüfe auf Erreichung des Limits für die Durchmesser weitere Rückhängebügel
                    if (dsAsyIndex < 0) { dsAsyIndex = 0; }

                    break;
                }
            }

            // Strictly greater. With MindestdurchmesserBewehrung_mm 12 the 12 mm entry fails, and
            // only 14 mm and above pass.
            bool istMindestdurchmesserEingehalten
                = (minDurchmesserBewehrung[dsAsxIndex]
                > dornKonfig.dorne[id].dornProdukt.mindestabstand.MindestdurchmesserBewehrung_mm);

            // hat alles gepaßt, so überschreibe die Werte Asx1,Asx2 und Asy1,Asy2 mit den neuen Werten
            if (istMindestdurchmesserEingehalten)
            {
                // The diameters are written only when the test holds. Otherwise the Dorn's
                // Bewehrung keeps its values and false is returned.
                dornKonfig.dorne[id].bewehrung.Asx1Durchmesser = minDurchmesserBewehrung[dsAsxIndex];
                dornKonfig.dorne[id].bewehrung.Asx2Durchmesser = minDurchmesserBewehrung[dsAsxIndex];
                dornKonfig.dorne[id].bewehrung.Asy1Durchmesser = minDurchmesserBewehrung[dsAsyIndex];
                dornKonfig.dorne[id].bewehrung.Asy2Durchmesser = minDurchmesserBewehrung[dsAsyIndex];
            }

            return istMindestdurchmesserEingehalten;
        }

        /// <summary>
        /// The preset name takes priority; otherwise the highest-index pool entry that fits the
        /// slab thickness is used. Both helpers end the application when nothing matches. The
        /// product's type flags, diameters and Dornname are then derived from FugenTyp, situation
        /// and fuge.
        /// </summary>
        private static DornProdukt WähleDornProdukt(DornTyp dornTyp, Fuge fuge, FugenTyp fugenTyp, Situation situation, List<DornProdukt> dornPool, Vorgabe vorgabe)
        {
            DornProdukt dornProdukt = null;

            // Prioritätsvorgabe des Dornprodukts durch dornnameVorgabe (Planer)
            if (!string.IsNullOrEmpty(vorgabe.Dornname))
            {
                dornProdukt = ErmittleDornProdukt_DornnameVorgabe(dornTyp, fuge, fugenTyp, situation, dornPool, vorgabe);
            }
            else
            {
                dornProdukt = ErmittleGrößtesDornProdukt(dornTyp, fuge, dornPool);
            }

            // klone Eigenschaften IstLängstyp, IstWandtyp, IstStandardtyp in dornProdukt aus dornProduktGewählt hinein
            dornProdukt.IstLängstyp = dornProdukt.IstDornLängstyp(fugenTyp);
            dornProdukt.IstStandardtyp = dornProdukt.IstDornStandardtypOderBaukasten();
            dornProdukt.IstWandtyp = dornProdukt.IstDornWandtyp(situation);

            // ermittle Schrittweise Durchmesser - Werte für Schrittgesteuerten Nachweis
            dornProdukt.ErmittleDurchmesser();

            // ermittle Dornname (Klasse Dornprodukt)
            string fugenTypString = dornProdukt.ErmittleFugenTypString(fuge, fugenTyp, situation);
            // ErmittleDornname takes the FugenTyp string computed just before it, so the two calls
            // stay in this order.
            dornProdukt.ErmittleDornname(dornTyp, fuge, fugenTyp, situation, fugenTypString);

            return dornProdukt;
        }

        /// <summary>
        /// Assigns a Dornname to each pool entry in turn, writing it onto the pool object. It stops
        /// at the first entry whose name contains vorgabe.Dornname as a substring, so a short
        /// preset can match several entries and the lowest index wins.
        /// </summary>
        private static DornProdukt ErmittleDornProdukt_DornnameVorgabe(DornTyp dornTyp, Fuge fuge, FugenTyp fugenTyp, Situation situation, List<DornProdukt> dornPool, Vorgabe vorgabe)
        {
            DornProdukt dornProdukt = null;
            foreach (DornProdukt dornProduktTemp in dornPool)
            {
                // Ermittle Dorn Namen
                string fugenTypString = dornProduktTemp.ErmittleFugenTypString(fuge, fugenTyp, situation);
                dornProduktTemp.ErmittleDornname(dornTyp, fuge, fugenTyp, situation, fugenTypString);

                if (dornProduktTemp.Dornname.Contains(vorgabe.Dornname))
                {
                    // setze Dornprodukt
                    if (dornTyp == DornTyp.Standardtyp)
                    {
                        dornProdukt = new DornProdukt(
                            dornProduktTemp.Dornname,
                            dornProduktTemp.DornnameBaukastenGUI,
                            dornProduktTemp.DornnameBaukastenPDF,
                            dornProduktTemp.DornnameStandardtypGUI,
                            dornProduktTemp.DornnameStandardtypPDF,
                            dornProduktTemp.DornnameReinStandardtyp,
                            dornProduktTemp.SchlaufenbügelStandardtyp,
                            dornProduktTemp.VRdS,
                            dornProduktTemp.IstStandardtyp,
                            dornProduktTemp.IstWandtyp,
                            dornProduktTemp.abmessung,
                            dornProduktTemp.mindestabstand,
                            dornProduktTemp.ankerkörper);
                    }
                    else
                    {
                        dornProdukt = new DornProdukt(
                            dornProduktTemp.Dornname,
                            dornProduktTemp.DornnameBaukastenGUI,
                            dornProduktTemp.DornnameBaukastenPDF,
                            dornProduktTemp.DornnameStandardtypGUI,
                            dornProduktTemp.DornnameStandardtypPDF,
                            dornProduktTemp.DornnameReinStandardtyp,
                            dornProduktTemp.VRdS,
                            dornProduktTemp.IstStandardtyp,
                            dornProduktTemp.IstWandtyp,
                            dornProduktTemp.abmessung,
                            dornProduktTemp.mindestabstand,
                            dornProduktTemp.ankerkörper);
                    }
                    dornProdukt = dornProduktTemp;
                    break;
                }
            }

            // Error Handling falls kein Dorn gefunden wurde
            if (dornProdukt == null)
            {
                // When no entry matches, a message box is shown and the application is ended with
                // Process.Kill. No exception is returned to the caller.
                System.Windows.Forms.MessageBox.Show(Sprache.ErrorBemessungstabelleLesen, Daten.Produktname,
                                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // beende die Anwendung
                Process currentProcess = Process.GetCurrentProcess();
                currentProcess.Kill();
            }

            return dornProdukt;
        }

        /// <summary>
        /// Builds a product from pool entry 0, the lowest index. An empty pool makes the indexer
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private DornProdukt ErmittleKleinstesDornProdukt(List<DornProdukt> dornPool, DornTyp dornTyp)
        {
            DornProdukt dornProdukt = null;
            int kleinstesProdukt = 0;

            if (dornTyp == DornTyp.Standardtyp)
            {
                dornProdukt = new DornProdukt(
                dornPool[kleinstesProdukt].Dornname,
                dornPool[kleinstesProdukt].DornnameBaukastenGUI,
                dornPool[kleinstesProdukt].DornnameBaukastenPDF,
                dornPool[kleinstesProdukt].DornnameStandardtypGUI,
                dornPool[kleinstesProdukt].DornnameStandardtypPDF,
                dornPool[kleinstesProdukt].DornnameReinStandardtyp,
                dornPool[kleinstesProdukt].SchlaufenbügelStandardtyp,
                dornPool[kleinstesProdukt].VRdS,
                dornPool[kleinstesProdukt].IstStandardtyp,
                dornPool[kleinstesProdukt].IstWandtyp,
                dornPool[kleinstesProdukt].abmessung,
                dornPool[kleinstesProdukt].mindestabstand,
                dornPool[kleinstesProdukt].ankerkörper);
                // For Standardtyp the Ankerkörper diameters are set after construction from the
                // pool entry's DurchmesserDorn and SchlaufenbügelStandardtyp.
                dornProdukt.ankerkörper.DurchmesserDorn_mm = dornPool[kleinstesProdukt].DurchmesserDorn;
                dornProdukt.ankerkörper.DurchmesserBewehrung_mm = dornPool[kleinstesProdukt].SchlaufenbügelStandardtyp;
            }
            else
            {
                dornProdukt = new DornProdukt(
                dornPool[kleinstesProdukt].Dornname,
                dornPool[kleinstesProdukt].DornnameBaukastenGUI,
                dornPool[kleinstesProdukt].DornnameBaukastenPDF,
                dornPool[kleinstesProdukt].DornnameStandardtypGUI,
                dornPool[kleinstesProdukt].DornnameStandardtypPDF,
                dornPool[kleinstesProdukt].DornnameReinStandardtyp,
                dornPool[kleinstesProdukt].VRdS,
                dornPool[kleinstesProdukt].IstStandardtyp,
                dornPool[kleinstesProdukt].IstWandtyp,
                dornPool[kleinstesProdukt].abmessung,
                dornPool[kleinstesProdukt].mindestabstand,
                dornPool[kleinstesProdukt].ankerkörper);
            }

            // Error Handling falls kein Dorn gefunden wurde
            if (dornProdukt == null)
            {
                System.Windows.Forms.MessageBox.Show(Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // beende die Anwendung
                Process currentProcess = Process.GetCurrentProcess();
                currentProcess.Kill();
            }

            return dornProdukt;
        }

        /// <summary>
        /// Scans from the last pool entry toward index 0. It takes the first entry whose hmin_mm is
        /// positive and not above fuge.PlattendickeMaßgebend_mm, and that has data. Example:
        /// PlattendickeMaßgebend 220 mm with hmin 160, 180, 200, 240 at indices 0 to 3 skips index
        /// 3 and returns a product built from index 2.
        /// </summary>
        private static DornProdukt ErmittleGrößtesDornProdukt(DornTyp dornTyp, Fuge fuge, List<DornProdukt> dornPool)
        {
            DornProdukt dornProdukt = null;
            int größtesProdukt = dornPool.Count - 1;

            float plattendickeMaßgebend = fuge.PlattendickeMaßgebend_mm;

            while (größtesProdukt >= 0)
            {
                bool istMindestdickeEingehalten = dornPool[größtesProdukt].mindestabstand.hmin_mm <= plattendickeMaßgebend;

                // ist entweder DurchmesserBewehrung oder VRdS vorhanden?
                bool durchmesserBewehrungVorhanden = dornPool[größtesProdukt].ankerkörper.DurchmesserBewehrung_mm > 0;
                bool vRdSVorhanden = dornPool[größtesProdukt].VRdS > 0;
                // An entry with a positive DurchmesserBewehrung_mm counts as having data. Only
                // when that diameter is not positive does a positive VRdS decide.
                bool istReinprodukt = durchmesserBewehrungVorhanden ? durchmesserBewehrungVorhanden : vRdSVorhanden;

                if (istMindestdickeEingehalten && istReinprodukt)
                {
                    // letzter Test: wenn hmin == 0, dann wähle nächsten Dorn aus
                    if (dornPool[größtesProdukt].mindestabstand.hmin_mm > 0)
                    {
                        // The shorter constructor carries DornnameReinStandardtyp but none of the
                        // GUI or PDF names. WähleDornProdukt sets the Dornname afterwards through
                        // ErmittleDornname.
                        if (dornTyp == DornTyp.Standardtyp)
                        {
                            dornProdukt = new DornProdukt(
                            dornPool[größtesProdukt].DornnameReinStandardtyp,
                            dornPool[größtesProdukt].SchlaufenbügelStandardtyp,
                            dornPool[größtesProdukt].VRdS,
                            dornPool[größtesProdukt].IstStandardtyp,
                            dornPool[größtesProdukt].IstWandtyp,
                            dornPool[größtesProdukt].abmessung,
                            dornPool[größtesProdukt].mindestabstand,
                            dornPool[größtesProdukt].ankerkörper);
                        }
                        else
                        {
                            dornProdukt = new DornProdukt(
                            dornPool[größtesProdukt].DornnameReinStandardtyp,
                            dornPool[größtesProdukt].VRdS,
                            dornPool[größtesProdukt].IstStandardtyp,
                            dornPool[größtesProdukt].IstWandtyp,
                            dornPool[größtesProdukt].abmessung,
                            dornPool[größtesProdukt].mindestabstand,
                            dornPool[größtesProdukt].ankerkörper);
                        }
                        break;
                    }
                }
                // Also reached when an entry fails any test, so the scan continues with the next
                // lower index.
                größtesProdukt--;
            }

            // Error Handling falls kein Dorn gefunden wurde
            if (dornProdukt == null)
            {
                // zeige die Meldung
                System.Windows.Forms.MessageBox.Show(Sprache.ErrorBemessungstabelleLesen,
                                                     Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // beende die Anwendung
                Process currentProcess = Process.GetCurrentProcess();
                // Reaching here means no entry passed. The message is shown and the application
                // ended instead of returning null to the caller.
                currentProcess.Kill();
            }

            return dornProdukt;
        }
        #endregion
        // Hier endet die Hierarchie des Zulassungsbaukastens
        
        // Berechnung der Dornkonfiguration
        private DornKonfiguration ErmittleDornKonfig(Fuge fuge, Lastverlauf lastverlauf, List<DornProdukt> dornPool, DornProdukt dornProdukt,
                                                        Vorgabe vorgabe, DornTyp dornTyp, FugenTyp fugenTyp, LastTyp lastTyp, Situation situation, KonfigTyp konfigTyp,
                                                        AbstandDornTyp abstandDornTyp, bool istZusätzlicherDornErforderlich, int neueAnzahlDorne,
                                                        bool IntegriereLastenVonRechtsNachLinks)
        {
            // All inputs are checked before any layout work. dornKonfig stays null through the
            // switch below for any KonfigTyp other than the two handled cases.
            if (fuge == null)
                throw new ArgumentNullException("fuge ist null");
            if (lastverlauf == null)
                throw new ArgumentNullException("lastverlauf ist null");
            if (dornPool == null)
                throw new ArgumentNullException("dornPool ist null");
            if (dornProdukt == null)
                throw new ArgumentNullException("dornProdukt ist null");
            if (vorgabe == null)
                throw new ArgumentNullException("vorgabe ist null");

            // Dornkonfig
            DornKonfiguration dornKonfig = null;

            // ### Prüfe, ob die Last vorgegeben wurde ###
            if (Vorgabe.flagLastVorgeben)
            {
                // A preset Dorn load bypasses the KonfigTyp switch and returns at once, so
                // BerechneMaximaleLastenDornKonfig is not run on this path. flagLastVorgeben is
                // read through the type, so it is shared by all Vorgabe objects.
                dornKonfig = ErmittleDornKonfig_LastVorgabe(fuge, lastverlauf, dornProdukt, vorgabe, abstandDornTyp, istZusätzlicherDornErforderlich, neueAnzahlDorne,
                                                            IntegriereLastenVonRechtsNachLinks);
                return dornKonfig;
            }
            else
            {
                switch (konfigTyp)
                {
                    case KonfigTyp.GleicheDorne_KonstAbstand:
                        dornKonfig = ErmittleDornKonfig_GleicheDorne_KonstAbstand(fuge, lastverlauf, dornProdukt, vorgabe, abstandDornTyp, istZusätzlicherDornErforderlich, neueAnzahlDorne,
                                                                                  IntegriereLastenVonRechtsNachLinks);
                        break;
                    case KonfigTyp.GleicheDorne_VarAbstand:
                        // bei symmetrischem Lastverlauf werden konstante Abstände verwendet
                        // wenn Lasten asymmetrisch auftreten, dann konstruiere Unsymmetrisch
                        if (Lastverlauf.IstLastverlaufSymmetrisch(lastverlauf, lastTyp, fuge))
                        {
                            // A symmetric load is laid out exactly like the constant-spacing type.
                            dornKonfig = ErmittleDornKonfig_GleicheDorne_KonstAbstand(fuge, lastverlauf, dornProdukt, vorgabe, abstandDornTyp, istZusätzlicherDornErforderlich, neueAnzahlDorne,
                                                                                      IntegriereLastenVonRechtsNachLinks);
                        }
                        else
                        {
                            // Asymmetric loads get load-driven positions where each Dorn collects
                            // about the same load.
                            dornKonfig = ErmittleDornKonfig_GleicheDorne_VarAbstand(fuge, lastverlauf, dornProdukt, vorgabe, abstandDornTyp, konfigTyp, istZusätzlicherDornErforderlich, neueAnzahlDorne,
                                                                                    IntegriereLastenVonRechtsNachLinks);
                        }
                        break;
                }
            }
            // Fills MaxVRdS, MaxAusnutzungsgradVRdS and MaxVEd, and sets IstLastAngegeben from the
            // largest Dorn load.
            BerechneMaximaleLastenDornKonfig(dornKonfig);

            return dornKonfig;
        }

        // ### Design-Methode für GleicheDorneKonstAbstand ###
        private static DornKonfiguration ErmittleDornKonfig_GleicheDorne_KonstAbstand(Fuge fuge, Lastverlauf lastverlauf, DornProdukt dornProdukt, Vorgabe vorgabe,
                                                                                      AbstandDornTyp abstandDornTyp, bool istZusätzlicherDornErforderlich,
                                                                                      int neueAnzahlDorne, bool IntegriereLastenVonRechtsNachLinks)
        {
            // Dornkonfigration
            DornKonfiguration dornKonfigTemp = new DornKonfiguration();

            // Maximum an Achsabstand der Dorne und Randabstände aus Array Fuge-Object holen -  zur Prüfung
            float maxDornabstand = Helper.ErmittleMaximalenDornabstand(fuge);
            // Both maxima serve twice: to limit spacing during the layout and to set the spacing
            // and edge flags at the end.
            float maxRandabstand = Helper.ErmittleMaximalenRandabstand(fuge);

            // Integrationsschrittweite für die iterative Vergabe des Schwerpunkts der Last
            float integrationsschrittweite = 1f;
            // One point per mm plus the end point. A 3000 mm Fuge gives 3001 points and 3000
            // strips, and the last Schwerpunkt slot stays empty.
            int anzFlächen = Convert.ToInt32(Math.Ceiling(fuge.Länge_mm / integrationsschrittweite)) + 1;

            // Lastverlauf transformieren in Lastflächen unter Verwendung der Integrationsschrittweite
            Koordinate[] matrixLastflächen;
            // Both variants return points from x = 0 upward. In right-to-left mode the loads are
            // mirrored first, and the Dorn positions are mirrored back further down.
            if (!IntegriereLastenVonRechtsNachLinks)
            {
                matrixLastflächen = ErmittleLastflächen(anzFlächen, integrationsschrittweite, lastverlauf);
            }
            else
            {
                matrixLastflächen = ErmittleLastflächen_UmgedrehteLast(anzFlächen, integrationsschrittweite, lastverlauf, fuge);
            }

            // Berechne Schwerpunkte anhand der Last und der Ermittlung der Flächen
            // Schwerpunkt (Last in kN und Xs in mm)
            int anzSchwerpunkte = anzFlächen;
            float summeVertikaleLasten;
            // Also returns the total load in kN, the sum of all strip loads.
            Schwerpunkt[] matrixSchwerpunkte = BerechneSchwerpunktFlächen(anzSchwerpunkte, matrixLastflächen, out summeVertikaleLasten);

            List<Lastfläche> lasteinzugsflächen = null;
            // With no load the flag is set now. The load-based layout below still runs and is then
            // replaced by an even spread.
            if (summeVertikaleLasten == 0)
            {
                dornKonfigTemp.IstLastAngegeben = false;
            }

            // ### Bestimmung der Dornanzahl zur Erreichung einer gleichmäßigen Verteilung ###
            // 1. Über die rein rechnerischen Bemessung in der Prüfung wird sichergestellt, dass die vorgesehene Anzahl
            // an Dorne aufgrund von konstruktiven Anforderungen (Bewehrung, Mindestabstände) zu Mehr- aber nicht zu
            // Minderbemessung der Baustelle führt.
            // 2. Die dynamische Anzahl der Dorne nach Helper.ErmittleMaximalenDornabstand/Randabstand führt zu einer
            // variablen Anzahl der Dorne. Dies ist auch gewollt, solange kein fixer Wert für den max. Dornabstand/Randabstand und
            // die Tragfähigkeit (VRds) eines Dorns vorgegeben ist.

            // Bemessung der Dornanzahl anhand Fensanor-Stahltragfähigkeit (Dornstahltragfähigkeit wird alleine angesetzt)
            float rechnerischeAnzahlDorne = summeVertikaleLasten / dornProdukt.VRdS; // Dornstahltragfähigkeit wird alleine angesetzt

            // Rundung nach oben! (ganzzahlige Werte), min 2 Dorne
            int anzahlDorne = Convert.ToInt32(Math.Ceiling(rechnerischeAnzahlDorne));

            // Example with VRdS 20 kN: 95 kN gives 4.75 and 5 Dorne. 15 kN gives 0.75, rounded to
            // 1 and raised to 2. Zero load gives 0 and also 2.
            if (!(anzahlDorne > 1))
            {
                anzahlDorne = 2;
            }

            // wenn zusätzlicher Dorn erforderlich ist => setze die neue Anzahl Dorne
            if (istZusätzlicherDornErforderlich)
            {
                // An override from the caller replaces the computed count. The calls in this file
                // pass false, so the computed count is used.
                anzahlDorne = neueAnzahlDorne;
            }

            // Start - Berechnung Achsabstand Dorne
            int dornAnzahl = anzahlDorne; // Anzahl Dorne = int Wert nach oben gerundet
            // Target load per Dorn, rounded to two decimals: 95 kN over 5 Dorne gives 19.00.
            float calcDornlast = summeVertikaleLasten / anzahlDorne; // Dornlast berechnen

            // Rundung
            calcDornlast = Convert.ToSingle(Math.Round(Convert.ToDouble(calcDornlast), 2));

            // sollte bei zu geringer Last ein ungewolltes Ergebnis produzieren
            if (calcDornlast == 0)
            {
                // A load that rounds to 0.00 would make the target zero, so VRdS becomes the
                // target instead.
                calcDornlast = dornProdukt.VRdS;
            }

            // Ermittlung Achsabstand der Dorne
            float achsabstand = Convert.ToInt32(Math.Floor(fuge.Länge_mm / anzahlDorne));

            // zusätzliches Flag, falls der Achsabstand den maximalen Dornabstand überschreitet
            bool istAchsabstandGrößerAlsmaxDornabstand = achsabstand > maxDornabstand;

            // gleiche Dorne mit konstanten Achsabständen --> Achsabstand ist dynamisch
            if (abstandDornTyp == AbstandDornTyp.GleicheBelastung5xh && istAchsabstandGrößerAlsmaxDornabstand)
            {
                // Anzahl der Dorne anhand des maximalen Dornabstands
                anzahlDorne = Convert.ToInt32(Math.Ceiling(fuge.Länge_mm / maxDornabstand));
                // Only for GleicheBelastung5xh is the count raised so the spacing fits the
                // maximum. Example: 3000 mm with 5 Dorne gives 600 mm; with maxDornabstand 500 the
                // count becomes 6, the target 95/6 = 15.83 kN and the spacing 500 mm. Other
                // AbstandDornTyp values keep the wider spacing and get the flag at the end.
                dornAnzahl = anzahlDorne; // Anzahl Dorne = int Wert nach oben gerundet
                // Dornlast wird neu berechnet
                calcDornlast = summeVertikaleLasten / anzahlDorne; // Dornlast berechnen

                // Rundung
                calcDornlast = Convert.ToSingle(Math.Round(Convert.ToDouble(calcDornlast), 2));

                // sollte bei zu geringer Last ein ungewolltes Ergebnis produzieren
                if (calcDornlast == 0)
                {
                    calcDornlast = dornProdukt.VRdS;
                }

                // Ermittlung Achsabstand der Dorne
                achsabstand = Convert.ToInt32(Math.Floor(fuge.Länge_mm / anzahlDorne));
            }

            List<Schwerpunkt> schwerpunktDorneListe = null;
            // No list of positions is passed in this method. BerechneSchwerpunktDorne_Vorgabe
            // therefore derives the positions from the Achsabstand of the Vorgabe it receives.
            List<float> dornabstandsliste = null;
            // Vorgabe des Achsabstands
            if (vorgabe.Achsabstand_mm > 0)
            {
                achsabstand = vorgabe.Achsabstand_mm;
                // Rounded down: a preset of 700 mm on 3000 mm gives 4 Dorne, which the position
                // builder centres with 450 mm at each end.
                anzahlDorne = Convert.ToInt32(Math.Floor(fuge.Länge_mm / achsabstand));

                // dornAnzahl is then taken from the returned list, so the count comparison further
                // down finds no surplus for a preset spacing.
                schwerpunktDorneListe = BerechneSchwerpunktDorne_Vorgabe(anzahlDorne, anzSchwerpunkte, calcDornlast, matrixSchwerpunkte, fuge, dornProdukt,
                                                                         vorgabe, dornabstandsliste, out lasteinzugsflächen,
                                                                         IntegriereLastenVonRechtsNachLinks);

                // übergebe die Anzahl der Dorne, die die Kräfte einleiten bei Vorgabe eines Abstands
                dornAnzahl = schwerpunktDorneListe.Count;
            }
            else
            {
                // Vorgabe von dornAbstand zur Erstellung der Dorne,
                // nur zur Berechnung - Dorneliste wird im Nachgang bereinigt.
                Vorgabe pseudoVorgabeDornabstand = new Vorgabe();
                // A separate Vorgabe carries the computed spacing, so the same position builder
                // serves the automatic case while the caller's Vorgabe stays unchanged.
                pseudoVorgabeDornabstand.Achsabstand_mm = achsabstand;

                // ermittle Dorne mit konst. Abstand
                schwerpunktDorneListe = BerechneSchwerpunktDorne_Vorgabe(anzahlDorne, anzSchwerpunkte, calcDornlast, matrixSchwerpunkte, fuge, dornProdukt,
                                                                         pseudoVorgabeDornabstand, dornabstandsliste, out lasteinzugsflächen,
                                                                         IntegriereLastenVonRechtsNachLinks);

                // füge Dorne hinzu, falls die Tragfähigkeit nicht eingehalten ist
                dornKonfigTemp.dorne.Clear();
                // These Dorne are built only to test capacity.
                // FügeDornHinzuWennTragfähigkeitNichtEingehaltenIst rebuilds them with one more
                // Dorn per step until every load fits VRdS or the smallest edge distance drops
                // below ar_mm.
                foreach (Schwerpunkt schwerpunkt in schwerpunktDorneListe)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, schwerpunkt.SchwerpunktXs, schwerpunkt.LastF, schwerpunkt.IstDornKonstruktiv));
                }
                dornKonfigTemp.IstTragfähigkeitEingehalten = IstTragfähigkeitEingehalten(dornKonfigTemp);
                schwerpunktDorneListe = FügeDornHinzuWennTragfähigkeitNichtEingehaltenIst(anzSchwerpunkte, anzahlDorne, calcDornlast,
                                                                                           matrixSchwerpunkte, schwerpunktDorneListe,
                                                                                           fuge, dornKonfigTemp, dornProdukt, vorgabe, lasteinzugsflächen,
                                                                                           out dornAnzahl, IntegriereLastenVonRechtsNachLinks);
            }

            // erzeuge ermittelte Positionen der Dorne
            dornKonfigTemp.dorne.Clear();

            // The final Dorne are rebuilt from the position list, mirrored back in right-to-left
            // mode.
            foreach (Schwerpunkt schwerpunkt in schwerpunktDorneListe)
            {
                if (!IntegriereLastenVonRechtsNachLinks)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, schwerpunkt.SchwerpunktXs, schwerpunkt.LastF, schwerpunkt.IstDornKonstruktiv));
                }
                else
                {
                    // Example: a position of 700 mm counted from the right end of a 3000 mm Fuge
                    // becomes 2300 mm from the left.
                    float dornAchsePosEnde = fuge.Länge_mm - schwerpunkt.SchwerpunktXs;
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, dornAchsePosEnde, schwerpunkt.LastF));
                }
            }

            // bei Modus LastenVonRechtsNachLinks muss der dornKonfigTemp umgekehrt werden
            if (IntegriereLastenVonRechtsNachLinks)
            {
                // Mirroring reverses the order of the positions built in integration order, so the
                // list is reversed to run from the left end again.
                dornKonfigTemp.dorne.Reverse();
            }

            // Ids are renumbered after the reverse so they follow the left-to-right order.
            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // Prüfung Tragfähigkeit erfolgt anhand VRds-Wert aus der Bemessungstabelle
            if (dornKonfigTemp.dorne.Count > dornAnzahl)
            {
                // More Dorne than the accepted count marks the capacity check as failed without
                // comparing loads.
                dornKonfigTemp.IstTragfähigkeitEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstTragfähigkeitEingehalten = IstTragfähigkeitEingehalten(dornKonfigTemp);
            }

            // ### ohne Last werden die Dorne gleichmäßig über die Fuge verteilt ###
            if (summeVertikaleLasten == 0)
            {
                dornKonfigTemp.dorne.Clear();
                // Example: no load on 3000 mm gives 2 Dorne and a spacing of floor(3000/2) = 1500
                // mm. The edge distance is (3000 − 1500)/2 = 750 mm, so Dorne sit at 750 and 2250
                // mm, each with load 0.
                float abstandRand = (fuge.Länge_mm - ((anzahlDorne - 1) * achsabstand)) / 2;

                // Dorne are added while the position stays below the Fuge length, so the count
                // follows from spacing and edge distance.
                for (float dornAchsePos = abstandRand; dornAchsePos < fuge.Länge_mm; dornAchsePos += achsabstand)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, dornAchsePos, summeVertikaleLasten));
                }
            }

            #region Prüfung der Achsabstände
            // Renumbered again because the no-load branch may have replaced the Dorne.
            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // initierte die Werte für KleinsterAchsabstand und GrößterAchsabstand usw.
            dornKonfigTemp.ErmittleAchsabstände(fuge);
            // Only a hint. IstDornKonfigGültig does not read this flag or the edge flag below;
            // GebeHinweistexteAn reports them.
            if (dornKonfigTemp.GrößterAchsabstand > maxDornabstand)
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = true;
            }

            if (dornKonfigTemp.GrößterRandabstand > maxRandabstand)
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = true;
            }

            // ar_mm is the product's minimum axis distance to the edge. Unlike the two flags
            // above, this one enters IstDornKonfigGültig.
            if (dornProdukt.mindestabstand.ar_mm > dornKonfigTemp.KleinsterAchsabstandRand)
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = true;
            }
            #endregion

            // Dornkonfiguration zurückgeben
            return dornKonfigTemp;
        }

        // siehe ErmittleDornKonfig_GleicheDorne_KonstAbstand - nur für Gleiche Dorne mit variablem Abstand
        private DornKonfiguration ErmittleDornKonfig_GleicheDorne_VarAbstand(Fuge fuge, Lastverlauf lastverlauf, DornProdukt dornProdukt, Vorgabe vorgabe,
                                                                              AbstandDornTyp abstandDornTyp, KonfigTyp konfigTyp,
                                                                              bool istZusätzlicherDornErforderlich,
                                                                              int neueAnzahlDorne, bool IntegriereLastenVonRechtsNachLinks)
        {
            // Dornkonfigration
            DornKonfiguration dornKonfigTemp = new DornKonfiguration();

            // Maximum an Achsabstand der Dorne und Randabstände aus Array Fuge-Object holen -  zur Prüfung
            float maxDornabstand = Helper.ErmittleMaximalenDornabstand(fuge);
            // Same preparation as the constant-spacing variant: strips, strip centroids and total
            // load are built the same way.
            float maxRandabstand = Helper.ErmittleMaximalenRandabstand(fuge);

            // Integrationsschrittweite für die iterative Vergabe des Schwerpunkts der Last
            float integrationsschrittweite = 1f;
            int anzFlächen = Convert.ToInt32(Math.Ceiling(fuge.Länge_mm / integrationsschrittweite)) + 1;

            // Lastverlauf transformieren in Lastflächen unter Verwendung der Integrationsschrittweite
            Koordinate[] matrixLastflächen;
            if (!IntegriereLastenVonRechtsNachLinks)
            {
                matrixLastflächen = ErmittleLastflächen(anzFlächen, integrationsschrittweite, lastverlauf);
            }
            else
            {
                matrixLastflächen = ErmittleLastflächen_UmgedrehteLast(anzFlächen, integrationsschrittweite, lastverlauf, fuge);
            }

            // Berechne Schwerpunkte anhand der Last und der Ermittlung der Flächen
            // Schwerpunkt (Last in kN und Xs in mm)
            int anzSchwerpunkte = anzFlächen;
            float summeVertikaleLasten;
            Schwerpunkt[] matrixSchwerpunkte = BerechneSchwerpunktFlächen(anzSchwerpunkte, matrixLastflächen, out summeVertikaleLasten);

            List<Lastfläche> lasteinzugsflächen = null;
            if (summeVertikaleLasten == 0)
            {
                dornKonfigTemp.IstLastAngegeben = false;
            }

            // A NaN total is treated as zero load from here on. The no-load flag above has already
            // been set from the value before this guard.
            if (double.IsNaN(summeVertikaleLasten))
                summeVertikaleLasten = 0;

            // ### Bestimmung der Dornanzahl zur Erreichung einer gleichmäßigen Verteilung ###
            // 1. Über die rein rechnerischen Bemessung in der Prüfung wird sichergestellt, dass die vorgesehene Anzahl
            // an Dorne aufgrund von konstruktiven Anforderungen (Bewehrung, Mindestabstände) zu Mehr- aber nicht zu
            // Minderbemessung der Baustelle führt.
            // 2. Die dynamische Anzahl der Dorne nach Helper.ErmittleMaximalenDornabstand/Randabstand führt zu einer
            // variablen Anzahl der Dorne. Dies ist auch gewollt, solange kein fixer Wert für den max. Dornabstand/Randabstand und
            // die Tragfähigkeit (VRds) eines Dorns vorgegeben ist.

            // Bemessung der Dornanzahl anhand Fensanor-Stahltragfähigkeit (Dornstahltragfähigkeit wird alleine angesetzt)
            if (double.IsNaN((double)dornProdukt.VRdS) || dornProdukt.VRdS == 0)
                dornProdukt.VRdS = 1;

            // The guard just above writes VRdS 1 into the product object itself when it was NaN or
            // 0. Later checks using this object therefore see 1.
            float rechnerischeAnzahlDorne = summeVertikaleLasten / dornProdukt.VRdS; // Dornstahltragfähigkeit wird alleine angesetzt

            // Rundung nach oben! (ganzzahlige Werte), min 2 Dorne
            int anzahlDorne = Convert.ToInt32(Math.Ceiling(rechnerischeAnzahlDorne));

            if (!(anzahlDorne > 1))
            {
                anzahlDorne = 2;
            }

            // wenn zusätzlicher Dorn erforderlich ist => setze die neue Anzahl Dorne
            if (istZusätzlicherDornErforderlich)
            {
                anzahlDorne = neueAnzahlDorne;
            }

            // Start - Berechnung Achsabstand Dorne
            int dornAnzahl = anzahlDorne; // Anzahl Dorne = int Wert nach oben gerundet
            // Example: 95 kN over 5 Dorne gives 19.00 kN, the load each Dorn should collect in
            // BerechneSchwerpunktDorne.
            float calcDornlast = summeVertikaleLasten / anzahlDorne; // Dornlast berechnen

            // Rundung
            calcDornlast = Convert.ToSingle(Math.Round(Convert.ToDouble(calcDornlast), 2));

            // sollte bei zu geringer Last ein ungewolltes Ergebnis produzieren
            if (calcDornlast == 0)
            {
                calcDornlast = dornProdukt.VRdS;
            }

            // Ermittlung Achsabstand der Dorne
            float achsabstand = Convert.ToSingle(Math.Round(fuge.Länge_mm / anzahlDorne, 1));

            // Dornliste und Dornabstandsliste
            List<Schwerpunkt> schwerpunktDorneListe = null;
            // Unlike the constant-spacing variant, achsabstand above is rounded to 0.1 mm instead
            // of down to whole mm. It is used by the preset branch and by the no-load spread only.
            List<float> dornabstandsliste = null;
            // Vorgabe des Achsabstands
            if (vorgabe.Achsabstand_mm > 0)
            {
                achsabstand = vorgabe.Achsabstand_mm;
                // Same rounding down as for constant spacing: 3000 mm with 700 mm gives 4.
                anzahlDorne = Convert.ToInt32(Math.Floor(fuge.Länge_mm / achsabstand));
                dornAnzahl = anzahlDorne; // Anzahl Dorne = int Wert nach oben gerundet

                schwerpunktDorneListe = BerechneSchwerpunktDorne_Vorgabe(anzahlDorne, anzSchwerpunkte, calcDornlast, matrixSchwerpunkte, fuge, dornProdukt,
                                                                         vorgabe, dornabstandsliste, out lasteinzugsflächen,
                                                                         IntegriereLastenVonRechtsNachLinks);
            }
            else
            {
                // ermittle Dorne anhand der Lastverteilung
                schwerpunktDorneListe = BerechneSchwerpunktDorne(anzSchwerpunkte, calcDornlast, dornProdukt.VRdS,
                                                                 maxDornabstand,
                                                                 maxRandabstand,
                                                                 matrixLastflächen, matrixSchwerpunkte, out lasteinzugsflächen,
                                                                 IntegriereLastenVonRechtsNachLinks, abstandDornTyp, konfigTyp);

                // Unbegrenzt has no spacing limit, so only the Dorn count is corrected. Other
                // types keep the count and correct the end region instead.
                if (abstandDornTyp == AbstandDornTyp.Unbegrenzt)
                {
                    // passe ggf. die Anzahl an Dornen an, falls ein Dorn zu viel ist
                    schwerpunktDorneListe = LöscheDornWennEinerZuvielIst(anzSchwerpunkte, anzahlDorne, calcDornlast,
                                                                        maxDornabstand, maxRandabstand, matrixLastflächen,
                                                                        matrixSchwerpunkte, schwerpunktDorneListe,
                                                                        dornKonfigTemp, dornProdukt,
                                                                        lasteinzugsflächen, IntegriereLastenVonRechtsNachLinks,
                                                                        abstandDornTyp, konfigTyp);
                }
                else
                {
                    // xPos is the gap from the last Dorn to the Fuge end. An empty list from
                    // BerechneSchwerpunktDorne makes this index −1 and throws here.
                    int postListRand = schwerpunktDorneListe.Count - 1;
                    float xPos = fuge.Länge_mm - schwerpunktDorneListe[postListRand].SchwerpunktXs;
                    // Keeps the unchanged maximum spacing for both end corrections below.
                    float maxDornabstandKorr = maxDornabstand;

                    // passe ggf. die Anzahl an Dornen an, wobei Randabstände eingehalten werden sollten
                    if (xPos > maxRandabstand && xPos < maxDornabstand)
                    {
                        // The gap is larger than the allowed edge distance but below one spacing.
                        // The inner Dorne are pulled left step by step, and one Dorn is added at
                        // the mirror of the first. Example on 3000 mm with maxima 750 and 375 and
                        // Dorne at 250, 900, 1550, 2400: gap 600, xPosEnde 3400, difference 400,
                        // step 100, giving 250, 800, 1350, 2100 and 2750.
                        float xPosAnfang = schwerpunktDorneListe[postListRand].SchwerpunktXs;
                        float xPosEnde = xPosAnfang + maxDornabstandKorr + schwerpunktDorneListe[0].SchwerpunktXs;

                        float xPosDifferenz = xPosEnde - fuge.Länge_mm;

                        int anzahlDorneProbe = schwerpunktDorneListe.Count;

                        float einzelDifferenz = xPosDifferenz / anzahlDorneProbe;

                        // neue Liste
                        List<float> listeDornabstandProbe = new List<float>();
                        // The first Dorn keeps its position; only later Dorne are moved.
                        listeDornabstandProbe.Add(schwerpunktDorneListe[0].SchwerpunktXs);
                        for (int g = 1; g < schwerpunktDorneListe.Count; g++)
                        {
                            // Dorn g moves left by g steps, so later Dorne move further. In the
                            // example, Dorn 3 at 2400 moves by 300 to 2100.
                            listeDornabstandProbe.Add(schwerpunktDorneListe[g].SchwerpunktXs - einzelDifferenz * g);
                        }

                        // letztes Element wird symmetrisch zum ersten gesetzt
                        listeDornabstandProbe.Add(fuge.Länge_mm - schwerpunktDorneListe[0].SchwerpunktXs);

                        // setze Achsabstände anderneut an.
                        anzahlDorne = listeDornabstandProbe.Count;
                        dornAnzahl = anzahlDorne;

                        // The position list is handed over as dornabstandsListe. No Achsabstand is
                        // preset on this path, so those positions and their midpoints decide the
                        // load shares.
                        schwerpunktDorneListe = BerechneSchwerpunktDorne_Vorgabe(anzahlDorne, anzSchwerpunkte, calcDornlast, matrixSchwerpunkte,
                                                                                 fuge, dornProdukt,
                                                                                 vorgabe, listeDornabstandProbe, out lasteinzugsflächen,
                                                                                 IntegriereLastenVonRechtsNachLinks);
                    }

                    // Recomputed on the possibly corrected list, so the second correction sees the
                    // new last Dorn.
                    postListRand = schwerpunktDorneListe.Count - 1;
                    xPos = fuge.Länge_mm - schwerpunktDorneListe[postListRand].SchwerpunktXs;

                    // passe ggf. die Anzahl an Dornen an, falls die Randabstände an den Enden zu groß werden
                    if (xPos > maxDornabstand)
                    {
                        // The gap is larger than one spacing, so two Dorne are added near the end.
                        // Example on 3000 mm with maximum 750 and Dorne at 250, 900, 1550, 2100:
                        // gap 900, xPosEnde 3850, difference 850, five Dorne, step 170, giving
                        // 250, 730, 1210, 1590, then 2170 and 2750.
                        float xPosAnfang = schwerpunktDorneListe[postListRand].SchwerpunktXs;
                        float xPosEnde = xPosAnfang + 2 * maxDornabstandKorr + schwerpunktDorneListe[0].SchwerpunktXs;

                        float xPosDifferenz = xPosEnde - fuge.Länge_mm;

                        int anzahlDorneProbe = schwerpunktDorneListe.Count + 1;

                        float einzelDifferenz = xPosDifferenz / anzahlDorneProbe;

                        // neue Liste
                        List<float> listeDornabstandProbe = new List<float>();
                        listeDornabstandProbe.Add(schwerpunktDorneListe[0].SchwerpunktXs);
                        for (int g = 1; g < schwerpunktDorneListe.Count; g++)
                        {
                            listeDornabstandProbe.Add(schwerpunktDorneListe[g].SchwerpunktXs - einzelDifferenz * g);
                        }
                        // Placed one maximum spacing left of the mirrored first Dorn and moved
                        // right by one step: 3000 − 250 − 750 + 170 = 2170 in the example.
                        listeDornabstandProbe.Add(fuge.Länge_mm - schwerpunktDorneListe[0].SchwerpunktXs - maxDornabstandKorr + einzelDifferenz);
                        // The last Dorn mirrors the first: 3000 − 250 = 2750.
                        listeDornabstandProbe.Add(fuge.Länge_mm - schwerpunktDorneListe[0].SchwerpunktXs);

                        // setze Achsabstände anderneut an.
                        anzahlDorne = listeDornabstandProbe.Count;
                        dornAnzahl = anzahlDorne;

                        schwerpunktDorneListe = BerechneSchwerpunktDorne_Vorgabe(anzahlDorne, anzSchwerpunkte, calcDornlast, matrixSchwerpunkte,
                                                                                 fuge, dornProdukt,
                                                                                 vorgabe, listeDornabstandProbe, out lasteinzugsflächen,
                                                                                 IntegriereLastenVonRechtsNachLinks);
                    }
                }
            }

            // erzeuge ermittelte Positionen der Dorne
            dornKonfigTemp.dorne.Clear();
            // Rebuild and mirroring follow the constant-spacing variant, but here
            // IstDornKonstruktiv is passed in both directions.
            foreach (Schwerpunkt schwerpunkt in schwerpunktDorneListe)
            {
                if (!IntegriereLastenVonRechtsNachLinks)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, schwerpunkt.SchwerpunktXs, schwerpunkt.LastF, schwerpunkt.IstDornKonstruktiv));
                }
                else
                {
                    float dornAchsePosEnde = fuge.Länge_mm - schwerpunkt.SchwerpunktXs;
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, dornAchsePosEnde, schwerpunkt.LastF, schwerpunkt.IstDornKonstruktiv));
                }
            }

            // bei Modus LastenVonRechtsNachLinks muss der dornKonfigTemp umgekehrt werden
            if (IntegriereLastenVonRechtsNachLinks)
            {
                dornKonfigTemp.dorne.Reverse();
            }

            // After renumbering, the capacity result computed next replaces the value
            // LöscheDornWennEinerZuvielIst left in IstTragfähigkeitEingehalten while using it as
            // loop state.
            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // Prüfung Tragfähigkeit erfolgt anhand VRds-Wert aus der Bemessungstabelle
            dornKonfigTemp.IstTragfähigkeitEingehalten = IstTragfähigkeitEingehalten(dornKonfigTemp);

            // ### ohne Last werden die Dorne gleichmäßig über die Fuge verteilt ###
            if (summeVertikaleLasten == 0)
            {
                dornKonfigTemp.dorne.Clear();
                // Same even spread as for constant spacing, but with the spacing rounded to 0.1
                // mm: 3000/2 = 1500 mm gives Dorne at 750 and 2250 mm.
                float abstandRand = (fuge.Länge_mm - ((anzahlDorne - 1) * achsabstand)) / 2;

                for (float dornAchsePos = abstandRand; dornAchsePos < fuge.Länge_mm; dornAchsePos += achsabstand)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, dornAchsePos, summeVertikaleLasten));
                }
            }

            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // initierte die Werte für KleinsterAchsabstand und GrößterAchsabstand usw.
            dornKonfigTemp.ErmittleAchsabstände(fuge);
            // Same hint flags and edge check as in the constant-spacing variant.
            if (dornKonfigTemp.GrößterAchsabstand > maxDornabstand)
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = true;
            }

            if (dornKonfigTemp.GrößterRandabstand > maxRandabstand)
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = true;
            }

            if (dornProdukt.mindestabstand.ar_mm > dornKonfigTemp.KleinsterAchsabstandRand)
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = true;
            }

            // Dornkonfiguration zurückgeben
            return dornKonfigTemp;
        }

        // struct Koordinate als Parameter übergeben, um für jede Lastfläche die Koordinaten zu erhalten.
        private static Koordinate[] ErmittleLastflächen(int anzFlächen, float schrittweite, Lastverlauf lastverlauf)
        {
            // Array elements start with x = 0 and y = 0. Each point's y is then built by adding
            // every load that covers it.
            Koordinate[] matrixLastflächen = new Koordinate[anzFlächen];

            // Point i lies at i × 0.1 cm, that is i mm; point 1250 is at 125 cm.
            for (int i = 0; i < anzFlächen; i++)
            {
                // auf ganzzahlige Breite der Lastflächen achten!
                matrixLastflächen[i].x = (i * schrittweite) / 10;

                // Prinzip des statischen Moments um den Punkt x=0 des Lastverlaufs
                // Lastverlauf ist eine Klasse
                foreach (Last arrRow in lastverlauf.last)
                {
                    // The runtime type is compared by its full name as a string. Any Last whose
                    // type name differs is handled as a point load in the else branch.
                    if (Convert.ToString(arrRow.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                    {
                        // Convert.ToInt32 rounds to the nearest whole cm with ties to even: 1245
                        // mm becomes 124 cm and 1255 mm becomes 126 cm.
                        int anfangLast = Convert.ToInt32((arrRow.getOrtAnfang() / 10));   // cm
                        int endeLast = Convert.ToInt32((arrRow.getOrtEnde() / 10));       // cm
                        int deltaSpan = endeLast - anfangLast;                              // cm
                        float qEdLlast = arrRow.getQEdL();
                        float qEdRlast = arrRow.getQEdR();

                        // Both ends are inclusive, so a point exactly at the start or end of a
                        // line load receives its value.
                        if (matrixLastflächen[i].x >= anfangLast && endeLast >= matrixLastflächen[i].x)
                        {
                            // Linear interpolation from qEdL at the start to qEdR at the end.
                            // Example: a load from 0 to 100 cm with qEdL 0 and qEdR 20 adds 0.2 ×
                            // 50 + 0 = 10 at x = 50 cm.
                            matrixLastflächen[i].y = matrixLastflächen[i].y +
                            ((((qEdRlast - qEdLlast) / deltaSpan) * (matrixLastflächen[i].x - anfangLast)) + qEdLlast);
                        }
                    }
                    // sonstige Lasten (Punktlasten)
                    else
                    {
                        // Point-load positions are converted from mm to cm like line loads. The
                        // force is divided by the width of one strip in m, so the two strips
                        // beside the point carry the whole force.
                        int anfangLast2 = Convert.ToInt32((arrRow.getOrtAnfang() / 10));   // cm
                        int endeLast2 = Convert.ToInt32((arrRow.getOrtEnde() / 10));       // cm
                        int deltaSpan2 = 1;
                        // Example for a getQEdL of 30: the point receives y = 30 / 0.001 = 30000.
                        // Each of the two adjacent 0.1 cm strips then gets 30000 / 2 × 0.1 × 0.01
                        // = 15 in BerechneSchwerpunktFlächen.
                        float pLastL = arrRow.getQEdL() / (schrittweite / 1000);
                        float pLastR = arrRow.getQEdR() / (schrittweite / 1000);

                        // The value lands only where x lies between the converted start and end.
                        // With equal start and end that is the single sampled point at that whole
                        // cm.
                        if (matrixLastflächen[i].x >= anfangLast2 && endeLast2 >= matrixLastflächen[i].x)
                        {
                            matrixLastflächen[i].y = matrixLastflächen[i].y +
                            ((((pLastR - pLastL) / deltaSpan2) * (matrixLastflächen[i].x - anfangLast2)) + pLastL);
                        }
                    }
                }
            }
            return matrixLastflächen;
        }

        // iterativ: wird benötigt für den umgedrehten Lastverlauf - von rechts nach links
        private static Koordinate[] ErmittleLastflächen_UmgedrehteLast(int anzFlächen, float schrittweite, Lastverlauf lastverlauf, Fuge fuge)
        {
            // Same sampling as ErmittleLastflächen, but every load is first mirrored about the
            // Fuge length, so x = 0 stands for the right end.
            Koordinate[] matrixLastflächen = new Koordinate[anzFlächen];

            for (int i = 0; i < anzFlächen; i++)
            {
                // auf ganzzahlige Breite der Lastflächen achten!
                matrixLastflächen[i].x = (i * schrittweite) / 10;

                // umgedreht
                {
                    // The mirrored load list is built anew for each sampled point and evaluated
                    // for that point only.
                    Lastverlauf lastNeu = new Lastverlauf();

                    foreach (Last var in lastverlauf.last)
                    {
                        Last last = var;

                        // für Linienlast
                        if (Convert.ToString(last.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                        {
                            // Example on 3000 mm: a line load from 500 to 1200 mm becomes one from
                            // 1800 to 2500 mm.
                            float anfang = fuge.Länge_mm - last.getOrtEnde();
                            float ende = fuge.Länge_mm - last.getOrtAnfang();
                            // QEdR is passed to the Linienlast constructor before QEdL.
                            float qoben = last.getQEdR();
                            float qunten = last.getQEdL();
                            lastNeu.last.Add(new Linienlast(anfang, ende, qoben, qunten));
                        }
                        else
                        {
                            // A point load at 800 mm on 3000 mm moves to 2200 mm. Only its start
                            // position and QEdL are carried over.
                            float ortPunktlast = fuge.Länge_mm - last.getOrtAnfang();
                            float fPunktlast = last.getQEdL();

                            lastNeu.last.Add(new Punktlast(ortPunktlast, fPunktlast));
                        }
                    }

                    foreach (Last var in lastNeu.last)
                    {
                        Last last = var;

                        // Prinzip des statischen Moments um den Punkt x=0 des Lastverlaufs
                        // Lastverlauf ist eine Klasse
                        if (Convert.ToString(last.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                        {
                            // From here on the evaluation matches ErmittleLastflächen, including
                            // the cm rounding and the string type test.
                            int anfangLast = Convert.ToInt32(last.getOrtAnfang() / 10);   // cm
                            int endeLast = Convert.ToInt32(last.getOrtEnde() / 10);       // cm
                            int deltaSpan = endeLast - anfangLast;                              // cm
                            float qEdLlast = last.getQEdL();
                            float qEdRlast = last.getQEdR();

                            if (matrixLastflächen[i].x >= anfangLast && endeLast >= matrixLastflächen[i].x)
                            {
                                matrixLastflächen[i].y = matrixLastflächen[i].y +
                                ((((qEdRlast - qEdLlast) / deltaSpan) * (matrixLastflächen[i].x - anfangLast)) + qEdLlast);
                            }
                        }

                        // sonstige Lasten (Punktlasten)
                        else
                        {
                            int anfangLast2 = Convert.ToInt32((last.getOrtAnfang() / 10));   // cm
                            int endeLast2 = Convert.ToInt32((last.getOrtEnde() / 10));       // cm
                            int deltaSpan2 = 1;
                            float pLastL = last.getQEdL() / (schrittweite / 1000);
                            float pLastR = last.getQEdR() / (schrittweite / 1000);

                            if (matrixLastflächen[i].x >= anfangLast2 && endeLast2 >= matrixLastflächen[i].x)
                            {
                                matrixLastflächen[i].y = matrixLastflächen[i].y +
                                ((((pLastR - pLastL) / deltaSpan2) * (matrixLastflächen[i].x - anfangLast2)) + pLastL);
                            }
                        }
                    }
                }
            }

            return matrixLastflächen;
        }

        // dynamische Berechnung der Anzahl n Schwerpunkte und deren Positionen
        private static Schwerpunkt[] BerechneSchwerpunktFlächen(int anzSchwerpunkte, Koordinate[] matrixLastflächen, out float summeVertikaleLasten)
        {
            // The last slot is not written by the loop and keeps zero load at position 0. The loop
            // fills one slot per strip between neighbouring points.
            Schwerpunkt[] matrixSchwerpunkte = new Schwerpunkt[anzSchwerpunkte];
            summeVertikaleLasten = 0;

            // Strip i spans points i and i + 1. Example with 10 kN/m at both points and width 0.1
            // cm: LastF = 10 × 0.1 × 0.01 = 0.01 kN, so 3000 such strips on a 3000 mm Fuge sum to
            // 30 kN.
            for (int i = 0; i < anzSchwerpunkte - 1; i++)
            {
                // Breite der Lastfläche
                float schrittweite = matrixLastflächen[i + 1].x - matrixLastflächen[i].x;

                // Last mechanische Größe in [kN]
                matrixSchwerpunkte[i].LastF = ((matrixLastflächen[i].y + matrixLastflächen[i + 1].y) / 2) * (matrixLastflächen[i + 1].x - matrixLastflächen[i].x) * 0.01f;

                // Schwerpunkt der Trapezfläche
                matrixSchwerpunkte[i].SchwerpunktXs = schrittweite * ((2 * matrixLastflächen[i + 1].y) + matrixLastflächen[i].y) / (3 * (matrixLastflächen[i + 1].y + matrixLastflächen[i].y)) + matrixLastflächen[i].x;

                // The trapezoid centroid measured from x_i is width × (2y_{i+1} + y_i) /
                // (3(y_{i+1} + y_i)). For y_i = 0, y_{i+1} = 30 and width 0.1 cm it lies about
                // 0.067 cm in. Two zero ends give 0/0, which is NaN and set to position 0 here.
                if (double.IsNaN((double)matrixSchwerpunkte[i].SchwerpunktXs))
                {
                    matrixSchwerpunkte[i].SchwerpunktXs = 0;
                }

                // A NaN strip load is counted as zero so it cannot spread into the total.
                if (double.IsNaN((double)matrixSchwerpunkte[i].LastF))
                {
                    matrixSchwerpunkte[i].LastF = 0;
                }

                // The out total is the plain sum of all strip loads; the callers use it to derive
                // the Dorn count.
                summeVertikaleLasten = summeVertikaleLasten + matrixSchwerpunkte[i].LastF;
            }
            return matrixSchwerpunkte;
        }

        // dynamische Berechnung der Dornabstände - funktioniert auch mit nicht äquidistanten Abständen
        private static List<Schwerpunkt> BerechneSchwerpunktDorne(int anzSchwerpunkte, float mittlereDornkraft, float maxDornkraftVRds,
                                                                   float maxDornabstand, float maxRandabstand, Koordinate[] matrixLastflächen,
                                                                   Schwerpunkt[] matrixSchwerpunkte, out List<Lastfläche> lasteinzugsflächen,
                                                                   bool IntegriereLastenVonRechtsNachLinks, AbstandDornTyp abstandDornTyp,
                                                                   KonfigTyp konfigTyp)
        {
            // With a zero target every strip would close a Dorn, so the method throws instead.
            // Callers replace a zero target with VRdS beforehand.
            if (mittlereDornkraft == 0)
                throw new ArgumentNullException("mittlere Dornkraft ist 0");

            // Liste für die iterativ ermittelten Dornachsen-Positionen und deren Lastwirkung je Dorn
            List<Schwerpunkt> schwerpunktDorneListe = new List<Schwerpunkt>();

            // Running accumulator. LastF collects the strip loads of the Dorn being formed, and
            // SchwerpunktXs is set when that Dorn is closed.
            Schwerpunkt schwerpunktDorn;
            schwerpunktDorn = default(Schwerpunkt);

            // Liste für Ausgabe der Lasteinzugsflächen-Anfang und Ende
            lasteinzugsflächen = new List<Lastfläche>();

            // Hilfswerte für die Lasteinzugsflächen
            float posDornEinzugsflächeAnfang = 0f;
            float posDornEinzugsflächeEnde = 0f;
            // Index of the first strip that belongs to the Dorn being formed; centroid sums run
            // from here.
            int laufIndexArray = 0;
            // Stays false for Unbegrenzt, so there only the load criterion closes a Dorn.
            bool istAbstandÜberschritten = false;

            // maximaler Abstand: für den ersten Dorn der Randabstand, danach der Dornabstand
            float maxAbstand = maxRandabstand;

            // Hilfswerte für die Summen und Abstände
            float wertAbstandSumme = 0f;
            // wertAbstandSumme / wertLastSumme is the load-weighted centroid of the strips
            // collected so far. maxAbstand starts at the edge limit for the first Dorn and
            // switches to the spacing limit after it.
            float wertLastSumme = 0f;
            float wertMittleLast = 0f;
            float wertDornabstand = 0f;
            float wertAbstandGesamt = 0f;
            bool schleifeEntladen = false;

            Lastfläche lasteinzugsfläche;
            float schwerpunktDornMasseProdukt;
            float schwerpunktDornLastSumme;

            #region Berechnung des ersten Dorns ab Fugenanfang
            // Forms the first Dorn. Example with 10 kN/m (0.01 kN per strip), target 5 kN and edge
            // limit 375 mm: after about 500 strips the load reaches 5 kN with the centroid near
            // 251 mm. The load criterion then closes the Dorn near 250 mm, with its range ending
            // near 500 mm. With a target of 10 kN the centroid passes 375 mm after about 750
            // strips, and the distance criterion closes the Dorn with about 7.5 kN.
            for (int i = 0; i < anzSchwerpunkte - 1; i++)
            {
                schwerpunktDorn.LastF = schwerpunktDorn.LastF + matrixSchwerpunkte[i].LastF;

                // Prüfung: ist die mittlere Dornkraft erreicht
                schleifeEntladen = schwerpunktDorn.LastF >= mittlereDornkraft;

                // Lastschwerpunkt der bisher aufsummierten Flächen
                wertAbstandSumme = wertAbstandSumme + matrixSchwerpunkte[i].SchwerpunktXs * matrixSchwerpunkte[i].LastF;
                wertLastSumme = wertLastSumme + matrixSchwerpunkte[i].LastF;
                // Strip centroids are in cm, so ×10 gives mm; the +1 and the integer conversion
                // just after round to whole mm.
                wertMittleLast = wertAbstandSumme / wertLastSumme * 10;

                // With no load collected yet the centroid is 0/0, and the NaN is treated as
                // position 0.
                if (double.IsNaN((double)wertMittleLast))
                {
                    wertMittleLast = 0;
                }

                // Rundung auf ganze mm
                wertMittleLast = Convert.ToInt32(wertMittleLast + 1);

                // zusätzliches Prüfkriterium: maximaler Abstand überschritten?
                if (abstandDornTyp != AbstandDornTyp.Unbegrenzt)
                {
                    istAbstandÜberschritten = wertMittleLast > maxAbstand;
                }

                // Either criterion closes the Dorn: enough load, or a load centroid too far from
                // the start.
                if (schleifeEntladen || istAbstandÜberschritten)
                {
                    // Ende der Lasteinzugsfläche des Dorns
                    posDornEinzugsflächeEnde = matrixLastflächen[i].x * 10;
                    // The range ends at strip i's left point in mm, plus one and rounded to whole
                    // mm.
                    posDornEinzugsflächeEnde = Convert.ToInt32(posDornEinzugsflächeEnde + 1);

                    lasteinzugsfläche = default(Lastfläche);
                    lasteinzugsfläche.anfang = posDornEinzugsflächeAnfang;
                    lasteinzugsfläche.ende = posDornEinzugsflächeEnde;
                    lasteinzugsflächen.Add(lasteinzugsfläche);

                    // nächste Lasteinzugsfläche beginnt am Ende der letzten
                    posDornEinzugsflächeAnfang = posDornEinzugsflächeEnde;

                    // Ermittlung des Schwerpunkts des Dorns
                    schwerpunktDornMasseProdukt = 0f;
                    schwerpunktDornLastSumme = 0f;
                    // The Dorn's position is the centroid of strips laufIndexArray to i − 1, while
                    // strip i's load is already included in LastF.
                    for (int k = laufIndexArray; k < i; k++)
                    {
                        // multipliziere Kraftschwerpunkt mit Kraft und dividiere durch Summe der Kräfte
                        schwerpunktDornMasseProdukt = schwerpunktDornMasseProdukt + (matrixSchwerpunkte[k].SchwerpunktXs * matrixSchwerpunkte[k].LastF);
                        schwerpunktDornLastSumme = schwerpunktDornLastSumme + matrixSchwerpunkte[k].LastF;
                    }
                    schwerpunktDorn.SchwerpunktXs = schwerpunktDornMasseProdukt / schwerpunktDornLastSumme * 10;
                    // Rounded to whole mm with the same +1 as the range ends.
                    schwerpunktDorn.SchwerpunktXs = Convert.ToInt32(schwerpunktDorn.SchwerpunktXs + 1);

                    schwerpunktDorneListe.Add(schwerpunktDorn);

                    // Hilfswerte zurücksetzen
                    schwerpunktDorn.LastF = 0f;
                    wertMittleLast = 0f;
                    wertAbstandSumme = 0f;
                    wertLastSumme = 0f;

                    // The next Dorn starts after strip i, and from now on the spacing limit
                    // applies.
                    laufIndexArray = i + 1;
                    maxAbstand = maxDornabstand;
                    // Only the first Dorn is formed here; the remaining strips go to the second
                    // loop.
                    break;
                }
            }
            #endregion

            #region Berechnung der weiteren Dorne
            // Forms the remaining Dorne. The distance check here measures from the previous Dorn:
            // the gap from that Dorn to the end of its range, plus the centroid of the new strips
            // relative to that end.
            for (int i = laufIndexArray; i < anzSchwerpunkte - 1; i++)
            {
                schwerpunktDorn.LastF = schwerpunktDorn.LastF + matrixSchwerpunkte[i].LastF;

                // Prüfung: ist die mittlere Dornkraft erreicht
                schleifeEntladen = schwerpunktDorn.LastF >= mittlereDornkraft;

                // Keeps the index from going negative when no Dorn exists yet.
                int posListRand = schwerpunktDorneListe.Count - 1;
                if (posListRand < 0)
                {
                    posListRand = 0;
                }

                // Abstand vom letzten Dorn bis zum Ende seiner Lasteinzugsfläche
                wertDornabstand = posDornEinzugsflächeEnde - schwerpunktDorneListe[posListRand].SchwerpunktXs;
                // Distance from the previous Dorn to the end of its range, in whole mm.
                wertDornabstand = Convert.ToInt32(wertDornabstand);

                // Lastschwerpunkt der bisher aufsummierten Flächen ab Ende der letzten Lasteinzugsfläche
                wertAbstandSumme = wertAbstandSumme + matrixSchwerpunkte[i].SchwerpunktXs * matrixSchwerpunkte[i].LastF;
                wertLastSumme = wertLastSumme + matrixSchwerpunkte[i].LastF;
                // Centroid in mm, measured from the end of the previous range rather than from x =
                // 0. Example: range end 500 mm and new strips centred at 700 mm give 200, plus 1
                // gives 201.
                wertMittleLast = wertAbstandSumme / wertLastSumme * 10 - posDornEinzugsflächeEnde;

                if (double.IsNaN((double)wertMittleLast))
                {
                    wertMittleLast = 0;
                }

                // Rundung auf ganze mm
                wertMittleLast = Convert.ToInt32(wertMittleLast + 1);

                // Abstand zum letzten Dorn
                wertAbstandGesamt = wertMittleLast + wertDornabstand;

                // zusätzliches Prüfkriterium: maximaler Abstand überschritten?
                if (abstandDornTyp != AbstandDornTyp.Unbegrenzt)
                {
                    // Example with the previous Dorn at 250 mm and its range ending at 500 mm:
                    // wertDornabstand 250 plus wertMittleLast 201 gives 451, which is compared
                    // against the spacing limit.
                    istAbstandÜberschritten = wertAbstandGesamt > maxAbstand;
                }

                // Closes the Dorn with the same steps as the first loop, but the loop continues
                // with the next Dorn.
                if (schleifeEntladen || istAbstandÜberschritten)
                {
                    // Ende der Lasteinzugsfläche des Dorns
                    posDornEinzugsflächeEnde = matrixLastflächen[i].x * 10;
                    posDornEinzugsflächeEnde = Convert.ToInt32(posDornEinzugsflächeEnde + 1);

                    lasteinzugsfläche = default(Lastfläche);
                    lasteinzugsfläche.anfang = posDornEinzugsflächeAnfang;
                    lasteinzugsfläche.ende = posDornEinzugsflächeEnde;
                    lasteinzugsflächen.Add(lasteinzugsfläche);

                    // nächste Lasteinzugsfläche beginnt am Ende der letzten
                    posDornEinzugsflächeAnfang = posDornEinzugsflächeEnde;

                    // Ermittlung des Schwerpunkts des Dorns
                    schwerpunktDornMasseProdukt = 0f;
                    schwerpunktDornLastSumme = 0f;
                    for (int k = laufIndexArray; k < i; k++)
                    {
                        // multipliziere Kraftschwerpunkt mit Kraft und dividiere durch Summe der Kräfte
                        schwerpunktDornMasseProdukt = schwerpunktDornMasseProdukt + (matrixSchwerpunkte[k].SchwerpunktXs * matrixSchwerpunkte[k].LastF);
                        schwerpunktDornLastSumme = schwerpunktDornLastSumme + matrixSchwerpunkte[k].LastF;
                    }
                    schwerpunktDorn.SchwerpunktXs = schwerpunktDornMasseProdukt / schwerpunktDornLastSumme * 10;
                    schwerpunktDorn.SchwerpunktXs = Convert.ToInt32(schwerpunktDorn.SchwerpunktXs + 1);

                    schwerpunktDorneListe.Add(schwerpunktDorn);

                    // Hilfswerte zurücksetzen
                    schwerpunktDorn.LastF = 0f;
                    wertAbstandSumme = 0f;
                    wertAbstandGesamt = 0f;
                    wertLastSumme = 0f;

                    laufIndexArray = i;
                    // Keeps the spacing limit for all further Dorne.
                    maxAbstand = maxDornabstand;
                }
            }
            #endregion

            // restliche Last am Fugenende wird einem letzten Dorn zugewiesen
            bool istKonfigVarAbstandGering = konfigTyp == KonfigTyp.GleicheDorne_VarAbstand &&
                                              abstandDornTyp == AbstandDornTyp.GleicheBelastung5xh;
            // Load left after the last closed Dorn becomes a final Dorn. The exception is
            // GleicheDorne_VarAbstand with GleicheBelastung5xh, where no Dorn is made from it
            // here. ErmittleDornKonfig_GleicheDorne_VarAbstand then corrects the end region from
            // the gap after the last Dorn.
            if (schwerpunktDorn.LastF > 0 && !istKonfigVarAbstandGering)
            {
                int letztePositionSchwerpunkt = anzSchwerpunkte - 1;

                // Ende der Lasteinzugsfläche des letzten Dorns
                posDornEinzugsflächeEnde = matrixLastflächen[letztePositionSchwerpunkt].x * 10;
                // The final range ends at the last sampled point: for a whole-mm Fuge length, that
                // length in mm plus one.
                posDornEinzugsflächeEnde = Convert.ToInt32(posDornEinzugsflächeEnde + 1);

                lasteinzugsfläche = default(Lastfläche);
                lasteinzugsfläche.anfang = posDornEinzugsflächeAnfang;
                lasteinzugsfläche.ende = posDornEinzugsflächeEnde;
                lasteinzugsflächen.Add(lasteinzugsfläche);

                // Ermittlung des Schwerpunkts des Dorns
                schwerpunktDornMasseProdukt = 0f;
                schwerpunktDornLastSumme = 0f;
                // Centroid of the remaining strips; the loop bound leaves out the empty last slot.
                for (int n = laufIndexArray; n < letztePositionSchwerpunkt; n++)
                {
                    // multipliziere Kraftschwerpunkt mit Kraft und dividiere durch Summe der Kräfte
                    schwerpunktDornMasseProdukt = schwerpunktDornMasseProdukt + (matrixSchwerpunkte[n].SchwerpunktXs * matrixSchwerpunkte[n].LastF);
                    schwerpunktDornLastSumme = schwerpunktDornLastSumme + matrixSchwerpunkte[n].LastF;
                }

                // This last position is not rounded to whole mm, unlike the other Dorn positions.
                schwerpunktDorn.SchwerpunktXs
                    = schwerpunktDornMasseProdukt / schwerpunktDornLastSumme * 10;

                schwerpunktDorneListe.Add(schwerpunktDorn);
            }

            return schwerpunktDorneListe;
        }

        // Berechnung der Dornlasten bei vorgegebenen Dornabständen
        private static List<Schwerpunkt> BerechneSchwerpunktDorne_Vorgabe(int dornAnzahl, int anzSchwerpunkte, float mittlereDornkraft,
                                                                           Schwerpunkt[] matrixSchwerpunkte, Fuge fuge, DornProdukt dornProdukt, Vorgabe vorgabe,
                                                                           List<float> dornabstandsListe, out List<Lastfläche> lasteinzugsflächen,
                                                                           bool IntegriereLastenVonRechtsNachLinks)
        {
            // Assigns strip loads to Dorne at fixed positions. Positions come from
            // vorgabe.Achsabstand_mm or from dornabstandsListe. Boundaries between neighbouring
            // Dorne lie midway, and the last range ends at the Fuge length. One of the two sources
            // must give at least one position, or the list access in the assignment loop throws.
            List<Schwerpunkt> schwerpunktDorneListe = new List<Schwerpunkt>();
            Schwerpunkt schwerpunktLokal;
            schwerpunktLokal = default(Schwerpunkt);
            // Capacity hint only; the loop below adds one range per pass, not one per Dorn.
            lasteinzugsflächen = new List<Lastfläche>(anzSchwerpunkte);

            List<float> listeDornabstand = new List<float>();
            List<float> listeLastflächenAbstandsMitte = new List<float>();

            float abstand_default;
            float abstandRestDefault;
            float achseVonAbstand;
            float achseVonAbstandRunden;
            float achseVonAbstandMitte;
            int anzHinzudorne;

            // Logik: prüft ob dornAchsenAbstand per Vorgabe (vorgabe.Achsabstand_mm > 0) oder nicht vorgegeben ist
            if (vorgabe.Achsabstand_mm > 0)
            {
                abstand_default = vorgabe.Achsabstand_mm;

                // (Länge Fuge - (AnzahlDorne - 1) * Dorneabstand) / 2
                abstandRestDefault = (fuge.Länge_mm - ((dornAnzahl - 1) * abstand_default)) / 2;

                // Example: 3000 mm, spacing 500 and 6 Dorne give an edge remainder of (3000 − 5 ×
                // 500) / 2 = 250, so positions start at 250.
                achseVonAbstand = abstandRestDefault;
                achseVonAbstandRunden = Convert.ToSingle(Math.Round((double)achseVonAbstand, 1));

                // Grenze der Lastfläche in der Mitte zwischen zwei Dornen
                achseVonAbstandMitte = achseVonAbstand + (abstand_default / 2);
                // The first boundary lies half a spacing after the first Dorn: 250 + 250 = 500.
                achseVonAbstandMitte = Convert.ToSingle(Math.Round((double)achseVonAbstandMitte, 1));

                anzHinzudorne = 2;
                // Adds positions while they stay below the Fuge length: 250, 750, …, 2750 in the
                // example, with boundaries 500, 1000, …, 3000. The count follows the length, not
                // dornAnzahl.
                while (achseVonAbstandRunden < fuge.Länge_mm)
                {
                    // Dornpositionen
                    listeDornabstand.Add(achseVonAbstandRunden);

                    achseVonAbstand = achseVonAbstand + vorgabe.Achsabstand_mm;
                    achseVonAbstandRunden = Convert.ToSingle(Math.Round((double)achseVonAbstand, 1));

                    listeLastflächenAbstandsMitte.Add(achseVonAbstandMitte);
                    achseVonAbstandMitte = achseVonAbstandMitte + abstand_default;
                    achseVonAbstandMitte = Convert.ToSingle(Math.Round((double)achseVonAbstandMitte, 1));
                    anzHinzudorne += 1;
                }

                // Makes the last range end exactly at the Fuge length. Example: 3000 mm with
                // spacing 700 and 4 Dorne gives positions 450, 1150, 1850, 2550 and boundaries
                // 800, 1500, 2200, 2900. Since there are as many boundaries as Dorne, 2900 is
                // dropped and 3000 appended.
                if (!listeLastflächenAbstandsMitte.Contains(fuge.Länge_mm))
                {
                    int listRand = listeLastflächenAbstandsMitte.Count - 1;
                    if (listRand < 0)
                    {
                        listRand = 0;
                    }

                    // lösche die letzte Grenze, falls die Liste zu groß wird
                    if (listeLastflächenAbstandsMitte.Count == dornAnzahl)
                    {
                        listeLastflächenAbstandsMitte.RemoveAt(listRand);
                    }

                    // letzte Lastfläche endet am Fugenende
                    listeLastflächenAbstandsMitte.Add(fuge.Länge_mm);
                }
            }

            // Wenn Dornabstände bereits ermittelt sind, dann werden diese verwendet
            if (dornabstandsListe != null)
            {
                // Callers in this file pass a list only where vorgabe.Achsabstand_mm is not
                // positive, so these midpoints are the only boundaries.
                listeDornabstand = dornabstandsListe;

                // erzeuge die Grenze der Lastflächen in der Mitte
                float abstandLastflächenEntfernung;
                for (int i = 0; i < dornabstandsListe.Count; i++)
                {
                    if (i + 1 < dornabstandsListe.Count)
                    {
                        // Example: positions 250, 800, 1350, 2100, 2750 give boundaries 525, 1075,
                        // 1725, 2425, and 3000 is appended after the loop.
                        abstandLastflächenEntfernung = (dornabstandsListe[i + 1] - dornabstandsListe[i]) / 2 + dornabstandsListe[i];
                        listeLastflächenAbstandsMitte.Add(abstandLastflächenEntfernung);
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
                // letzte Lastfläche endet am Fugenende
                listeLastflächenAbstandsMitte.Add(fuge.Länge_mm);
            }

            // Zuordnung der Lasten zu den Dornen
            int index = 0;
            float posDornEinzugsflächeAnfang = 0f;

            // Walks the strips left to right and hands each strip's load to the Dorn whose range
            // contains the strip's centroid.
            for (int i = 0; i < anzSchwerpunkte - 1; i++)
            {
                schwerpunktLokal.LastF = schwerpunktLokal.LastF + matrixSchwerpunkte[i].LastF;

                // Dornachse und Ende der Lasteinzugsfläche des aktuellen Dorns
                float posDornachse = listeDornabstand[index];
                // Boundary of the current Dorn in whole mm. index only moves forward, so each
                // Dorn's range is closed once.
                float posDornEinzugsflächeEnde = Convert.ToInt32(listeLastflächenAbstandsMitte[index]);

                Lastfläche lasteinzugsfläche;
                lasteinzugsfläche = default(Lastfläche);
                lasteinzugsfläche.anfang = posDornEinzugsflächeAnfang;
                lasteinzugsfläche.ende = posDornEinzugsflächeEnde;
                lasteinzugsflächen.Add(lasteinzugsfläche);

                posDornEinzugsflächeAnfang = posDornachse;

                // Strip centroid converted from cm to whole mm, rounded down.
                float posSchwerpunkt = Convert.ToSingle(Math.Floor(Convert.ToDouble(matrixSchwerpunkte[i].SchwerpunktXs * 10)));

                // Schwerpunkt liegt außerhalb der Lasteinzugsfläche: Dorn abschließen und Schwerpunkt beim nächsten Dorn erneut prüfen
                if (posSchwerpunkt >= posDornEinzugsflächeEnde)
                {
                    // Example with Dorne at 250 and 750 and boundary 500: the first strip whose
                    // centroid is at or beyond 500 mm has its load taken back, and the Dorn at 250
                    // is closed. i is stepped back so this strip is added again for the Dorn at
                    // 750.
                    schwerpunktLokal.LastF = schwerpunktLokal.LastF - matrixSchwerpunkte[i].LastF;
                    i -= 1;

                    schwerpunktLokal.SchwerpunktXs = Convert.ToSingle(Math.Round((double)posDornachse, 1));
                    schwerpunktDorneListe.Add(schwerpunktLokal);

                    schwerpunktLokal.LastF = 0f;
                    // At the last position index stays put, so all remaining strips go to the last
                    // Dorn.
                    if (index < listeDornabstand.Count - 1)
                    {
                        index += 1;
                    }
                }

                // The last strip closes the current Dorn at its position. If that strip was just
                // taken back by the step above, i has been lowered, and this test waits until the
                // strip is processed again.
                if (i == anzSchwerpunkte - 2)
                {
                    schwerpunktLokal.SchwerpunktXs = posDornachse;
                    schwerpunktDorneListe.Add(schwerpunktLokal);

                    schwerpunktLokal.LastF = 0f;
                }
            }

            // letzte Lastfläche - Kraft wird an den letzten Dorn angehangen
            if (schwerpunktLokal.LastF > 0)
            {
                // Load still open after the loop is added to the last Dorn in the list, by
                // replacing that entry.
                int postList = schwerpunktDorneListe.Count - 1;
                if (postList <= 0)
                {
                    postList = 0;
                }

                float wertLastsumme2letztenDorne = schwerpunktDorneListe[postList].LastF + schwerpunktLokal.LastF;

                // setze errechnete Lastsumme
                schwerpunktLokal.LastF = wertLastsumme2letztenDorne;

                // ersetze das letzte Element
                schwerpunktDorneListe.RemoveAt(postList);

                schwerpunktDorneListe.Add(schwerpunktLokal);
            }

            // fehlende Dorne ohne Last ergänzen
            if (listeDornabstand.Count > schwerpunktDorneListe.Count)
            {
                // Positions that received no strip get a zero-load entry appended at the end of
                // the list. The Xs-only equality of Schwerpunkt decides which positions already
                // exist.
                for (int m = 0; m < listeDornabstand.Count; m++)
                {
                    if (!schwerpunktDorneListe.Contains(new Schwerpunkt(0,
                                                        (Convert.ToSingle(listeDornabstand[m])), false)))
                    {
                        schwerpunktDorneListe.Add(new Schwerpunkt(0,
                                                  Convert.ToSingle(listeDornabstand[m]), false));
                    }
                }
            }

            return schwerpunktDorneListe;
        }

        // Entferne Dorne, wenn ein Dorn zu viel ist.
        // erste Methode
        private static List<Schwerpunkt> LöscheDornWennEinerZuvielIst(int anzSchwerpunkte, int dornAnzahl, float mittlereDornkraft,
                                                                      float maxDornabstand, float maxRandabstand, Koordinate[] matrixLastflächen,
                                                                      Schwerpunkt[] matrixSchwerpunkte,
                                                                      List<Schwerpunkt> schwerpunktDorneListe,
                                                                      DornKonfiguration dornKonfig, DornProdukt dornProdukt,
                                                                      List<Lastfläche> lasteinzugsflächen, bool IntegriereLastenVonRechtsNachLinks,
                                                                      AbstandDornTyp abstandDornTyp, KonfigTyp konfigTyp)
        {
            // Reduces a load-driven layout to dornAnzahl Dorne.
            // dornKonfig.IstTragfähigkeitEingehalten serves only as loop state here;
            // ErmittleDornKonfig_GleicheDorne_VarAbstand sets the real value afterwards.
            List<Schwerpunkt> schwerpunktDorneListeTempTest = new List<Schwerpunkt>();

            // Init der Variable für die Prüfung
            dornKonfig.IstTragfähigkeitEingehalten = false;

            List<Lastfläche> lasteinzugsflächenTempTest = new List<Lastfläche>();
            lasteinzugsflächenTempTest = lasteinzugsflächen;

            // Each pass merges the last two Dorne, or raises the target load and redistributes, or
            // stops when the count already fits.
            while (!dornKonfig.IstTragfähigkeitEingehalten)
            {
                if (schwerpunktDorneListe.Count > dornAnzahl)
                {
                    int dornPositionTemp2Letzter = schwerpunktDorneListe.Count - 2;
                    int dornPositionLetzter = schwerpunktDorneListe.Count - 1;
                    // Example with VRdS 20 kN and one Dorn too many: last loads 12 and 6 give 18,
                    // which fits, so both are replaced by one Dorn with 18 kN at the second-last
                    // position. Loads 12 and 10 give 22, so the target is raised instead.
                    float vRds_Temp2Letzter_Temp3Letzter
                        = schwerpunktDorneListe[dornPositionTemp2Letzter].LastF
                        + schwerpunktDorneListe[dornPositionLetzter].LastF;

                    // 1. ist die zusammengefasste Dornkraft kleiner als die Dorntragfähigkeit
                    if (dornProdukt.VRdS >= vRds_Temp2Letzter_Temp3Letzter)
                    {
                        Schwerpunkt schwerpunktDornTemp;
                        schwerpunktDornTemp = default(Schwerpunkt);

                        // Dornlast neu setzen
                        schwerpunktDornTemp.LastF = vRds_Temp2Letzter_Temp3Letzter;

                        // Dornposition übernehmen
                        schwerpunktDornTemp.SchwerpunktXs
                            = schwerpunktDorneListe[dornPositionTemp2Letzter].SchwerpunktXs;

                        // lösche die letzten beiden Elemente und füge den zusammengefassten Dorn hinzu
                        schwerpunktDorneListe.RemoveRange(dornPositionTemp2Letzter, 2);

                        // Only one merge is made, and the loop ends after it even if the list is
                        // still longer than dornAnzahl.
                        schwerpunktDorneListe.Add(schwerpunktDornTemp);

                        // Bearbeitete Liste der Dorne zurückgeben
                        schwerpunktDorneListeTempTest = schwerpunktDorneListe;

                        dornKonfig.IstTragfähigkeitEingehalten = true;
                    }
                    // 2. ist die Dornkraft größer, so wird die mittlere Dornkraft erhöht
                    else
                    {
                        // Wert halbieren
                        mittlereDornkraft = (dornProdukt.VRdS + mittlereDornkraft) / 2;

                        // Abbruch, wenn die mittlere Dornkraft die Tragfähigkeit erreicht
                        if (mittlereDornkraft == dornProdukt.VRdS)
                        {
                            // Stops when the raised target equals VRdS exactly. The current list
                            // is returned, and the flag stays false.
                            schwerpunktDorneListeTempTest = schwerpunktDorneListe;
                            dornKonfig.IstTragfähigkeitEingehalten = false;
                            break;
                        }

                        // The target moves halfway to VRdS on each pass: 15 kN with VRdS 20
                        // becomes 17.5, then 18.75. The strips are then redistributed with the new
                        // target and the count is checked again.
                        dornKonfig.IstTragfähigkeitEingehalten = false;

                        schwerpunktDorneListeTempTest = BerechneSchwerpunktDorne(anzSchwerpunkte, mittlereDornkraft,
                                                                                 dornProdukt.VRdS, maxDornabstand, maxRandabstand,
                                                                                 matrixLastflächen, matrixSchwerpunkte,
                                                                                 out lasteinzugsflächenTempTest,
                                                                                 IntegriereLastenVonRechtsNachLinks,
                                                                                 abstandDornTyp, konfigTyp);
                        lasteinzugsflächen = lasteinzugsflächenTempTest;
                        schwerpunktDorneListe = schwerpunktDorneListeTempTest;
                    }
                }
                else
                {
                    schwerpunktDorneListeTempTest = schwerpunktDorneListe;
                    dornKonfig.IstTragfähigkeitEingehalten = true;
                }
            }

            return schwerpunktDorneListeTempTest;
        }

        // zweite Methode: LöscheDornWennEinerZuvielIst
        private static List<Schwerpunkt> LöscheDornWennEinerZuvielIstZwei(int anzSchwerpunkte, int dornAnzahl, float mittlereDornkraft,
                                                                          float maxDornabstand, float maxRandabstand, Koordinate[] matrixLastflächen,
                                                                          Schwerpunkt[] matrixSchwerpunkte,
                                                                          List<Schwerpunkt> schwerpunktDorneListe,
                                                                          DornKonfiguration dornKonfig, DornProdukt dornProdukt,
                                                                          List<Lastfläche> lasteinzugsflächen,
                                                                          bool IntegriereLastenVonRechtsNachLinks, AbstandDornTyp abstandDornTyp,
                                                                          KonfigTyp konfigTyp)
        {
            List<Schwerpunkt> schwerpunktDorneListeTempTest = new List<Schwerpunkt>();

            // Init der Variable für die Prüfung
            dornKonfig.IstTragfähigkeitEingehalten = false;

            List<Lastfläche> lasteinzugsflächenTempTest = new List<Lastfläche>();
            lasteinzugsflächenTempTest = lasteinzugsflächen;

            // One pass only. The last Dorn's load divided by dornAnzahl is added to the target,
            // and the strips are redistributed once. Example: a last load of 4 kN with dornAnzahl
            // 5 adds 0.8 to a target of 15, and Math.Ceiling makes 16.
            if (schwerpunktDorneListe.Count > dornAnzahl)
            {
                int dornPositionLetzter = schwerpunktDorneListe.Count - 1;
                float lastProdukt = schwerpunktDorneListe[dornPositionLetzter].LastF;
                float überzähligeKraft = lastProdukt / Convert.ToSingle(dornAnzahl);

                // mittlere Dornkraft um die überzählige Kraft erhöhen und aufrunden
                double exact = mittlereDornkraft + überzähligeKraft;
                mittlereDornkraft = Convert.ToSingle(Math.Ceiling(exact));

                schwerpunktDorneListeTempTest = BerechneSchwerpunktDorne(anzSchwerpunkte, mittlereDornkraft,
                                                                        dornProdukt.VRdS, maxDornabstand, maxRandabstand,
                                                                        matrixLastflächen, matrixSchwerpunkte,
                                                                        out lasteinzugsflächenTempTest,
                                                                        IntegriereLastenVonRechtsNachLinks, abstandDornTyp, konfigTyp);
                lasteinzugsflächen = lasteinzugsflächenTempTest;
                schwerpunktDorneListe = schwerpunktDorneListeTempTest;
            }
            else
            {
                schwerpunktDorneListeTempTest = schwerpunktDorneListe;
                // The count already fits, so the list is returned unchanged and the flag set true.
                dornKonfig.IstTragfähigkeitEingehalten = true;
            }

            return schwerpunktDorneListeTempTest;
        }

        // erste Methode ergänzen, falls Mindestrandabstand nicht eingehalten wird.
        private static List<Schwerpunkt> FügeDornHinzuWennRandabstandNichtEingehaltenIst(int anzSchwerpunkte, int dornAnzahl, float mittlereDornkraft,
                                                                                         float maxDornabstand, float maxRandabstand,
                                                                                         Koordinate[] matrixLastflächen, Schwerpunkt[] matrixSchwerpunkte,
                                                                                         List<Schwerpunkt> schwerpunktDorneListe,
                                                                                         Fuge fuge, DornKonfiguration dornKonfig, DornProdukt dornProdukt,
                                                                                         List<Lastfläche> lasteinzugsflächen, out int dornAnzahlNeu,
                                                                                         bool IntegriereLastenVonRechtsNachLinks, AbstandDornTyp abstandDornTyp,
                                                                                         KonfigTyp konfigTyp)
        {
            List<Schwerpunkt> schwerpunktDorneListeTempTest = new List<Schwerpunkt>();

            // Init der Variable für die Prüfung
            dornKonfig.IstTragfähigkeitEingehalten = false;

            List<Lastfläche> lasteinzugsflächenTempTest = new List<Lastfläche>();
            lasteinzugsflächenTempTest = lasteinzugsflächen;

            // init anzahlDorneNeu mit der alten aus dornAnzahl
            dornAnzahlNeu = dornAnzahl;

            // Randabstände des ersten und des letzten Dorns
            float abstandRand1 = 0f;
            float abstandRand2 = 0f;

            // Reads the edge distances of the first and last Dorn; with an empty list both stay 0.
            for (int i = 0; i < schwerpunktDorneListe.Count; i++)
            {
                if (i == 0)
                {
                    abstandRand1 = schwerpunktDorneListe[i].SchwerpunktXs;
                }

                if (i == schwerpunktDorneListe.Count - 1)
                {
                    abstandRand2 = fuge.Länge_mm - schwerpunktDorneListe[i].SchwerpunktXs;
                }
            }

            // If either end is nearer than ar_mm, one more Dorn is planned and the target load
            // scaled down. Example: 5 Dorne become 6 with factor 5/6, so a target of 18 kN becomes
            // 15 kN. The strips are then redistributed and passed through
            // LöscheDornWennEinerZuvielIstZwei with the new count.
            if (abstandRand1 < dornProdukt.mindestabstand.ar_mm || abstandRand2 < dornProdukt.mindestabstand.ar_mm)
            {
                dornAnzahlNeu = dornAnzahl + 1;

                float korrekturWert = (Convert.ToSingle(dornAnzahl) / Convert.ToSingle(dornAnzahlNeu));

                // passe den Mittelwert mit dem Korrekturwert an, so dass mehr Dorne vorhanden sind.
                mittlereDornkraft = mittlereDornkraft * korrekturWert;

                dornKonfig.IstTragfähigkeitEingehalten = false;

                schwerpunktDorneListeTempTest = BerechneSchwerpunktDorne(anzSchwerpunkte, mittlereDornkraft, dornProdukt.VRdS, maxDornabstand,
                                                                        maxRandabstand, matrixLastflächen, matrixSchwerpunkte,
                                                                        out lasteinzugsflächenTempTest,
                                                                        IntegriereLastenVonRechtsNachLinks, abstandDornTyp, konfigTyp);
                lasteinzugsflächen = lasteinzugsflächenTempTest;

                schwerpunktDorneListe = LöscheDornWennEinerZuvielIstZwei(anzSchwerpunkte, dornAnzahlNeu,
                                                                        mittlereDornkraft, maxDornabstand, maxRandabstand,
                                                                        matrixLastflächen,
                                                                        matrixSchwerpunkte,
                                                                        schwerpunktDorneListeTempTest, dornKonfig, dornProdukt,
                                                                        lasteinzugsflächen,
                                                                        IntegriereLastenVonRechtsNachLinks,
                                                                        abstandDornTyp, konfigTyp);
                schwerpunktDorneListeTempTest = schwerpunktDorneListe;
            }
            else
            {
                schwerpunktDorneListeTempTest = schwerpunktDorneListe;
                dornKonfig.IstTragfähigkeitEingehalten = true;
            }

            return schwerpunktDorneListeTempTest;
        }

        // zweite Methode ergänzen, falls Tragfähgikeit nicht eingehalten wird
        private static List<Schwerpunkt> FügeDornHinzuWennTragfähigkeitNichtEingehaltenIst(int anzSchwerpunkte, int dornAnzahl, float mittlereDornkraft,
                                                                                           Schwerpunkt[] matrixSchwerpunkte,
                                                                                           List<Schwerpunkt> schwerpunktDorneListe, Fuge fuge,
                                                                                           DornKonfiguration dornKonfig, DornProdukt dornProdukt,
                                                                                           Vorgabe vorgabe, List<Lastfläche> lasteinzugsflächen,
                                                                                           out int dornAnzahlNeu, bool IntegriereLastenVonRechtsNachLinks)
        {
            List<Schwerpunkt> schwerpunktDorneListeTempTest = new List<Schwerpunkt>();
            List<Lastfläche> lasteinzugsflächenTempTest = new List<Lastfläche>();
            lasteinzugsflächenTempTest = lasteinzugsflächen;

            // init anzahlDorneNeu mit der alten aus dornAnzahl
            dornAnzahlNeu = dornAnzahl;

            // dynamische Tragfähigkeitsprüfung der DornKonfig
            bool schleifenBedingung1 = true;
            bool abstandsBedingung2 = true;
            // Works only when the test layout failed capacity. Otherwise the given list is
            // returned, and dornAnzahlNeu equals dornAnzahl.
            if (!dornKonfig.IstTragfähigkeitEingehalten)
            {
                // schleifenBedingung1 is not changed. The loop therefore ends when all loads fit
                // VRdS or when the smallest edge distance drops below ar_mm.
                while ((!dornKonfig.IstTragfähigkeitEingehalten) && schleifenBedingung1 && abstandsBedingung2)
                {
                    // Each pass adds one Dorn and lays all of them out at constant spacing.
                    // Example on 3000 mm: 6 Dorne become 7 at floor(3000/7) = 428 mm, starting
                    // (3000 − 6 × 428) / 2 = 216 mm from the edge.
                    dornAnzahlNeu = dornAnzahlNeu + 1;

                    float tempDornabstand = Convert.ToInt32(Math.Floor(fuge.Länge_mm / dornAnzahlNeu));
                    Vorgabe tempVorgabe = new Vorgabe();
                    tempVorgabe.Achsabstand_mm = tempDornabstand;

                    schwerpunktDorneListeTempTest = BerechneSchwerpunktDorne_Vorgabe(dornAnzahlNeu, anzSchwerpunkte, mittlereDornkraft,
                                                                            matrixSchwerpunkte, fuge, dornProdukt, tempVorgabe,
                                                                            dornabstandsListe: null, lasteinzugsflächen: out lasteinzugsflächenTempTest,
                                                                            IntegriereLastenVonRechtsNachLinks: IntegriereLastenVonRechtsNachLinks);
                    lasteinzugsflächen = lasteinzugsflächenTempTest;
                    // übergebe die schwerpunktDorneListe in die dornKonfig
                    dornKonfig.dorne.Clear();
                    foreach (Schwerpunkt sp in schwerpunktDorneListeTempTest)
                    {
                        // dornKonfig is rebuilt so capacity and edge distance can be judged on the
                        // new layout. The caller builds its final Dorne from the returned list.
                        dornKonfig.dorne.Add(new Dorn(dornProdukt, sp.SchwerpunktXs, sp.LastF));
                    }

                    // Berechnung neu stellen
                    dornKonfig.IstTragfähigkeitEingehalten = IstTragfähigkeitEingehalten(dornKonfig);

                    // ### ID-Vergabe und Achsabstände neu ermitteln ###
                    DornKonfiguration.DornIdNeuVergeben(dornKonfig);
                    // KleinsterAchsabstandRand is current only after ErmittleAchsabstände, which
                    // runs after the ids were renumbered.
                    dornKonfig.ErmittleAchsabstände(fuge);

                    // wird der Mindestrandabstand unterschritten, wird kein weiterer Dorn hinzugefügt
                    if (dornProdukt.mindestabstand.ar_mm > dornKonfig.KleinsterAchsabstandRand)
                    {
                        abstandsBedingung2 = false;
                    }
                    else
                    {
                        abstandsBedingung2 = true;
                    }
                }
            }
            else
            {
                schwerpunktDorneListeTempTest = schwerpunktDorneListe;
                dornKonfig.IstTragfähigkeitEingehalten = true;
            }

            return schwerpunktDorneListeTempTest;
        }

        private static bool IstTragfähigkeitEingehalten(DornKonfiguration dornKonfig)
        {
            // Sets each Dorn's steel utilization in percent and stops at the first Dorn whose VEd
            // exceeds VRdS; Dorne after it keep their previous utilization. Example: VEd 18 kN
            // with VRdS 20 kN gives 90.0 % and passes, while 21 kN gives 105.0 % and returns
            // false. An empty list returns true.
            for (int dornId = 0; dornId < dornKonfig.dorne.Count; dornId++)
            {
                dornKonfig.dorne[dornId].AusnutzungsgradVRdS = Convert.ToSingle(Math.Round((dornKonfig.dorne[dornId].VEd / dornKonfig.dorne[dornId].dornProdukt.VRdS * 100), 1));

                if (dornKonfig.dorne[dornId].VEd <= dornKonfig.dorne[dornId].dornProdukt.VRdS) { }
                else
                {
                    return false;
                }
            }
            return true;
        }
        // --- Hier endet die Berechnung nach Zulassung -----------------------------------------------------

        // --- Hier beginnt die Berechnung mit unterschiedlichen Dornen -----------------------------------------------------
        // ### Design-Methode für UnterschDorne_KonstAbstand ###
        private static DornKonfiguration ErmittleDornKonfig_UnterschDorne_KonstAbstand(DornTyp dornTyp, Fuge fuge, FugenTyp fugenTyp, Situation situation,
                                                                                        List<DornProdukt> dornPool, Vorgabe vorgabe,
                                                                                        bool istZusätzlicherDornErforderlich,
                                                                                        int neueAnzahlDorne, bool IntegriereLastenVonRechtsNachLinks)
        {
            System.Windows.Forms.MessageBox.Show("Noch nicht implementiert!", "TODO");

            // Dornkonfig-Temp
            DornKonfiguration dornKonfigTemp = new DornKonfiguration();

            // Maximum an Achsabstand der Dorne und Randabstände aus Array Fuge-Object holen
            float maxDornabstand = Helper.ErmittleMaximalenDornabstand(fuge);
            float maxRandabstand = Helper.ErmittleMaximalenRandabstand(fuge);

            float calcAbstand = maxDornabstand;

            int anzahlDorne = Convert.ToInt32(Math.Floor(fuge.Länge_mm / calcAbstand)) + 1;

            // Randabstand des ersten Dorns
            float abstandRand = (fuge.Länge_mm - (anzahlDorne - 1) * calcAbstand) / 2;

            // gewähltes Dorn-Produkt
            DornProdukt dornProdukt = ErmittleGrößtesDornProdukt(dornTyp, fuge, dornPool);

            // klone Eigenschaften IstLängstyp, IstStandardtyp in dornProdukt aus dornProduktGewählt hinein
            dornProdukt.IstLängstyp = dornProdukt.IstDornLängstyp(fugenTyp);
            dornProdukt.IstStandardtyp = dornProdukt.IstDornStandardtypOderBaukasten();

            // ermittle Schrittweise Durchmesser - Werte für Schrittgesteuerten Nachweis
            dornProdukt.ErmittleDurchmesser();

            // ermittle Dornname (Klasse Dornprodukt)
            string fugenTypString = dornProdukt.ErmittleFugenTypString(fuge, fugenTyp, situation);
            dornProdukt.ErmittleDornname(dornTyp, fuge, fugenTyp, situation, fugenTypString);

            // error-Handling
            try
            {
                // ist der maximale Dornabstand größer als die Fuge, werden zwei Dorne am Mindestrandabstand gesetzt
                if (maxDornabstand > fuge.Länge_mm)
                {
                    anzahlDorne = 2;
                    abstandRand = dornProdukt.mindestabstand.ar_mm;
                    calcAbstand = fuge.Länge_mm - (2 * abstandRand);
                }

                // setze Achsabstand nach Vorgabe
                if (vorgabe.Achsabstand_mm > 0)
                {
                    calcAbstand = vorgabe.Achsabstand_mm;
                    anzahlDorne = Convert.ToInt32(Math.Floor(fuge.Länge_mm / calcAbstand));
                    abstandRand = (fuge.Länge_mm - (anzahlDorne - 1) * calcAbstand) / 2;
                }

                // Hinweis, falls der Achsabstand größer als der maximale Dornabstand ist
                if (calcAbstand > maxDornabstand)
                {
                    System.Windows.Forms.MessageBox.Show(Sprache.HinweisAchsabstandGrößer5h, Daten.Produktname,
                                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // erzeuge ermittelte Positionen der Dorne
                for (float posDornachse = abstandRand; posDornachse < fuge.Länge_mm; posDornachse += calcAbstand)
                {
                    dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, posDornachse, calcAbstand, abstandRand));
                }
            }
            catch (MindestachsabstandUnterschrittenException)
            {
                throw;
            }
            catch (AchsabstandGrößer5hException)
            {
                throw;
            }

            // Dornkonfiguration zurückgeben
            return dornKonfigTemp;
        }
        // --- Hier endet die Berechnung mit unterschiedlichen Dornen -----------------------------------------------------


        // ### Design-Methode für VorgabeWerteLasten ###
        private static DornKonfiguration ErmittleDornKonfig_LastVorgabe(Fuge fuge, Lastverlauf lastverlauf, DornProdukt dornProdukt, Vorgabe vorgabe,
                                                                         AbstandDornTyp abstandDornTyp, bool istZusätzlicherDornErforderlich,
                                                                         int neueAnzahlDorne, bool IntegriereLastenVonRechtsNachLinks)
        {
            // Dornkonfigration
            DornKonfiguration dornKonfigTemp = new DornKonfiguration();

            // Maximum an Achsabstand der Dorne und Randabstände aus Array Fuge-Object holen -  zur Prüfung
            float maxDornabstand = Helper.ErmittleMaximalenDornabstand(fuge);
            // The maxima as given are kept in these copies for the final checks, because
            // maxDornabstand and maxRandabstand are overwritten with the layout spacing below.
            float maxRandabstand = Helper.ErmittleMaximalenRandabstand(fuge);

            // Ursprungswerte für die Prüfung
            float maxDornabstandKorr = maxDornabstand;
            float maxRandabstandKorr = maxRandabstand;

            // Prüfung, ob die Last angegeben wurde oder nicht
            if (vorgabe.DornlastManuell == 0)
            {
                // DornlastManuell 0 counts as no load given. The Dorne are still laid out, each
                // with load 0.
                dornKonfigTemp.IstLastAngegeben = false;
            }
            else
            {
                dornKonfigTemp.IstLastAngegeben = true;
            }

            // ### Anzahl der Dorne anhand des maximalen Dornabstands ###
            float rechnerischeAnzahlDorne = fuge.Länge_mm / maxDornabstand;
            // The count comes from the length alone: 3000 mm with a maximum of 700 mm gives 4.29
            // and 5 Dorne, with a minimum of 2.
            int anzahlDorne = Convert.ToInt32(Math.Ceiling(rechnerischeAnzahlDorne));

            // min 2 Dorne
            if (!(anzahlDorne > 1))
            {
                anzahlDorne = 2;
            }

            #region Berechnung Achsabstand Dorne
            // Even spacing with half a spacing at each end: 3000/5 = 600 mm puts Dorne at 300,
            // 900, 1500, 2100 and 2700 mm, each carrying DornlastManuell.
            maxDornabstand = fuge.Länge_mm / anzahlDorne;
            maxRandabstand = maxDornabstand / 2;

            // erzeuge ermittelte Positionen der Dorne
            dornKonfigTemp.dorne.Clear();
            // erster Dorn beim halben Achsabstand, danach im Achsabstand
            for (float posDornachse = maxRandabstand; posDornachse < fuge.Länge_mm; posDornachse += maxDornabstand)
            {
                dornKonfigTemp.dorne.Add(new Dorn(dornProdukt, posDornachse, vorgabe.DornlastManuell));
            }

            // Capacity then compares DornlastManuell with VRdS for each Dorn, and the ids are
            // renumbered once more afterwards.
            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // prüfe die DornProdukte auf Tragfähigkeit zum val der Last
            dornKonfigTemp.IstTragfähigkeitEingehalten = IstTragfähigkeitEingehalten(dornKonfigTemp);

            // ### ID-Vergabe - nachträgliche Bereinigung ###
            DornKonfiguration.DornIdNeuVergeben(dornKonfigTemp);

            // initierte die Werte für KleinsterAchsabstand und GrößterAchsabstand usw.
            dornKonfigTemp.ErmittleAchsabstände(fuge);
            // Compared with the maxima as given rather than with the layout spacing.
            if (dornKonfigTemp.GrößterAchsabstand > maxDornabstandKorr)
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandGrößer5hEingehalten = true;
            }

            if (dornKonfigTemp.GrößterRandabstand > maxRandabstandKorr)
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstAchsabstandRandGrößer25hEingehalten = true;
            }

            if (dornProdukt.mindestabstand.ar_mm > dornKonfigTemp.KleinsterAchsabstandRand)
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = false;
            }
            else
            {
                dornKonfigTemp.IstMindestachsabstandRandEingehalten = true;
            }
            #endregion

            // Dornkonfiguration zurückgeben
            return dornKonfigTemp;
        }

        // --- Hier beginnen die Reader-Methoden  -----------------------------------------
        // lese aus Dateipfad Bemessungstabelle.xlsx die Mindestabstände für Dorne
        private static void LeseMindestabständeDorne(List<DornProdukt> dornPool, IStammdatenRepository repository, string dateipfad, ref Norm norm)
        {
            float durchmesser;
            // Looks up the minimum distances per Dorn diameter and writes them onto each pool
            // entry. norm is passed by ref, so the repository can write to it.
            foreach (DornProdukt dornProdukt in dornPool)
            {
                durchmesser = dornProdukt.DurchmesserDorn;
                dornProdukt.mindestabstand = repository.GetMindestabstand(dateipfad, durchmesser, ref norm);

                // Error-Handling falls kein Mindestabstand gefunden wurde
                if (dornProdukt.mindestabstand == null)
                {
                    // A missing entry is reported in a message box, but the loop continues and the
                    // entry keeps mindestabstand null. Code that later reads mindestabstand on
                    // that entry meets null.
                    System.Windows.Forms.MessageBox.Show("Optimierung.cs - LeseMindestabständeDorne() - mindestabstand == null \n"
                                                         + "durchmesser: " + durchmesser);
                }
            }
        }

        // lese aus Dateipfad Bemessungstabelle.xlsx die Abmessungen für Dorne
        private static void LeseAbmessungenDorne(List<DornProdukt> dornPool, IStammdatenRepository repository, string dateipfad, ref Norm norm)
        {
            float durchmesser;
            foreach (DornProdukt dornProdukt in dornPool)
            {
                durchmesser = dornProdukt.DurchmesserDorn;
                // Dimensions are looked up per Dorn diameter and written onto the pool entry.
                dornProdukt.abmessung = repository.GetAbmessungen(dateipfad, durchmesser, ref norm);
            }
        }

        // lese aus Dateipfad Bemessungstabelle.xlsx die mögliche Ankerkörper für die Dorne
        private static void LeseAnkerkörperDorne(List<DornProdukt> dornPool, IStammdatenRepository repository, float maxFugenöffnung, string dateipfad,
                                                     ref Norm norm, DornTyp dornTyp)
        {
            float durchmesser;
            foreach (DornProdukt dornProdukt in dornPool)
            {
                durchmesser = dornProdukt.DurchmesserDorn;
                // Standardtyp reads through GetAnkerkörperStandard and every other DornTyp through
                // GetAnkerkörperBaukasten. The maximum Fuge opening goes into both lookups.
                if (dornTyp == DornTyp.Standardtyp)
                {
                    dornProdukt.ankerkörper = repository.GetAnkerkörperStandard(maxFugenöffnung, dateipfad, durchmesser, ref norm);
                }
                else
                {
                    dornProdukt.ankerkörper = repository.GetAnkerkörperBaukasten(maxFugenöffnung, dateipfad, durchmesser, ref norm);
                }
            }
        }

        // neue Init der Dorne aus der dornPool
        private void WeiseDornProduktDornKonfigZu(DornKonfiguration dornKonfig, List<DornProdukt> dornPool)
        {
            // For each Dorn, the first pool entry with the same Dornname replaces the Dorn's
            // product with a clone. Dorne without a match keep their product.
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                foreach (DornProdukt dornProdukt in dornPool)
                {
                    if (dornProdukt.Dornname == dorn.dornProdukt.Dornname)
                    {
                        dorn.dornProdukt = (DornProdukt)dornProdukt.Clone();
                        break;
                    }
                }
            }
        }
        // --- Hier enden die Reader-Methoden  -----------------------------------------

        // ### restliche Berechnungsmethoden ###
        #region Statische Methoden
        public StrategyNormDorn WähleNorm(Norm norm)
        {
            StrategyNormDorn normDorn = null;
            // Any Norm value not listed here returns null.
            switch (norm)
            {
                // norm dorn ec deutschland
                case Norm.EC:
                    normDorn = new NormDornECDeutschland();
                    break;

                // norm dorn zulassung nach schweizer Richtlinien
                case Norm.SIA:
                    normDorn = new NormDornSIA();
                    break;

                case Norm.ECItalien:
                    normDorn = new NormDornECItalien();
                    break;

                case Norm.ECPolen:
                    normDorn = new NormDornECPolen();
                    break;

                case Norm.AS:
                    normDorn = new NormDornAS();
                    break;
            }
            return normDorn;
        }

        // ermittele nächstkleineres Dornprodukt aus dornPool
        private static DornProdukt WähleKleineresDornProdukt(List<DornProdukt> dornPool, DornProdukt altesDornProdukt, DornTyp dornTyp, Fuge fuge,
                                                             FugenTyp fugenTyp,
                                                             Situation situation, out bool istKleinererDornVorhanden, out bool istMindestdickeEingehalten)
        {
            // Finds the pool entry whose Dornname equals the current product's name and, if one
            // exists below it, builds a product from the entry one index lower. Dornname is
            // rewritten on every pool entry visited, so the names match the current FugenTyp and
            // situation.
            DornProdukt dornProdukt = null;
            float plattendicke = fuge.PlattendickeMaßgebend_mm;

            // Both out flags start false. No match, a match at index 0, or a failed thickness test
            // therefore ends the search loop in BerechneDornKonfigurationen.
            istMindestdickeEingehalten = false;
            istKleinererDornVorhanden = false;

            // durchlaufe den dornPool, bis das alte Dornprodukt gefunden ist
            for (int posDornpool = 0; posDornpool < dornPool.Count; posDornpool++)
            {
                // ermittele Dornname
                string fugenTypString = dornPool[posDornpool].ErmittleFugenTypString(fuge, fugenTyp, situation);
                dornPool[posDornpool].ErmittleDornname(dornTyp, fuge, fugenTyp, situation, fugenTypString);

                if (dornPool[posDornpool].Dornname == altesDornProdukt.Dornname)
                {
                    // ist ein kleinerer Dorn vorhanden, wird dieser gewählt
                    if (posDornpool > 0)
                    {
                        // The hmin_mm test is made on the matched entry itself, before stepping
                        // one index down.
                        if (dornPool[posDornpool].mindestabstand.hmin_mm <= plattendicke)
                        {
                            // nächstkleinerer Dorn
                            posDornpool--;

                            // assign Dorn
                            if (dornTyp == DornTyp.Standardtyp)
                            {
                                dornProdukt = new DornProdukt(
                                dornPool[posDornpool].Dornname,
                                dornPool[posDornpool].DornnameBaukastenGUI,
                                dornPool[posDornpool].DornnameBaukastenPDF,
                                dornPool[posDornpool].DornnameStandardtypGUI,
                                dornPool[posDornpool].DornnameStandardtypPDF,
                                dornPool[posDornpool].DornnameReinStandardtyp,
                                dornPool[posDornpool].SchlaufenbügelStandardtyp,
                                dornPool[posDornpool].VRdS,
                                dornPool[posDornpool].IstStandardtyp,
                                dornPool[posDornpool].IstWandtyp,
                                dornPool[posDornpool].abmessung,
                                dornPool[posDornpool].mindestabstand,
                                dornPool[posDornpool].ankerkörper);
                                // For Standardtyp the Ankerkörper diameters are set from the pool
                                // entry's DurchmesserDorn and SchlaufenbügelStandardtyp.
                                dornProdukt.ankerkörper.DurchmesserDorn_mm = dornPool[posDornpool].DurchmesserDorn;
                                dornProdukt.ankerkörper.DurchmesserBewehrung_mm = dornPool[posDornpool].SchlaufenbügelStandardtyp;
                            }
                            else
                            {
                                dornProdukt = new DornProdukt(
                                dornPool[posDornpool].Dornname,
                                dornPool[posDornpool].DornnameBaukastenGUI,
                                dornPool[posDornpool].DornnameBaukastenPDF,
                                dornPool[posDornpool].DornnameStandardtypGUI,
                                dornPool[posDornpool].DornnameStandardtypPDF,
                                dornPool[posDornpool].DornnameReinStandardtyp,
                                dornPool[posDornpool].VRdS,
                                dornPool[posDornpool].IstStandardtyp,
                                dornPool[posDornpool].IstWandtyp,
                                dornPool[posDornpool].abmessung,
                                dornPool[posDornpool].mindestabstand,
                                dornPool[posDornpool].ankerkörper);
                            }

                            dornProdukt.ErmittleDurchmesser();

                            // Type flags are derived as in WähleDornProdukt. No Dornname is
                            // computed here, so the name is the one passed from the pool entry.
                            dornProdukt.IstLängstyp = dornProdukt.IstDornLängstyp(fugenTyp);
                            dornProdukt.IstStandardtyp = dornProdukt.IstDornStandardtypOderBaukasten();
                            dornProdukt.IstWandtyp = dornProdukt.IstDornWandtyp(situation);

                            // kleinerer Dorn vorhanden
                            istKleinererDornVorhanden = true;

                            // Mindestdicke wurde geprüft
                            istMindestdickeEingehalten = true;

                            // Stops at the first name match.
                            break;
                        }
                    }
                }
            }

            // return das nächst kleinere Dornprodukt
            return dornProdukt;
        }

        // weise allen Dornen der Dornkonfiguration das neue Dornprodukt zu
        private static bool WähleAndereDornKonfig(DornKonfiguration dornKonfig, DornProdukt dornProdukt)
        {
            // Every Dorn receives its own Clone of the product; the method returns true in every
            // case.
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                dorn.dornProdukt = (DornProdukt)dornProdukt.Clone();
            }

            return true;
        }

        // Hinweistext in jedes Objekt der Dornkonfiguration
        private static void GebeHinweistexteAn(List<DornKonfiguration> dornKonfigListe)
        {
            // Appends one text per failed check or note, each followed by a space, to whatever
            // Hinweistext already holds. A missing load replaces the whole text with
            // ErrorKeineLastAngegeben at the end, so that message then stands alone.
            foreach (DornKonfiguration dornKonfig in dornKonfigListe)
            {
                if (!dornKonfig.IstTragfähigkeitEingehalten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorBauteilÜberlastet + " ";

                // Only the check that applied is reported: shear when a shear check was required,
                // otherwise punching.
                if (!dornKonfig.IstQuerkraftnachweisErforderlich)
                {
                    if (!dornKonfig.IstDurchstanzenEingehalten)
                        dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorDurchstanznachweisNichtErfüllt + " ";
                }
                else
                {
                    if (!dornKonfig.IstQuerkraftEingehalten)
                        dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorQuerkraftnachweisNichtErfüllt + " ";
                }

                if (!dornKonfig.IstMindestdickeBauteileEingehalten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorMindestdickeBauteileNichtEingehalten + " ";

                if (!dornKonfig.IstMindestwanddickeEingehalten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorMindestwanddickeNichtEingehalten + " ";

                // The spacing and edge notes appear even for configurations that
                // IstDornKonfigGültig accepts, because validity does not include them.
                if (!dornKonfig.IstAchsabstandGrößer5hEingehalten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.HinweisAchsabstandGrößer5h + " ";

                if (!dornKonfig.IstAchsabstandRandGrößer25hEingehalten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.HinweisRandabstandGrößer25h + " ";

                if (dornKonfig.IstÜbergreifungsstossErforderlich)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.HinweisÜbergreifungsstossGUI + " ";

                // HinweisTexte für Bemessung, falls Planer etwas vorgegeben hat.
                if (dornKonfig.IstVorgabeBewehrungUnterschritten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorBewehrungsvorgabeÜberschritten + " ";

                if (dornKonfig.IstVorgabeBewehrungÜberschritten)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.ErrorBewehrungsvorgabeUnterschritten + " ";

                // Hinweistext falls nur ein Dorn in der Dornkonfig vorhanden ist.
                if (dornKonfig.IstNurEinDornVorhanden)
                    dornKonfig.Hinweistext = dornKonfig.Hinweistext + Sprache.HinweisNur1Dorn + " ";

                // Hinweistext für fehlende Dornlast ERROR
                if (!dornKonfig.IstLastAngegeben)
                    dornKonfig.Hinweistext = Sprache.ErrorKeineLastAngegeben;

            }
        }

        // prüft, ob nur ein Dorn in der Dornkonfiguration vorhanden ist
        private static bool IstNurEinDornVorhanden(DornKonfiguration dornKonfig)
        {
            // True for zero or one Dorn.
            if (!(dornKonfig.dorne.Count < 2))
            {
                // mehr als ein Dorn vorhanden
                return false;
            }
            else
            {
                // nur ein Dorn vorhanden
                return true;
            }
        }

        public void BerechneMaximaleLastenDornKonfig(DornKonfiguration dornKonfig)
        {
            // The maxima grow from the values already stored, so
            // SetzeMaximaleLastenDornKonfigZurück must run first when a configuration is
            // recomputed. IstLastAngegeben is rewritten after each Dorn and ends false only when
            // MaxVEd is still 0 after the last one. An empty list leaves it unchanged.
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                dornKonfig.MaxVRdS = Math.Max(dornKonfig.MaxVRdS, dorn.dornProdukt.VRdS);
                dornKonfig.MaxAusnutzungsgradVRdS = Math.Max(dornKonfig.MaxAusnutzungsgradVRdS, dorn.AusnutzungsgradVRdS);
                dornKonfig.MaxVEd = Math.Max(dornKonfig.MaxVEd, dorn.VEd);

                // setze IstLastAngegeben auf false, wenn die max VEd == 0 ist.
                if (dornKonfig.MaxVEd == 0)
                {
                    dornKonfig.IstLastAngegeben = false;
                }
                else
                {
                    dornKonfig.IstLastAngegeben = true;
                }
            }
        }

        // Methode setzt die Lasten der DornKonfigurationen zurück
        public static void SetzeMaximaleLastenDornKonfigZurück(DornKonfiguration dornKonfig)
        {
            // alle maxima der Dornkonfiguration zurücksetzen
            dornKonfig.MaxAusnutzungsgradVRdS = 0;
            // Counterpart of BerechneMaximaleLastenDornKonfig; clears the three load maxima it
            // accumulates.
            dornKonfig.MaxVRdS = 0;
            dornKonfig.MaxVEd = 0;
        }


        /// <summary>
        /// Same accumulation for the two utilization maxima. Where a configuration is reused,
        /// SetzeMaximaleAusnutzungsgradeDornKonfigZurück clears them first.
        /// </summary>
        public void BerechneMaximaleAusnutzungsgradeDornKonfig(DornKonfiguration dornKonfig)
        {
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                dornKonfig.MaxAusnutzungsgradVRdS = Math.Max(dornKonfig.MaxAusnutzungsgradVRdS, dorn.AusnutzungsgradVRdS);
                dornKonfig.MaxAusnutzungsgradVRdc_DurchstQuer = Math.Max(dornKonfig.MaxAusnutzungsgradVRdc_DurchstQuer, dorn.AusnutzungsgradVRdc_DurchstQuer);
            }
        }


        public static void SetzeMaximaleAusnutzungsgradeDornKonfigZurück(DornKonfiguration dornKonfig)
        {
            // alle maxima der Dornkonfiguration zurücksetzen
            dornKonfig.MaxAusnutzungsgradVRdS = 0;
            dornKonfig.MaxAusnutzungsgradVRdc_DurchstQuer = 0;
        }
        #endregion

        // ### Methode: Prüfung aller Nachweise der Dornkonfiguration ###
        private static bool IstDornKonfigGültig(DornKonfiguration dornKonfig)
        {
            // Combines the checks into one verdict. It covers steel capacity, shear or punching
            // (whichever applied), edge distance ar, member thickness, side edge distance, wall
            // thickness and both Bewehrung preset flags. Spacing limits, lap splice and
            // single-Dorn notes are not part of it.
            bool istDurchstanzODERQuerkraftEingehalten;
            if (dornKonfig.IstQuerkraftnachweisErforderlich)
            {
                istDurchstanzODERQuerkraftEingehalten = dornKonfig.IstQuerkraftEingehalten;
            }
            else
            {
                istDurchstanzODERQuerkraftEingehalten = dornKonfig.IstDurchstanzenEingehalten;
            }
            if (!dornKonfig.IstTragfähigkeitEingehalten || !istDurchstanzODERQuerkraftEingehalten
               || !dornKonfig.IstMindestachsabstandRandEingehalten || !dornKonfig.IstMindestdickeBauteileEingehalten
               || !dornKonfig.IstSeitlicherMindestrandabstandEingehalten
               || !dornKonfig.IstMindestwanddickeEingehalten
               || dornKonfig.IstVorgabeBewehrungUnterschritten || dornKonfig.IstVorgabeBewehrungÜberschritten)
            {
                // A rejected configuration loses its Bewehrung and utilization maxima, so only
                // valid ones report them.
                DornKonfiguration.SetzeBewehrungZurück(dornKonfig);

                // Setze alle Maxima der Dornkonfiguration zurück
                SetzeMaximaleAusnutzungsgradeDornKonfigZurück(dornKonfig);                

                return false;
            }
            return true;
        }

        #region Logging-Methoden
        /// <summary>
        /// schreibe Protokollkopf in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingProtokollKopf(Situation situation)
        {
            // The logging methods carry Conditional("INTERN"). Calls to them, including the
            // evaluation of their arguments, are compiled only where the INTERN symbol is defined.
            Logging.SetFile(Logging.PfadProtokoll);

            Logging.Write("<HTML><HEAD>");
            Logging.Write("<TITLE>Protokoll Fensanor-Software</TITLE>");
            Logging.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"styles.css\">");
            Logging.Write("</HEAD>");
            Logging.Write("<body bgcolor=\"FFFFFF\" text=\"000000\">");

            Logging.Write("*****************************************************************************");
            Logging.Write("<br>" + Daten.Produktname);
            Logging.Write("<br>Version: " + Daten.Versionsnummer);
            Logging.Write("<br>Datum der Berechnung: " + DateTime.Today.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString());
            Logging.Write("<br>");

            Logging.Write("<br>=============================================================================");
            Logging.Write("<h1>EINGABE</h1>");
            Logging.Write("=============================================================================");
            Logging.Write("<br>");
            Logging.Write("<br>Situation: " + situation);
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gewählte Geometrieeinstellungen
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingGeometrie(Fuge fuge)
        {
            Logging.Write("<br>--- Geometrie ---");
            Logging.Write("<br>Fugenlänge: " + fuge.Länge_mm + " mm");

            // einstellbare Werte
            Logging.Write("<br>max. Fugenöffnung zmax: " + fuge.MaxFugenöffnung_mm + " mm (maximale Fugenbreite während der Nutzungsdauer)");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gewählte Bauteileinstellung Plattendicke und Höhenversatz sowie errechnete Plattendicke maßgebend und maximal
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingBauteilgeometrie(Fuge fuge)
        {
            Logging.Write("<br>--- Bauteilgeometrie ---");
            Logging.Write("<br>Plattendicke linkes Bauteil h1: " + fuge.PlattendickeLinks_mm + " mm");
            Logging.Write("<br>Plattendicke rechtes Bauteil h2: " + fuge.PlattendickeRechts_mm + " mm");
            Logging.Write("<br>Höhenversatz hy: " + fuge.Höhenversatz_mm + " mm");
            Logging.Write("<br>Plattendicke maßgebend: " + fuge.PlattendickeMaßgebend_mm + " mm (errechnet)");
            Logging.Write("<br>Plattendicke maximal: " + fuge.PlattendickeMaximal_mm + " mm (errechnet - für Zeichnungen)");

            Logging.Write("<br>Betondeckung oben co: " + fuge.BetondeckungOben_mm + " mm");
            Logging.Write("<br>Betondeckung unten cu: " + fuge.BetondeckungUnten_mm + " mm");
            Logging.Write("<br>Betondeckung seitlich cs: " + fuge.BetondeckungSeitlich_mm + " mm");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gewählte Materialeinstellung
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingMaterial()
        {
            Logging.Write("<br>--- Material ---");
            Logging.Write("<br>Stahlgüte: BSt 500 S (derzeit fest vorgegeben!)");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gewählte Betoneinstellung
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingBeton(Fuge fuge)
        {
            Logging.Write("<br>--- Beton ---");
            Logging.Write("<br>Betonfestigkeitsklasse: " + fuge.Betonfestigkeitsklasse);
            Logging.Write("<br>Charakteristische Betondruckfestigkeit (Cylinder) fck: " + fuge.Fck + " N/mm²");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Dorneinstellung aus ComboboxZuordnung
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingDorn(KonfigTyp konfigTyp, FugenTyp fugenTyp, AbstandDornTyp abstandDornTyp, DornTyp dornTyp, Vorgabe vorgabe)
        {
            Logging.Write("<br>--- Dorn ---");
            Logging.Write("<br>Konfigurationstyp: " + konfigTyp);
            Logging.Write("<br>Verschieblichkeit: " + fugenTyp);
            Logging.Write("<br>Maximaler Dornabstand: " + abstandDornTyp);
            Logging.Write("<br>DornTyp: " + dornTyp);

            // ### Vorgaben der Verarbeitung: Dornprodukt ###
            if (!string.IsNullOrEmpty(vorgabe.Dornname))
            {
                Logging.Write("<br>Dornwahl manuell: " + vorgabe.Dornname);
            }
            else
            {
                Logging.Write("<br>Dornwahl manuell: Ein Dorn wurde nicht vorgegben. Wird automatisch ermittelt.");
            }

            // ### ACHSABSTAND == Vorgabe e -> Wert <= 0 bedeutet keine Vorgabe ###
            if (vorgabe.Achsabstand_mm > 0)
            {
                Logging.Write("<br>Achsabstand e manuell: " + vorgabe.Achsabstand_mm + " mm");
            }
            else
            {
                Logging.Write("<br>Achsabstand e manuell: Ein Wert wurde nicht vorgegeben. Wird automatisch ermittelt.");
            }
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Bewehrungseinstellung aus Vorgabe der Bemessungstabelle Bemessung.xlsx
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingBewehrungVorgabe(Vorgabe vorgabe)
        {
            Logging.Write("<br>--- Bewehrung ---");
            Logging.Write("<br>--- Bewehrungsvorgabe durch Planer ---");
            if (Vorgabe.flagBewehrungVorgeben)
            {
                Logging.Write("<br>Asx: Ø" + vorgabe.bewehrungVorgabe.Asx1Durchmesser);
                Logging.Write("<br>Asy: Ø" + vorgabe.bewehrungVorgabe.Asy1Durchmesser);
            }
            else
            {
                Logging.Write("<br>Es wurde keine Bewehrung durch den Planer vorgegeben. Die Bewehrung wird durch die Software ermittelt.");
            }
            Logging.Write("<br>");
        }



        /// <summary>
        /// schreibe alle Mindestabstände aus der Bemessungstabelle
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingMindestabstand(DornKonfiguration dornKonfig, KonfigTyp konfigTyp, int id, bool sindDorneGleich)
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<br>");

            Logging.Write("<br>--- Mindestabstände für Fensanor " + dornKonfig.dorne[0].dornProdukt.mindestabstand.Dornname + " ---");
            Logging.Write("<br>gemäß Zulassung Z-15.7-301, Anlage 5");

            Logging.Write("<br>--- DornKonfig-ID " + dornKonfig.DornKonfigID + " ---");
            Logging.Write("<br>--- Dorn-ID " + id + " ---");

            if (sindDorneGleich)
            {
                Logging.Write("<br>Dorne sind gleich: " + konfigTyp);
            }

            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.lc_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc Wirklich N = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichN_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc Wirklich Q = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichQ_mm + " mm");
            Logging.Write("<br>Mindestdicke der zu verbindenden Bauteile hmin = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.hmin_mm + " mm");
            Logging.Write("<br>Mindestrandabstand in Beanspruchungsrichtung aR1 = 0,5 * hmin = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.aR1_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung ar = " + dornKonfig.dorne[0].dornProdukt.mindestabstand.ar_mm + " mm");

            Logging.Write("<br>e - minimaler Dornachsabstand ohne gegenseitige Beeinflussung der Einzeldorne");
            Logging.Write("<br>ar - seitlicher Mindestrandabstand rechtwinklig zur Beanspruchungsrichtung");
            Logging.Write("<br>d - mittlere statische Nutzhöhe");
        }

        [Conditional("INTERN")]
        private static void LoggingMindestabstandStammdaten(DornProdukt dornProdukt)
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<br>");

            Logging.Write("<br>--- Mindestabstände für Fensanor " + dornProdukt.mindestabstand.Dornname + " ---");
            Logging.Write("<br>gemäß Zulassung Z-15.7-301, Anlage 5");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc = " + dornProdukt.mindestabstand.lc_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc Wirklich Q-Typ = " + dornProdukt.mindestabstand.lcWirklichQ_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung lc Wirklich N-Typ = " + dornProdukt.mindestabstand.lcWirklichN_mm + " mm");
            Logging.Write("<br>Mindestdicke der zu verbindenden Bauteile hmin = " + dornProdukt.mindestabstand.hmin_mm + " mm");
            Logging.Write("<br>Maximale Dicke der zu verbindenden Bauteile, ohne zusätzliche Bewehrung hmax = " + dornProdukt.mindestabstand.hmax_mm + " mm");
            Logging.Write("<br>DurchmesserDorn D = " + dornProdukt.mindestabstand.DurchmesserDorn_mm + " mm");
            Logging.Write("<br>DurchmesserDorn Betonstahl ds = " + dornProdukt.mindestabstand.DurchmesserBewehrung_mm + " mm");
            Logging.Write("<br>Mindestrandabstand in Beanspruchungsrichtung aR1 = 0,5 * hmin = " + dornProdukt.mindestabstand.aR1_mm + " mm");
            Logging.Write("<br>Achsabstand der Aufhängebewehrung ar = " + dornProdukt.mindestabstand.ar_mm + " mm");
            Logging.Write("<br>Mindestwanddicke für WN- und WQ-Typen = " + dornProdukt.mindestabstand.Mindestwanddicke_mm + " mm");
            Logging.Write("<br>Wert für Mindestwanddicke wird aus Bemessungstabelle gezogen - s. auch Fensanor-Broschüre S.9");
            Logging.Write("<br>Mindestanzahl der Bewehrung Asx2 = " + dornProdukt.mindestabstand.MindestanzahlBewehrungAsx2);
            Logging.Write("<br>Mindestdurchmesser der Bewehrung in mm = " + dornProdukt.mindestabstand.MindestdurchmesserBewehrung_mm);
            Logging.Write("<br>MinAsx in mm² = " + dornProdukt.mindestabstand.MinAsx_qmm);
            Logging.Write("<br>Tabellenwert ist für cnom = 20 ermittelt ==> Tabellenwert - 20 + cnom");
            Logging.Write("<br>e - minimaler Dornachsabstand ohne gegenseitige Beeinflussung der Einzeldorne");
            Logging.Write("<br>ar - seitlicher Mindestrandabstand rechtwinklig zur Beanspruchungsrichtung");
            Logging.Write("<br>d - mittlere statische Nutzhöhe");
        }

        [Conditional("INTERN")]
        private static void LoggingAbmessungen(DornProdukt dornProdukt)
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<br>");

            Logging.Write("<br>--- Abmessungen für Fensanor " + dornProdukt.mindestabstand.Dornname + " ---");
            Logging.Write("<br>gemäß Zulassung Z-15.7-301");
            Logging.Write("<br>Dornname: " + dornProdukt.abmessung.Dornname);
            Logging.Write("<br>DurchmesserDorn D: " + dornProdukt.abmessung.DurchmesserDorn_mm + " mm");
            Logging.Write("<br>Dornhöhe hD: " + dornProdukt.abmessung.Dornhöhe_mm + " mm");
            Logging.Write("<br>LängeDornMax: " + dornProdukt.abmessung.LängeDornMax_mm + " mm");
            Logging.Write("<br>LängeDornMin: " + dornProdukt.abmessung.LängeDornMin_mm + " mm");
            Logging.Write("<br>BreiteDreiecksblechN: " + dornProdukt.abmessung.BreiteDreiecksblechN_mm + " mm");
            Logging.Write("<br>BreiteDreiecksblechQ: " + dornProdukt.abmessung.BreiteDreiecksblechQ_mm + " mm");
            Logging.Write("<br>HöheDreiecksblechN: " + dornProdukt.abmessung.HöheDreiecksblechN_mm + " mm");
            Logging.Write("<br>HöheDreiecksblechQ: " + dornProdukt.abmessung.HöheDreiecksblechQ_mm + " mm");
            Logging.Write("<br>LängeDornkernLinks: " + dornProdukt.abmessung.LängeDornkernLinks_mm + " mm");
            Logging.Write("<br>LängeDornkernRechts: " + dornProdukt.abmessung.LängeDornkernRechts_mm + " mm");
            Logging.Write("<br>HöheDornSchwerpunktN: " + dornProdukt.abmessung.HöheDornSchwerpunktN_mm + " mm");
            Logging.Write("<br>HöheDornSchwerpunktQ: " + dornProdukt.abmessung.HöheDornSchwerpunktQ_mm + " mm");
        }

        [Conditional("INTERN")]
        private static void LoggingAnkerkörper(DornProdukt dornProdukt)
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<br>");

            Logging.Write("<br>--- Ankerkörper für DurchmesserDorn " + dornProdukt.ankerkörper.DurchmesserDorn_mm + " ---");
            Logging.Write("<br>gemäß Zulassung Z-15.7-301");
            Logging.Write("<br>DurchmesserDorn D: " + dornProdukt.ankerkörper.DurchmesserDorn_mm + " mm");
            Logging.Write("<br>Ankerkörper: " + dornProdukt.ankerkörper.DurchmesserBewehrung_mm + " mm");
            Logging.Write("<br>Fugenbreite: " + dornProdukt.ankerkörper.Fugenbreite_mm + " mm");
        }

        /// <summary>
        /// schreibe Brandschutzauswahl aus ComboboxZuordnung
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingBrandschutz(Fuge fuge)
        {
            Logging.Write("<br>--- Brandschutz ---");
            Logging.Write("<br>R120 Brandschutzmanschette für den Dorn: " + fuge.BrandschutzManschetteF120);
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Konstruktive Darstellung der Bewehrung
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingKonstruktiveDurchbildung()
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<br>");

            Logging.Write("<br>=== Konstruktive Durchbildung ===");
            Logging.Write("<br>--- Getragenes Bauteil (Platte) ---");
            Logging.Write("<br>Das erste Bügelpaar wird nach Zulassung direkt an den Dornkörper gelegt.");
            Logging.Write("<br>Das zweite Bügelpaar wird mit dem nach DIN 1045-1 minimalen zulässigen lichten Abstand s = 20 mm verlegt.");
            Logging.Write("<br>Das dritte Bügelpaar wird nach Zulassung mit einem Achsabstand von e = 50 mm verlegt.");
            Logging.Write("<br>Die zusätzlich für den Querkraftnachweis erforderliche Längsbewehrung wird gleichmäßig zwischen den Dornen verteilt angeordnet.");
            Logging.Write("<br>Zur Aufnahme von Spaltzugkräften ist länges des Plattenrades konstruktiv oben und unten Asy = 1 Ø16 einzulegen");
            Logging.Write("<br>");

            Logging.Write("<br>--- Tragendes Bauteil (Unterzug) ---");
            Logging.Write("<br>Das erste Bügelpaar wird als Querkraftbügel für den Unterzug ausgebildet und an den Dornkörper gelegt.");
            Logging.Write("<br>Das zweite und dritte Bügelpaar wird mit einem Achsabstand von e = 50 mm verlegt. Der zweite Bügel wird bezogen auf die Dornachse symmetrisch ausgebildet, um Horizontalkräfte aus einer Rotationsbewegung des Dorns um die Längsachse des Unterzuges aufnehmen zu können.");
            Logging.Write("<br>Um die gesamte durch den Dorn eingeleitete Last im Unterzug hochzuhängen, ist mindestens ein Querkaftbügel Ø14 anzuordnen.");
            Logging.Write("<br>Zur Aufnahme von Spaltzugkräften ist konstruktiv Asy1 = 1 Ø14 einzulegen.");
            Logging.Write("<br>");
        }

        [Conditional("INTERN")]
        private static void LoggingBelastung(Lastverlauf lastverlauf, Vorgabe vorgabe)
        {
            Logging.Write("<br>--- Belastung ---");

            // ### Vorgaben der Verarbeitung: DornLast ###
            if (vorgabe.DornlastManuell > 0)
            {
                Logging.Write("<br>max. Belastung pro Dorn maxVEd: " + vorgabe.DornlastManuell + " kN");
            }
            else
            {
                // ausgabe der Lastverläufe für Protokoll
                foreach (Last lastZeile in lastverlauf.last)
                {
                    if (Convert.ToString(lastZeile.GetType()) == "TelvoZo.Fensanor.Datenmodell.Punktlast")
                    {
                        Logging.Write("<br>Lastort: " + lastZeile.OrtResultierende() + " mm, Punktlast: " + lastZeile.LastResultierende() + " kN");
                    }
                    else
                    {
                        Logging.Write("<br>Anfang: " + lastZeile.getOrtAnfang() + " mm, Ende: " + lastZeile.getOrtEnde() + " mm, qEdL: " + lastZeile.getQEdL() + " kN/m, qEdR: " + lastZeile.getQEdR() + " kN/m");
                    }
                }
            }
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Berechnungsüberschrift im Protokoll
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingÜberschriftBerechnung()
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<h1>BERECHNUNG</h1>");
            Logging.Write("=============================================================================");
            Logging.Write("<br>");
        }

        // schreibe DornKonfiguration mit allen Werten in Datei
        [Conditional("INTERN")]
        private static void LoggingDornKonfig(DornKonfiguration dornKonfig)
        {
            Logging.Write("<br>");

            Logging.Write("<br>=== DornKonfig-ID " + dornKonfig.DornKonfigID + " ===");
            // The value after the slash is Count − 1: five Dorne print 4.
            int anzDorne = dornKonfig.dorne.Count - 1;

            foreach (Dorn dorn in dornKonfig.dorne)
            {
                Logging.Write("<br>=== Dorn-ID " + dorn.DornID + "/" + anzDorne + " (" + dorn.dornProdukt.Dornname + ") ===");
                Logging.Write("<br>DurchmesserDorn Dorn D = " + dorn.dornProdukt.DurchmesserDorn + " mm | Ankerkörper ds = "
                                  + dorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm + " mm");
                Logging.Write("<br>VEd Dorn = " + dorn.VEd + " kN | VRdS,S Dorn = " + dorn.dornProdukt.VRdS
                                  + " kN | Ausnutzungsgrad VRd,S = " + dorn.AusnutzungsgradVRdS + "%");
                Logging.Write("<br>Verlegeort = " + dorn.Verlegeort_mm + " mm | Achsabstand = " + dorn.Achsabstand_mm
                                  + " mm | AchsabstandRand = " + dorn.AchsabstandRand_mm + " mm");
                Logging.Write("<br>AusnutzungsgradVRdS Stahltragfähigkeit Dorn (ŋS) = " + dorn.AusnutzungsgradVRdS + " %");
                Logging.Write("<br>AusnutzungsgradVRdc_DurchstQuer Durchstanzen (ŋct) = "
                                   + dorn.AusnutzungsgradVRdc_DurchstQuer + " %");
                Logging.Write("<br>IstLängstyp = " + dorn.dornProdukt.IstLängstyp + " | IstStandardtyp = " + dorn.dornProdukt.IstStandardtyp
                                  + " | IstWandtyp = " + dorn.dornProdukt.IstWandtyp
                                  + " | IstVerbindungMitKunststoffhülse = " + dorn.dornProdukt.IstVerbindungMitKunststoffhülse);
            }

            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gesamte DornKonfiguration mit Bewehrung in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingDornKonfigMitBewehrung(DornKonfiguration dornKonfig)
        {
            Logging.Write("<br>");

            Logging.Write("<br>=== DornKonfig-ID " + dornKonfig.DornKonfigID + " ===");
            int anzDorne = dornKonfig.dorne.Count - 1;
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                Logging.Write("<br>=== Dorn-ID " + dorn.DornID + "/" + anzDorne + " (" + dorn.dornProdukt.Dornname + ") ===");
                Logging.Write("<br>DurchmesserDorn Dorn D = " + dorn.dornProdukt.DurchmesserDorn + " mm | Ankerkörper ds = " + dorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm + " mm");
                Logging.Write("<br>VEd Dorn = " + dorn.VEd + " kN | VRdS,S Dorn = " + dorn.dornProdukt.VRdS + " kN | Ausnutzungsgrad VRd,S = " + dorn.AusnutzungsgradVRdS + "%");
                Logging.Write("<br>Verlegeort = " + dorn.Verlegeort_mm + " mm | Achsabstand = " + dorn.Achsabstand_mm + " mm | AchsabstandRand = " + dorn.AchsabstandRand_mm + " mm");
                Logging.Write("<br>AusnutzungsgradVRdc_DurchstQuer Durchstanzen (ŋct) = " + dorn.AusnutzungsgradVRdc_DurchstQuer + " %");
                Logging.Write("<br>IstLängstyp = " + dorn.dornProdukt.IstLängstyp + " | IstStandardtyp = " + dorn.dornProdukt.IstStandardtyp
                                  + " | IstWandtyp = " + dorn.dornProdukt.IstWandtyp
                                  + " | IstVerbindungMitKunststoffhülse = " + dorn.dornProdukt.IstVerbindungMitKunststoffhülse);


                // eintragung der Ergebnisse im protokoll!!!
                Logging.Write("<br>Asx1: " + dorn.bewehrung.Asx1Anzahl + " Ø" + dorn.bewehrung.Asx1Durchmesser);
                Logging.Write("<br>Asx2: " + dorn.bewehrung.Asx2Anzahl + " Ø" + dorn.bewehrung.Asx2Durchmesser);
                Logging.Write("<br>Asy1: " + dorn.bewehrung.Asy1Anzahl + " Ø" + dorn.bewehrung.Asy1Durchmesser);
                Logging.Write("<br>Asy2: " + dorn.bewehrung.Asy2Anzahl + " Ø" + dorn.bewehrung.Asy2Durchmesser);

                Logging.Write("<br>Asx gesamt: " + dorn.bewehrung.AsxGesamt_qmm + " mm² | Asy gesamt: " + dorn.bewehrung.AsyGesamt_qmm + " mm²");
            }
            Logging.Write("<br>--- DornKonfig ---");
            Logging.Write("<br>Max maxVEd Dorn = " + dornKonfig.MaxVEd + " kN");
            Logging.Write("<br>Max VRdS,S Dorn = " + dornKonfig.MaxVRdS + " kN");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Verlegeort der Dorne  in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingVerlegeortDorn(DornKonfiguration dornKonfig)
        {
            Logging.Write("<br>=== DornKonfig-ID " + dornKonfig.DornKonfigID + " ===");
            int anzDorne = dornKonfig.dorne.Count - 1;
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                Logging.Write("<br>=== Dorn-ID " + dorn.DornID + "/" + anzDorne + " (" + dorn.dornProdukt.Dornname + ") ===");
                Logging.Write("<br>DurchmesserDorn Dorn D = " + dorn.dornProdukt.DurchmesserDorn + " mm | Ankerkörper ds = "
                                  + dorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm + " mm");
                Logging.Write("<br>Verlegeort = "
                                  + dorn.Verlegeort_mm + " mm | Achsabstand = " + dorn.Achsabstand_mm
                                  + " mm | AchsabstandRand = " + dorn.AchsabstandRand_mm + " mm");
            }
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe DornKonfiguration mit allen Werten in Datei (kleinste Übersicht)
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingDornKonfigKlein(DornKonfiguration dornKonfig)
        {
            Logging.Write("<br>=== DornKonfig-ID " + dornKonfig.DornKonfigID + " ===");
            int anzDorne = dornKonfig.dorne.Count - 1;
            foreach (Dorn dorn in dornKonfig.dorne)
            {
                Logging.Write("<br>=== Dorn-ID " + dorn.DornID + "/" + anzDorne + " (" + dorn.dornProdukt.Dornname + ") ===");
                Logging.Write("<br>DurchmesserDorn Dorn D = "
                                  + dorn.dornProdukt.DurchmesserDorn + " mm | Ankerkörper ds = "
                                  + dorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm + " mm");
                Logging.Write("<br>Verlegeort = "
                                  + dorn.Verlegeort_mm + " mm | Achsabstand = " + dorn.Achsabstand_mm
                                  + " mm | AchsabstandRand = " + dorn.AchsabstandRand_mm + " mm");
            }
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Erzeugung der Lastflächen und Schwerpunktberechnung in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingErmittlungLastflächenUndSchwerpunktberechnung(int anzFlächen, Koordinate[] matrixLastflächen,
                                                                                 Schwerpunkt[] matrixSchwerpunkte, bool IntegriereLastenVonRechtsNachLinks)
        {
            Logging.Write("<br>");
            Logging.Write("<br>=== Ermittlung der Lastflächen und Berechnung der Schwerpunkte der Flächen ===");
            Logging.Write("<br>Lastermittlung erfolgt über Lasteinzugsbreite");

            if (!IntegriereLastenVonRechtsNachLinks)
            {
                Logging.Write("<br>--- Modus: Integriere Lasten von links nach rechts ---");
            }
            else
            {
                Logging.Write("<br>--- Modus: Integriere Lasten von rechts nach links ---");
            }
            Logging.Write("<br> i:\t x [mm] \t y [kN] \t F [kN] \t xs [mm]");

            for (int i = 0; i < anzFlächen; i++)
            {
                // Matrix-Werte der Last in der Lastverlaufsfläche
                float matrixKoordinateX = matrixLastflächen[i].x * 10;

                // Berechnungsergebnisse für Lastflächen, Schwerpunkt
                Logging.Write("<br>" + i + ":\t" + matrixKoordinateX + "\t" + matrixLastflächen[i].y.ToString("0.00000") + "\t" + matrixSchwerpunkte[i].LastF.ToString("0.00000") + "\t" + matrixSchwerpunkte[i].SchwerpunktXs.ToString("0.00000"));
            }
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe statische Berechnung der Dorne in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingStatischeBerechnungDorne(List<Schwerpunkt> schwerpunktDorneListe, float mittlereDornkraft, DornProdukt dornProdukt, List<Lastfläche> lasteinzugsflächen)
        {
            // Rows pair each Dorn with the range of the same index. If there are fewer ranges than
            // Dorne, the ArgumentOutOfRangeException is swallowed and the remaining rows are not
            // printed.
            try
            {
                Logging.Write("<br>");
                Logging.Write("<h1>=== Statische Berechnung Dorne ===</h1>");
                Logging.Write("VRd,S,Dorn = " + dornProdukt.VRdS + " kN (" + dornProdukt.Dornname + ") ==> mittlere Dornkraft = " + mittlereDornkraft + " kN");
                Logging.Write("<br>i: \t FD [kN] \t xDs [mm] \t Anfang Lasteinzugsfläche [mm] \t Ende Lasteinzugsfläche [mm]");

                int id = 0;
                int laufIndex = 0;
                foreach (Schwerpunkt schwerpunkt in schwerpunktDorneListe)
                {
                    Logging.Write("<br>" + id + ":\t" + schwerpunkt.LastF.ToString("0.00000") + "\t" + schwerpunkt.SchwerpunktXs.ToString("0.00000") + "\t" + lasteinzugsflächen[laufIndex].anfang + "\t" + lasteinzugsflächen[laufIndex].ende);
                    id += 1;
                    laufIndex += 1;
                }
            }
            catch (ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// schreibe erbrachten Nachweis in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingNachweisErbracht(DornKonfiguration dornKonfig, int id)
        {
            Logging.Write("VEd," + id + ": " + dornKonfig.dorne[id].VEd + " kN <= VRdS: "
                                + dornKonfig.dorne[id].dornProdukt.VRdS + " kN");

            Logging.Write("<br><div class=\"NachweisErfolgreich\">Nachweis erbracht: True</div>");
        }

        /// <summary>
        /// schreibe NICHT erbrachten Nachweis in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingNachweisNichtErbracht(DornKonfiguration dornKonfig, int id)
        {
            Logging.Write("<br>VEd," + id + ": " + dornKonfig.dorne[id].VEd + " kN > VRdS: "
                                + dornKonfig.dorne[id].dornProdukt.VRdS + " kN");

            Logging.Write("<br><div class=\"NachweisFehlgeschlagen\">########## Nachweis erbracht: False ##########</div>");
        }

        /// <summary>
        /// write ergebnis überschrift in file
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingÜberschriftErgebnis()
        {
            Logging.Write("<br>");
            Logging.Write("<br>=============================================================================");
            Logging.Write("<<h1>ERGEBNIS</h1>");
            Logging.Write("=============================================================================");
        }

        /// <summary>
        /// schreibe Hinweise zur Bemessung in die Protokolldatei
        /// nicht immer erforderlich, geben dem Benutzer aber viele zusätzliche Informationen
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingHinweiseBemessung()
        {
            // Allgemeines
            Logging.Write("<br>--- Allgemeines ---");
            Logging.Write("<br>Die Bemessung wird in Anlehnung an die Zulassung Z-15.7-301 vorgenommen.");
            Logging.Write("<br>Die konstruktive Durchbildung erfolgt ingenieurmäßig.");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Hinweise zur Weiterleitung der Kräfte in Dorne in Protokoll
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingHinweiseWeiterleitungKräfte()
        {
            // Weiterleitung der Kräfte bei angeordneten Dornen
            Logging.Write("<br>=== Wichtige Hinweise ===");
            Logging.Write("<br>Die Lastweiterleitung im Stahlbetonbauteil ist durch den Planer nachzuweisen.");
            Logging.Write("<br>Die Spaltzugbewehrung ist durch den Planer nachzuweisen und anzuordnen.");
            Logging.Write("<br>Bei Reihenanordnung der Querkraftdorne ist die Zwangkraft rechnerisch zu berücksichigen, oder es sind querverschiebliche Elemente einzubauen.");
            Logging.Write("<br>Die Lastweiterleitung im Stahlbetonbauteil sowie die Verankerung der Rückhängebewehrung Asx1 zwischen den Dornen ist durch den Planer nachzuweisen.");
            Logging.Write("<br>");

            // Allgemeine Hinweise
            Logging.Write("<br>=== Weiterleitung der Kräfte ===");
            Logging.Write("<br>(Alternative Hinweise aus dem Bemessungsbeispiel)");
            Logging.Write("<br>Die Bemessung der Platte und des Unterzugs sowie die Weiterleitung der lokal durch die Querkraftdorne eingeleiteten Kräfte muss durch den Planer erfolgen. Insbesondere sind die Torsionsmomente aus dem exzentrischen Anschluss der Querkraftdorne bezogen auf die Unterzugslängsachse zu berücksichtigen.");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe gültige Hinweise für die Zulassung in Protokoll
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingHinweiseZulassung()
        {
            // Bemessungshinweise nach Zulassung
            Logging.Write("<br>--- Bemessungshinweise gemäß Zulassung Z-15.7-301, S. 7 f. ---");
            Logging.Write("<br>Es dürfen ausschließlich Bügel, welche mit min l1 im Ausbruchkegel verankert sind, für den Nachweis des Betonkantenbruchs angesetzt werden (Anlage 15).");
            Logging.Write("<br>Die Mindestbauteildicke hmin nach Zulassung Z-15.7-301, Tabelle in Anlage 5, ist einzuhalten.");
            Logging.Write("<br>Die ersten Rückhängebügel Asx,1 sind direkt an das Trapezblech des Schubdorns anzulegen.");
            Logging.Write("<br>Der lichte Abstand zwischen den ersten beiden Rückhängebügeln Asx,1 neben dem Dorn beträgt (Zulassung Z-15.7-301, S. 8):");
            Logging.Write("<br>  h <= 300 mm   s1 >= 20 mm >= ds");
            Logging.Write("<br>  h <= 300 mm   s2 >= 50 - ds mm >= ds");
            Logging.Write("<br>  h > 300 mm    s1 >= 50 - ds mm >= ds");
            Logging.Write("<br>  h > 300 mm    s2 >= 50 - ds mm >= ds");
            Logging.Write("<br>  (s1 und s2 nach Anlagen 6 und 7)");
            Logging.Write("<br>Die Anzahl der Rückhängebügel Asx,1 im rechnerischen Bruchkegel 2 <= nBügel <= 6 ist einzuhalten. (Zulassung Z-15.7-301, S. 8)");
            Logging.Write("<br>Der DurchmesserDorn der Rückhängebewehrung beträgt (Zulassung Z-15.7-301, S. 8):");
            Logging.Write("<br>  ds <= 16 mm für   h < 300 mm");
            Logging.Write("<br>  ds <= 20 mm für   300 mm <= h < 350 mm");
            Logging.Write("<br>  ds <= 25 mm für   350 mm <= h ");
            Logging.Write("<br>Das Verhältnis Plattendicke zu Dorn - DurchmesserDorn h/D >= 7 ist einzuhalten. (Zulassung Z-15.7-301, S. 8)");
            Logging.Write("<br>Das Verhältnis der DurchmesserDorn von Längsstäben und Bügeln Asy/Asx,1 >= 1 ist einzuhalten. (Zulassung Z-15.7-301, S. 8)");
            Logging.Write("<br>Geometrisches Abbruchkriterium 2 ds. Der Stab darf keine \"Schlaufe\" werden. ==> Überprüfen, ob dieses Kriterium vor anderen wirkt. (Erika Beispiel)");
            Logging.Write("<br>");

            // Bewehrungreihe
            Logging.Write("<br>--- Betonstabstahl BSt 500 S (nach Kapitel 7.2.1, Schneider Bautabellen) ---");
            Logging.Write("<br>Nenndurchmesser ds ==> Nennquerschnitt As");
            Logging.Write("<br>6 mm ==> 0,283 cm²");
            Logging.Write("<br>8 mm ==> 0,503 cm²");
            Logging.Write("<br>10 mm ==> 0,785 cm²");
            Logging.Write("<br>12 mm ==> 1,13 cm²");
            Logging.Write("<br>14 mm ==> 1,54 cm²");
            Logging.Write("<br>16 mm ==> 2,01 cm²");
            Logging.Write("<br>20 mm ==> 3,14 cm²");
            Logging.Write("<br>25 mm ==> 4,91 cm²");
            Logging.Write("<br>28 mm ==> 6,16 cm²");
            Logging.Write("<br>32 mm ==> 8,04 cm²");
            Logging.Write("<br>36 mm ==> 10,18 cm²");
            Logging.Write("<br>40 mm ==> 12,57 cm²");
        }

        /// <summary>
        /// schreibe Hinweise zur Durchlaufwirkung gemäß der DIN in Protokoll
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingDurchlaufträgerwirkung()
        {
            Logging.Write("<br>--- Durchlaufwirkung nach DIN 1045-1:2008-08 ---");
            Logging.Write("<br>7.3.2 Sonstige Vereinfachungen");
            Logging.Write("<br>(1) Durchlaufende Platten und Balken dürfen im üblichen Hochbau unter der Annahme frei drehbarer");
            Logging.Write("<br>Lagerung berechnet werden.");
            Logging.Write("<br>");
            Logging.Write("<br>(3) Wenn ein Balken oder eine Platte über einem Auflager durchläuft und mit diesem monolithisch verbunden");
            Logging.Write("<br>ist, darf als Bemessungsmoment das Moment am Auflagerrand zugrunde gelegt werden, wobei jedoch der");
            Logging.Write("<br>Mindestwert nach 8.2 (5) nicht unterschritten werden sollte. Bei indirekter Lagerung ist dies nur zulässig, wenn");
            Logging.Write("<br>das stützende Bauteil eine Vergrößerung der statischen Nutzhöhe des gestützten Bauteils mit einer Neigung");
            Logging.Write("<br>von mindestens 1 : 3 zulässt.");
            Logging.Write("<br>");
            Logging.Write("<br>(4) Die Stützkräfte aus den Auflagerreaktionen von einachsig gespannten Platten, Rippendecken und Balken");
            Logging.Write("<br>(einschließlich Plattenbalken) dürfen unter der Annahme ermittelt werden, dass die Bauteile (unter");
            Logging.Write("<br>Vernachlässigung der Durchlaufwirkung) frei drehbar gelagert sind. Die Durchlaufwirkung sollte jedoch stets");
            Logging.Write("<br>für das erste Innenauflager sowie solche Innenauflager berücksichtigt werden, bei denen das");
            Logging.Write("<br>Stützweitenverhältnis benachbarter Felder mit annähernd gleicher Steifigkeit außerhalb des Bereichs");
            Logging.Write("<br>0,5 < leff,1/leff,2 < 2,0 liegt.");
            Logging.Write("<br>");
        }

        /// <summary>
        /// schreibe Protokollende in Datei
        /// </summary>
        [Conditional("INTERN")]
        private static void LoggingProtokollEnde()
        {
            Logging.Write("<br>*****************************************************************************");
            Logging.Write("<br>");
            Logging.Write("<br>");

            Logging.Write("</body>");
            Logging.Write("</html>");
        }

        #region Logging-Methoden für finale optimierte Ergebnisse
        /// <summary>
        /// write all results in the output listing console
        /// </summary>
        /// <param name="dornKonfigListe"></param>
        [Conditional("INTERN")]
        private static void LoggingErgebnisliste(List<DornKonfiguration> dornKonfigListe)
        {
            // Überschrift der Dornkonfiguration
            Logging.Write("<br>");
            Logging.Write("<br>=== Ergebnisliste ===");

            foreach (DornKonfiguration konfig in dornKonfigListe)
            {
                // DornkonfigID
                Logging.Write("<br>=== DornKonfig-ID: " + konfig.DornKonfigID + " ===");

                Logging.Write("<br>Anzahl Dorne: " + konfig.dorne.Count);

                // Überschrift der Einzeldorne
                Logging.Write("<br>Dornname | DurchmesserDorn D | Ankerkörper ds | VRdS | maxVEd | Ausnutzungsgrad VRdS | Ausnutzungsgrad maxVEd | VRdc_DurchstQuer | Ausnutzungsgrad VRdc_DurchstQuer | Achsabstand | Achsabstand Rand | Asx | Asy | Hinweis");
                foreach (Dorn dorn in konfig.dorne)
                {
                    // variablen
                    string aufgerundeterDoubleWert = Math.Round((double)dorn.VEd, 2).ToString("N");
                    string AusnutzungsgradVRdS = dorn.AusnutzungsgradVRdS + " %";
                    string AusnutzungsgradVRdc_DurchstQuer = dorn.AusnutzungsgradVRdc_DurchstQuer + " %";
                    string AusnutzungsgradVRd_Verbindung = dorn.AusnutzungsgradVRd_Verbindung + " %";
                    string achsabstand = dorn.Achsabstand_mm + " mm";
                    string achsabstandRand = dorn.AchsabstandRand_mm + " mm";
                    string asx = dorn.bewehrung.AsxAnzahlGesamt + " Ø" + dorn.bewehrung.AsxDurchmesserGesamt;
                    string asy = dorn.bewehrung.AsyAnzahlGesamt + " Ø" + dorn.bewehrung.AsyDurchmesserGesamt;

                    // Ausgabe der Zeile
                    Logging.Write("<br>" + dorn.dornProdukt.Dornname + "\t| " + dorn.dornProdukt.DurchmesserDorn + "\t| " +
                                dorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm + "\t| " + dorn.dornProdukt.VRdS + "\t| " +
                                aufgerundeterDoubleWert + "\t| " + AusnutzungsgradVRdS + "\t| " + AusnutzungsgradVRdc_DurchstQuer + "\t| "
                                + AusnutzungsgradVRd_Verbindung + "\t| "
                                + achsabstand + "\t| " +
                                achsabstandRand + "\t| " + asx + "\t| " + asy + "\t| " + konfig.Hinweistext);
                }
                // detaillierte Ausgabe der Nachweise
                if (Optimierung.LoggingStandard)
                {
                    // These detailed flags are written only when LoggingStandard is set.
                    Logging.Write("<br>IstTragfähigkeitEingehalten: " + konfig.IstTragfähigkeitEingehalten);
                    Logging.Write("<br>IstTragfähigkeitKontrolleErfolgreich: " + konfig.IstTragfähigkeitKontrolleErfolgreich);
                    Logging.Write("<br>IstAchsabstandGrößer5hEingehalten: " + konfig.IstAchsabstandGrößer5hEingehalten);
                    Logging.Write("<br>IstDurchstanzenEingehalten: " + konfig.IstDurchstanzenEingehalten);
                    Logging.Write("<br>IstQuerkraftEingehalten: " + konfig.IstQuerkraftEingehalten);
                    Logging.Write("<br>IstAchsabstandAufhängebewehrungEingehalten: " + konfig.IstAchsabstandAufhängebewehrungEingehalten);
                    Logging.Write("<br>IstMindestdickeBauteileEingehalten: " + konfig.IstMindestdickeBauteileEingehalten);
                    Logging.Write("<br>IstMindestrandabstandBeanspruchungsrichtungEingehalten: " + konfig.IstMindestrandabstandBeanspruchungsrichtungEingehalten);
                    Logging.Write("<br>IstErforderlicherAchsabstandEingehalten: " + konfig.IstErforderlicherAchsabstandEingehalten);
                    Logging.Write("<br>IstSeitlicherMindestrandabstandEingehalten: " + konfig.IstSeitlicherMindestrandabstandEingehalten);
                    Logging.Write("<br>IstMindestwanddickeEingehalten: " + konfig.IstMindestwanddickeEingehalten);
                    Logging.Write("<br>IstVorgabeBewehrungUnterschritten: " + konfig.IstVorgabeBewehrungUnterschritten);
                    Logging.Write("<br>IstVorgabeBewehrungÜberschritten: " + konfig.IstVorgabeBewehrungÜberschritten);
                }
                Logging.Write("<br>IstDornKonfigGültig: " + konfig.IstDornKonfigGültig);
                Logging.Write("<br>");
            }
        }
        #endregion
        #endregion
    }
}
