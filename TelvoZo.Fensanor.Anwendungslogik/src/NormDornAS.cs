/*
 * Serializable StrategyNormDorn variant. Both check overrides throw a general Exception on every
 * call instead of returning, so callers get neither a result nor values for the out parameters.
 */
using System;
using System.Windows.Forms;

using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    internal sealed class NormDornAS : StrategyNormDorn
    {
        /// <summary>
        /// Throws unconditionally; no input is read.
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
