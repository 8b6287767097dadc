/*
 * Serializable StrategyNormDorn variant that derives directly from the strategy rather than from
 * the Eurocode template. Both check overrides throw a general Exception on every call, giving
 * callers no result.
 */
using System;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    internal sealed class NormDornSIA : StrategyNormDorn
    {
        /// <summary>
        /// Throws on every call; out parameters are never set.
        /// </summary>
        public override bool IstDurchstanznachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, int id, out bool istQuerkraftnachweisErforderlich, out bool flagErhöheBewehrungNichtMehr)
        {
            throw new Exception("Not implemented yet!");
        }

        public override bool IstQuerkraftnachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, int id, out bool bewehrungsgradErfRhoLÜberschritten)
        {
            throw new Exception("Not implemented yet!");
        }
    }
}
