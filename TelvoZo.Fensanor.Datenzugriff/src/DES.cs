/*
 * Holds the shared input and output of one table decryption. Callers set pfadBemessungstabellen,
 * call DecryptDES, then read xmlFragment. SecretFile.ReadSensitiveData writes xmlFragment in its
 * finally block, so it is also set when reading fails.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Datenzugriff
{
    public sealed class DES
    {
        public static string pfadBemessungstabellen = "";
        /// <summary>
        /// Stays empty when the file cannot be opened or decrypted, because ReadSensitiveData
        /// starts from an empty string.
        /// </summary>
        public static string xmlFragment = "";

        /// <summary>
        /// Entschlüsselt die verschlüsselte Bemessungstabelle. Ergebnis wird in der Eigenschaft 
        /// <see cref="xmlFragment">xmlFragment</see> gespeichert.
        /// </summary>
        public static void DecryptDES()
        {
            try
            {
                using (DESCryptoServiceProvider algorithm = new DESCryptoServiceProvider())
                {
                    SecretFile file = new SecretFile(algorithm);
                    byte[] key = file.Key;
                    byte[] iv = file.IV;
                    // The returned string is not kept here; callers get the plaintext only through
                    // xmlFragment.
                    string mySensitiveData = file.ReadSensitiveData(pfadBemessungstabellen);
                }
            }
            catch (System.IO.IOException)
            {
                // ReadSensitiveData catches and reports its own errors, so these handlers see
                // errors raised outside it.
                MessageBox.Show(Sprache.ErrorBemessungstabelle, Sprache.ProduktnameSoftware,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie, Sprache.ProduktnameSoftware,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
