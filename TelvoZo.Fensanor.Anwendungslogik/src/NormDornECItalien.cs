/*
 * Eurocode template variant whose constructor shows a modal message box each time an instance is
 * created, blocking until the user dismisses it. Both check overrides throw a general Exception on
 * every call, so callers receive no result or out values.
 */
using System;
using System.Windows.Forms;

using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    internal sealed class NormDornECItalien : TemplateNormDornEC
    {
        /// <summary>
        /// Constructing this type needs a running UI context, because the message box is shown
        /// here.
        /// </summary>
        internal NormDornECItalien()
        {
            MessageBox.Show("BSt 460 beachten!");
        }

        /// <summary>
        /// Throws on every call without reading its inputs.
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
