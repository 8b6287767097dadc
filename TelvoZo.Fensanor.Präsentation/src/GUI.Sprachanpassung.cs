/*
 * Switches the main form and its dialogs to another UI language. It sets the thread's UI culture
 * from a culture name, opens the ResStrings resources of the GUI assembly and reads each
 * translated string by key. The strings go to three kinds of targets: members of Sprache, which
 * code elsewhere reads; Text, header and tooltip properties of controls on this form; and controls
 * or properties of the dialog instances frmFirmenan, frmInf, frmRegistration and frmFreeTrial.
 * Combo boxes whose items are language strings are cleared and refilled, so four selected indices
 * are saved first and restored near the end, while two other combos are reset to a fixed entry.
 * Everything runs in one try block, so the first exception stops the remaining assignments and an
 * error box is shown instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Xml;                       // für Umgang mit Xml-Dateien
using System.Management;

using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;	//Statik-Programme einbinden

namespace TelvoZo.Fensanor.Präsentation

{
    public partial class GUI : Form
    {
        #region Sprachanpassung
        /// <summary>
        /// langID must be a culture name that CultureInfo accepts, for example "de" or "en-US". An
        /// unknown name makes the constructor throw, and a null name throws ArgumentNullException.
        /// Both happen before any string is changed, so the general catch then shows the
        /// unknown-error text in the previous language.
        /// </summary>
        private void UpdateStringRessource(String langID)
        {
            // Steps depend on each other only through res_man and the saved indices. Because all
            // of them share one try block, a failure partway through leaves earlier targets in the
            // new language and later ones unchanged.
            try
            {
                // Only the current thread's UI culture changes. GetString(name) without a culture
                // argument uses CurrentUICulture, so this line must run before every lookup below.
                // Later resource lookups on this thread also use the new language.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(langID);
                // The base name and the assembly select the ResStrings resources. For the active
                // culture the manager looks for a matching satellite assembly and falls back
                // through parent cultures to the neutral resources. A key that is found nowhere
                // makes GetString return null, and that null is assigned as it is. If the neutral
                // resources are missing, the first GetString throws and the general catch handles
                // it.
                System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("TelvoZo.Fensanor.Präsentation.ResStrings", typeof(GUI).Assembly);


                // Clearing a combo box's Items resets its SelectedIndex to -1, so these four
                // selections are saved before any list is rebuilt and are written back further
                // down. For example, if the second entry of cbDornTyp (index 1) was selected, the
                // rebuilt list shows its second entry again, now in the new language.
                int selectedIndexVerschieblichkeit = cbVerschieblichkeit.SelectedIndex;
                // cbDornwahlManuell is not refilled in this method, so saving and restoring it
                // reapplies the value it still has.
                int selectedIndexDornwahlManuell = cbDornwahlManuell.SelectedIndex;
                int selectedIndexDornTyp = cbDornTyp.SelectedIndex;
                int selectedIndexDornabstand = cbDornabstand.SelectedIndex;
                // Globale Ressourcen
                Sprache.AusgabeBrandschutz = res_man.GetString("gbBrandschutz");
                // This heading is a fixed literal, not a resource lookup, so it reads the same in
                // every language.
                Sprache.AusgabeÜberschriftStatik = "Fensanor";
                // Most Sprache members set in this block are not shown on any control here; other
                // code reads them. A key renamed in ResStrings must be renamed here as well, or
                // that code receives null.
                Sprache.AusgabeDatum = res_man.GetString("ausgabeDatum");
                Sprache.AusgabeSeite = res_man.GetString("ausgabeSeite");
                Sprache.AusgabeProgrammbezeichnung = res_man.GetString("ausgabeProgrammbezeichnung");
                Sprache.AusgabeBestellliste = res_man.GetString("projektBestellliste");
                Sprache.AusgabeSicherheitsbeiwerte = res_man.GetString("ausgabeSicherheitsbeiwerte");
                Sprache.AusgabePosition = res_man.GetString("projektPosition");
                Sprache.AusgabeZulassung = res_man.GetString("ausgabeZulassung");
                Sprache.AusgabeGrundriss = res_man.GetString("ausgabeGrundriss");
                Sprache.AusgabeSchnitt = res_man.GetString("lblSchnitt");
                Sprache.AusgabeSystem = res_man.GetString("tpSystem");
                Sprache.AusgabeAnzGleicherFugen = res_man.GetString("lblAnzahlGleicheFugen");
                Sprache.AusgabeProjektnummer = res_man.GetString("lblProjektnummer");

                // The keys that label the contact fields on frmInf further down also fill these
                // Sprache members, so the dialog and the stored texts use identical wording.
                Sprache.AusgabeStadt = res_man.GetString("lblStadt");
                Sprache.AusgabeStraße = res_man.GetString("lblStraße");
                Sprache.AusgabeTel = res_man.GetString("lblTel");
                Sprache.AusgabeInternetadresse = res_man.GetString("linkLblInternet");
                Sprache.AusgabeMailadresse = res_man.GetString("linkLblMail");
                Sprache.AusgabeFax = res_man.GetString("lblFax");
                Sprache.AusgabeMail = res_man.GetString("lblMail");
                Sprache.AusgabeFirma = res_man.GetString("lblFirma");
                Sprache.AusgabeInternet = res_man.GetString("lblInternet");
                Sprache.AusgabeProjekt = res_man.GetString("tpProjekt");
                Sprache.AusgabeBestellliste = res_man.GetString("projektBestellliste");
                Sprache.AusgabeBearbeiter = res_man.GetString("lblBearbeiter");

                Sprache.AusgabeEingabe = res_man.GetString("tpEingabe");
                Sprache.AusgabeLasten = res_man.GetString("tpLasten");
                Sprache.AusgabeVorgaben = res_man.GetString("tpVorgaben");
                // These texts are stored only in Sprache. Strings already built from the old
                // values elsewhere keep the old language until they are built again, because
                // nothing here pushes the new values to a control.
                Sprache.FrageAnwendungBeenden = res_man.GetString("frageAnwendungBeenden");
                Sprache.FrageProjektSpeichern = res_man.GetString("frageProjektSpeichern");
                Sprache.ProjektÖffnen1 = res_man.GetString("projektÖffnen1");
                Sprache.ProjektÖffnen2 = res_man.GetString("projektÖffnen2");
                Sprache.ProjektSpeichern1 = res_man.GetString("projektSpeichern1");
                Sprache.ProjektSpeichern2 = res_man.GetString("projektSpeichern2");
                Sprache.UnbenanntesProjekt = res_man.GetString("unbenanntesProjekt");
                Sprache.ProjektPosition = res_man.GetString("projektPosition");
                Sprache.ProjektBestellliste = res_man.GetString("projektBestellliste");
                Sprache.ProjektStatik = res_man.GetString("projektStatik");
                Sprache.ProjektPositionen = res_man.GetString("projektPositionen");
                Sprache.Projektunabhängig = res_man.GetString("projektunabhängig");
                // ProjektProjekt uses the tab key tpProjekt, which also captions tpProjekt below,
                // so the stored text and the tab caption always match.
                Sprache.ProjektProjekt = res_man.GetString("tpProjekt");


                // Only the texts of the update and version notices are loaded; no update check
                // happens here.
                Sprache.MsgWichtigesUpdate = res_man.GetString("msgWichtigesUpdate");
                Sprache.MsgNormalesUpdate = res_man.GetString("msgNormalesUpdate");
                Sprache.MsgIhreVersion = res_man.GetString("msgIhreVersion");
                Sprache.MsgVersionInternet = res_man.GetString("msgVersionInternet");
                Sprache.ErrorVoreinstLaden = res_man.GetString("errorVoreinstLaden");
                Sprache.ErrorVoreinstNichtSpeichern = res_man.GetString("errorVoreinstNichtSpeichern");
                Sprache.ErrorLogoÖffnen = res_man.GetString("errorLogoÖffnen");
                Sprache.ErrorFirmenanSpeichern = res_man.GetString("errorFirmenanSpeichern");
                Sprache.ErrorLinkÖffnen = res_man.GetString("errorLinkÖffnen");
                Sprache.ErrorDateiSpeichern = res_man.GetString("errorDateiSpeichern");
                Sprache.ErrorDateiÖffnen = res_man.GetString("errorDateiÖffnen");
                Sprache.ErrorBeenden = res_man.GetString("errorBeenden");
                Sprache.ErrorPdf = res_man.GetString("errorPDF");
                Sprache.ErrorTechnischeBeratung = res_man.GetString("errorTechnischeBeratung");
                Sprache.ErrorBemessungstabelle = res_man.GetString("errorBemessungstabelle");
                Sprache.ErrorNegativeZahl = res_man.GetString("errorNegativeZahl");
                Sprache.ErrorNegativeZahlWertebereich = res_man.GetString("errorNegativeZahlWertebereich");
                // The member name and the key differ (ErrorNurPositiveGanzzahlErlaubt reads
                // errorPositiveZahl). Only the key on the right has to exist in ResStrings.
                Sprache.ErrorNurPositiveGanzzahlErlaubt = res_man.GetString("errorPositiveZahl");
                Sprache.ErrorKeineZahl = res_man.GetString("errorKeineZahl");
                // The two catch blocks at the end show ErrorSicherheitsrichtlinie and
                // ErrorUnbekannterFehler. A failure after these lines shows the message in the new
                // language, and a failure before them shows the old text.
                Sprache.ErrorSicherheitsrichtlinie = res_man.GetString("errorSicherheitsrichtlinie");
                Sprache.ErrorUnbekannterFehler = res_man.GetString("errorUnbekannterFehler");
                Sprache.ErrorBestellformular = res_man.GetString("errorBestellformular");
                Sprache.ErrorStatik = res_man.GetString("errorStatik");
                Sprache.ErrorBestellliste = res_man.GetString("errorBestellliste");
                Sprache.ErrorBenutzerhandbuchÖffnen = res_man.GetString("errorBenutzerhandbuchÖffnen");
                Sprache.ErrorLastAußerhalbFuge = res_man.GetString("errorLastAußerhalbFuge");
                Sprache.ErrorVerlegeOrtAußerhalbFuge = res_man.GetString("errorVerlegeOrtAußerhalbFuge");
                Sprache.ErrorFugenlänge = res_man.GetString("errorFugenlänge");
                Sprache.ErrorEndeKleinerAnfang = res_man.GetString("errorEndeKleinerAnfang");

                // The member and key names differ here too (HinweisRandabstandGrößer25h reads
                // hinweisAchsabstandRandGrößer25h). The lookup depends only on the key.
                Sprache.HinweisAchsabstandGrößer5h = res_man.GetString("hinweisAchsabstandGrößer5h");
                Sprache.HinweisRandabstandGrößer25h = res_man.GetString("hinweisAchsabstandRandGrößer25h");
                // Two variants of this hint are loaded from separate keys, one stored under a
                // Statik name and one under a GUI name, so they can be worded differently.
                Sprache.HinweisÜbergreifungsstossStatik = res_man.GetString("hinweisÜbergreifungsstoss");
                Sprache.HinweisÜbergreifungsstossGUI = res_man.GetString("hinweisÜbergreifungsstossGUI");
                Sprache.ErrorBauteilÜberlastet = res_man.GetString("errorBauteilÜberlastet");
                Sprache.ErrorBemessungstabelleLesen = res_man.GetString("errorBemessungstabelleLesen");
                Sprache.ErrorKeinDornGefunden = res_man.GetString("errorKeinDornGefunden");
                Sprache.ErrorKeineLastAngegeben = res_man.GetString("errorKeineLastAngegeben");
                Sprache.ErrorMindestachsabstandUnterschritten = res_man.GetString("errorMindestachsabstandUnterschritten");
                Sprache.ErrorMindestachsabstandRandUnterschritten = res_man.GetString("errorMindestachsabstandRandUnterschritten");
                Sprache.ErrorVEdIstNull = res_man.GetString("errorVEdIstNull");
                Sprache.ErrorVorgabeBewehrungNichtAusreichend = res_man.GetString("errorVorgabeBewehrungNichtAusreichend");
                Sprache.ErrorVorgabeDornKonfigNichtAusreichend = res_man.GetString("errorVorgabeDornKonfigNichtAusreichend");
                Sprache.ErrorQuerkraftnachweisNichtErfüllt = res_man.GetString("errorQuerkraftnachweisNichtErfüllt");
                Sprache.ErrorDurchstanznachweisNichtErfüllt = res_man.GetString("errorDurchstanznachweisNichtErfüllt");
                Sprache.ErrorBewehrungsvorgabeÜberschritten = res_man.GetString("errorBewehrungsvorgabeÜberschritten");
                Sprache.ErrorBewehrungsvorgabeUnterschritten = res_man.GetString("errorBewehrungsvorgabeUnterschritten");
                Sprache.ErrorGeometrieNichtEingehalten = res_man.GetString("errorGeometrieNichtEingehalten");
                Sprache.ErrorMindestdickeBauteileNichtEingehalten = res_man.GetString("errorMindestdickeBauteileNichtEingehalten");
                Sprache.ErrorMindestwanddickeNichtEingehalten = res_man.GetString("errorMindestwanddickeNichtEingehalten");
                // Keys are matched exactly as written, because ResourceManager.IgnoreCase is false
                // unless it is set. This key and the entry in ResStrings must agree character for
                // character.
                Sprache.ErrorMindestrandabstandNichEingehalten = res_man.GetString("errorMindestrandabstandNichgEingehalten");
                Sprache.ErrorMontageanleitungÖffnen = res_man.GetString("errorMontageanleitungÖffnen");
                Sprache.ErrorBroschüreÖffnen = res_man.GetString("errorBroschuereÖffnen");

                Sprache.SelectPosition = res_man.GetString("selectPosition");
                Sprache.EingabePositionName = res_man.GetString("eingabePositionName");
                Sprache.StrStück = res_man.GetString("strStück");
                // NormAnzeige and AusgabeNorm both come from the toolbar key tsDdMnuBtnNorm. The
                // same key also forms the norm dropdown caption further down.
                Sprache.NormAnzeige = res_man.GetString("tsDdMnuBtnNorm");
                Sprache.AusgabeNorm = res_man.GetString("tsDdMnuBtnNorm");
                Sprache.Firmenlogo = res_man.GetString("firmenlogo");
                Sprache.HinweisFugeLänger20m = res_man.GetString("hinweisFugeLänger20m");

                // Version is looked up like every other string, so its content depends on the
                // active culture's resources.
                Sprache.Version = res_man.GetString("Version");

                // Positionsbezogene Ressourcen

                lblPosition.Text = res_man.GetString("lblPosition");
                // Several labels in this short block are assigned again further down from the same
                // keys. The later assignment is the text that stays on screen.
                lblBemerkung.Text = res_man.GetString("lblBemerkung");
                lblKurzbeschreibung.Text = res_man.GetString("lblKurzbeschreibung");
              
                lblBetonfestigkeitsklasse.Text = res_man.GetString("lblBetonfestigkeitsklasse");

                btnFirmenanschrift.Text = res_man.GetString("btnFirmenanschrift");
                // The OK buttons of both dialogs share one key. frmFirmenan and frmInf must
                // already exist here: their controls are written directly, and a null instance
                // would throw and end the update in the general catch.
                frmFirmenan.btnOk.Text = res_man.GetString("btnOk");
                frmInf.btnOk.Text = res_man.GetString("btnOk");

                // A single ToolTip component, ttt, holds the hover texts. SetToolTip replaces any
                // earlier text for that control, so calling it on every language switch does not
                // add duplicate entries. strTooltip is only a reused local.
                string strTooltip = res_man.GetString("btnNeuePosition");
                this.ttt.SetToolTip(this.btnNeuePosition, strTooltip);
                strTooltip = res_man.GetString("btnPositionKopieren");
                this.ttt.SetToolTip(this.btnPositionKopieren, strTooltip);
                strTooltip = res_man.GetString("btnPositionLöschen");
                this.ttt.SetToolTip(this.btnPositionLöschen, strTooltip);
                strTooltip = res_man.GetString("btnSituation1");
                this.ttt.SetToolTip(this.btnPlattePlatte, strTooltip);
                // The first two situation buttons use the same key for their tooltip and for the
                // Sprache text.
                Sprache.AusgabeSituation1 = res_man.GetString("btnSituation1");
                strTooltip = res_man.GetString("btnSituation2");
                this.ttt.SetToolTip(this.btnPlatteWand, strTooltip);
                Sprache.AusgabeSituation2 = res_man.GetString("btnSituation2");
                // The third button's tooltip comes from WeitereSituationen, while
                // Sprache.AusgabeSituation3 reads btnSituation3. The hover text and the stored
                // text for situation 3 can therefore differ.
                strTooltip = res_man.GetString("WeitereSituationen");
                this.ttt.SetToolTip(this.btnPlatteUnterzugsflanke, strTooltip);
                Sprache.AusgabeSituation3 = res_man.GetString("btnSituation3");
                lblAnzahlGleicherFugen.Text = res_man.GetString("lblAnzahlGleicheFugen");

                gbEingabe.Text = res_man.GetString("gbEingabe");
                // groupBoxAusgabe and groupBoxGrafik are fields, so the translated captions survive
                // later caption changes.
                groupBoxAusgabe = res_man.GetString("gbErgebnis");
                groupBoxGrafik = res_man.GetString("gbGrafik");
                gbAusgabe.Text = groupBoxAusgabe;
                gbGrafik.Text = groupBoxGrafik;

                // frmFirmenan's Bearbeiter label reads the same key as Sprache.AusgabeBearbeiter
                // above.
                frmFirmenan.lblBearbeiter.Text = res_man.GetString("lblBearbeiter");
                lblBemerkung.Text = res_man.GetString("lblBemerkung");
                // All three cover labels share one key, and Sprache.AusgabeBetondeckung gets the
                // same text.
                lblBetondeckungOben.Text = res_man.GetString("lblBetondeckung");
                lblBetondeckungUnten.Text = res_man.GetString("lblBetondeckung");
                lblBetondeckungSeitlich.Text = res_man.GetString("lblBetondeckung");
                Sprache.AusgabeBetondeckung = res_man.GetString("lblBetondeckung");
                lblBetonfestigkeitsklasse.Text = res_man.GetString("lblBetonfestigkeitsklasse");
                Sprache.AusgabeBetonfestigkeitsklasse = res_man.GetString("lblBetonfestigkeitsklasse");
                // Labels on frmInf reuse the keys already loaded into the Ausgabe* contact
                // members, so the dialog and the stored texts match.
                frmInf.lblFax.Text = res_man.GetString("lblFax");
                frmInf.lblFirma.Text = res_man.GetString("lblFirma");
                frmFirmenan.lblFirmenanschrift.Text = res_man.GetString("lblFirmenanschrift");
                frmFirmenan.lblFirmenlogo.Text = res_man.GetString("lblFirmenlogo");
                frmFirmenan.lblFirmenname.Text = res_man.GetString("lblFirmenname");
                frmInf.lblInternet.Text = res_man.GetString("lblInternet");
                lblProjektnummer.Text = res_man.GetString("lblProjektnummer");             
                lblKurzbeschreibung.Text = res_man.GetString("lblKurzbeschreibung");
                frmInf.lblMail.Text = res_man.GetString("lblMail");
                lblPosition.Text = res_man.GetString("lblPosition");
                frmFirmenan.lblPosition.Text = res_man.GetString("lblPosition");
                frmInf.lblStadt.Text = res_man.GetString("lblStadt");
                frmInf.lblStraße.Text = res_man.GetString("lblStraße");
                frmInf.lblTel.Text = res_man.GetString("lblTel");
                frmInf.linkLblInternet.Text = res_man.GetString("linkLblInternet");
                frmInf.linkLblMail.Text = res_man.GetString("linkLblMail");
                tpProjekt.Text = res_man.GetString("tpProjekt");

                // The three in-page calculate buttons and the toolbar button share tsBtnBerechnen.
                // The menu entry below reads its own key, tsMnuItmBerechnen.
                btnBerechnen1.Text = res_man.GetString("tsBtnBerechnen");
                btnBerechnen2.Text = res_man.GetString("tsBtnBerechnen");
                btnBerechnen3.Text = res_man.GetString("tsBtnBerechnen");
                tsBtnBerechnen.Text = res_man.GetString("tsBtnBerechnen");
                tsBtnHilfe.Text = res_man.GetString("tsBtnHilfe");
                tsBtnNeu.Text = res_man.GetString("tsBtnNeu");
                tsBtnÖffnen.Text = res_man.GetString("tsBtnÖffnen");
                tsBtnSpeichern.Text = res_man.GetString("tsBtnSpeichern");
                // The caption is built as "<label> (<sprache>)". The sprache field is only read
                // here, so the brackets show whatever it holds at this moment.
                tsDdMnuBtnSprachauswahl.Text = res_man.GetString("tsDdMnuBtnSprachauswahl") + " (" + sprache + ")";

                // Same pattern for the norm: "<label> (<NormAnzeigeGui>)". If projektdaten were
                // null at this point, this line would throw and the rest of the update would stop
                // in the general catch.
                tsDdMnuBtnNorm.Text = res_man.GetString("tsDdMnuBtnNorm") + " (" + projektdaten.NormAnzeigeGui + ")";
                tsMnuItmBearbeiten.Text = res_man.GetString("tsMnuItmBearbeiten");
                tsMnuItmBeenden.Text = res_man.GetString("tsMnuItmBeenden");
                tsMnuItmBerechnen.Text = res_man.GetString("tsMnuItmBerechnen");
                tsMnuItmDatei.Text = res_man.GetString("tsMnuItmDatei");
                tsMnuItmDrucken.Text = res_man.GetString("tsMnuItmDrucken");
                // The print toolbar button gets no caption here, only a tooltip, taken from the
                // menu item's key.
                tsBtnDrucken.ToolTipText = res_man.GetString("tsMnuItmDrucken");
                tsMnuItmDruckenRtf.Text = res_man.GetString("tsMnuItmDruckenRtf");
                tsMnuItmBestelllisteRtf.Text = res_man.GetString("tsMnuItmBestelllisteRtf");
                tsMnuItmExtras.Text = res_man.GetString("tsMnuItmExtras");
                tsMnuItmFirmenanschrift.Text = res_man.GetString("tsMnuItmFirmenanschrift");
                tsMnuItmHilfe.Text = res_man.GetString("tsMnuItmHilfe");
                tsMnuItmInfo.Text = res_man.GetString("tsMnuItmInfo");
                tsMnuItmInhalt.Text = res_man.GetString("tsMnuItmInhalt");
                tsMnuItmNeu.Text = res_man.GetString("tsMnuItmNeu");
                tsMnuItmÖffnen.Text = res_man.GetString("tsMnuItmÖffnen");
                tsMnuItmSpeichern.Text = res_man.GetString("tsMnuItmSpeichern");
                tsMnuItmSpeichernUnter.Text = res_man.GetString("tsMnuItmSpeichernUnter");
                tsMnuItmKontakt.Text = res_man.GetString("tsMnuItmKontakt");
                // Dialog titles combine the product name and a translated suffix, for example
                // "Fensanor - <title>".
                frmFirmenan.FirmenanschriftTitel = Datenmodell.Daten.Produktname + " - " + res_man.GetString("frmFirmenanschrift");
                // These values go to properties of frmFirmenan, not to a control's Text. What the
                // dialog does with them is decided by that class.
                frmFirmenan.Druckdatum = res_man.GetString("chckbDruckdatum");
                frmFirmenan.FirmenlogoÖffnen = res_man.GetString("firmenlogo");
                // The two link texts are likewise passed as properties of frmInf. Its window title
                // below follows the same "<product> - <title>" pattern as frmFirmenan.
                frmInf.LinkLblDatenschutz = res_man.GetString("LinkLblDatenschutz");
                frmInf.LinkLblLizenzbedingungen = res_man.GetString("LinkLblLizenzbedingungen");
                frmInf.frmInfTitel = Datenmodell.Daten.Produktname + " - " + res_man.GetString("frmInfTitel");
                // The button and the menu item that open the log share one key.
                btnProtokollÖffnen.Text = res_man.GetString("btnProtokollÖffnen");
                tsMnuItmprotokollÖffnen.Text = res_man.GetString("btnProtokollÖffnen");

                // The three load-type buttons get only tooltips here. Each tooltip key has the
                // same name as the button's short form.
                strTooltip = res_man.GetString("btnPunktlast");
                this.ttt.SetToolTip(this.btnPunktlastEinzellast, strTooltip);
                strTooltip = res_man.GetString("btnLinienlast");
                this.ttt.SetToolTip(this.btnLinienlastTrapezlast, strTooltip);
                strTooltip = res_man.GetString("btnStreckenlast");
                this.ttt.SetToolTip(this.btnStreckenlastBereichslast, strTooltip);

                // The checkbox caption and Sprache.BrandschutzF120 share one key, so the screen
                // text and the stored text match.
                chckbBrandschutzF120.Text = res_man.GetString("chkBrandschutzF120");
                Sprache.BrandschutzF120 = res_man.GetString("chkBrandschutzF120");

                // Columns are addressed by position, so dataGridAusgabe must have at least 12
                // columns; otherwise the indexer throws and the remaining updates are skipped
                // through the general catch. Columns 3, 4 and 7 to 10 are not touched here and
                // keep their headers.
                dataGridAusgabe.Columns[0].HeaderText = res_man.GetString("dgGewählt");
                dataGridAusgabe.Columns[1].HeaderText = res_man.GetString("dgAnzDorn");
                dataGridAusgabe.Columns[2].HeaderText = res_man.GetString("dgDorn");
                // Columns 5 and 6 get a tooltip, not a header text. The same strings are kept in
                // Sprache.
                dataGridAusgabe.Columns[5].ToolTipText = res_man.GetString("dgAusnutzungsgradVRdS");
                Sprache.AusnutzungsgradVRdS = res_man.GetString("dgAusnutzungsgradVRdS");
                dataGridAusgabe.Columns[6].ToolTipText = res_man.GetString("dgAusnutzungsgradVRdct");
                Sprache.AusnutzungsgradVRdct = res_man.GetString("dgAusnutzungsgradVRdct");
                dataGridAusgabe.Columns[11].HeaderText = res_man.GetString("dgHinweis");
                Sprache.Hinweis = res_man.GetString("dgHinweis");

                // dataGridStreckenlasten needs at least four columns. Each header text is also
                // copied to a Sprache member of a matching name.
                dataGridStreckenlasten.Columns[0].HeaderText = res_man.GetString("dgLastanfang");
                Sprache.Lastanfang = res_man.GetString("dgLastanfang");
                dataGridStreckenlasten.Columns[1].HeaderText = res_man.GetString("dgLastende");
                Sprache.Lastende = res_man.GetString("dgLastende");
                dataGridStreckenlasten.Columns[2].HeaderText = res_man.GetString("dgLastLinks");
                Sprache.LastLinks = res_man.GetString("dgLastLinks");
                dataGridStreckenlasten.Columns[3].HeaderText = res_man.GetString("dgLastRechts");
                Sprache.LastRechts = res_man.GetString("dgLastRechts");

                // This header is replaced further down by the colVerlegeort text plus " [mm]".
                // Sprache.Lastort keeps the dgLastort text.
                dataGridPunktlasten.Columns[0].HeaderText = res_man.GetString("dgLastort");
                Sprache.Lastort = res_man.GetString("dgLastort");
                // AusgabeDorn reuses the key of the dgDorn column header set above.
                Sprache.AusgabeDorn = res_man.GetString("dgDorn");

                grpBxGeometrie.Text = res_man.GetString("gbGeometrie");
                Sprache.AusgabeGeometrie = res_man.GetString("gbGeometrie");
                grpBxBauteilgeometrie.Text = res_man.GetString("gbBauteilgeometrie");
                Sprache.Bauteilgeometrie = res_man.GetString("gbBauteilgeometrie");
                grpBxBeton.Text = res_man.GetString("gbBeton");
                Sprache.Beton = res_man.GetString("gbBeton");
                // grpBxBrandschutz and Sprache.AusgabeBrandschutz, set at the top, read the same
                // key, gbBrandschutz.
                grpBxBrandschutz.Text = res_man.GetString("gbBrandschutz");
                grpBxDorn.Text = res_man.GetString("gbDorn");
                grpBxProtokoll.Text = res_man.GetString("gbProtokoll");

                chckbAchsabstandManuell.Text = res_man.GetString("lblAchsabstandManuell");
                Sprache.AchsabstandManuell = res_man.GetString("lblAchsabstandManuell");
                lblAchsabstandManuell2.Text = res_man.GetString("lblAchsabstandManuell2");
                lblArtBelastung.Text = res_man.GetString("lblArtBelastung");
                chckbDornwahlManuell.Text = res_man.GetString("lblDornwahlManuell");
                Sprache.DornwahlManuell = res_man.GetString("lblDornwahlManuell");
                lblFugenlänge.Text = res_man.GetString("lblFugenlänge");
                Sprache.AusgabeFugenlänge = res_man.GetString("lblFugenlänge");
                lblHöhenversatz.Text = res_man.GetString("lblHöhenversatz");
                Sprache.Höhenversatz = res_man.GetString("lblHöhenversatz");
                // Labels get a literal colon appended, while Sprache.MaxDornabstand receives the
                // bare text. For a resource value "X", the label reads "X:" and the member holds
                // "X".
                lblKonstanterDornabstand.Text = res_man.GetString("lblKonstanterDornabstand") + ":";
                lblMaximalerDornabstand.Text = res_man.GetString("lblMaxDornabstand") + ":";
                Sprache.MaxDornabstand = res_man.GetString("lblMaxDornabstand");
                lblMaxFugenöffnung.Text = res_man.GetString("lblMaxFugenöffnung");
                Sprache.MaxFugenöffnung = res_man.GetString("lblMaxFugenöffnung");
                // lblDornlastManuell's text is replaced later from the lblDornlastManuell key.
                // Sprache.MaxDornlast keeps the lblMaxDornlast text.
                lblDornlastManuell.Text = res_man.GetString("lblMaxDornlast");
                Sprache.MaxDornlast = res_man.GetString("lblMaxDornlast");
                lblPlattendickeRechts.Text = res_man.GetString("lblPlattendickeRechts");
                lblPlattendickeLinks.Text = res_man.GetString("lblPlattendickeLinks");
                // Sprache also receives a thickness text without a side. Only the left and right
                // texts are put on labels.
                Sprache.Plattendicke = res_man.GetString("lblPlattendicke");
                Sprache.PlattendickeRechts = res_man.GetString("lblPlattendickeRechts");
                Sprache.PlattendickeLinks = res_man.GetString("lblPlattendickeLinks");
                lblWanddicke.Text = res_man.GetString("lblWanddicke");
                Sprache.Wanddicke = res_man.GetString("lblWanddicke");
                lblVerschieblichkeit.Text = res_man.GetString("lblVerschieblichkeit");
                Sprache.Verschieblichkeit = res_man.GetString("lblVerschieblichkeit");
                // rbDynamisch and rbStatisch are captioned directly, while the Ja and Nein texts
                // are stored only in Sprache.
                rbDynamisch.Text = res_man.GetString("rbDynamisch");
                Sprache.Ja = res_man.GetString("rbJa");
                Sprache.Nein = res_man.GetString("rbNein");
                // The combo items are the Sprache strings themselves, which fixes the order: index
                // 0 is the constant-spacing text and index 1 the variable one. The index saved at
                // the start is put back at the end.
                Sprache.DornabstandKonstant = res_man.GetString("cbKonstant");
                Sprache.DornabstandVariabel = res_man.GetString("cbVariabel");
                cbDornabstand.Items.Clear();
                cbDornabstand.Items.AddRange(new object[] { Sprache.DornabstandKonstant, Sprache.DornabstandVariabel });
                rbStatisch.Text = res_man.GetString("rbStatisch");
                tpEingabe.Text = res_man.GetString("tpEingabe");
                tpLasten.Text = res_man.GetString("tpLasten");
                Sprache.Lasten = res_man.GetString("tpLasten");
                tpVorgaben.Text = res_man.GetString("tpVorgaben");

                Sprache.VerschieblichkeitLängs = res_man.GetString("VerschieblichkeitLängs");
                Sprache.VerschieblichkeitLängsUndQuer = res_man.GetString("VerschieblichkeitLängsUndQuer");
                // This list is rebuilt with two entries: index 0 is Längs and index 1 is
                // LängsUndQuer. LeseVerschieblichkeit runs right after the refill, while the list
                // has no selection because Clear reset it; the saved index is only restored
                // further down.
                cbVerschieblichkeit.Items.Clear();
                cbVerschieblichkeit.Items.AddRange(new object[] { Sprache.VerschieblichkeitLängs, Sprache.VerschieblichkeitLängsUndQuer });
                LeseVerschieblichkeit();

                // Dornabstand5hGleicheBelastung is stored but not added to the combo. The list
                // gets two entries: index 0 is the unlimited text and index 1 is the 5h text.
                Sprache.Dornabstand5hGleicheBelastung = res_man.GetString("Dornabstand5hGleicheBelastung");
                Sprache.Dornabstand5h = res_man.GetString("Dornabstand5h");
                Sprache.DornabstandUnbegrenzt = res_man.GetString("DornabstandUnbegrenzt");
                cbMaxDornabstand.Items.Clear();
                cbMaxDornabstand.Items.AddRange(new object[] { Sprache.DornabstandUnbegrenzt, Sprache.Dornabstand5h });
                // Unlike the four saved combos, this one is set to index 1 on every call, so a
                // language switch always selects the 5h entry and replaces any earlier choice.
                // LeseMaxDornabstand then runs with that selection.
                cbMaxDornabstand.SelectedIndex = 1;
                LeseMaxDornabstand();

                // This group box caption is replaced later from the grpBxBewehrung key.
                grpBxBewehrung.Text = res_man.GetString("gbBewehrung");

                // All four count labels share the lblAnzahl key.
                lblAnzahlAsx1.Text = res_man.GetString("lblAnzahl");
                lblAnzahlAsy1.Text = res_man.GetString("lblAnzahl");
                lblAnzahlAsx2.Text = res_man.GetString("lblAnzahl");
                lblAnzahlAsy2.Text = res_man.GetString("lblAnzahl");

                // Three note texts are kept, one for each suffix DE, PL and EC2. Which one is used
                // is decided by code that reads Sprache.
                Sprache.BemessungshinweisDE = res_man.GetString("bemessungshinweisDE");
                Sprache.BemessungshinweisPL = res_man.GetString("bemessungshinweisPL");
                Sprache.BemessungshinweisEC2 = res_man.GetString("bemessungshinweisEC2");
                Sprache.AnordnungAbstandDorne = res_man.GetString("anordnungAbstandDorne");
                Sprache.GleicheDorne_KonstAbstand = res_man.GetString("gleicheDorne_KonstAbstand");
                Sprache.GleicheDorne_VarAbstand = res_man.GetString("gleicheDorne_VarAbstand");
                Sprache.UnterschDorne_KonstAbstand = res_man.GetString("unterschDorne_KonstAbstand");
                // From here to the end of this block, the texts are kept only in Sprache and are
                // not shown on this form.
                Sprache.AusgabeSituation = res_man.GetString("situation");
                Sprache.HinweisKeineLastAngesetzt = res_man.GetString("hinweisKeineLastAngesetzt");
                Sprache.Durchlaufträgerwirkung2 = res_man.GetString("durchlaufträgerwirkung2");
                Sprache.Querkraftnachweis = res_man.GetString("querkraftnachweis");
                Sprache.WirtschaftlichereBewehrung = res_man.GetString("wirtschaftlichereBewehrung");
                Sprache.Lastweiterleitung = res_man.GetString("lastweiterleitung");
                Sprache.ZwangkraftQuerverschieblich = res_man.GetString("zwangkraftQuerverschieblich");
                Sprache.Stahltragfähigkeitsnachweis = res_man.GetString("stahltragfähigkeitsnachweis");
                Sprache.NachweisErbracht = res_man.GetString("nachweisErbracht");
                Sprache.NachweisNichtErbracht = res_man.GetString("nachweisNichtErbracht");
                Sprache.Gewählt = res_man.GetString("gewählt");
                Sprache.Verbundtragwirkung = res_man.GetString("verbundtragwirkung");
                Sprache.Durchstanzen = res_man.GetString("durchstanzen");
                Sprache.AchsabstandAufhängebewehrung = res_man.GetString("achsabstandAufhängebewehrung");
                Sprache.MindestdickeBauteile = res_man.GetString("mindestdickeBauteile");
                Sprache.Hakentragwirkung = res_man.GetString("hakentragwirkung");
                Sprache.KeineMindestabständeVorgegeben = res_man.GetString("keineMindestabständeVorgegeben");
                Sprache.SeitlicherMindestrandabstand = res_man.GetString("seitlicherMindestrandabstand");
                Sprache.Mindestwanddicke = res_man.GetString("mindestwanddicke");
                Sprache.MindestachsabstandPlattenartigeBauteile = res_man.GetString("mindestachsabstandPlattenartigeBauteile");
                Sprache.MindestrandabstandBeanspruchungsrichtung = res_man.GetString("mindestrandabstandBeanspruchungsrichtung");
                Sprache.ErforderlicherAchsabstand = res_man.GetString("erforderlicherAchsabstand");

                chckbDornVorgaben.Text = res_man.GetString("dornVorgeben");
                Sprache.ÜberprüfungAbstände = res_man.GetString("überprüfeAbstände");
                Sprache.HinweisNur1Dorn = res_man.GetString("hinweisNur1Dorn");
                Sprache.Zusammenfassung = res_man.GetString("zusammenfassung");
                Sprache.AlleNachweiseErbracht = res_man.GetString("alleNachweiseErbracht");
                Sprache.AlleNachweiseNichtErbracht = res_man.GetString("alleNachweiseNichtErbracht");
                // ErrorMax30Positionen is only loaded; nothing in this method limits the number of
                // positions.
                Sprache.ErrorMax30Positionen = res_man.GetString("errorMax30Positionen");

                chckbAlleDorneAnzeigen.Text = res_man.GetString("chckbAlleDorneAnzeigen");
                // Unlike the Dornabstand labels above, the colon is part of the Sprache value too,
                // so both the label and Sprache.DorntypStandardBaukasten end in ":".
                lblDorntypStandardBaukasten.Text = res_man.GetString("lblDorntypStandardBaukasten") + ":";
                Sprache.DorntypStandardBaukasten = res_man.GetString("lblDorntypStandardBaukasten") + ":";

                // The three tab captions use keys that Sprache.Querschnitt and
                // Sprache.Vorderansicht read again further down.
                tabPageEinbausituation.Text = res_man.GetString("Einbausituation");
                tabPageQuerschnitt.Text = res_man.GetString("Querschnitt");
                tabPageVorderansicht.Text = res_man.GetString("Vorderansicht");

                Sprache.Baukasten = res_man.GetString("rbBaukasten");
                Sprache.Standardtyp = res_man.GetString("rbStandard");
                // The items are the two Sprache strings in the order Standardtyp (index 0),
                // Baukasten (index 1). The saved cbDornTyp index is restored below against this
                // order.
                cbDornTyp.Items.Clear();
                cbDornTyp.Items.AddRange(new object[] { Sprache.Standardtyp, Sprache.Baukasten });

                // The suffixes " V" and " v" are literals appended after the translated text, so
                // they stay the same in every language.
                lblPunktlastenVEd.Text = res_man.GetString("lblPunktlastenVEd") + " V";
                lblLinienlastenVEd.Text = res_man.GetString("lbStreckenlastenVEd") + " v";
                // The caption is built as "<gbVorgabeLastProDorn> (<intern>)" from two separate
                // keys.
                gbVorgabeLastProDorn.Text = res_man.GetString("gbVorgabeLastProDorn") + " (" + res_man.GetString("intern") + ")";
                chckbLastVorgeben.Text = res_man.GetString("chckbLastVorgeben");
                // This replaces the text that lblDornlastManuell got earlier from lblMaxDornlast.
                // The value of this key is what stays on screen.
                lblDornlastManuell.Text = res_man.GetString("lblDornlastManuell");
                chckbBewehrungVorgeben.Text = res_man.GetString("chckbBewehrungVorgeben");
                // Likewise, grpBxBewehrung ends up with the grpBxBewehrung text, not the
                // gbBewehrung text set earlier.
                grpBxBewehrung.Text = res_man.GetString("grpBxBewehrung");

                // This is the final header for column 0: the colVerlegeort text with " [mm]"
                // appended, replacing the dgLastort header. Column 1 gets colDorn.
                dataGridPunktlasten.Columns[0].HeaderText = res_man.GetString("colVerlegeort") + " [mm]";
                dataGridPunktlasten.Columns[1].HeaderText = res_man.GetString("colDorn");

                lblHinweisProtokoll.Text = res_man.GetString("lblHinweisProtokoll");

                Sprache.KeineBewehrungVorgegeben = res_man.GetString("keineBewehrungVorgegeben");
                Sprache.Vorhanden = res_man.GetString("vorhanden");
                Sprache.Minimum = res_man.GetString("minimum");

                Sprache.Querschnitt = res_man.GetString("Querschnitt");
                Sprache.Vorderansicht = res_man.GetString("Vorderansicht");
                grpBoxVorgabeDorn.Text = res_man.GetString("grpbxDornVorgabe");

                // The four entries go in a fixed order: 0 Kein, 1 Übersicht, 2 Standard, 3
                // Detailliert.
                Sprache.ProtokollLevelKeinProtokoll = res_man.GetString("cbProtokollLevelKein");
                Sprache.ProtokollLevelÜbersicht = res_man.GetString("cbProtokollLevelÜbersicht");
                Sprache.ProtokollLevelStandard = res_man.GetString("cbProtokollLevelStandard");
                Sprache.ProtokollLevelDetailliert = res_man.GetString("cbProtokollLevelDetailliert");
                cbProtokollLevel.Items.Clear();
                cbProtokollLevel.Items.AddRange(new object[] { Sprache.ProtokollLevelKeinProtokoll, Sprache.ProtokollLevelÜbersicht, Sprache.ProtokollLevelStandard, Sprache.ProtokollLevelDetailliert });
                // The previous level is not saved, so every language switch resets the protocol
                // level.
                cbProtokollLevel.SelectedIndex = 1; // Einstellung auf "Übersicht" setzen

                // Restores the indices saved at the start. Each rebuilt list has the same number
                // of entries in every language, so a saved index stays in range, and a saved -1
                // restores an empty selection. A change from -1 raises SelectedIndexChanged, so
                // any handlers run after the new items are in place.
                cbVerschieblichkeit.SelectedIndex = selectedIndexVerschieblichkeit;
                cbDornwahlManuell.SelectedIndex = selectedIndexDornwahlManuell;
                cbDornTyp.SelectedIndex = selectedIndexDornTyp;
                cbDornabstand.SelectedIndex = selectedIndexDornabstand;

                // The two document menu items get their captions last among the main form's
                // controls.
                tsMnuItmBroschüre.Text = res_man.GetString("broschuere");
                tsMnuItmMontageanleitung.Text = res_man.GetString("montageanleitung");



                //
                //   Registerformular
                // 

                Sprache.RegisterBeforeUse = res_man.GetString("registerBeforeUse");

                // From here on the texts belong to the registration and trial dialogs.
                // frmRegistration and frmFreeTrial must exist at this point, just like frmFirmenan
                // and frmInf.
                frmRegistration.tbRegisterBeforeUse.Text = res_man.GetString("registerBeforeUse");
                // Message texts for the registration flow are kept only in Sprache.
                Sprache.SureToExit = res_man.GetString("sureToExit");
                Sprache.RegistrationIncorrect = res_man.GetString("registrationIncorrect");
                Sprache.RegistrationSuccessful = res_man.GetString("registrationSuccessful");
                Sprache.TechnicalAssistance = res_man.GetString("technicalAssistance");
                Sprache.RequestRegKey = res_man.GetString("requestRegKey");
                Sprache.RegistrationMail = res_man.GetString("registrationMail");
                Sprache.RegistrationName = res_man.GetString("registrationName");
                Sprache.RegistrationFirstname = res_man.GetString("registrationFirstname");
                // lblFirstname and lblLastname are set here from the registration* keys and again
                // below from lblFirstname and lblLastname with a colon. The later value is what
                // the dialog shows.
                frmRegistration.lblFirstname.Text = res_man.GetString("registrationFirstname");
                Sprache.RegistrationLastname = res_man.GetString("registrationLastname");
                frmRegistration.lblLastname.Text = res_man.GetString("registrationLastname");
                Sprache.RegistrationCountry = res_man.GetString("registrationCountry");
                Sprache.RegistrationTelehpone = res_man.GetString("registrationTelehpone");
                Sprache.RegistrationCompany = res_man.GetString("registrationCompany");
                Sprache.RegistrationAddress = res_man.GetString("registrationAddress");
                Sprache.RegistrationPostcode = res_man.GetString("registrationPostcode");
                Sprache.RegistrationSerial = res_man.GetString("registrationSerial");
                Sprache.RegistrationVersion = res_man.GetString("registrationVersion");
                Sprache.RegKeySent = res_man.GetString("regKeySent");
                Sprache.ProblemSendingRegKey = res_man.GetString("problemSendingRegKey");
                Sprache.IncorrectMailaddress = res_man.GetString("incorrectMailaddress");
                Sprache.RegKeyDoesNotMatchSerial = res_man.GetString("regKeyDoesNotMatchSerial");
                Sprache.RegistrationDetailsIncorrect = res_man.GetString("registrationDetailsIncorrect");
                // ClockManipulated and DaysRemaining are only stored; no time check happens here.
                Sprache.ClockManipulated = res_man.GetString("clockManipulated");
                Sprache.DaysRemaining = res_man.GetString("daysRemaining");


                // Setting a Form's Text changes its window title.
                frmFreeTrial.Text = res_man.GetString("frmFreeTrialTitle");
                frmRegistration.Text = res_man.GetString("frmRegistrationTitle");

                frmFreeTrial.tbHintRegister1.Text = res_man.GetString("tbHintRegister1");
                frmFreeTrial.tbHintRegister2.Text = res_man.GetString("tbHintRegister2");
                frmFreeTrial.btnContinueFreeTrial.Text = res_man.GetString("btnContinueFreeTrial");
                frmFreeTrial.btnRegisterNow.Text = res_man.GetString("btnRegisterNow");

                // The contact hint joins two keys with a newline character between them.
                frmRegistration.tbContactTechnicalOffice.Text = res_man.GetString("lblContactTechnicalOffice") + "\n" + res_man.GetString("lblHintFullContactDetails");
                frmRegistration.btnCancel.Text = res_man.GetString("btnCancel");
                frmRegistration.btnOk.Text = res_man.GetString("btnOk");
                frmRegistration.btnRegisterOnline.Text = res_man.GetString("btnRegisterOnline");
                frmRegistration.btnRegisterByMail.Text = res_man.GetString("btnRegisterByMail");
                frmRegistration.btnRegisterByPhone.Text = res_man.GetString("btnRegisterByPhone");
                // Each field label gets a literal colon after the translated text, so a value "X"
                // becomes "X:".
                frmRegistration.lblMailaddress.Text = res_man.GetString("lblMailaddress") + ":";
                frmRegistration.lblTitle.Text = res_man.GetString("lblTitle") + ":";
                frmRegistration.lblFirstname.Text = res_man.GetString("lblFirstname") + ":";
                frmRegistration.lblLastname.Text = res_man.GetString("lblLastname") + ":";
                frmRegistration.lblCountry.Text = res_man.GetString("lblCountry") + ":";
                frmRegistration.lblCompany.Text = res_man.GetString("lblCompany") + ":";
                frmRegistration.lblTelephone.Text = res_man.GetString("lblTelephone") + ":";
                frmRegistration.lblAddress.Text = res_man.GetString("lblAddress") + ":";
                frmRegistration.lblPostcode.Text = res_man.GetString("lblPostcode") + ":";
                frmRegistration.btnSendRequest.Text = res_man.GetString("btnSendRequest");
                frmRegistration.tbDisclaimerPrivacy.Text = res_man.GetString("lblDisclaimerPrivacy");
                frmRegistration.lblSerialNumber.Text = res_man.GetString("lblSerialNumber") + ":";
                frmRegistration.lblRegKey.Text = res_man.GetString("lblRegKey") + ":";

                // The title combo is rebuilt in the order Mrs, Mr, Dr, Prof. Clearing it drops any
                // selection, and that selection is not restored here.
                Sprache.TitleMrs = res_man.GetString("TitleMrs");
                Sprache.TitleMr = res_man.GetString("TitleMr");
                Sprache.TitleDr = res_man.GetString("TitleDr");
                Sprache.TitleProf = res_man.GetString("TitleProf");
                frmRegistration.cbTitle.Items.Clear();
                frmRegistration.cbTitle.Items.AddRange(new object[] { Sprache.TitleMrs, Sprache.TitleMr, Sprache.TitleDr, Sprache.TitleProf });
            }
            catch (System.Security.SecurityException)
            {
                // A security exception is caught separately so it gets its own message. The box
                // caption is Sprache.ProduktnameSoftware, which this method does not set.
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Any other exception lands here, including an unknown culture name, missing
                // resources, a missing grid column or a missing dialog instance. The method then
                // returns normally, so callers cannot tell that the switch was only partly
                // applied.
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
