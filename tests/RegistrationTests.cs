/*
 * Checks the registration file check, the five-day trial and an expired trial at start.
 * Registration files are written to temporary files and passed to check_reg_file, which reports a
 * validity flag and a status. The trial tests rewrite the trial file in the user's local
 * application data folder and restore or delete it afterwards, so it is left as it was found.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// The temporary file is deleted after the check, so each call starts from a new file.
        /// </summary>
        static void CheckRegFile(string content, out bool valid, out short status)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            new Registration().check_reg_file(path, out valid, out status);
            File.Delete(path);
        }

        [Fact]
        public void RegistrationFileWithoutKeyWithKeyAndUnreadable()
        {
            bool valid;
            short status;
            // A file holding only this machine's serial line is valid with status 0; adding a key
            // line gives status 1.
            CheckRegFile("Serial=" + Registration.SerialNumber() + "\n", out valid, out status);
            Assert.True(valid);
            Assert.Equal(0, status);
            // No key verifies: the project holds no key material.
            CheckRegFile("Serial=" + Registration.SerialNumber() + "\nKey=1234-5678-9ABC-DEF0\n", out valid, out status);
            Assert.True(valid);
            Assert.Equal(1, status);
            // Control characters and free text make the file invalid.
            CheckRegFile("\u0001\u0002 kein Registrierungsfile", out valid, out status);
            Assert.False(valid);
        }

        [Fact]
        public void TrialRunsFiveDaysFromTheFirstStartAndThenEnds()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                FreeTrial trial = new FreeTrial();
                // The trial gets the window and a Registration before it is checked.
                trial.force_obj_swap(gui, new Registration());
                Assert.True(trial.check_free_trial());
                // The remaining-days label ends with the count, here 5.
                Assert.EndsWith(": 5", trial.lblDaysRemaining.Text);

                AbgelaufeneTestphase(() => Assert.False(trial.check_free_trial()));
            });
        }

        [Fact]
        public void ExpiredTrialFailedOpenAtStartShowsOnlyTheRegistration()
        {
            // The trial file is rewritten as expired before the window is made.
            AbgelaufeneTestphase(() => Gui.Run(() =>
            {
                using (Dialoge dialoge = new Dialoge())
                {
                    // As program.cs does with "Fensanor.exe <file> OpenDocument", then Application.Run shows the window.
                    GUI gui = Gui.New();
                    // The file does not exist, so the open fails with the file-open error.
                    gui.ProjektÖffnenBeimStart(null, null, Path.Combine(Path.GetTempPath(), "fehlt.egd"));
                    Assert.Equal(new[] { Sprache.ErrorDateiÖffnen }, dialoge.Abholen());
                    gui.Show();
                    Application.DoEvents();
                    // After the pending messages run, the main window stays hidden and only the
                    // registration form shows; it is closed so the test can end.
                    Assert.False(gui.Visible);
                    Assert.True(Gui.Field<Registration>(gui, "frmRegistration").Visible);
                    Gui.Field<Registration>(gui, "frmRegistration").Close();
                }
            }));
        }

        /// <summary>Runs the test with the trial's first start ten days back, then restores the trial file.</summary>
        static void AbgelaufeneTestphase(Action test)
        {
            // The trial file is saved as bytes so it can be written back exactly.
            string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "fensanorConfig.ini");
            byte[] firstRun = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            if (firstRun != null)
                File.SetAttributes(ini, FileAttributes.Normal);
            try
            {
                DateTime expired = DateTime.Today.AddDays(-10);
                using (StreamWriter writer = new StreamWriter(ini))
                {
                    // Day, month and year are each written as one character, each shifted by its
                    // own fixed offset.
                    writer.Write((char)(expired.Day + 70));
                    writer.Write((char)(expired.Month + 100));
                    writer.Write((char)(expired.Year + 33));
                }
                test();
            }
            finally
            {
                // The saved bytes are restored, or the file the test made is deleted.
                if (firstRun != null)
                    File.WriteAllBytes(ini, firstRun);
                else
                    File.Delete(ini);
            }
        }
    }
}
