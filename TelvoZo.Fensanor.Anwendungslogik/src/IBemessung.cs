/*
 * Declares a set of yes/no checks, each taking a joint, a dowel configuration and other design
 * inputs, plus two void steps that receive only the configuration. Every bool method takes the
 * sindDorneGleich flag. Two of the checks pass values to each other: the first reports an out
 * flag, and the second takes that flag and the first check's result as inputs.
 */
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    public interface IBemessung
    {
        /// <summary>
        /// Besides its own result, this check sets the out parameter
        /// istQuerkraftnachweisErforderlich, so it has to run before IstQuerkraftEingehalten, which
        /// takes both values.
        /// </summary>
        bool IstDurchstanzenEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, DornTyp dornTyp, FugenTyp fugenTyp, KonfigTyp konfigTyp, out bool istQuerkraftnachweisErforderlich, bool sindDorneGleich, bool flagErneuteBerechnung, bool flagErhöheBewehrung);
        /// <summary>
        /// Takes the out value and result of IstDurchstanzenEingehalten, so calls should pass
        /// values obtained for the same configuration.
        /// </summary>
        bool IstQuerkraftEingehalten(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, KonfigTyp konfigTyp, FugenTyp fugenTyp, bool istQuerkraftnachweisErforderlich, bool istDurchstanzenEingehalten, bool sindDorneGleich, bool flagErneuteBerechnung);
        bool IstAchsabstandAufhängebewehrungEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, FugenTyp fugenTyp, bool sindDorneGleich);
        bool IstMindestdickeBauteileEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich);
        bool IstMindestrandabstandBeanspruchungsrichtungEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich);
        bool IstSeitlicherMindestrandabstandEingehalten(Fuge fuge, FugenTyp fugenTyp, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich);
        bool IstMindestwanddickeEingehalten(Fuge fuge, DornKonfiguration dornKonfig, Vorgabe vorgabe, StrategyNormDorn normDorn, bool sindDorneGleich);
        bool IstÜbergreifungsstossErforderlich(Fuge fuge, DornKonfiguration dornKonfig, bool sindDorneGleich);
        /// <summary>
        /// These two methods return nothing and receive only the configuration, so whatever they
        /// compute can only show up as changes to that object or to other state.
        /// </summary>
        void BerechneAusnutzungsgradVRdS(DornKonfiguration dornKonfig);
        void BerechneAusnutzungsgradVRdc_DurchstQuer(DornKonfiguration dornKonfig);
    }
}
