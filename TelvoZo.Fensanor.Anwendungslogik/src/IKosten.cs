/*
 * Declares one operation that chooses among a list of configurations for a joint type and returns
 * an int.
 */
using System.Collections.Generic;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    public interface IKosten
    {
        int ErmittleWirtschaftlichsteLösung(FugenTyp fugenTyp, List<DornKonfiguration> dornKonfigListe);
    }
}
