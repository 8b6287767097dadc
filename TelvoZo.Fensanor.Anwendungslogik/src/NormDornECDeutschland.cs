/*
 * Runs two per-dowel checks for the German Eurocode variant on the dowel at index id of a
 * DornKonfiguration: a punching-shear check and a shear-force check over the dowel's tributary
 * width. Both first recompute the dowel's total reinforcement areas. They write intermediate
 * values such as dm, kappa, rhoL, perimeter, resistance and widths back onto the dowel and the
 * configuration. They then compare the resistance with a design force chosen by KonfigTyp. The
 * punching check can hand the dowel over to the shear check through its
 * istQuerkraftnachweisErforderlich out value. Private static helpers supply kappa, rhoL, required
 * rhoL and bar areas.
 */
using System;
using System.Linq;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    public sealed class NormDornECDeutschland : TemplateNormDornEC
    {
        #region Öffentliche Methoden

        /// <summary>
        /// Returns false early, with istQuerkraftnachweisErforderlich true, when the punching width
        /// c does not fit between neighbours or edges. Otherwise it computes VRdc_DurchstQuer and
        /// applies four spacing and layout conditions.
        /// </summary>
        public override bool IstDurchstanznachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, int id, out bool istQuerkraftnachweisErforderlich, out bool flagErhöheBewehrungNichtMehr)
        {
            if (fuge == null)
                throw new ArgumentNullException("fuge ist null");
            if (lastverlauf == null)
                throw new ArgumentNullException("lastverlauf ist null");
            if (dornKonfig == null)
                throw new ArgumentNullException("dornKonfig ist null");

            bool istDurchstanznachweisEingehalten = false;
            // This flag becomes true only when the resistance suffices but a spacing or layout
            // condition fails.
            flagErhöheBewehrungNichtMehr = false;

            // lc_mm is the product's minimum distance. It serves as the loaded length in c and in
            // the perimeter u.
            float lc_mm = dornKonfig.dorne[id].dornProdukt.mindestabstand.lc_mm;

            // Totals are recomputed on every call, overwriting any earlier values on the dowel's
            // reinforcement.
            dornKonfig.dorne[id].bewehrung.AsxGesamt_qmm = BerechneAsGesamt(dornKonfig.dorne[id].bewehrung.Asx1Anzahl, dornKonfig.dorne[id].bewehrung.Asx1Durchmesser,
                                                       dornKonfig.dorne[id].bewehrung.Asx2Anzahl, dornKonfig.dorne[id].bewehrung.Asx2Durchmesser);
            dornKonfig.dorne[id].bewehrung.AsyGesamt_qmm = BerechneAsGesamt(dornKonfig.dorne[id].bewehrung.Asy1Anzahl, dornKonfig.dorne[id].bewehrung.Asy1Durchmesser,
                                                              dornKonfig.dorne[id].bewehrung.Asy2Anzahl, dornKonfig.dorne[id].bewehrung.Asy2Durchmesser);
            #region EN 1992-1-1 : 2010 | DIN EN 1992-1-1/NA : 2011 | Technische Lieferbedingungen / National Annex

            //2 Normative Verweisungen
            //4.3.1 Institutional regulations for monitoring and control of concrete produktion and for concrete with special requirements
            //10.9.3 Reinforcement of joint edges - NCI-Zu-10.9.3(2)
            //12.6.3 Designated methods - Durchstanzwiderstand von nicht mit Querkraftbewehrung versehenen Platten
            #endregion

            dornKonfig.dorne[id].VRdc_DurchstQuer = 0;

            ////Statische Nutzhöhe in beide Richtungen gleich -> nicht korrekt aber Nebenlagen der Bewehrung werden nicht berücksichtigt
            float h_mm = fuge.PlattendickeMaßgebend_mm;
            // Example: h = 250, side cover 30 and Asx1 diameter 12 give dm = 208 mm.
            dornKonfig.dorne[id].dm = h_mm - fuge.BetondeckungSeitlich_mm - dornKonfig.dorne[id].bewehrung.Asx1Durchmesser;//-> dm=EN 1992-1-1 : 12.6.3-(1)
            //3.2.1 Streckgrenze von Betonstahl-> Bemessungswert der Streckgrenze -> fyd=EN1992-1-1:8.2.3-(1)2 -> Wert ist für Betonstahl 500 an der Streckgrenze (nicht verfestigt), der für die Berechnung der Querbiegemomente im Fugenquerschnitt angesetzt wird
            dornKonfig.dorne[id].kappaDurchstanzen = BerechneKappa(dornKonfig.dorne[id].dm);
            float fyk = 500;// 500      //EN1992-1-1:3.2.2-(2) -> normale Duktilität -> Betonstahl
            float yM = 1.4f;            //Tabelle 2.1DE

            // Example: lc = 100 and dm = 208 give c = 932 mm, stored as the dowel's by.
            float c = lc_mm + 4 * dornKonfig.dorne[id].dm;
            dornKonfig.dorne[id].by = c;

            // Querkraftnachweis ist erforderlich, wenn Dorne näher zueinander als lc + 4 * dm stehen.
            bool istQuerkraftnachweisErforderlich1 = c > dornKonfig.dorne[id].Achsabstand_mm ? true : false;
            // A second trigger fires when c exceeds twice the edge distance, meaning the width
            // would not fit at the edge.
            bool istQuerkraftnachweisErforderlich2 = c > dornKonfig.dorne[id].AchsabstandRand_mm * 2 ? true : false;

            // An edge distance of 0 switches the edge trigger off entirely.
            if (dornKonfig.dorne[id].AchsabstandRand_mm == 0)
            {
                istQuerkraftnachweisErforderlich2 = false;
            }

            // The check continues only if the spacing trigger is off (or this is the last dowel,
            // whose Achsabstand_mm has no right neighbour) and the edge trigger is off. Example: c
            // = 932 with spacing 800 at an inner dowel returns false here.
            if (!((id == dornKonfig.dorne.Count - 1 || istQuerkraftnachweisErforderlich1 == false) &&
                istQuerkraftnachweisErforderlich2 == false))
            {
                istQuerkraftnachweisErforderlich = true;
                istDurchstanznachweisEingehalten = false;
                return istDurchstanznachweisEingehalten;
            }


            istQuerkraftnachweisErforderlich = false;

            // b = side cover + 2·dm, stored as bx, is the width used for the transverse ratio
            // rhoLy.
            float b = fuge.BetondeckungSeitlich_mm + 2 * dornKonfig.dorne[id].dm;
            dornKonfig.dorne[id].bx = b;
            //Querschnitt liegt vor
            dornKonfig.dorne[id].rhoLx = dornKonfig.dorne[id].bewehrung.AsxGesamt_qmm / (c * dornKonfig.dorne[id].dm);
            dornKonfig.dorne[id].rhoLy = dornKonfig.dorne[id].bewehrung.AsyGesamt_qmm / (b * dornKonfig.dorne[id].dm);


            // BerechneRhoL also stores fcd and fyd on the configuration as a side effect.
            dornKonfig.dorne[id].rhoL = BerechneRhoL(dornKonfig, fuge.Fck, fyk, dornKonfig.dorne[id].rhoLx, dornKonfig.dorne[id].rhoLy);

            // Tragfähigkeit des Fugenquerschnitts
            //: Maßgebend ist der kritische Rundschnitt u Gl. (NA.24)
            dornKonfig.dorne[id].u = Convert.ToSingle(2 * fuge.BetondeckungSeitlich_mm + lc_mm + 2 * Math.PI * dornKonfig.dorne[id].dm);

            // VRdc = 0.12κ·(100·ρL·fck)^(1/3)·dm·u/(1.4·1000). Example: κ 1.98, ρL 0.005, fck 30
            // give 2.466; with dm 208 and u ≈ 1467 the result is ≈ 127.7.
            float c0 = 0.12f * dornKonfig.dorne[id].kappaDurchstanzen;
            float c1 = 100 * dornKonfig.dorne[id].rhoL * fuge.Fck;
            float c2 = 1.0f / 3f;
            float c3 = Convert.ToSingle(Math.Pow(c1, c2));
            dornKonfig.dorne[id].VRdc_DurchstQuer = c0 * c3 * dornKonfig.dorne[id].dm * (dornKonfig.dorne[id].u / (yM * 1000));//  -> [kN]  (Gl.NA-24.2)

            // For any KonfigTyp other than the three listed, vEd stays 0.
            float vEd = 0;
            if (konfigTyp == KonfigTyp.GleicheDorne_KonstAbstand) { vEd = dornKonfig.MaxVEd; }
            if (konfigTyp == KonfigTyp.GleicheDorne_VarAbstand) { vEd = dornKonfig.MaxVEd; }
            if (konfigTyp == KonfigTyp.UnterschDorne_KonstAbstand) { vEd = dornKonfig.dorne[id].VEd; }
            istDurchstanznachweisEingehalten = dornKonfig.dorne[id].VRdc_DurchstQuer >= vEd ? true : false;
            if (istDurchstanznachweisEingehalten)
            {
                // aus dem Dübelkatalog entnommen, max. Randabstand = Mindestabstand aus dem Dübelkatalog
                float d = dornKonfig.dorne[id].bewehrung.Asx1Durchmesser;
                // e is the product's actual minimum distance for this joint type. Lc1 then
                // averages it with the Asx1 bar diameter.
                float e = 0f;
                if (fugenTyp == FugenTyp.LängsUndQuerverschieblich)
                    e = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichQ_mm;
                else
                    e = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichN_mm;

                dornKonfig.dorne[id].Lc1_mm = (e + d) / 2;
                // Condition 1: half of c must exceed Lc1.
                bool IstMindestachsabstandEingehalten1 = c / 2 > dornKonfig.dorne[id].Lc1_mm ? true : false;


                bool IstMindestachsabstandEingehalten2_LayoutFehler = false;
                bool IstMindestachsabstandEingehalten3 = false;

                // The second-group width depends on AsxAnzahlGesamt/2. For 4 bars of diameter 10
                // it is 2·(20+10+5)+25 = 95. For 6 bars it is 2·(20+10+50+5)+25 = 195. With fewer
                // than 2 bars it is 0.
                float gsx1Weite = 2 * dornKonfig.dorne[id].Lc1_mm;

                float gsx2Weite = 0;
                if (dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2 == 1)
                {
                    gsx2Weite = 25;
                }
                if (dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2 == 2)
                {
                    gsx2Weite = 2 * (20 + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser / 2f);//20 mm Kleines Mass   //20/2=10
                    gsx2Weite += 25; //Gewindestangenabstand auf Biegebemessung hin, Abstand 5cm skizzieren
                }
                if (dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2 >= 3)
                {
                    gsx2Weite = 2 * (20 // 20 mm Mindestabstand nach Gstb-Statik von 2015
                       + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser
                       + ((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt - 4) / 2 * 50
                       + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser / 2f));
                    gsx2Weite += 25;
                }
                // This configuration-level width is overwritten by each dowel checked; the last
                // call wins.
                dornKonfig.BreiteAsxGesamt = gsx1Weite + gsx2Weite;
                // Condition 4: c must exceed the whole reinforcement width.
                bool IstMindestachsabstandEingehalten4 = c > gsx1Weite + gsx2Weite ? true : false; //true: bei Dorne mit 2 Zylinderkopfschrauben innerhalb der eigentlichen Bewehrung -> nachgerechnet für weite=59
                // Condition 3: for every dowel but the last, c may not exceed the spacing to the
                // next dowel.
                IstMindestachsabstandEingehalten3 = (id != dornKonfig.dorne.Count - 1) ? c <= dornKonfig.dorne[id].Achsabstand_mm : true;  //true: bei letztem Dorn
                // Condition 2: for the first and last dowels, half of c must fit within the edge
                // distance.
                IstMindestachsabstandEingehalten2_LayoutFehler = (id == 0 || id == dornKonfig.dorne.Count - 1) ? (c / 2 <= dornKonfig.dorne[id].AchsabstandRand_mm) : true;   //true: bei inneren Dornen

                // All four conditions must hold. Otherwise the result turns false and
                // flagErhöheBewehrungNichtMehr is set, while the shear check is still reported as
                // not required.
                if (IstMindestachsabstandEingehalten1 == true
                    && IstMindestachsabstandEingehalten4 == true
                    && IstMindestachsabstandEingehalten3 == true
                    && IstMindestachsabstandEingehalten2_LayoutFehler == true)
                {
                    // IstAchsabstandEingehalten belongs to the configuration, so each dowel's call
                    // overwrites it.
                    dornKonfig.IstAchsabstandEingehalten = true;
                    istQuerkraftnachweisErforderlich = false;
                }
                else
                {
                    istQuerkraftnachweisErforderlich = false;
                    dornKonfig.IstAchsabstandEingehalten = false;
                    istDurchstanznachweisEingehalten = false;
                    flagErhöheBewehrungNichtMehr = true;
                }
            }


            // This final comparison can only turn a true result into false. It uses MaxVEd when
            // Helper reports equal dowels at constant spacing, and the dowel's own VEd otherwise.
            bool sindDorneGleich = Helper.SindDorneGleichUndAbständeKonstant(konfigTyp);
            bool VRd_Eingehalen = dornKonfig.dorne[id].VRdc_DurchstQuer >= dornKonfig.dorne[id].VEd ? true : false;
            if (sindDorneGleich)
            {
                VRd_Eingehalen = dornKonfig.dorne[id].VRdc_DurchstQuer >= dornKonfig.MaxVEd ? true : false;
            }
            if (istDurchstanznachweisEingehalten)
            {
                istDurchstanznachweisEingehalten = VRd_Eingehalen;
            }
            return istDurchstanznachweisEingehalten;
        }
        #endregion

        #region Private Methoden
        /// <summary>
        /// κ = 1 + √(200/dm), capped at 2. dm = 200 gives 2 and dm = 800 gives 1.5. Any dm of 0 or
        /// less throws before the square root is taken.
        /// </summary>
        private static float BerechneKappa(float dm)
        {
            if (dm <= 0)
            {
                throw new DivideByZeroException();
            }
            float a = Convert.ToSingle(Math.Sqrt(200 / dm));
            float b = 1 + a;
            float c = Convert.ToSingle(Math.Min(b, 2.0));
            return c;
        }

        /// <summary>
        /// Returns the geometric mean of rhoLx and rhoLy, capped at min(0.5·fcd/fyd, 0.02). For fck
        /// 30 this gives fcd 17, fyd ≈ 434.8 and a cap of ≈ 0.0196; for fck 35 the cap is 0.02.
        /// </summary>
        private static float BerechneRhoL(DornKonfiguration dornKonfig, float fck, float fyk, float rhoLx, float rhoLy)
        {
            //EN1992-1-1 :2010
            //: Bestimmung des Bemessungswerte des Durchstanzwiderstandes ohne Durchstanzbewehrung nach dem Kontrollschnitt, der im Abstand 2d von der belasteten Fläche verläuft,
            dornKonfig.fcd = 0.85f * fck / 1.5f;  //EN 1992-1-1 :2010 2.0 Normative Verweisungen           
            dornKonfig.fyd = fyk / 1.15f;         //EN1992-1-1:8.2.3-(1)2 -> Wert ist für Betonstahl 500 an der Streckgrenze (nicht verfestigt), der für die Berechnung der Querbiegemomente im Fugenquerschnitt angesetzt wird
            float c = Convert.ToSingle(Math.Sqrt(rhoLx * rhoLy));  // 1.2
            float d = Convert.ToSingle(0.5 * dornKonfig.fcd / dornKonfig.fyd);
            float e = Convert.ToSingle(Math.Min(d, 0.02));
            float rhoL = Convert.ToSingle(Math.Min(c, e));

            return rhoL;
        }

        /// <summary>
        /// Shear check over the dowel's tributary width bQS. If the required ratio exceeds 0.02, it
        /// fails without recomputing the resistance. Otherwise it computes VRdc and passes only if
        /// the reinforcement width fits inside bQS.
        /// </summary>
        public override bool IstQuerkraftnachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, 
                                                             int id, out bool bewehrungsgradErfRhoLÜberschritten)
        {
            if (fuge == null)
                throw new ArgumentNullException("fuge ist null");
            if (lastverlauf == null)
                throw new ArgumentNullException("lastverlauf ist null");
            if (dornKonfig == null)
                throw new ArgumentNullException("dornKonfig ist null");

            bool istDurchstanznachweisEingehalten = false;

            dornKonfig.dorne[id].bewehrung.AsxGesamt_qmm = BerechneAsGesamt(dornKonfig.dorne[id].bewehrung.Asx1Anzahl, dornKonfig.dorne[id].bewehrung.Asx1Durchmesser,
                                                       dornKonfig.dorne[id].bewehrung.Asx2Anzahl, dornKonfig.dorne[id].bewehrung.Asx2Durchmesser);
            dornKonfig.dorne[id].bewehrung.AsyGesamt_qmm = BerechneAsGesamt(dornKonfig.dorne[id].bewehrung.Asy1Anzahl, dornKonfig.dorne[id].bewehrung.Asy1Durchmesser,
                                                              dornKonfig.dorne[id].bewehrung.Asy2Anzahl, dornKonfig.dorne[id].bewehrung.Asy2Durchmesser);
            //OhneQuerkraftbewehrung
            float maxBetondeckung = Convert.ToSingle(Math.Max(fuge.BetondeckungOben_mm, fuge.BetondeckungUnten_mm));
            //-> NC-Punkt zu M-Fuge       
            float plattendickeh = fuge.PlattendickeMaßgebend_mm;
            // Effective depth uses the larger of top and bottom cover. Example: h 250, covers 30
            // and 35, bar 12 give d = 209.
            float d = plattendickeh - maxBetondeckung - dornKonfig.dorne[id].bewehrung.Asx1Durchmesser / 2f;
            // Annahme Lc1: nicht offiziell in NC
            float lc1 = 0;
            // Basis ist die vom Dornhersteller EHE – Abstandsmontagesystem definierte Breite dmin
            if (fugenTyp == FugenTyp.LängsUndQuerverschieblich)
                lc1 = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichQ_mm;
            else
                lc1 = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichN_mm;
            // Tributary width: the first dowel takes its edge distance plus half its spacing, and
            // the last takes half the previous spacing plus its edge distance. An inner dowel
            // takes half of each adjacent spacing, e.g. spacings 600 and 800 give 700.
            float ab = 0;

            // A one-dowel list takes this branch, adding half of its own Achsabstand_mm to the
            // edge distance.
            if (id == 0)
            {
                ab = dornKonfig.dorne[id].AchsabstandRand_mm + dornKonfig.dorne[id].Achsabstand_mm / 2f;
            }
            else if ((id == dornKonfig.dorne.Count - 1) && dornKonfig.dorne.Count >= 2)
            {
                ab = dornKonfig.dorne[id - 1].Achsabstand_mm / 2f + dornKonfig.dorne[id].AchsabstandRand_mm;
            }
            else
            {
                ab = dornKonfig.dorne[id - 1].Achsabstand_mm / 2f + dornKonfig.dorne[id].Achsabstand_mm / 2f;
            }
            float bQS = ab;
            // The coefficient 0.1 is used both in BerechneErfRhoL and in the resistance below.
            float faktorC = 0.1f; //NC-Punkt 10
            dornKonfig.dorne[id].kappaQuerkraft = BerechneKappa(d);
            //BSp in überkritischer Fuge immer maxVEd
            float vEd = 0;
            // Same design-force choice as in the punching check; any other KonfigTyp leaves vEd at
            // 0.
            if (konfigTyp == KonfigTyp.GleicheDorne_KonstAbstand) { vEd = dornKonfig.MaxVEd; }
            if (konfigTyp == KonfigTyp.GleicheDorne_VarAbstand) { vEd = dornKonfig.MaxVEd; }
            if (konfigTyp == KonfigTyp.UnterschDorne_KonstAbstand) { vEd = dornKonfig.dorne[id].VEd; }
            // Solves the resistance formula backwards for the ratio needed to carry vEd, and
            // reports whether it exceeds 0.02.
            dornKonfig.dorne[id].erfRhoL = BerechneErfRhoL(fuge, vEd, dornKonfig.dorne[id].kappaQuerkraft, bQS, d, out bewehrungsgradErfRhoLÜberschritten);

            //Nachweis Querkraft
            float rhol = 0;
            bool flag_U3BzwlacInIst = false;
            float lcIst_mm = 0;
            float lc1Breite_mm = 0;
            float lc4Breite_mm = 0;
            float leifuerrhoLruecklage = 0;
            float rhoLGesamt = 0;
            float VRdc_nachwRAtr = 0;
            float VRd_c_nach_rAtr = 0;
            // Here VRdc_DurchstQuer keeps whatever value it already had, and the result stays
            // false.
            if (bewehrungsgradErfRhoLÜberschritten == true)
            {
                istDurchstanznachweisEingehalten = false;
            }
            else
            {
                // rhol is the area of one Asx1 bar. It is multiplied by AsxAnzahlGesamt below, so
                // every longitudinal bar counts at the Asx1 diameter.
                rhol = BerechneAs1(dornKonfig.dorne[id].bewehrung.Asx1Durchmesser);
                lcIst_mm = dornKonfig.dorne[id].bewehrung.Asx1Durchmesser;
                // Lc1 averages the product's actual minimum distance with the Asx1 diameter, as in
                // the punching check.
                dornKonfig.dorne[id].Lc1_mm = (lc1 + lcIst_mm) / 2;
                lc1Breite_mm = 2 * dornKonfig.dorne[id].Lc1_mm; ////dis Distanz zwischen zwei Bolzenachsen nicht kleiner als 2 * Lc1
                lc4Breite_mm = 0;
                // Same second-group width rule as in the punching check.
                if ((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2) == 1)
                {
                    lc4Breite_mm = 25;
                }
                if ((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2) == 2)
                {
                    lc4Breite_mm = 2 * (20 + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser / 2f); ////20 mm Kleines Mass   //20/2=10
                    lc4Breite_mm += 25; ////Gewindestangenabstand auf Biegebemessung hin, Abstand 5cm skizzieren
                }
                if ((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2) >= 3)
                {
                    lc4Breite_mm = 2 * (20 + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser + (((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt - 4) / 2) * 50 + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser / 2f));
                    lc4Breite_mm += 25;
                }
                // The reinforcement fits only if bQS strictly exceeds its total width; the result
                // is also stored as IstAsx2InnerhalbVonBw.
                flag_U3BzwlacInIst = bQS > lc1Breite_mm + lc4Breite_mm ? true : false;  ////true wenn: dis > lc1Breite + lc4Breite_mm
                dornKonfig.BreiteAsxGesamt = lc1Breite_mm + lc4Breite_mm; ////   Breite AsxGesamt
                dornKonfig.IstAsx2InnerhalbVonBw = flag_U3BzwlacInIst;

                // ρ = n·A1/(bQS·d), the provided longitudinal ratio over the tributary section.
                leifuerrhoLruecklage = (rhol * dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt) / (bQS * d);
                rhoLGesamt = faktorC * dornKonfig.dorne[id].kappaQuerkraft;
                VRdc_nachwRAtr = 100 * leifuerrhoLruecklage * fuge.Fck;
                // This variable first holds the exponent 1/3 and is then reused for 0.1·κ.
                VRd_c_nach_rAtr = 0.333333343f;
                VRdc_nachwRAtr = Convert.ToSingle(Math.Pow(VRdc_nachwRAtr, VRd_c_nach_rAtr));
                VRd_c_nach_rAtr = rhoLGesamt * 1;
                // VRdc = 0.1κ·(100ρ·fck)^(1/3)·bQS·d/1000. Example: κ 1.98, ρ 0.005, fck 30, bQS
                // 700, d 209 give ≈ 71.4.
                dornKonfig.dorne[id].VRdc_DurchstQuer = VRd_c_nach_rAtr * VRdc_nachwRAtr * bQS * d;
                dornKonfig.dorne[id].VRdc_DurchstQuer /= 1000f;

                if (flag_U3BzwlacInIst == true)
                {
                    istDurchstanznachweisEingehalten = true;
                    dornKonfig.IstAchsabstandEingehalten = true;
                }
                else
                {
                    // If the width does not fit, the resistance is zeroed and the spacing flag
                    // cleared.
                    dornKonfig.dorne[id].VRdc_DurchstQuer = 0;
                    istDurchstanznachweisEingehalten = false;
                    dornKonfig.IstAchsabstandEingehalten = false;
                }
            }
            // Same final narrowing as in the punching check: it only turns a true result into
            // false.
            bool sindDorneGleich = Helper.SindDorneGleichUndAbständeKonstant(konfigTyp);

            bool VRd_Eingehalen = dornKonfig.dorne[id].VRdc_DurchstQuer >= dornKonfig.dorne[id].VEd ? true : false;
            if (sindDorneGleich)
            {
                VRd_Eingehalen = dornKonfig.dorne[id].VRdc_DurchstQuer >= dornKonfig.MaxVEd ? true : false;
            }
            if (istDurchstanznachweisEingehalten)
            {
                istDurchstanznachweisEingehalten = VRd_Eingehalen;
            }
            return istDurchstanznachweisEingehalten;
        }

        /// <summary>
        /// Inverts the resistance formula: ρ = (V·1000/(0.1κ·bw·dm))³/(100·fck), capped at 0.02.
        /// Example: V 71.4, κ 1.98, bw 700, dm 209 give ≈ 0.005. A zero bw or dm with nonzero V
        /// gives infinity and sets the flag.
        /// </summary>
        private static float BerechneErfRhoL(Fuge fuge, float maxVEd, float kappa, float bw, float dm, out bool bewehrungsgradÜberschritten)
        {
            float erfRhoL;
            float c = maxVEd * 1000;
            float d = 0.1f * kappa * bw * dm; ////C - Wert;
            float e = c / d;
            float f = Convert.ToSingle(Math.Pow(e, 3));
            float g = 100 * fuge.Fck;
            float h = f / g;
            erfRhoL = Convert.ToSingle(Math.Min(h, 0.02));
            if (h > 0.02)
            {
                bewehrungsgradÜberschritten = true;
            }
            else
            {
                bewehrungsgradÜberschritten = false;
            }
            return erfRhoL;
        }

        /// <summary>
        /// Sums π·d²/4·count for both bar groups. Example: 4 × Ø12 plus 2 × Ø10 gives ≈ 452.4 +
        /// 157.1 = 609.5 mm².
        /// </summary>
        private static float BerechneAsGesamt(float as1Anzahl, float as1Durchmesser, float as2Anzahl, float as2Durchmesser)
        {
            float as1Gesamt = Convert.ToSingle(Math.PI * (as1Durchmesser * as1Durchmesser) * as1Anzahl / 4);
            float as2Gesamt = Convert.ToSingle(Math.PI * (as2Durchmesser * as2Durchmesser) * as2Anzahl / 4);
            return as1Gesamt + as2Gesamt;
        }
        /// <summary>
        /// Area of a single bar, π·d²/4; Ø12 gives ≈ 113.1.
        /// </summary>
        private static float BerechneAs1(float as1Durchmesser)
        {
            float as1Gesamt = Convert.ToSingle(Math.PI * (as1Durchmesser * as1Durchmesser) / 4);
            return as1Gesamt;
        }

        #endregion

    }
}
