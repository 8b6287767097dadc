namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// Fuge.
    /// </summary>
    public enum FugenTyp
    {
        /// <summary>
        /// Längsverschieblich.
        /// </summary>
        Längsverschieblich = 1,
        /// <summary>
        /// Längs- und Querverschieblich.
        /// </summary>
        LängsUndQuerverschieblich = 2,
    }
    /// <summary>
    /// Konfiguration von Dornen innerhalb einer Fuge.
    /// </summary>
    public enum KonfigTyp
    {
        /// <summary>
        /// Gleiche Dorne mit konstantem Abstand.
        /// </summary>
        GleicheDorne_KonstAbstand = 1, 
        /// <summary>
        /// Gleiche Dorne mit variablem Abstand.
        /// </summary>
        GleicheDorne_VarAbstand = 2, 
        /// <summary>
        /// Unterschiedliche Dorne mit konstantem Abstand.
        /// </summary>
        UnterschDorne_KonstAbstand = 3, 
    }
    /// <summary>
    /// Normauswahl-Begrenzung des Achsabstand.
    /// </summary>
    public enum AbstandDornTyp
    { 
        /// <summary>
        /// Kein Limit des Achsabstandes.
        /// </summary>
        Unbegrenzt = 1, 
        /// <summary>
        /// Limit: nur Dorne verwenden mit demselben Achsabstand.
        /// </summary>
        GleicheBelastung5xh = 2, 
        /// <summary>
        /// Limit: nur Dorne verwenden, welche den größeren Achsabstand einhalten.
        /// </summary>
        KonstruktiveDorne5xh = 3, 
    }
    /// <summary>
    /// Dornproduktangebot-Typ.
    /// </summary>
    public enum DornTyp
    {
        /// <summary>
        /// FensaNor-Standarddorn.
        /// </summary>
        Standardtyp = 1,
        /// <summary>
        /// FensaNor-Baukasten.
        /// </summary>
        Baukastensystem = 2,
    }
    /// <summary>
    /// Anwendungsfall zwischen Fugenabmessung und Nachbarbauteil.
    /// </summary>
     public enum Situation
    {
        /// <summary>
        /// The explicit values starting at 1 leave 0 without a name, so default(Situation) matches
        /// no member.
        /// </summary>
        PlattePlatte = 1,
        PlatteWand = 2,
        PlatteUnterzugsflanke = 3,
        WandWandStirnStirn = 4,
        WandWandStirnFlanke = 5,
    }

    /// <summary>
    /// Belastungsart.
    /// </summary>
     public enum LastTyp
    {
        /// <summary>
        /// As in the other enums here, numbering starts at 1, so an uninitialised field of this
        /// type holds 0, which is not a named load type.
        /// </summary>
        Punktlast = 1,
        Linienlast = 2,
        Streckenlast = 3,
    }

    /// <summary>
    /// Normibliothekauswahl.
    /// </summary>
    public enum Norm
    {
        /// <summary>
        /// The numbers are fixed explicitly, so members can be reordered without changing stored or
        /// serialized values, but existing numbers must not be reused.
        /// </summary>
        EC = 1,
        SIA = 2,
        ECItalien = 3,
        ECPolen = 4,
        AS = 5,
        BS = 6,
    }
}
