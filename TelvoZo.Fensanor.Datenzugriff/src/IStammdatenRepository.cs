/*
 * Declares the contract for reading master data from a file given by path: connector lists,
 * minimum spacing, dimensions and anchor bodies. Every method takes the path and a Norm passed by
 * reference.
 */
using System.Collections.Generic;
using TelvoZo.Fensanor.Datenmodell;
using System.Windows.Forms;

namespace TelvoZo.Fensanor.Datenzugriff
{
    public interface IStammdatenRepository
    {
        /// <summary>
        /// Because Norm is passed by ref, an implementation can assign a different Norm to the
        /// caller's variable, not only change its contents.
        /// </summary>
        List<DornProdukt> GetVerbindungstragfähigkeitBaukasten(float maxFugenöffnung, string dateipfad, string dornart, ref Norm norm);
        Mindestabstand GetMindestabstand(string dateipfad, float durchmesser, ref Norm norm);
        Abmessung GetAbmessungen(string dateipfad, float durchmesser, ref Norm norm);
        /// <summary>
        /// The Baukasten and Standard variants have identical signatures, so the caller selects the
        /// variant by which method it calls, not by an argument.
        /// </summary>
        Ankerkörper GetAnkerkörperBaukasten(float maxFugenöffnung, string dateipfad, float durchmesser, ref Norm norm);
        Ankerkörper GetAnkerkörperStandard(float maxFugenöffnung, string dateipfad, float durchmesser, ref Norm norm);
        List<DornProdukt> GetVerbindungstragfähigkeitStandard(float maxFugenöffnung, string dateipfad, string dornart, ref Norm norm);
    }
}
