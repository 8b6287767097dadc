/*
 * Picks the cheapest valid dowel configuration from a list. Each valid configuration is priced as
 * its dowel count times a fixed unit price. That price is looked up from the standard type of its
 * first dowel and from the joint type. The configuration with the lowest price has its ID returned
 * and is flagged as the most economical solution. A price of zero from any valid configuration
 * stops the whole search with -1.
 */
using System;
using System.Collections.Generic;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    public sealed class Kosten : IKosten
    {
        #region private Methoden
        /// <summary>
        /// Looks up a fixed unit price for dorne[id] by comparing its DornnameReinStandardtyp
        /// string against ten type values. Längsverschieblich joints use the first table and every
        /// other joint type uses the second.
        /// </summary>
        private float ErmittleVerkaufspreisProDorn(FugenTyp fugenTyp, DornKonfiguration dornKonfig, int id)
        {
            if (dornKonfig == null)
                throw new ArgumentNullException("dornkonfig");

            if (fugenTyp == FugenTyp.Längsverschieblich)
            {
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "40") return 85.70f; //Querdehnfuge
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "50") return 101.00f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "70") return 117.90f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "95") return 146.00f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "100") return 161.60f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "120") return 175.90f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "150") return 253.30f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "210") return 346.70f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "300") return 471.70f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "350") return 615.10f;
            }
            else
            {
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "40") return 119.40f; //Arbeitsfuge
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "50") return 132.70f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "70") return 151.40f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "95") return 197.00f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "100") return 271.40f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "120") return 329.40f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "150") return 388.00f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "210") return 451.30f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "300") return 546.70f;
                if (dornKonfig.dorne[id].dornProdukt.DornnameReinStandardtyp == "350") return 847.30f;
            }
            // Any type string not in the tables, such as "60", ends here with 0, and the caller
            // treats that as failure.
            return 0.0f;
        }

        /// <summary>
        /// Ermittelt den Preis des ersten Dorns und multipliziert ihn mit der Anzahl der Dorne
        /// </summary>
        /// <returns>Summe der Preise für alle Dorne</returns>
        private float ErmittleVerkaufspreisDornKonfig(FugenTyp fugenTyp, DornKonfiguration dornKonfig)
        {
            if (dornKonfig == null)
                throw new ArgumentNullException("dornkonfig");

            // Only the dowel at index 0 is priced, so the total is correct only when every dowel
            // shares that type. Example: 4 dowels of type "50" in a Längsverschieblich joint give
            // 4 × 101.00 = 404.00.
            int d = 0;

            int anzDornkonfig = dornKonfig.dorne.Count;
            float preisDornKonfig = ErmittleVerkaufspreisProDorn(fugenTyp, dornKonfig, d);
            float verkaufspreisDornKonfig = anzDornkonfig * preisDornKonfig;
            return verkaufspreisDornKonfig;
        }
        #endregion

        public int ErmittleWirtschaftlichsteLösung(FugenTyp fugenTyp, List<DornKonfiguration> dornKonfigListe)
        {
            if (dornKonfigListe == null)
                throw new ArgumentNullException("dornKonfigListe");

            int dornKonfigId = 0;
            // -1 means that no valid configuration was priced.
            int dornKonfigIdBestE = -1;
            float verkaufspreisDornKonfig = 0;
            float verkaufspreisDornKonfigBestE = 0;

            foreach (var dornKonfig in dornKonfigListe)
            {
                // Invalid configurations are skipped; if all are invalid, -1 is returned and
                // nothing is flagged.
                if (dornKonfig.IstDornKonfigGültig == true)
                {
                    dornKonfigId = dornKonfig.DornKonfigID;
                    verkaufspreisDornKonfig = ErmittleVerkaufspreisDornKonfig(fugenTyp, dornKonfig);
                    // A zero price aborts at once with -1, discarding any best value found so far,
                    // and no configuration gets flagged.
                    if (verkaufspreisDornKonfig == 0)
                    {
                        return -1;
                    }
                    // A best price of 0 marks "none yet", so the first valid configuration seeds
                    // the best value. Because the comparison below is strict, the earliest
                    // configuration wins a tie.
                    if (verkaufspreisDornKonfigBestE == 0)
                    {
                        verkaufspreisDornKonfigBestE = verkaufspreisDornKonfig;                       
                        dornKonfigIdBestE = dornKonfigId;
                    }

                    if (verkaufspreisDornKonfig < verkaufspreisDornKonfigBestE)
                    {
                        verkaufspreisDornKonfigBestE = verkaufspreisDornKonfig;
                        dornKonfigIdBestE = dornKonfigId;
                    }
                }

            }


            // The flag is set by indexing the list with the winning DornKonfigID, so IDs must
            // equal list positions. Example: IDs 0, 1, 2 priced 404, 350, 350 return 1 and flag
            // element 1.
            if (dornKonfigIdBestE > -1)
                dornKonfigListe[dornKonfigIdBestE].IstDornKonfigWirtschaftlichsteLösung = true;
            return dornKonfigIdBestE;
        }
    }
}
