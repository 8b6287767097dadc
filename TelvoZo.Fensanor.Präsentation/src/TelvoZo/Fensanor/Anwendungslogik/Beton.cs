using TelvoZo.Fensanor.Anwendungslogik.Constants;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    ///<summary>
    ///Dient der Festlegung der Betoneigenschaften
    ///</summary>
    public class Beton
    {
        ///<summary>
        ///Konstruktor
        ///</summary>
        public Beton()
        {
            // Starts at C20/25, the lowest listed class and the enum's zero value, so a new Beton
            // and an unset class agree.
            this.Festigkeitsklasse = Festigkeitsklasse.C20_25;
        }

        #region Eigenschaften

        ///<summary>
        ///Festigkeitsklasse des Betons
        ///</summary>
        public Festigkeitsklasse Festigkeitsklasse { get; set; }

        #endregion
    }
}
