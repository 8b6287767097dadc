using System;

namespace TelvoZo.Fensanor.Anwendungslogik.Constants
{
    ///<summary>
    ///Enum zur Speicherung der Festigkeitsklasse des Betons
    ///</summary>
    public enum Festigkeitsklasse
    {
        ///<summary>
        ///Beton der Festigkeitsklasse C20/25
        ///</summary>
        C20_25,
        ///<summary>
        ///Beton der Festigkeitsklasse C25/30
        ///</summary>
        C25_30,
        ///<summary>
        ///Beton der Festigkeitsklasse C30/37
        ///</summary>
        C30_37,
        ///<summary>
        ///Beton der Festigkeitsklasse C35/45
        ///</summary>
        C35_45,
        ///<summary>
        ///Beton der Festigkeitsklasse C40/50
        ///</summary>
        C40_50,
        ///<summary>
        ///Beton der Festigkeitsklasse C45/55
        ///</summary>
        C45_55,
        ///<summary>
        ///Beton der Festigkeitsklasse C50/60
        ///</summary>
        C50_60
    }
}
