using System;
using System.IO;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class RegistrationTests
    {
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
            CheckRegFile("Serial=" + Registration.SerialNumber() + "\n", out valid, out status);
            Assert.True(valid);
            Assert.Equal(0, status);
            // No key verifies: the project holds no key material.
            CheckRegFile("Serial=" + Registration.SerialNumber() + "\nKey=1234-5678-9ABC-DEF0\n", out valid, out status);
            Assert.True(valid);
            Assert.Equal(1, status);
            CheckRegFile("\u0001\u0002 kein Registrierungsfile", out valid, out status);
            Assert.False(valid);
        }

        [Fact]
        public void TrialRunsFiveDaysFromTheFirstStartAndThenEnds()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "fensanorConfig.ini");
                FreeTrial trial = new FreeTrial();
                trial.force_obj_swap(gui, new Registration());
                Assert.True(trial.check_free_trial());
                Assert.EndsWith(": 5", trial.lblDaysRemaining.Text);

                byte[] firstRun = File.ReadAllBytes(ini);
                File.SetAttributes(ini, FileAttributes.Normal);
                try
                {
                    DateTime expired = DateTime.Today.AddDays(-6);
                    using (StreamWriter writer = new StreamWriter(ini))
                    {
                        writer.Write((char)(expired.Day + 70));
                        writer.Write((char)(expired.Month + 100));
                        writer.Write((char)(expired.Year + 33));
                    }
                    Assert.False(trial.check_free_trial());
                }
                finally
                {
                    File.WriteAllBytes(ini, firstRun);
                }
            });
        }
    }
}
