/*
 * Checks that start-up fetches the version and update text from a local update server and shows a
 * message naming both versions and the update text. A listener on the proxy port serves two files
 * from a temporary folder, on a background thread, while its log is captured from the console. A
 * timer on the GUI thread finds the open message box, stores its text and answers No.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void StartShowsTheNewerVersionOfTheUpdateServer()
        {
            // tests/run points http_proxy at the stand-in's port; WebClient reaches it there.
            int port = new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port;
            string folder = Path.Combine(Path.GetTempPath(), "fensanor-update");
            Directory.CreateDirectory(folder);
            // 9.9.9 is newer than the 1.0.0 the message also names.
            File.WriteAllText(Path.Combine(folder, "FensanorVersion.txt"), "9.9.9");
            File.WriteAllText(Path.Combine(folder, "FensanorUpdate.txt"), "Neue Version");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // The server's log lines go to Console, so redirecting it captures which files were
            // served.
            Console.SetOut(log);
            Thread server = new Thread(() => UpdateServer.Serve(listener, folder));
            // A background thread does not keep the process alive if the server loop never
            // returns.
            server.IsBackground = true;
            server.Start();
            string message = null;
            try
            {
                Gui.Run(() =>
                {
                    // Answers the update message with "No" once it is shown during start-up.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            // The message box is found by its private msgbox_text field; setting
                            // DialogResult closes the modal form.
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            if (text != null)
                            {
                                message = (string)text.GetValue(form);
                                form.DialogResult = DialogResult.No;
                                timer.Stop();
                                return;
                            }
                        }
                    };
                    timer.Start();
                    // Building the window runs the update check, which waits until the timer
                    // answers the message box.
                    Gui.New();
                    timer.Stop();
                });
            }
            finally
            {
                // Runs even when the test fails, so the port is freed and console output goes back
                // to the real console.
                listener.Stop();
                Console.SetOut(console);
            }
            // Both files must have been requested and served with 200 OK.
            Assert.Contains("/FensanorVersion.txt HTTP/1.1 -> 200 OK", log.ToString());
            Assert.Contains("/FensanorUpdate.txt HTTP/1.1 -> 200 OK", log.ToString());
            Assert.Contains("1.0.0", message);
            Assert.Contains("9.9.9", message);
            Assert.Contains("Neue Version", message);
        }
    }
}
