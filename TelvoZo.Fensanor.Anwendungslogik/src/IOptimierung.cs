/*
 * Declares one operation that builds a list of dowel configurations from a Fuge, a Lastverlauf,
 * several type selections, a Norm, a Situation and a Vorgabe.
 */
using System.Collections.Generic;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    public interface IOptimierung
    {
        List<DornKonfiguration> BerechneDornKonfigurationen(Fuge fuge, Lastverlauf lastverlauf, KonfigTyp konfigTyp, FugenTyp fugenTyp, LastTyp lastTyp, Norm norm, Situation situation, AbstandDornTyp abstandDornTyp, DornTyp dornTyp, Vorgabe vorgabe);
    }
}
