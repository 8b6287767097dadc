/*
 * Each Leave handler carries one input control of the main form into the model objects fuge or
 * vorgabe, and the KeyUp handlers move focus onward when Return is pressed. A typical Leave
 * handler sets zeichnungen.AreValuesDirty to true, stores the control's value, sets it back to
 * false, marks the project as modified and calls LeereAusgabe. Free-text numeric fields first swap
 * '.' for ',', then range-check the text with
 * Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich and restore the previous model value if
 * the check fails. Changing a plate or wall thickness resets the height offset to 0, because the
 * offset's allowed range depends on those thicknesses.
 */
namespace TelvoZo.Fensanor.Präsentation
{
    using System;
    using System.Windows.Forms;


    using TelvoZo.Fensanor.Anwendungslogik;
    using TelvoZo.Fensanor.Datenmodell;



    /// <summary>
    /// Klasse Gui
    /// </summary>
    public partial class GUI : Form
    {
        /// <summary>
        /// Stores the chosen maximum joint opening in fuge.MaxFugenöffnung_mm. The combo text goes
        /// straight through Convert.ToSingle, which parses with the current culture and does no
        /// range check, unlike the free-text thickness fields below.
        /// </summary>
        private void cbMaxFugenöffnung_Leave(object sender, System.EventArgs e)
        {
            // AreValuesDirty is true only while the model is being written and is set back to
            // false afterwards. The null checks allow the handler to run before any drawing object
            // exists, and the model value is still stored in that case.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //MaxFugenöffnung
            fuge.MaxFugenöffnung_mm = Convert.ToSingle(cbMaxFugenöffnung.Text);

            // Lowered only after the model write, so that it is never false while fuge holds a
            // half-updated state.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            // Marks the project as changed. This is set even when the new text equals the old
            // value.
            flagProjektModified = true;

            // Called after the model and the dirty flag are updated, so it runs against the stored
            // value.
            LeereAusgabe();

            // Brings the installation-situation graphic tab to the front after the geometry input
            // changes.
            this.tabGrafiken.SelectTab(this.tabPageEinbausituation);

        }

 
        /// <summary>
        /// tbPlattendickeLinks_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPlattendickeLinks_Leave(object sender, System.EventArgs e)
        {

            // Reads the left plate thickness into fuge.PlattendickeLinks_mm, checked against the
            // range 140 to 1000 mm. In the PlatteWand situation the value is also copied to the
            // right side. Any change also resets the height offset.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //--------------------------------
            //Fuge - Plattendicke links
            //-------------------------------

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbPlattendickeLinks.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbPlattendickeLinks.Text = this.tbPlattendickeLinks.Text.Replace(".", ",");

            }


            // The dot-to-comma swap above comes before this check because Convert.ToSingle parses
            // with the current culture. For example, "250.5" becomes "250,5" and is read as 250.5
            // under a comma-decimal culture.
            float minWert = 140f;
            float maxWert = 1000f;

            // The validator receives the text, not a parsed number. Convert.ToSingle below is
            // reached only when it returns true, so rejected text is never parsed here.
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbPlattendickeLinks.Text, minWert, maxWert);
            if (b == true)
            {
                // The text has passed the range check, so the stored thickness lies within 140 to
                // 1000 mm. For example, "200" stores 200f.
                fuge.PlattendickeLinks_mm = Convert.ToSingle(this.tbPlattendickeLinks.Text);
            }
            else
            {
                // On rejection, the field shows the last accepted model value again, formatted
                // with the current culture. For example, typing "100" (below 140) while 220 is
                // stored puts "220" back in the box.
                tbPlattendickeLinks.Text = fuge.PlattendickeLinks_mm.ToString();   // Ausgabe Alter Wert
            }





            // In the PlatteWand situation the right thickness always equals the left one. Both the
            // right text box and fuge.PlattendickeRechts_mm take the accepted or restored left
            // value.
            if (situation == Situation.PlatteWand)
            {
                this.tbPlattendickeRechts.Text = fuge.PlattendickeLinks_mm.ToString();
                fuge.PlattendickeRechts_mm = fuge.PlattendickeLinks_mm;

            }


            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            // Set even when validation failed and the old value was restored.
            flagProjektModified = true;

            LeereAusgabe();
            this.tabGrafiken.SelectTab(this.tabPageEinbausituation);


            // The upper limit for Höhenversatz is derived from the plate thicknesses in
            // tbHöhenversatz_Leave. Resetting the offset to 0, the lowest allowed value, keeps it
            // valid for the new thickness. Model and text box are reset together so they stay in
            // step.
            fuge.Höhenversatz_mm = 0;
            this.tbHöhenversatz.Text = "0";
        }

       

        /// <summary>
        /// tbPlattendickeRechts_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPlattendickeRechts_Leave(object sender, System.EventArgs e)
        {

            // Reads the right plate thickness with the same 140 to 1000 mm rule as the left side.
            // The value is not mirrored back to the left, and PlatteWand is not checked here.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbPlattendickeRechts.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbPlattendickeRechts.Text = this.tbPlattendickeRechts.Text.Replace(".", ",");

            }


            float minWert = 140f;
            float maxWert = 1000f;

            
            // Same range as the left plate. A failed check leaves fuge.PlattendickeRechts_mm
            // unchanged.
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbPlattendickeRechts.Text, minWert, maxWert);
            if (b == true)
            {
                fuge.PlattendickeRechts_mm = Convert.ToSingle(this.tbPlattendickeRechts.Text);
            }
            else
            {
                tbPlattendickeRechts.Text = fuge.PlattendickeRechts_mm.ToString();   // Ausgabe Alter Wert
            }


            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();
            this.tabGrafiken.SelectTab(this.tabPageEinbausituation);

            // Resets the height offset for the same reason as the left-thickness handler: its
            // limit depends on both thicknesses.
            fuge.Höhenversatz_mm = 0;
            this.tbHöhenversatz.Text = "0";
        }

        /// <summary>
        /// tbWanddicke_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbWanddicke_Leave(object sender, System.EventArgs e)
        {

            // Reads the wall thickness into fuge.Wanddicke_mm, allowing 180 to 1000 mm. Unlike the
            // plate-thickness handlers, it does no dot-to-comma swap, so the text is validated and
            // parsed exactly as typed.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //--------------------------------
            //Bauteile links und rechts - Wanddicke
            //-------------------------------

            float minWert = 180f;
            float maxWert = 1000f;

            // Convert.ToSingle runs only after the validator accepts the text. Rejected input
            // restores the stored wall thickness instead.
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbWanddicke.Text, minWert, maxWert);
            if (b == true)
            {
                fuge.Wanddicke_mm = Convert.ToSingle(this.tbWanddicke.Text);
            }
            else
            {
                tbWanddicke.Text = fuge.Wanddicke_mm.ToString();   // Ausgabe Alter Wert
            }


            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;


            LeereAusgabe();
            this.tabGrafiken.SelectTab(this.tabPageEinbausituation);

            // A wall-thickness change also resets the height offset to 0 in both model and text
            // box.
            fuge.Höhenversatz_mm = 0;
            this.tbHöhenversatz.Text = "0";
        }




        /// <summary>
        /// cbBetondeckungOben_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBetondeckungOben_Leave(object sender, System.EventArgs e)
        {
            // Stores the top concrete cover from the combo text via Convert.ToSingle. There is no
            // range check and no dot swap, and the graphic tab is not switched.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //..............................
            //Project Information
            //..............................
            fuge.BetondeckungOben_mm = Convert.ToSingle(this.cbBetondeckungOben.Text);

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            // Only the output is cleared here. The drawings are not redrawn by this handler.
            LeereAusgabe();

        }

        /// <summary>
        /// cbBetondeckungUnten_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBetondeckungUnten_Leave(object sender, System.EventArgs e)
        {
            // Same pattern as the top cover, writing fuge.BetondeckungUnten_mm.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //..............................
            //Project Information
            //..............................
            fuge.BetondeckungUnten_mm = Convert.ToSingle(this.cbBetondeckungUnten.Text);

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();

        }


        /// <summary>
        /// cbBetondeckungSeitlich_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBetondeckungSeitlich_Leave(object sender, System.EventArgs e)
        {

            // Same pattern as the top cover, writing fuge.BetondeckungSeitlich_mm.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //..............................
            //Project Information
            //..............................
            fuge.BetondeckungSeitlich_mm = Convert.ToSingle(this.cbBetondeckungSeitlich.Text);

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();

        }



        /// <summary>
        /// Validates and stores the height offset between the two plates. Its upper bound is
        /// derived from the current plate thicknesses. This is the only Leave handler here that
        /// calls AktualisiereGrafiken, so the drawing follows the new offset at once.
        /// </summary>
        private void tbHöhenversatz_Leave(object sender, System.EventArgs e)
        {

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbHöhenversatz.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbHöhenversatz.Text = this.tbHöhenversatz.Text.Replace(".", ",");

            }

            // An offset of 0 is the lowest accepted value. It is also the value the thickness
            // handlers reset to.
            float minWert = 0f;
            float aufbauhöheMax = 140f;
            // The default bound is the thinner plate minus 140 mm. For example, left 200 and right
            // 300 give 200 − 140 = 60 mm.
            float maxWert = Math.Min(fuge.PlattendickeLinks_mm, fuge.PlattendickeRechts_mm) - aufbauhöheMax;

            // Chosen only when the left plate is thicker. With left 300 and right 200, this gives
            // 300 − 200 + (200 − 140) = 160 mm. In both branches the bound works out to the left
            // thickness minus 140.
            if (fuge.PlattendickeLinks_mm > fuge.PlattendickeRechts_mm)
            {
                maxWert = fuge.PlattendickeLinks_mm - fuge.PlattendickeRechts_mm + (fuge.PlattendickeRechts_mm - aufbauhöheMax);
            }


            // Because plate thicknesses are accepted only from 140 mm upward, maxWert computed
            // above is not below 0 for stored thicknesses in that range.
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbHöhenversatz.Text, minWert, maxWert);
            if (b == true)
            {
                this.fuge.Höhenversatz_mm = Convert.ToSingle(this.tbHöhenversatz.Text);
            }
            else
            {
                tbHöhenversatz.Text = fuge.Höhenversatz_mm.ToString();   // Ausgabe Alter Wert
            }

           

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();
            // Runs after LeereAusgabe. The graphics are refreshed from the offset just stored, or
            // from the restored old value if validation failed.
            AktualisiereGrafiken();
          
            this.tabGrafiken.SelectTab(this.tabPageEinbausituation);

            // Explicit return at the end. Nothing after the tab switch depends on the result.
            return;
        }


        /// <summary>
        /// cbBetonfestigkeitsklasse_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBetonfestigkeitsklasse_Leave(object sender, System.EventArgs e)
        {
            // Copies the combo text unchanged into fuge.Betonfestigkeitsklasse as a string. No
            // parsing or validation takes place, so any typed text is stored.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //Minimaler Achsabstand in Abhängigkeit des Betons
            fuge.Betonfestigkeitsklasse = this.cbBetonfestigkeitsklasse.Text;


            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;


            LeereAusgabe();

            return;



        }

        /// <summary>
        /// cbVerschieblichkeit_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVerschieblichkeit_Leave(object sender, System.EventArgs e)
        {
            // Delegates reading of the displacement selection to LeseVerschieblichkeit inside the
            // dirty-flag bracket. What is read and where it is stored is decided there.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            LeseVerschieblichkeit();

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;


            LeereAusgabe();

            return;

        }



        /// <summary>
        /// cbDornwahlManuell_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDornwahlManuell_Leave(object sender, System.EventArgs e)
        {

            // Stores the manually chosen dowel name in vorgabe.Dornname. It uses the combo's
            // SelectedItem, not its Text, so typed text that matches no list entry is not taken
            // over.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            // Convert.ToString turns a null SelectedItem into an empty string, so Dornname never
            // becomes null here.
            vorgabe.Dornname = Convert.ToString(this.cbDornwahlManuell.SelectedItem);



            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }


            LeereAusgabe();

        }



        /// <summary>
        /// tbAchsabstandManuell_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbAchsabstandManuell_Leave(object sender, System.EventArgs e)
        {

            // Validates and stores the manual axis spacing in vorgabe.Achsabstand_mm. The range is
            // 220 mm up to 5 times fuge.PlattendickeMaßgebend_mm. A lone "-" and an empty box are
            // handled separately, and a warning appears if the stored spacing exceeds 5 times that
            // thickness.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbAchsabstandManuell.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbAchsabstandManuell.Text = this.tbAchsabstandManuell.Text.Replace(".", ",");
            }


            //..............................
            //Dornparameter
            //..............................

            //Validierung ob Zahl & Wertebereich
            float minWert = 220f;

            //es ist max(5*h);>=min wert.
            float maxWert = 5 * fuge.PlattendickeMaßgebend_mm;
            // Builds a label from the computed bound and passes it as an extra argument to the
            // validator. For example, h = 200 gives maxWert 1000 and the label "(1000 = 5*h)". The
            // number is formatted with the current culture.
            string maxUebergabe= "(" + maxWert + " = 5*h)";

            string txtuebergabe=this.tbAchsabstandManuell.Text;

            // A lone minus sign is validated as the minimum "220" instead. So it passes whenever
            // 220 ≤ 5*h, for example with h = 200 and a bound of 1000.
            if (txtuebergabe == "-")
            {
                //minwert eintragen falls Negativ Zeichen
                txtuebergabe = minWert.ToString();

            }
            // This overload also takes the bound label. The result b decides below whether
            // txtuebergabe is parsed or the old value is restored.
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(txtuebergabe , minWert, maxWert, maxUebergabe);

            // Checked against the original box text, not txtuebergabe. After a "-" has passed as
            // "220", the value actually stored becomes "0". Trace: "-" → "220" valid → "0" →
            // Achsabstand_mm = 0.
            if (this.tbAchsabstandManuell.Text == "-")
            {
                //leeren Eintrag gegen Null ersetzen
                txtuebergabe = "0";
            }


            if (b == true)
            {
                    // txtuebergabe is either the validated box text or "0" from the minus-sign
                    // case, and both parse with Convert.ToSingle.
                    vorgabe.Achsabstand_mm = Convert.ToSingle(txtuebergabe );
               }
            else
            {

                //09.03.2016 Nicht validier-bare Werte unterbinden
                if (String.IsNullOrEmpty(txtuebergabe))
                {
                    // When the check fails and the text is empty, the spacing is set to 0 instead
                    // of restoring the old value. The box stays empty.
                    vorgabe.Achsabstand_mm = 0;
                }
                else
                {
                    // Any other rejected text, including "0" from a minus sign that failed
                    // validation, shows the previously stored spacing again.
                    tbAchsabstandManuell.Text = vorgabe.Achsabstand_mm.ToString();   // Ausgabe Alter Wert
                }
            }



            // The check uses the stored spacing, whichever branch set it. So a restored older
            // value above the current 5*h limit, for example after the thickness was reduced,
            // still triggers the warning.
            float maxdornabstand = fuge.PlattendickeMaßgebend_mm;
            // With h = 200 the limit is 1000. A stored spacing of 1200 shows the localized warning
            // from Sprache, titled with the product name, but the value is kept.
            if (vorgabe.Achsabstand_mm > (5 * maxdornabstand)) //de DIBt 5*h_mit  
            {
                MessageBox.Show(Sprache.HinweisAchsabstandGrößer5h, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }



            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;


            LeereAusgabe();


        }


        /// <summary>
        /// cbMaxDornabstand_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbMaxDornabstand_Leave(object sender, System.EventArgs e)
        {

            // Delegates to LeseMaxDornabstand inside the dirty-flag bracket, then marks the
            // project modified and clears the output.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            LeseMaxDornabstand();

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();

        }



        /// <summary>
        /// tbqEdL_Leave: Linke Last in kN/m
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbqEdL_Leave(object sender, System.EventArgs e)
        {

            // Validates the left line load (kN/m) within 0 to 500. On success it records the value
            // in alterWertQEdL and calls LeseLinienlast. On failure it shows alterWertQEdL again.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbqEdL.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbqEdL.Text = this.tbqEdL.Text.Replace(".", ",");

            }

            // A load of 0 is accepted, so an unloaded side is valid input.
            float minWert = 0f;
            float maxWert = 500f;
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbqEdL.Text, minWert, maxWert);
            if (b == true)
            {
                // alterWertQEdL is updated only with values that passed validation. It therefore
                // always holds the last accepted left load for the restore branch.
                alterWertQEdL=Convert.ToSingle(this.tbqEdL.Text);
                // LeseLinienlast is called only after a valid entry, so it never sees text that
                // failed the range check.
                LeseLinienlast();
             }
             else
             {
                // Unlike the thickness fields, the fallback here comes from the form field
                // alterWertQEdL, not from a model property.
                tbqEdL.Text = alterWertQEdL.ToString();    //alten wert anzeigen
             }

            



            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();

        }

        /// <summary>
        /// tbqEdR_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbqEdR_Leave(object sender, System.EventArgs e)
        {
            // Mirrors the left-load handler for the right line load: same 0 to 500 range and the
            // same call to LeseLinienlast. It keeps its own last accepted value in alterWertQEdR.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbqEdR.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbqEdR.Text = this.tbqEdR.Text.Replace(".", ",");
            }

           
            float minWert = 0f;
            float maxWert = 500f;
            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbqEdR.Text, minWert, maxWert);
            if (b == true)
            {
                // Stored before LeseLinienlast runs, so alterWertQEdR and the text box agree when
                // the load is read.
                alterWertQEdR = Convert.ToSingle(this.tbqEdR.Text);
                LeseLinienlast();
            }
            else
            {
                tbqEdR.Text = alterWertQEdR.ToString();    //alten wert anzeigen
            }




            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();
        }


        /// <summary>
        /// cbDurchmesserAsx1_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsx1_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbDurchmesserAsx1_Leave not implemented yet!");
        }

        /// <summary>
        /// cbDurchmesserAsy1_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsy1_Leave(object sender, System.EventArgs e)
        {
            //15.032017
            MessageBox.Show("cbDurchmesserAsy1_Leave not implemented yet!");
        }


        /// <summary>
        /// cbDurchmesserAsx2_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsx2_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbDurchmesserAsx2_Leave not implemented yet!");
        }

        /// <summary>
        /// cbDurchmesserAsy2_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsy2_Leave(object sender, System.EventArgs e)
        {
            //15.032017
            MessageBox.Show("cbDurchmesserAsy2_Leave not implemented yet!");
        }




        /// <summary>
        /// cbDurchmesserAsx1Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsx1Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbDurchmesserAsx1Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbDurchmesserAsy1Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsy1Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.032017
            MessageBox.Show("cbDurchmesserAsy1Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbDurchmesserAsx2Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsx2Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbDurchmesserAsx2Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbDurchmesserAsy2Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDurchmesserAsy2Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.032017
            MessageBox.Show("cbDurchmesserAsy2Getragen_Leave not implemented yet!");
        }



        /// <summary>
        /// tbMaxDornlast_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMaxDornlast_Leave(object sender, System.EventArgs e)
        {
            // Despite the handler's name, it reads and writes tbDornlastManuell. The accepted
            // value lands in vorgabe.DornlastManuell within the range 1 to 332.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //........................................................
            // falls ein Punkt verwendet wird durch Komma ersetzen
            //........................................................
            if (this.tbDornlastManuell.Text.Contains("."))
            {
                //Punkt durch Komma ersetzen
                this.tbDornlastManuell.Text = this.tbDornlastManuell.Text.Replace(".", ",");

            }



            // The lower bound of 1 rejects 0, unlike the line-load fields, which accept 0.
            float minWert = 1f;
            float maxWert = 332f;

            bool b = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(this.tbDornlastManuell.Text, minWert, maxWert);
            if (b == true)
            {
                // Stored only after validation passes. For example, "150,5" stores 150.5f under a
                // comma-decimal culture.
                vorgabe.DornlastManuell = Convert.ToSingle(this.tbDornlastManuell.Text);
            }
            else
            {
                // Rejected text is replaced by the current vorgabe.DornlastManuell value.
                tbDornlastManuell.Text = vorgabe.DornlastManuell.ToString();
            }

                      

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();
        }


        /// <summary>
        /// cbAnzahlAsx1_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsx1_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsx1_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsy1_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsy1_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsy1_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsx2_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsx2_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsx2_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsy2_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsy2_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsy2_Leave not implemented yet!");
        }



        /// <summary>
        /// cbAnzahlAsx1Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsx1Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsx1Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsy1Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsy1Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsy1Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsx2Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsx2Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsx2Getragen_Leave not implemented yet!");
        }

        /// <summary>
        /// cbAnzahlAsy2Getragen_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAnzahlAsy2Getragen_Leave(object sender, System.EventArgs e)
        {
            //15.03.2017
            MessageBox.Show("cbAnzahlAsy2Getragen_Leave not implemented yet!");
        }



        /// <summary>
        /// cbVorgabeDurchmesserAsx
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVorgabeDurchmesserAsx_Leave(object sender, System.EventArgs e)
        {

            // Reads one diameter from cbVorgabeDurchmesserAsxAsy and writes it to both
            // Asx1Durchmesser and Asx2Durchmesser of vorgabe.bewehrungVorgabe.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            //Vorgabe X-Bewehrung
            vorgabe.bewehrungVorgabe.Asx1Durchmesser = (float)Convert.ToInt32(this.cbVorgabeDurchmesserAsxAsy.Text);
            // Convert.ToInt32 parses an integer before the cast to float, so only whole-number
            // text such as "12" becomes 12f. There is no range check.
            vorgabe.bewehrungVorgabe.Asx2Durchmesser = (float)Convert.ToInt32(this.cbVorgabeDurchmesserAsxAsy.Text);


            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();


            // Explicit return after clearing the output. No graphic tab is selected for this
            // input.
            return;

        }

       

        /// <summary>
        /// cbDornTyp_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDornTyp_Leave(object sender, System.EventArgs e)
        {
            // Delegates to LeseDornTyp_Standard_Baukasten while the drawings are marked dirty. The
            // project is flagged modified afterwards.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            LeseDornTyp_Standard_Baukasten();

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;



            LeereAusgabe();

        }



        /// <summary>
        /// cbDornabstand_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDornabstand_Leave(object sender, System.EventArgs e)
        {

            // Despite the control's name, it calls LeseKonfigTyp inside the dirty-flag bracket.
            // The selection is evaluated there, not in this handler.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = true;
            }

            LeseKonfigTyp();

            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }

            flagProjektModified = true;

            LeereAusgabe();

        }


        /// <summary>
        /// tbProjecnummer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbProjektnummer_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Return matches. Shift+Return or
            // Ctrl+Return are ignored.
            if (e.KeyData == Keys.Return)
            {
                // Moves focus forward to the next tab stop, searching nested containers and
                // wrapping around at the end. Leaving the field this way also raises its Leave
                // handler, so Return commits the value the same way as tabbing away.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Same Return-to-next-control behavior. The form's tab order decides which control
        /// receives focus next.
        /// </summary>
        private void tbKurzbeschreibung_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbBemerkung_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAnzahlGleicherFugen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbLängeFuge_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Pressing Return here leaves tbHöhenversatz, which triggers its Leave handler with the
        /// offset validation and graphic refresh.
        /// </summary>
        private void tbHöhenversatz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbWanddicke_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbMaxFugenöffnung_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbPlattendickeLinks_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbPlattendickeRechts_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbBetondeckungOben_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbBetondeckungUnten_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbBetondeckungSeitlich_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbBetonfestigkeitsklasse_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbVerschieblichkeit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDornabstand_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDornTyp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDornwahlManuell_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAchsabstandManuell_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbMaxDornabstand_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbqEdL_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbqEdR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// The reinforcement count and diameter fields from here on use the same Return handling.
        /// They only move focus and store nothing themselves.
        /// </summary>
        private void tbAnzahlAsx1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDurchmesserAsx1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAnzahlAsy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAnzahlAsx2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAnzahlAsy2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDurchmesserAsy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDurchmesserAsx2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void cbDurchmesserAsy2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAchsabstandAufhängebewehrung_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestdickeBauteile_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestrandabstandBeanspruchungsrichtung_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbErforderlicherAchsabstand_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestachsabstandPlattenartigeBauteile_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbSeitlicherMindestrandabstand_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// The fields ending in Vorh use the same Return-to-next-control handling as their
        /// counterparts without the suffix above.
        /// </summary>
        private void tbAchsabstandAufhängebewehrungVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestdickeBauteileVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestrandabstandBeanspruchungsrichtungVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbErforderlicherAchsabstandVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbMindestachsabstandPlattenartigeBauteileVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbSeitlicherMindestrandabstandVorh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAbstandReduzieren_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// The last two handlers, for the supported-side reinforcement counts, follow the same
        /// focus-advance rule on a plain Return.
        /// </summary>
        private void tbAnzahlAsx1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void tbAnzahlAsy1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }







    }
}
