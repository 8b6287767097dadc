namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI
    {
        #region Klassenvariablen (Deklaration)
        #endregion Klassenvariablen (Deklaration)

        #region Felder (Deklaration)




        #endregion Felder (Deklaration)
    }
}
