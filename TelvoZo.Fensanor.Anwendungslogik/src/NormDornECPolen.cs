/*
 * Eurocode template variant with a public constructor that shows a modal message box about
 * resistance-side factors whenever it is instantiated. Both check overrides throw a general
 * Exception on every call and never assign their out parameters.
 */
using System;
using System.Windows.Forms;

using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    internal sealed class NormDornECPolen : TemplateNormDornEC
    {
        /// <summary>
        /// The modal dialog blocks the creating thread until dismissed.
        /// </summary>
        public NormDornECPolen()
        {
            MessageBox.Show("ggf. Faktor für die Widerstandsseite beachten, da andere Sicherheitsbeiwerte!");
        }

        /// <summary>
        /// Throws unconditionally; none of the arguments are examined.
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
