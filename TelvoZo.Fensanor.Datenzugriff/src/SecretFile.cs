using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Datenzugriff
{
    public class SecretFile
    {
        /// <summary>
        /// The key to use for DES encryption and decryption.
        /// </summary>
        public byte[] Key
        {
            get { return savedKey; }
            set { savedKey = value; }
        }
        /// <summary>
        /// Initialisierungsvektor
        /// </summary>
        public byte[] IV
        {
            get { return savedIV; }
            set { savedIV = value; }
        }

        /// <summary>
        /// The symmetric encryption algorithm, e.g DESCryptoServiceProvider.
        /// </summary>
        private SymmetricAlgorithm symmetricAlgorithm;
        /// <summary>
        /// The Key to use for the encryption or decryption of input xml file.
        /// </summary>
        private byte[] savedKey = null;
        /// <summary>
        /// The initialisation vector to use for the encryption or decryption of input xml file.
        /// </summary>
        private byte[] savedIV = null;

        
        /// <summary>
        /// Initializes a new instance of the <see cref="SecretFile"/> class.
        /// </summary>
        public SecretFile(SymmetricAlgorithm algorithm)
        {
            symmetricAlgorithm = algorithm;
        }

        /// <summary>
        /// Reads and decrypts the given file.
        /// </summary>
        /// <returns>The sensitive data read from this file</returns>
        public string ReadSensitiveData(string pathIn)
        {
            string my_xmlFragment = "";
            try
            {
                // Open the secret file
                using (FileStream fStreamIn = new FileStream(pathIn, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader strReaderIn = new BinaryReader(fStreamIn))
                    {
                        int length = Convert.ToInt32(strReaderIn.BaseStream.Length);
                        byte[] bytes = strReaderIn.ReadBytes(length);
                        char[] chars = Encoding.UTF8.GetChars(bytes);
                        string zT = new string(chars);
                        fStreamIn.Seek(0, SeekOrigin.Begin);
                              
                        // generiere Schlüssel und Initalisierungsvekor
                        GenerateSecretKey(); 
                        GenerateSecretInitVector();

                        // Read from the encrypted file
                        using (ICryptoTransform decryptor = symmetricAlgorithm.CreateDecryptor(savedKey, savedIV))
                        {
                            // create crypto stream set it to read and pass crypto transform and crypto stream mode
                            using (CryptoStream cryptoStream = new CryptoStream(fStreamIn, decryptor, CryptoStreamMode.Read))
                            {
                                // read the file into crypto stream
                                using (StreamReader decryptReader = new StreamReader(cryptoStream, new UTF8Encoding()))
                                {
                                    my_xmlFragment = decryptReader.ReadToEnd ();
                                    strReaderIn.Close();
                                    decryptReader.Close();
                                    cryptoStream.Close();
                                    decryptor.Dispose();
                                    fStreamIn.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.IO.IOException)
            {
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
            finally
            {
                DES.xmlFragment = my_xmlFragment;
            }
            return my_xmlFragment;
        }
        
        /// <summary>
        /// Generates the secret key.
        /// </summary>
        private void GenerateSecretKey() 
        {
            if (null != symmetricAlgorithm as DESCryptoServiceProvider) 
            {
                DESCryptoServiceProvider des = symmetricAlgorithm as DESCryptoServiceProvider;
                des.KeySize = 64;
                des.GenerateKey();
                savedKey = des.Key;
                savedKey[0] = 0x46;
                savedKey[1] = 0x00;
                savedKey[2] = 0x00;
                savedKey[3] = 0x00;
                savedKey[4] = 0x00;
                savedKey[5] = 0x00;
                savedKey[6] = 0x00;
                savedKey[7] = 0x00;
            }
        }
        
        /// <summary>
        /// Generates the initialization vector.
        /// </summary>
        private void GenerateSecretInitVector() 
        {
            if (null != symmetricAlgorithm as DESCryptoServiceProvider) 
            {
                DESCryptoServiceProvider des = symmetricAlgorithm as DESCryptoServiceProvider;
                des.GenerateIV();
                savedIV = des.IV;
                savedIV[0] = 88;
                savedIV[1] = 117;
                savedIV[2] = 131;
                savedIV[3] = 85;
                savedIV[4] = 80;
                savedIV[5] = 168;
                savedIV[6] = 180;
                savedIV[7] = 221;
            }
        }
    }
}
