/*
 * Abstract layer between StrategyNormDorn and the Eurocode variants. It redeclares both check
 * methods as abstract overrides, so each concrete subclass must supply its own punching-shear and
 * shear-force checks with the same parameters and out values.
 */
using System;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    [Serializable]
    public abstract class TemplateNormDornEC : StrategyNormDorn
    {
        #region abstract Functions
        public abstract override bool IstDurchstanznachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, int id, out bool istQuerkraftnachweisErforderlich, out bool flagErhöheBewehrungNichtMehr);
        public abstract override bool IstQuerkraftnachweisEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, KonfigTyp konfigTyp, FugenTyp fugenTyp, int id, out bool bewehrungsgradErfRhoLÜberschritten);
        #endregion Ende abstract Functions
    }
}
