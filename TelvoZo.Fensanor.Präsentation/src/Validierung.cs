using TelvoZo.Fensanor.Datenmodell;
using System;
using System.Windows.Forms;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Class provides different static methods for validating user input at UI.
    /// </summary>
    internal static class Validierung
    {

        #region Internal Static Methods
        /// <summary>
        /// Method checks positive valid values at user inputs.
        /// </summary>
        /// <param name="eingabe">Input from user.</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabePositiveZahlen(string eingabe)
        {
            // An empty or null input returns false without a message, so callers treat a blank
            // field as invalid but silent.
            if (string.IsNullOrEmpty(eingabe))
            {
                return false;
            }

            // Convert.ToSingle parses with the current culture, so the decimal separator accepted
            // depends on the user's regional settings.
            try
            {
                // Zero counts as valid; only values below zero are rejected.
                if (Convert.ToSingle(eingabe) >= 0)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                // Text that does not parse shows the same message as a negative number.
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Method checks positive and negative valid values at user inputs.
        /// </summary>
        /// <param name="eingabe">Input from user.</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabePositiveNegativeZahlen(string eingabe)
        {
            // A blank field is rejected here without a message, just as in the other checks.
            if (string.IsNullOrEmpty(eingabe))
            {
                return false;
            }

            try
            { 
                // The input is parsed twice, once per comparison; both parses give the same
                // result.
                bool posZahl = Convert.ToSingle(eingabe) >= 0;
                bool negZahl = Convert.ToSingle(eingabe) <= 0;

                // A parsed value fails both comparisons only if it is NaN, so every other number
                // reaches the true branch.
                if (posZahl == true | negZahl == true)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorKeineZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                // Unparseable text shows the negative-number message even though this check
                // accepts negative values.
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Method checks positive and valid values of specific range at user inputs.
        /// </summary>
        /// <param name="eingabe">Input from user.</param>
        /// <param name="minEingabewert">Min value of input range.</param>
        /// <param name="maxEingabewert">Max value of input range.</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabePositiveZahlen_Wertebereich(string eingabe, float minEingabewert, float maxEingabewert)
        {
            // A blank field returns false silently before any range check.
            if (string.IsNullOrEmpty(eingabe))
            {
                return false;
            }

            try
            {
                // The non-negative test comes first, so a negative input is rejected even when
                // minEingabewert is below zero.
                if (Convert.ToSingle(eingabe) >= 0)
                {
                    bool obereGrenze = Convert.ToSingle(eingabe) >= minEingabewert;
                    bool untereGrenze = Convert.ToSingle(eingabe) <= maxEingabewert;

                    // The bounds are inclusive and '&' evaluates both sides. With min 10 and max
                    // 50, "10" and "50" pass, while "5" fails and the message shows "10 <= x <=
                    // 50".
                    if (obereGrenze == true & untereGrenze == true)
                    {
                        return true;
                    }
                    else
                    {
                        // The allowed range is appended to the message so the user sees the bounds
                        // that failed.
                        MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                // Unparseable text gets the same range message as an out-of-range value.
                MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Method checks positive and valid values of specific range at user inputs.
        /// </summary>
        /// <param name="eingabe">Input from user.</param>
        /// <param name="minEingabewert">Min value of input range.</param>
        /// <param name="maxEingabewert">Max value of input range.</param>
        /// <param name="hinweistext">Notice text (e.g. the unit for the input range).</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabePositiveZahlen_Wertebereich(string eingabe, float minEingabewert, float maxEingabewert, string hinweistext)
        {
            // A blank field returns false silently, as in the overload without notice text.
            if (string.IsNullOrEmpty(eingabe))
            {
                return false;
            }

            try
            {
                if (Convert.ToSingle(eingabe) >= 0)
                {
                    bool obereGrenze = Convert.ToSingle(eingabe) >= minEingabewert;
                    bool untereGrenze = Convert.ToSingle(eingabe) <= maxEingabewert;

                    // The bounds are inclusive on both ends, as in the overload without notice
                    // text.
                    if (obereGrenze == true & untereGrenze == true)
                    {
                        return true;
                    }
                    else
                    {
                        // hinweistext follows the range, for example a unit. With min 0, max 100
                        // and "mm", the message ends "0 <= x <= 100 mm".
                        MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert + " " + hinweistext, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert + " " + hinweistext, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(Sprache.ErrorNegativeZahlWertebereich + " " + minEingabewert + " <= x <= " + maxEingabewert + " " + hinweistext, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return false;
            }
        }
        /// <summary>
        /// Method checks positive and negative valid values of specific range at user inputs.
        /// </summary>
        /// <param name="eingabe">Input from user.</param>
        /// <param name="minEingabewert">Min value of input range.</param>
        /// <param name="maxEingabewert">Max value of input range.</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabePositiveNegativeZahlen_Wertebereich(string eingabe, float minEingabewert, float maxEingabewert)
        {
            // A blank field returns false silently before parsing.
            if (string.IsNullOrEmpty(eingabe))
            {
                return false;
            }

            try
            {
                bool posZahl = Convert.ToSingle(eingabe) >= 0;
                bool negZahl = Convert.ToSingle(eingabe) <= 0;

                // Only a NaN value fails both sign comparisons; any other number goes on to the
                // range check.
                if (posZahl == true | negZahl == true)
                {
                    bool obereGrenze = Convert.ToSingle(eingabe) >= minEingabewert;
                    bool untereGrenze = Convert.ToSingle(eingabe) <= maxEingabewert;

                    // The bounds are inclusive. Unlike the positive-only overloads, a negative
                    // value inside the range passes.
                    if (obereGrenze == true & untereGrenze == true)
                    {
                        return true;
                    }
                    else
                    {
                        // An out-of-range value shows the general negative-number message, and the
                        // allowed bounds are not included.
                        MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorKeineZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return false;
            }
        }
        /// <summary>
        /// The method checks all possible values for an input of the load position. The input will be checked with the joint (parameter "Fuge")
        /// </summary>
        /// <param name="fuge">Joint object with all parameter.</param>
        /// <param name="ort">Input (for the load position).</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabeLastOrt(Fuge fuge, string ort)
        {

            // A blank position returns false without a message.
            if (string.IsNullOrEmpty(ort))
            {
                return false;
            }
            // Text starting with a minus sign is rejected before parsing, so "-0" fails here
            // although it would parse to zero.
            if (ort.StartsWith("-"))
            {
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // The position must lie from 0 up to and including the joint length. With Länge_mm
                // 1000, "1000" passes and "1000.5" fails.
                if (Convert.ToSingle(ort) >= 0 && fuge.Länge_mm >= Convert.ToSingle(ort))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorLastAußerhalbFuge, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                // Unparseable text shows the negative-number message rather than the out-of-joint
                // message.
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The method checks all possible values for an input of the position "Application of the joint seal". 
        ///   The input will be checked with the joint (parameter "Fuge")
        /// </summary>
        /// <param name="fuge">Joint object with all parameter.</param>
        /// <param name="ort">Input (for the position "Application of the joint seal").</param>
        /// <returns>True if the input is valid.</returns>
        internal static bool ÜberprüfeEingabeVerlegeOrt(Fuge fuge, string ort)
        {
            // A blank position returns false without a message.
            if (string.IsNullOrEmpty(ort))
            {
                return false;
            }
            // A leading minus is rejected before parsing, as for the load position.
            if (ort.StartsWith("-"))
            {
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // The same inclusive 0 to Länge_mm range applies as for the load position, but
                // failures get their own message.
                if (Convert.ToSingle(ort) >= 0 && fuge.Länge_mm >= Convert.ToSingle(ort))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorVerlegeOrtAußerhalbFuge, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The method checks all possible values for an input (for the position "Start" and "End").
        /// </summary>
        /// <param name="fuge">Joint object with all parameter.</param>
        /// <param name="ortAnfang">Input "Start"</param>
        /// <param name="ortEnde">Input "End"</param>
        /// <returns>True if both inputs are valid and the start is not behind the end.</returns>
        internal static bool ÜberprüfeEingabeOrtAnfangEnde(Fuge fuge, string ortAnfang, string ortEnde)
        {
            // Both positions are validated before combining, so each invalid field shows its own
            // message.
            bool ortAnfangOK = ÜberprüfeEingabeLastOrt(fuge, ortAnfang);
            bool ortEndeOK = ÜberprüfeEingabeLastOrt(fuge, ortEnde);

            // '&' is used after both results are already known; the end check has run either way.
            if (ortAnfangOK == true & ortEndeOK == true)
            {
                // Both strings have passed the position check here, so these conversions parse
                // without a format error. Equal start and end is allowed.
                if (Convert.ToSingle(ortAnfang) <= Convert.ToSingle(ortEnde))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Sprache.ErrorEndeKleinerAnfang, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // Any message for a failed position was already shown inside
                // ÜberprüfeEingabeLastOrt.
                return false;
            }
        }
        /// <summary>
        /// Method checks the changed joint value.
        /// </summary>
        /// <param name="neueFugenlänge_mm">New joint value.</param>
        /// <param name="ort">Input (for the position "Application of the joint seal").</param>
        /// <returns>True if the position lies within the new joint length.</returns>
        internal static bool ÜberprüfeFugenlänge(float neueFugenlänge_mm, float ort)
        {
            // Both arguments are already floats, so the position check works on numbers and does
            // no parsing.
            try
            {
                // The position may equal the new length. With a new length of 800, position 800
                // passes and 800.1 fails.
                if (ort >= 0 && neueFugenlänge_mm >= ort)
                {
                    return true;
                }
                else
                {
                    // This failure is shown as a warning, while the other checks use the error
                    // icon.
                    MessageBox.Show(Sprache.ErrorFugenlänge, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion Internal Static Methods
    }
}
