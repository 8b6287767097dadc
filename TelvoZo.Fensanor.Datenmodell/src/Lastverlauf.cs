/*
 * Keeps the loads of a profile in a list and can deep-copy itself through binary serialization.
 * The static check decides whether the profile is mirror-symmetric about the middle of a joint. It
 * only handles a single line load or exactly two loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Lastverlauf
    {
        public List<Last> last;

        public Lastverlauf()
        {
            this.last = new List<Last>();
        }

        public object Clone()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                ms.Position = 0;
                return (bf.Deserialize(ms));
            }
        }

        /// <summary>
        /// Any other number of loads, including 0 or 3 or more, returns false. The load type is
        /// matched by its full type-name string, so a subtype or a renamed class does not count.
        /// All comparisons use exact float equality.
        /// </summary>
        public static bool IstLastverlaufSymmetrisch(TelvoZo.Fensanor.Datenmodell.Lastverlauf lastverlauf, LastTyp lastTyp, Fuge fuge)
        {
            // A single load is symmetric only if it is a line load with equal end values. Its
            // position is not checked.
            if (lastverlauf.last.Count == 1)
            {
                foreach (TelvoZo.Fensanor.Datenmodell.Last last in lastverlauf.last)
                {
                    if (Convert.ToString( last.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                    {
                        if (last.getQEdL() == last.getQEdR())
                        {
                            return true;
                        }
                    }
                }
            }
            else if (lastverlauf.last.Count == 2)
            {
                // Only the first load's type is tested. Example: with a joint length of 2000, load
                // 0 from 0 to 1000 with values 5→10, and load 1 from 1000 to 2000 with values
                // 10→5, the result is true.
                if (Convert.ToString( lastverlauf.last[0].GetType() ) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                {
                    bool qEdLgleichQEdR = lastverlauf.last[0].getQEdL() == lastverlauf.last[1].getQEdR();
                    bool qEdRgleichQEdL = lastverlauf.last[0].getQEdR() == lastverlauf.last[1].getQEdL();
                    bool ortEndeGleichOrtAnfang = (lastverlauf.last[0].getOrtEnde() == fuge.Länge_mm / 2) &&
                                                 (lastverlauf.last[1].getOrtAnfang() == fuge.Länge_mm / 2);
                    if (qEdLgleichQEdR && qEdRgleichQEdL && ortEndeGleichOrtAnfang)
                    {
                        return true;
                    }
                }

            }
            return false;
        }

    }
}
