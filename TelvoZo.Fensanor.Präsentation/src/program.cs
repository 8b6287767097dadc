/*
 * Starts the WinForms application as a single instance. A named mutex blocks a second launch, and
 * then the main GUI form runs either empty or, when started with a file path and OpenDocument,
 * after loading that project and refreshing the form. Any exception during startup or the message
 * loop is shown as a generic bilingual error.
 */
using System;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;



namespace TelvoZo.Fensanor.Präsentation
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                bool createdNew;
                // createdNew is false when another process already owns the mutex name, and that
                // process keeps the first window.
                System.Threading.Mutex m = new System.Threading.Mutex(true, "TelvoZoFensanor", out createdNew);
                if (!createdNew)
                {
                    MessageBox.Show("Eine andere Instanz läuft bereits.\nAnother instance is already running.", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;    
                }                
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                GUI gui = new GUI();  //Konstruktor des GUI wird aufgerufen

                if (args.Length == 0)
                    Application.Run(gui);
                else
                {   //Dateiname übergeben
                    string pfad = args[0];
                    if (args[1] == "OpenDocument")
                    {
                        // The project is loaded and its values and tree view rebuilt before
                        // Application.Run, so the window opens with the file already shown.
                        gui.ProjektÖffnenBeimStart(null, null,args[0]);
                        gui.WerteInGuiLaden();
                        gui.TreeViewErneutAufbauen();

                        Application.Run(gui);
                    }
                    

                }
                // Keeps the mutex reachable until Application.Run has returned, so it stays held
                // for as long as the window is open.
                GC.KeepAlive(m);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ein unbekannter Fehler ist aufgetreten.\nAn unknown error occured.", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
