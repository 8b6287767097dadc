#region Using-Anweisung
using System;
using System.Linq.Expressions;
using TelvoZo.Fensanor.Datenzugriff;
using TelvoZo.Fensanor.Datenmodell;
#endregion

namespace TelvoZo.Fensanor.Anwendungslogik
{
    /// <summary>
    /// Aufgabe dieser abstrakten Klasse ist die Anwendung der Norm (SIA). Die Klasse liegt 
    /// auf der Anwendungslogikebene und ist so ausgelegt dass ich von dieser Klasse einige
    /// Strategien ableiten, die jeder für sich durch Polymorphie zur Laufzeit verschiedene 
    /// Verhaltensweisen anwenden können. 
    /// </summary>
    [Serializable]
    public abstract class StrategyNormDorn
    {
        #region Konstante
        private const float eps = 0.1F;
        #endregion
        #region Methoden

        /// <summary>
        /// Die abstrakte Methode überprüft den Nachweis auf Einhaltung des Durchstanznachweis 
        /// gem. Norm SIA 262
        /// </summary>
        /// <param name="fuge"></param>
        /// <returns></returns>
        public abstract Boolean IstDurchstanznachweisEingehalten(Fuge fuge,Lastverlauf lastverlauf, DornKonfiguration dornKonfig,KonfigTyp konfigTyp,FugenTyp fugenTyp,Int32 id, out Boolean istQuerkraftnachweisErforderlich,out Boolean flagErhöheBewehrungNichtMehr);

        /// <summary>
        /// Die abstrakte Methode überprüft einen Querkraftnachweis gem. SIA-Norm 262
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="lastverlauf"></param>
        /// <returns></returns>
        public abstract Boolean IstQuerkraftnachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, Int32 id, out Boolean bewehrungsgradErfRhoLÜberschritten);
        
        /// <summary>
        /// Der Abstand der Aufhängebewehrung ist laut Norm  zwingen einzuhalten und darf nicht überschritten werden.
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="dornKonfig"></param>
        /// <param name="fugenTyp"></param>
        /// <param name="id"></param>
        /// <param name="vorgabe"></param>
        /// <returns></returns>
        public Boolean IstAchsabstandAufhängebewehrungEingehalten(Fuge fuge, DornKonfiguration dornKonfig,FugenTyp fugenTyp, Int32 id, Vorgabe vorgabe)
        {
            Boolean eingehalten;
            Single lc = 0.0F;

            // Ermittelt den Mindestabstand vom fugenrand in Abhängigkeit von der FugenTyp
            if (fugenTyp == FugenTyp.LängsUndQuerverschieblich) 
            {
                // Writes the joint-type specific value back into the shared product data, so lc_mm
                // changes for every caller that reads this product afterwards.
                dornKonfig.dorne[id].dornProdukt.mindestabstand.lc_mm = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichQ_mm;
            }
            else
            {
                dornKonfig.dorne[id].dornProdukt.mindestabstand.lc_mm = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichN_mm;
            }

            lc = dornKonfig.dorne[id].dornProdukt.mindestabstand.lc_mm;

            Single mindestabstandVorhanden;
            
            // Ermittelt den zur validierung verwendeten Mindestabstand
            if (vorgabe.mindestabstandVorhanden.lc_mm > 0.0F)
            {
                mindestabstandVorhanden = vorgabe.mindestabstandVorhanden.lc_mm;
            }
            else
            {
                // Without a preset available distance the product's actual lc for this joint type
                // is available, so only a larger preset minimum below can fail the check.
                mindestabstandVorhanden = lc;
            }

            // Ist die Dornmarkierung in Gebrauch so  wird vorgabe.mindestabstand.lc_mm verwendet
            if (vorgabe.mindestabstand.lc_mm > 0.0F)
            {
                // A positive preset minimum overrides the product value computed above, but lc_mm
                // in the product has already been overwritten.
                lc = vorgabe.mindestabstand.lc_mm;
            }

            // Das Ergebnis wird an der Vorhanden Variable zugewiesen
            if (mindestabstandVorhanden >= lc) 
            {
                eingehalten = true;
            }
            else
            {
                eingehalten = false;
            }

            return eingehalten;
        }

        /// <summary>
        /// Die Mindestdicke der Bauteile wird anhand der Plattendicke und der Bewehrung validiert.
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="dornKonfig"></param>
        /// <param name="id"></param>
        /// <param name="vorgabe"></param>
        /// <returns></returns>
        public Boolean IstMindestdickeBauteileEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Int32 id, Vorgabe vorgabe)
        {
            Boolean eingehalten;
            Single platteDicke_mm = fuge.PlattendickeMaßgebend_mm;
            Single hmin_mm = dornKonfig.dorne[id].dornProdukt.mindestabstand.hmin_mm;
            Single ADm = 0.0F;

            // Diameters outside 8 to 25 mm match neither range, leaving
            // ADm at 0 so only bar diameters and cover count.
            if (dornKonfig.dorne[id].bewehrung.Asx1Durchmesser >= 8.0F & dornKonfig.dorne[id].bewehrung.Asx1Durchmesser <= 16.0F)
            {
                 // Example: Asx1 12 mm gives ADm 48 mm; with AsxDurchmesserGesamt 24 mm and 30 mm
                 // cover top and bottom the required slab is 48 + 48 + 60 = 156 mm.
                 ADm = 4.0F * dornKonfig.dorne[id].bewehrung.Asx1Durchmesser;
            }
            if (dornKonfig.dorne[id].bewehrung.Asx1Durchmesser > 16.0F & dornKonfig.dorne[id].bewehrung.Asx1Durchmesser <= 25.0F)
            {
                ADm = 7.0F * dornKonfig.dorne[id].bewehrung.Asx1Durchmesser;
            }

            Single platteDickeVorhanden_mm = ADm + (2.0F * dornKonfig.dorne[id].bewehrung.AsxDurchmesserGesamt + fuge.BetondeckungOben_mm + fuge.BetondeckungUnten_mm);

            // The tolerance eps lets a slab up to 0.1 mm thinner than required still pass.
            Boolean gleich = (System.Math.Abs(platteDicke_mm - platteDickeVorhanden_mm) < eps);
            Boolean größer = (platteDicke_mm >= platteDickeVorhanden_mm);
            Boolean tmp = (gleich || größer);
            
            Boolean gleich1 = (System.Math.Abs(platteDicke_mm - hmin_mm) < eps);
            Boolean größer1 = (platteDicke_mm >= hmin_mm);
         
             
            // The slab must satisfy both the reinforcement-based thickness and the product minimum
            // hmin.
            if (((gleich1 || größer1) && tmp) == true)
            {
                eingehalten = true;
            }
            else
            {
                eingehalten = false;
            }
         

            return eingehalten;
        }

        /// <summary>
        /// Der Mindestrandabstand in Beanspruchungsrichtung wird anhangs der Plattenstärke und der maximale 
        /// Randabstand ermittelt und validiert.
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="dornKonfig"></param>
        /// <param name="id"></param>
        /// <param name="vorgabe"></param>
        /// <returns></returns>
        public Boolean IstMindestrandabstandBeanspruchungsrichtungEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Int32 id, Vorgabe vorgabe)
        {
            Boolean eingehalten;
            Single aR1 = dornKonfig.dorne[id].dornProdukt.mindestabstand.aR1_mm;
            Single mindestabstandVorhanden;

            // Ermittelt den zur validierung verwendeten Mindestabstand
            if (vorgabe.mindestabstandVorhanden.aR1_mm > 0.0F)
            {
                mindestabstandVorhanden = vorgabe.mindestabstandVorhanden.aR1_mm;
            }
            else
            {
                // Without a preset the actual edge axis distance of this dowel is used.
                mindestabstandVorhanden = dornKonfig.dorne[id].AchsabstandRand_mm;
            }

            // Ist die Dornmarkierung in Gebrauch so  wird vorgabe.mindestabstand.aR1_mm verwendet
            if (vorgabe.mindestabstand.aR1_mm > 0.0F)
            {
                // A positive preset replaces the product minimum aR1.
                aR1 = vorgabe.mindestabstand.aR1_mm;
            }


            // Only the first and last dowel in the list lie at a joint edge; the check assumes
            // dorne is ordered along the joint.
            Boolean dornIstLinksRechts = id == 0 || id == dornKonfig.dorne.Count - 1;
            if (mindestabstandVorhanden >= aR1) 
            {
                eingehalten = true;
            }
            else
            {
                eingehalten = false;
                // For inner dowels a shortfall is always accepted, so this method can only fail
                // for the two outermost dowels.
                if (!dornIstLinksRechts) 
                { 
                    // Mindestabstand gilt nicht für innere Dorne
                    eingehalten = true;
                }

            }

            return eingehalten;
        }

        /// <summary>
        /// Die seitlichen Randabstände werden in Abhängigkeit der bewehrung ermittelt und
        /// validiert.
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="fugenTyp"></param>
        /// <param name="dornKonfig"></param>
        /// <param name="id"></param>
        /// <param name="vorgabe"></param>
        /// <returns></returns>
        public Boolean IstSeitlicherMindestrandabstandEingehalten(Fuge fuge,FugenTyp fugenTyp, DornKonfiguration dornKonfig, Int32 id,Vorgabe vorgabe)
        {
            Boolean eingehalten; 
            // Die Randabstände für Quer- und Nebenfuge werden an die Variable min zugewiesen
            Single min = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichN_mm;
            if (fugenTyp == FugenTyp.LängsUndQuerverschieblich) // Querfuge 
            {
                min = dornKonfig.dorne[id].dornProdukt.mindestabstand.lcWirklichQ_mm;
            }
           
            Single randAbstand = 0;


            // Integer division counts loops as pairs of bars: 0 or 1 bar give case 0, 2 or 3 give
            // case 1, 4 or 5 give case 2, so an odd bar count is rounded down.
            switch (dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2)
            {
                case 0:// keine Anschlaufung 

                    break;
                case 1:// 1 Anschlaufung

                    randAbstand = fuge.BetondeckungSeitlich_mm;
                    break;
                case 2:// 2 Anschlaufungen
                    // For two loops the outer loop adds 20 mm plus one and a half times the Asx2
                    // diameter, e.g. Asx2 10 mm gives 20 + 10 + 5 = 35 mm before cover.
                    randAbstand = 20.0F + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser + (dornKonfig.dorne[id].bewehrung.Asx2Durchmesser/ 2.0F);
                    randAbstand += fuge.BetondeckungSeitlich_mm;
                    break;
                default:
                    // Reached only when half the bar count is 3 or more, so the guard never breaks
                    // here. Example with 6 bars, Asx2 12 mm and side cover 30 mm: 20 + 12 + ((6 -
                    // 4) / 2) * 50 + 6 = 88 mm, plus 30 mm cover gives 118 mm before Lc1 is added.
                    if (dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt / 2 < 3)
                        break;
                    // restliche Anschlaufungen wenn N>4
                    randAbstand = 20.0F + dornKonfig.dorne[id].bewehrung.Asx2Durchmesser + (((dornKonfig.dorne[id].bewehrung.AsxAnzahlGesamt - 4) / 2) * 50) + (dornKonfig.dorne[id].bewehrung.Asx2Durchmesser / 2.0F);
                    randAbstand += fuge.BetondeckungSeitlich_mm;

                    break;
            }
            
            Single mindestabstandVorhanden = dornKonfig.dorne[id].AchsabstandRand_mm;
            Single mindestabstand = dornKonfig.dorne[id].dornProdukt.mindestabstand.aR1_mm;
            
            // Plus Lc1 da Achsabstand
            randAbstand += dornKonfig.dorne[id].Lc1_mm;

            Boolean gleich = (System.Math.Abs(mindestabstandVorhanden - randAbstand) < eps);
            Boolean größer = (mindestabstandVorhanden >= randAbstand);
            Boolean tmp = (gleich || größer);

            Boolean gleich1 = (System.Math.Abs(mindestabstandVorhanden - mindestabstand) < eps);
            Boolean größer1 = (mindestabstandVorhanden >= mindestabstand);

            // Both the loop-based distance and the product minimum aR1 must be met; each
            // comparison accepts values up to eps (0.1 mm) below the limit to absorb float
            // rounding.
            if (((gleich1 || größer1) && tmp) == true)
            {
                eingehalten = true;
            }
            else
            {
                eingehalten = false;
            }

            return eingehalten;
        }

        /// <summary>
        /// Die minimalen Wanddicken werden geprüft.
        /// </summary>
        /// <param name="fuge"></param>
        /// <param name="dornKonfig"></param>
        /// <param name="id"></param>
        /// <param name="vorgabe"></param>
        /// <returns></returns>
        public Boolean IstMindestwanddickeEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Int32 id, Vorgabe vorgabe)
        {
            Boolean eingehalten;
            Single mindestwanddicke = dornKonfig.dorne[id].dornProdukt.mindestabstand.Mindestwanddicke_mm;
            // Only top cover above 20 mm adds to the required wall; cover below 20 mm lowers it.
            // Example: product minimum 150 mm and 35 mm cover give 165 mm.
            Single betondecekung = fuge.BetondeckungOben_mm - 20;
            Single soll = mindestwanddicke + betondecekung;
            // The computed requirement is stored on the product before any preset override, so it
            // keeps the norm value even when soll is replaced below.
            dornKonfig.dorne[id].dornProdukt.mindestabstand.MindestwanddickeErforderlich_mm = soll;

            if (vorgabe.mindestabstandVorhanden.Mindestwanddicke_mm > 0.0F)
            {
                // Overwrites the wall thickness stored on the joint itself, so the preset stays in
                // effect for later checks on this joint.
                fuge.Wanddicke_mm = vorgabe.mindestabstandVorhanden.Mindestwanddicke_mm;
            }

            if (vorgabe.mindestabstand.Mindestwanddicke_mm > 0.0F)
            {
                soll = vorgabe.mindestabstand.Mindestwanddicke_mm;
            }
         
            if (fuge.Wanddicke_mm >= soll) 
            {
                eingehalten = true;
            }
            else
            {
                eingehalten = false;
            }

            return eingehalten;
        }
         #endregion
    }

    #region Helperklasse
    /// <summary>
    /// Statische Methoden, die der StrategyNormDorn zu Hilfe kommen. Somit ist eine bessere
    /// Wiederverwertbarkeit des Codes gegeben.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Ist der letzte Fugenrand erreich?
        /// </summary>
        /// <param name="dornKonfig"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static Boolean IstRechterFugenrandErreicht(DornKonfiguration dornKonfig, Int32 id)
        {
            // Only the last index counts; an id beyond the list returns false.
            if ((dornKonfig.dorne.Count - 1) == id)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Sind Dorne auf einer Ebene und ihre Abstände sind immer equidistant?
        /// </summary>
        /// <param name="konfigTyp"></param>
        /// <returns></returns>
        internal static Boolean SindDorneGleichUndAbständeKonstant(KonfigTyp konfigTyp)
        {
 
            if (konfigTyp == KonfigTyp.GleicheDorne_KonstAbstand)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Sind Dorne auf einer Ebene und ihre Abstände sind variabel?
        /// </summary>
        /// <param name="konfigTyp"></param>
        /// <returns></returns>
        internal static Boolean SindDorneGleichUndAbständeVariabel(KonfigTyp konfigTyp)
        {
            if (konfigTyp == KonfigTyp.GleicheDorne_VarAbstand)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ermittelt ob der gewünschte Dornort innerhalb der fugenlänge ist.
        /// </summary>
        /// <returns></returns>
        internal static Boolean IstOrtInnerhalbFuge(Fuge fuge, Single ort)
        {
            Boolean istErfüllt = false;

            Boolean istOrtGrößerAlsFugenanfang = (ort >= 0);
            // Both ends are inclusive, so positions 0 and the joint length count as inside.
            Boolean istOrtKleinerAlsFugenende = (ort <= fuge.Länge_mm);

            if (istOrtGrößerAlsFugenanfang && istOrtKleinerAlsFugenende)
            {
                istErfüllt = true;
            }


            return istErfüllt;

        }

        /// <summary>
        /// Prüft ob Dorn bereits vorhanden ist oder nicht
        /// </summary>
        /// <param name="dornKonfig"></param>
        /// <param name="ort"></param>
        /// <returns></returns>
        internal static Boolean IstDornBereitsVorhanden(DornKonfiguration dornKonfig, Single ort)
        {
            Boolean istVorhanden = false;
            foreach (Dorn itDorn in dornKonfig.dorne)
            {
                // Positions are compared for exact float equality, so a dowel differing by any
                // rounding amount counts as new.
                if (itDorn.Verlegeort_mm == ort)
                {
                    istVorhanden = true;
                    break;
                }
            }

            return istVorhanden;

        }


        /// <summary>
        /// Ermittelt den maximalen Dornabstand gemäß Norm
        /// in Abhängigkeit von der maßgebenden Plattendicke
        /// </summary>
        /// <returns></returns>
        internal static Single ErmittleMaximalenDornabstand(Fuge fuge)
        {
            Single platteDicke_mm = fuge.PlattendickeMaßgebend_mm;
            // Example: a 200 mm slab allows at most 1000 mm between dowel centres.
            Single maxAbstandDorneMitte_mm = 5 * platteDicke_mm;

            return maxAbstandDorneMitte_mm;
        }


        /// <summary>
        /// Ermittelt den maximalen Randabstand der Dorne gemäß Norm
        /// in Abhängigkeit von der maßgebenden Plattendicke
        /// </summary>
        /// <returns></returns>
        internal static Single ErmittleMaximalenRandabstand(Fuge fuge)
        {
            Single platteDicke_mm = fuge.PlattendickeMaßgebend_mm;

            // Half the maximum dowel spacing, e.g. 500 mm for a 200 mm slab.
            Single maximalerRandabstand = 2.5f * platteDicke_mm; 

            return maximalerRandabstand;
        }

        /// <summary>
        /// Ist der AchsabstandRand auf der gegenüberliegenden Seite einzuhalten?
        /// </summary>
        /// <param name="dornKonfig"></param>
        /// <param name="dornProdukt"></param>
        /// <param name="dornAbstandRand"></param>
        /// <returns></returns>
        internal static Boolean IstAchsabstandRandEingehalten(DornKonfiguration dornKonfig, DornProdukt dornProdukt, Single dornAbstandRand)
        {
            Boolean istEingehalten = false;

            // ar darf nicht 0
            if (dornKonfig.dorne[0].dornProdukt.mindestabstand.ar_mm == 0)
                throw new ArgumentNullException("ar == 0");

            // Randabstand auf der gegenüberliegenden Seite
            // zunächst alle vorhandenen Dorne durchlaufen

            foreach (Dorn itDorn in dornKonfig.dorne)
            {
                // Strictly greater is required, so a distance exactly equal to ar fails; the first
                // dowel failing ends the search.
                istEingehalten = dornAbstandRand > itDorn.dornProdukt.mindestabstand.ar_mm;
                if (istEingehalten == false)
                    return istEingehalten;
            }

            // danach den neuen Dorn überprüfen
            istEingehalten = dornAbstandRand > dornProdukt.mindestabstand.ar_mm;


            return istEingehalten;
        }
    #endregion
    }
}
