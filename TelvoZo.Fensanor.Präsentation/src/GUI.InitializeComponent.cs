/*
 * Builds the form's layout tables, input tabs and first control settings, wires KeyUp, Leave and
 * Click handlers, then calls three further setup methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;
using TelvoZo.Fensanor.Anwendungslogik.Constants;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Schnittstelle zwischen Anwendungslogik und Benutzer
    /// </summary>
    public partial class GUI : Form
    {
        /// <summary>
        /// Every control is constructed and its layout suspended before any property is set, and
        /// the Part2 to Part4 calls come only after that.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.tableLayoutSpalten = new System.Windows.Forms.TableLayoutPanel();
            this.gbEingabe = new System.Windows.Forms.GroupBox();
            this.tabEingabe = new System.Windows.Forms.TabControl();
            this.tpProjekt = new System.Windows.Forms.TabPage();
            this.btnFirmenanschrift = new System.Windows.Forms.Button();
            this.tbProjektnummer = new System.Windows.Forms.TextBox();
            this.lblProjektnummer = new System.Windows.Forms.Label();
            this.tbAnzahlGleicherFugen = new System.Windows.Forms.TextBox();
            this.lblAnzahlGleicherFugen = new System.Windows.Forms.Label();
            this.tbKurzbeschreibung = new System.Windows.Forms.TextBox();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.tbPosition = new System.Windows.Forms.TextBox();
            this.lblKurzbeschreibung = new System.Windows.Forms.Label();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.tvProjektverwaltung = new System.Windows.Forms.TreeView();
            this.btnPositionKopieren = new System.Windows.Forms.Button();
            this.btnPositionLöschen = new System.Windows.Forms.Button();
            this.btnNeuePosition = new System.Windows.Forms.Button();
            this.tpEingabe = new System.Windows.Forms.TabPage();
            this.btnBerechnen1 = new System.Windows.Forms.Button();
            this.grpBxBrandschutz = new System.Windows.Forms.GroupBox();
            this.btnInfoR120 = new System.Windows.Forms.Button();
            this.chckbBrandschutzF120 = new System.Windows.Forms.CheckBox();
            this.grpBxDorn = new System.Windows.Forms.GroupBox();
            this.cbDornTyp = new System.Windows.Forms.ComboBox();
            this.cbDornabstand = new System.Windows.Forms.ComboBox();
            this.lblVerschieblichkeit = new System.Windows.Forms.Label();
            this.cbVerschieblichkeit = new System.Windows.Forms.ComboBox();
            this.lblDorntypStandardBaukasten = new System.Windows.Forms.Label();
            this.lblKonstanterDornabstand = new System.Windows.Forms.Label();
            this.cbMaxDornabstand = new System.Windows.Forms.ComboBox();
            this.lblMaximalerDornabstand = new System.Windows.Forms.Label();
            this.grpBxBeton = new System.Windows.Forms.GroupBox();
            this.lblBetonfestigkeitsklasse = new System.Windows.Forms.Label();
            this.cbBetonfestigkeitsklasse = new System.Windows.Forms.ComboBox();
            this.grpBxBauteilgeometrie = new System.Windows.Forms.GroupBox();
            this.lblPlattendickeRechtsTief = new System.Windows.Forms.Label();
            this.lblPlattendickeLinksTief = new System.Windows.Forms.Label();
            this.lblWanddickeTief = new System.Windows.Forms.Label();
            this.lblPlattendickeLinks = new System.Windows.Forms.Label();
            this.lblPlattendickeLinksEinheit = new System.Windows.Forms.Label();
            this.lblPlattendickeRechtsEinheit = new System.Windows.Forms.Label();
            this.tbWanddicke = new System.Windows.Forms.TextBox();
            this.tbPlattendickeRechts = new System.Windows.Forms.TextBox();
            this.lblWanddickeEinheit = new System.Windows.Forms.Label();
            this.tbPlattendickeLinks = new System.Windows.Forms.TextBox();
            this.lblWanddicke = new System.Windows.Forms.Label();
            this.lblHöhenversatzTief = new System.Windows.Forms.Label();
            this.lblPlattendickeRechts = new System.Windows.Forms.Label();
            this.cbBetondeckungOben = new System.Windows.Forms.ComboBox();
            this.cbBetondeckungUnten = new System.Windows.Forms.ComboBox();
            this.cbBetondeckungSeitlich = new System.Windows.Forms.ComboBox();
            this.tbHöhenversatz = new System.Windows.Forms.TextBox();
            this.lblBetondeckungSeitlichTief = new System.Windows.Forms.Label();
            this.lblBetondeckungObenTief = new System.Windows.Forms.Label();
            this.lblBetondeckungUntenTief = new System.Windows.Forms.Label();
            this.lblBetondeckungOben = new System.Windows.Forms.Label();
            this.lblEinheitBetondeckungOben = new System.Windows.Forms.Label();
            this.lblBetondeckungUnten = new System.Windows.Forms.Label();
            this.lblEinheitBetondeckungUnten = new System.Windows.Forms.Label();
            this.lblBetondeckungSeitlich = new System.Windows.Forms.Label();
            this.lblEinheitBetondeckungSeitlich = new System.Windows.Forms.Label();
            this.btnInfoBetondeckungOben = new System.Windows.Forms.Button();
            this.btnInfoBetondeckungUnten = new System.Windows.Forms.Button();
            this.btnInfoBetondeckungSeitlich = new System.Windows.Forms.Button();
            this.lblEinheitHöhenversatz = new System.Windows.Forms.Label();
            this.lblHöhenversatz = new System.Windows.Forms.Label();
            this.grpBxGeometrie = new System.Windows.Forms.GroupBox();
            this.cbMaxFugenöffnung = new System.Windows.Forms.ComboBox();
            this.lblFugenlängeTief = new System.Windows.Forms.Label();
            this.lblEinheitMaxFugenöffnung = new System.Windows.Forms.Label();
            this.tbLängeFuge = new System.Windows.Forms.TextBox();
            this.lblFugenlängeEinheit = new System.Windows.Forms.Label();
            this.lblFugenlänge = new System.Windows.Forms.Label();
            this.lblMaxFugenöffnung = new System.Windows.Forms.Label();
            this.tpLasten = new System.Windows.Forms.TabPage();
            this.btnLinienlastHinzufügen = new System.Windows.Forms.Button();
            this.btnPunktlastHinzufügen = new System.Windows.Forms.Button();
            this.btnLinienlastLöschen = new System.Windows.Forms.Button();
            this.btnPunktlastLöschen = new System.Windows.Forms.Button();
            this.lblLinienlastenVEd = new System.Windows.Forms.Label();
            this.lblPunktlastenVEd = new System.Windows.Forms.Label();
            this.gbVorgabeLastProDorn = new System.Windows.Forms.GroupBox();
            this.chckbLastVorgeben = new System.Windows.Forms.CheckBox();
            this.lblDornlastManuellTief = new System.Windows.Forms.Label();
            this.lblDornlastManuell = new System.Windows.Forms.Label();
            this.tbDornlastManuell = new System.Windows.Forms.TextBox();
            this.lblDornlastManuellEinheit = new System.Windows.Forms.Label();
            this.lblqEdRtief = new System.Windows.Forms.Label();
            this.lblqEdLtief = new System.Windows.Forms.Label();
            this.tbqEdL = new System.Windows.Forms.TextBox();
            this.btnBerechnen2 = new System.Windows.Forms.Button();
            this.lblArtBelastung = new System.Windows.Forms.Label();
            this.rbDynamisch = new System.Windows.Forms.RadioButton();
            this.rbStatisch = new System.Windows.Forms.RadioButton();
            this.lblqEdL = new System.Windows.Forms.Label();
            this.tbqEdR = new System.Windows.Forms.TextBox();
            this.lblqEdR = new System.Windows.Forms.Label();
            this.lblPunktlastenTief = new System.Windows.Forms.Label();
            this.lblLinienlastenTief = new System.Windows.Forms.Label();
            this.btnLinienlastTrapezlast = new System.Windows.Forms.Button();
            this.ilBtnLasten = new System.Windows.Forms.ImageList(this.components);
            this.btnPunktlastEinzellast = new System.Windows.Forms.Button();
            this.btnStreckenlastBereichslast = new System.Windows.Forms.Button();
            this.tpVorgaben = new System.Windows.Forms.TabPage();
            this.grpBoxVorgabeDorn = new System.Windows.Forms.GroupBox();
            this.lblAchsabstandManuellEinheit = new System.Windows.Forms.Label();
            this.chckbDornwahlManuell = new System.Windows.Forms.CheckBox();
            this.chckbAchsabstandManuell = new System.Windows.Forms.CheckBox();
            this.chckbDornVorgaben = new System.Windows.Forms.CheckBox();
            this.tbAchsabstandManuell = new System.Windows.Forms.TextBox();
            this.cbDornwahlManuell = new System.Windows.Forms.ComboBox();
            this.grpBxProtokoll = new System.Windows.Forms.GroupBox();
            this.lblHinweisProtokoll = new System.Windows.Forms.Label();
            this.cbProtokollLevel = new System.Windows.Forms.ComboBox();
            this.btnProtokollÖffnen = new System.Windows.Forms.Button();
            this.btnBerechnen3 = new System.Windows.Forms.Button();
            this.grpBxBewehrung = new System.Windows.Forms.GroupBox();
            this.lblVorgabeAsx = new System.Windows.Forms.Label();
            this.cbVorgabeDurchmesserAsxAsy = new System.Windows.Forms.ComboBox();
            this.cbAnzahlAsy2 = new System.Windows.Forms.ComboBox();
            this.cbAnzahlAsx2 = new System.Windows.Forms.ComboBox();
            this.cbAnzahlAsy1 = new System.Windows.Forms.ComboBox();
            this.cbAnzahlAsx1 = new System.Windows.Forms.ComboBox();
            this.chckbBewehrungVorgeben = new System.Windows.Forms.CheckBox();
            this.lblAsx1 = new System.Windows.Forms.Label();
            this.lblAnzahlAsx1 = new System.Windows.Forms.Label();
            this.lblDurchmesserAsx1 = new System.Windows.Forms.Label();
            this.cbDurchmesserAsx1 = new System.Windows.Forms.ComboBox();
            this.lblAsy1 = new System.Windows.Forms.Label();
            this.lblAnzahlAsy1 = new System.Windows.Forms.Label();
            this.lblDurchmesserAsy1 = new System.Windows.Forms.Label();
            this.cbDurchmesserAsy1 = new System.Windows.Forms.ComboBox();
            this.lblAsx2 = new System.Windows.Forms.Label();
            this.lblAnzahlAsx2 = new System.Windows.Forms.Label();
            this.lblDurchmesserAsx2 = new System.Windows.Forms.Label();
            this.cbDurchmesserAsx2 = new System.Windows.Forms.ComboBox();
            this.lblAsy2 = new System.Windows.Forms.Label();
            this.lblAnzahlAsy2 = new System.Windows.Forms.Label();
            this.lblDurchmesserAsy2 = new System.Windows.Forms.Label();
            this.cbDurchmesserAsy2 = new System.Windows.Forms.ComboBox();
            this.tableLayoutZeilen = new System.Windows.Forms.TableLayoutPanel();
            this.panelRechts = new System.Windows.Forms.Panel();
            this.gbGrafik = new System.Windows.Forms.GroupBox();
            this.tableLayoutGrafiken = new System.Windows.Forms.TableLayoutPanel();
            this.pbLasten = new System.Windows.Forms.PictureBox();
            this.tabGrafiken = new System.Windows.Forms.TabControl();
            this.tabPageEinbausituation = new System.Windows.Forms.TabPage();
            this.pbEinbausituation = new System.Windows.Forms.PictureBox();
            this.tabPageVorderansicht = new System.Windows.Forms.TabPage();
            this.pbVorderansicht = new System.Windows.Forms.PictureBox();
            this.tabPageQuerschnitt = new System.Windows.Forms.TabPage();
            this.pbQuerschnitt = new System.Windows.Forms.PictureBox();
            this.pbEuropakarte = new System.Windows.Forms.PictureBox();
            this.pbNiederlande = new System.Windows.Forms.PictureBox();
            this.lblNiederlande = new System.Windows.Forms.Label();
            this.pbDänemark = new System.Windows.Forms.PictureBox();
            this.lblDänemark = new System.Windows.Forms.Label();
            this.lblUkraine = new System.Windows.Forms.Label();
            this.pbSchweden = new System.Windows.Forms.PictureBox();
            this.lblSchweden = new System.Windows.Forms.Label();
            this.pbTschechien = new System.Windows.Forms.PictureBox();
            this.lblTschechien = new System.Windows.Forms.Label();
            this.pbUnitedKingdom = new System.Windows.Forms.PictureBox();
            this.lblUnitedKingdom = new System.Windows.Forms.Label();
            this.pbSlowenien = new System.Windows.Forms.PictureBox();
            this.pbPolen = new System.Windows.Forms.PictureBox();
            this.pbItalien = new System.Windows.Forms.PictureBox();
            this.pbÖsterreich = new System.Windows.Forms.PictureBox();
            this.pbSchweiz = new System.Windows.Forms.PictureBox();
            this.pbDeutschland = new System.Windows.Forms.PictureBox();
            this.lblSlowenien = new System.Windows.Forms.Label();
            this.lblPolen = new System.Windows.Forms.Label();
            this.lblItalien = new System.Windows.Forms.Label();
            this.lblÖsterreich = new System.Windows.Forms.Label();
            this.lblSchweiz = new System.Windows.Forms.Label();
            this.lblDeutschland = new System.Windows.Forms.Label();
            this.pbUkraine = new System.Windows.Forms.PictureBox();
            this.gbAusgabe = new System.Windows.Forms.GroupBox();
            this.tableLayoutAusgabe = new System.Windows.Forms.TableLayoutPanel();
            this.chckbAlleDorneAnzeigen = new System.Windows.Forms.CheckBox();
            this.linklblAdressenFrankInternational = new System.Windows.Forms.LinkLabel();
            this.lblAdressenHinweisInternetseite = new System.Windows.Forms.Label();
            this.tbAdresse1 = new System.Windows.Forms.TextBox();
            this.tbAdresse2 = new System.Windows.Forms.TextBox();
            this.panelSituationen = new System.Windows.Forms.Panel();
            this.pbEasteregg = new System.Windows.Forms.PictureBox();
            this.pbFrankLogo = new System.Windows.Forms.PictureBox();
            this.btnPlattePlatte = new System.Windows.Forms.Button();
            this.ilBtnSituationen = new System.Windows.Forms.ImageList(this.components);
            this.btnWandWandStirnStirn = new System.Windows.Forms.Button();
            this.btnWandWandStirnFlanke = new System.Windows.Forms.Button();
            this.btnPlatteUnterzugsflanke = new System.Windows.Forms.Button();
            this.btnPlatteWand = new System.Windows.Forms.Button();
            this.btnSpalte1 = new System.Windows.Forms.Button();
            this.btnSpalte3Zeile1 = new System.Windows.Forms.Button();
            this.btnSpalte3Zeile2 = new System.Windows.Forms.Button();
            this.btnSpalte2 = new System.Windows.Forms.Button();
            this.ttt = new System.Windows.Forms.ToolTip(this.components);
            this.ilProjektverwaltung = new System.Windows.Forms.ImageList(this.components);
            this.tsMnuItmInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmKontakt = new System.Windows.Forms.ToolStripMenuItem();
            this.situationenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingSituation1 = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingSituation2 = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingSituation3 = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingSituation4 = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingSituation5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.keybindingProjekt = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingEingabe = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingLasten = new System.Windows.Forms.ToolStripMenuItem();
            this.keybindingVorgaben = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Bt_dxf = new System.Windows.Forms.ToolStripButton();
            this.tsMnuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmInhalt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmFirmenanschrift = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmSpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmDruckenRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmBestelllisteRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsMnuItmBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmBerechnen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmprotokollÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmAusschreibungstexte = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmCADDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMnuItmBroschüre = new System.Windows.Forms.ToolStripMenuItem();
            this.zulassungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmMontageanleitung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStatusErstellungsdatum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsToolSeparatorTesten = new System.Windows.Forms.ToolStripSeparator();
            this.tsStatusHotline = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtnNeu = new System.Windows.Forms.ToolStripButton();
            this.tsBtnÖffnen = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSpeichern = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDrucken = new System.Windows.Forms.ToolStripButton();
            this.tsDdMnuBtnSprachauswahl = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMnuItmTschechisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmDeutsch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmEnglisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmFranzösisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmItalienisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNiederländisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmPolnisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmSchwedisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmDänisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmRussisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmSlowenisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDdMnuBtnNorm = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMnuItmNormA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormAS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormCH = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormCZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormNL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormPL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormSLO = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormUA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormUK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormNZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormSchweden = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNormDänemark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBtnBerechnen = new System.Windows.Forms.ToolStripButton();
            this.tsBtnHilfe = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsLinkSupport = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbBalken = new System.Windows.Forms.PictureBox();
            this.DXF_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblAchsabstandManuell2 = new System.Windows.Forms.Label();
            this.dataGridStreckenlasten = new TelvoZo.Fensanor.Präsentation.MyDataGridView();
            this.colLastAnfang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastEnde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastLinks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastRechts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridPunktlasten = new TelvoZo.Fensanor.Präsentation.MyDataGridView();
            this.colLastOrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPunktlast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridAusgabe = new TelvoZo.Fensanor.Präsentation.MyDataGridView();
            this.colGewählteDornKonfig = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AnzahlDorne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fensanor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRdS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVEd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AusnutzungsgradVRdS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAusnutzungsgradDurchstanzen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AsxAnzahlDurchmesser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AsyAnzahlDurchmesser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRandabstand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAchsabstand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hinweis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDornKonfigID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutSpalten.SuspendLayout();
            this.gbEingabe.SuspendLayout();
            this.tabEingabe.SuspendLayout();
            this.tpProjekt.SuspendLayout();
            this.tpEingabe.SuspendLayout();
            this.grpBxBrandschutz.SuspendLayout();
            this.grpBxDorn.SuspendLayout();
            this.grpBxBeton.SuspendLayout();
            this.grpBxBauteilgeometrie.SuspendLayout();
            this.grpBxGeometrie.SuspendLayout();
            this.tpLasten.SuspendLayout();
            this.gbVorgabeLastProDorn.SuspendLayout();
            this.tpVorgaben.SuspendLayout();
            this.grpBoxVorgabeDorn.SuspendLayout();
            this.grpBxProtokoll.SuspendLayout();
            this.grpBxBewehrung.SuspendLayout();
            this.tableLayoutZeilen.SuspendLayout();
            this.panelRechts.SuspendLayout();
            this.gbGrafik.SuspendLayout();
            this.tableLayoutGrafiken.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLasten)).BeginInit();
            this.tabGrafiken.SuspendLayout();
            this.tabPageEinbausituation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEinbausituation)).BeginInit();
            this.tabPageVorderansicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVorderansicht)).BeginInit();
            this.tabPageQuerschnitt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuerschnitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEuropakarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNiederlande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDänemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchweden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTschechien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnitedKingdom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlowenien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPolen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbItalien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbÖsterreich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchweiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeutschland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUkraine)).BeginInit();
            this.gbAusgabe.SuspendLayout();
            this.tableLayoutAusgabe.SuspendLayout();
            this.panelSituationen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEasteregg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrankLogo)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBalken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStreckenlasten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPunktlasten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAusgabe)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutSpalten
            // 
            this.tableLayoutSpalten.AutoSize = true;
            this.tableLayoutSpalten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutSpalten.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutSpalten.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutSpalten.ColumnCount = 3;
            this.tableLayoutSpalten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutSpalten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutSpalten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSpalten.Controls.Add(this.gbEingabe, 1, 0);
            this.tableLayoutSpalten.Controls.Add(this.tableLayoutZeilen, 2, 0);
            this.tableLayoutSpalten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSpalten.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutSpalten.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutSpalten.Name = "tableLayoutSpalten";
            this.tableLayoutSpalten.RowCount = 1;
            this.tableLayoutSpalten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSpalten.Size = new System.Drawing.Size(1008, 694);
            this.tableLayoutSpalten.TabIndex = 13;
            // 
            // gbEingabe
            // 
            this.gbEingabe.AutoSize = true;
            this.gbEingabe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbEingabe.BackColor = System.Drawing.Color.Silver;
            this.gbEingabe.Controls.Add(this.tabEingabe);
            this.gbEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEingabe.ForeColor = System.Drawing.Color.Black;
            this.gbEingabe.Location = new System.Drawing.Point(121, 60);
            this.gbEingabe.Margin = new System.Windows.Forms.Padding(0, 57, 0, 18);
            this.gbEingabe.MaximumSize = new System.Drawing.Size(350, 0);
            this.gbEingabe.MinimumSize = new System.Drawing.Size(275, 0);
            this.gbEingabe.Name = "gbEingabe";
            this.gbEingabe.Size = new System.Drawing.Size(275, 613);
            this.gbEingabe.TabIndex = 266;
            this.gbEingabe.TabStop = false;
            this.gbEingabe.Text = "Eingabe";
            // 
            // tabEingabe
            // 
            this.tabEingabe.Controls.Add(this.tpProjekt);
            this.tabEingabe.Controls.Add(this.tpEingabe);
            this.tabEingabe.Controls.Add(this.tpLasten);
            this.tabEingabe.Controls.Add(this.tpVorgaben);
            this.tabEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEingabe.Location = new System.Drawing.Point(3, 16);
            this.tabEingabe.Name = "tabEingabe";
            this.tabEingabe.SelectedIndex = 0;
            this.tabEingabe.Size = new System.Drawing.Size(269, 594);
            this.tabEingabe.TabIndex = 0;
            this.tabEingabe.Click += new System.EventHandler(this.tabEingabe_Click);
            // 
            // tpProjekt
            // 
            this.tpProjekt.BackColor = System.Drawing.Color.Silver;
            this.tpProjekt.Controls.Add(this.btnFirmenanschrift);
            this.tpProjekt.Controls.Add(this.tbProjektnummer);
            this.tpProjekt.Controls.Add(this.lblProjektnummer);
            this.tpProjekt.Controls.Add(this.tbAnzahlGleicherFugen);
            this.tpProjekt.Controls.Add(this.lblAnzahlGleicherFugen);
            this.tpProjekt.Controls.Add(this.tbKurzbeschreibung);
            this.tpProjekt.Controls.Add(this.tbBemerkung);
            this.tpProjekt.Controls.Add(this.tbPosition);
            this.tpProjekt.Controls.Add(this.lblKurzbeschreibung);
            this.tpProjekt.Controls.Add(this.lblBemerkung);
            this.tpProjekt.Controls.Add(this.lblPosition);
            this.tpProjekt.Controls.Add(this.tvProjektverwaltung);
            this.tpProjekt.Controls.Add(this.btnPositionKopieren);
            this.tpProjekt.Controls.Add(this.btnPositionLöschen);
            this.tpProjekt.Controls.Add(this.btnNeuePosition);
            this.tpProjekt.Location = new System.Drawing.Point(4, 22);
            this.tpProjekt.Name = "tpProjekt";
            this.tpProjekt.Padding = new System.Windows.Forms.Padding(3);
            this.tpProjekt.Size = new System.Drawing.Size(261, 568);
            this.tpProjekt.TabIndex = 3;
            this.tpProjekt.Text = "Projekt";
            // 
            // btnFirmenanschrift
            // 
            this.btnFirmenanschrift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirmenanschrift.Location = new System.Drawing.Point(134, 538);
            this.btnFirmenanschrift.Name = "btnFirmenanschrift";
            this.btnFirmenanschrift.Size = new System.Drawing.Size(112, 25);
            this.btnFirmenanschrift.TabIndex = 4;
            this.btnFirmenanschrift.Text = "Firmenanschrift";
            this.btnFirmenanschrift.UseVisualStyleBackColor = true;
            this.btnFirmenanschrift.Click += new System.EventHandler(this.btnFirmenanschrift_Click);
            // 
            // tbProjektnummer
            // 
            this.tbProjektnummer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProjektnummer.Location = new System.Drawing.Point(140, 328);
            this.tbProjektnummer.Name = "tbProjektnummer";
            this.tbProjektnummer.Size = new System.Drawing.Size(115, 20);
            this.tbProjektnummer.TabIndex = 0;
            this.tbProjektnummer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbProjektnummer_KeyUp);
            // 
            // lblProjektnummer
            // 
            this.lblProjektnummer.Location = new System.Drawing.Point(5, 331);
            this.lblProjektnummer.Name = "lblProjektnummer";
            this.lblProjektnummer.Size = new System.Drawing.Size(80, 13);
            this.lblProjektnummer.TabIndex = 102;
            this.lblProjektnummer.Text = "Projektnummer:";
            // 
            // tbAnzahlGleicherFugen
            // 
            this.tbAnzahlGleicherFugen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnzahlGleicherFugen.Location = new System.Drawing.Point(137, 501);
            this.tbAnzahlGleicherFugen.Name = "tbAnzahlGleicherFugen";
            this.tbAnzahlGleicherFugen.Size = new System.Drawing.Size(115, 20);
            this.tbAnzahlGleicherFugen.TabIndex = 3;
            this.tbAnzahlGleicherFugen.Text = "1";
            this.tbAnzahlGleicherFugen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbAnzahlGleicherFugen_KeyUp);
            // 
            // lblAnzahlGleicherFugen
            // 
            this.lblAnzahlGleicherFugen.Location = new System.Drawing.Point(6, 504);
            this.lblAnzahlGleicherFugen.Name = "lblAnzahlGleicherFugen";
            this.lblAnzahlGleicherFugen.Size = new System.Drawing.Size(115, 13);
            this.lblAnzahlGleicherFugen.TabIndex = 101;
            this.lblAnzahlGleicherFugen.Text = "Anzahl gleicher Fugen:";
            // 
            // tbKurzbeschreibung
            // 
            this.tbKurzbeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKurzbeschreibung.Location = new System.Drawing.Point(140, 377);
            this.tbKurzbeschreibung.Name = "tbKurzbeschreibung";
            this.tbKurzbeschreibung.Size = new System.Drawing.Size(115, 20);
            this.tbKurzbeschreibung.TabIndex = 1;
            this.tbKurzbeschreibung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbKurzbeschreibung_KeyUp);
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.Location = new System.Drawing.Point(8, 420);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.Size = new System.Drawing.Size(245, 75);
            this.tbBemerkung.TabIndex = 2;
            this.tbBemerkung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBemerkung_KeyUp);
            // 
            // tbPosition
            // 
            this.tbPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbPosition.Location = new System.Drawing.Point(140, 353);
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.ReadOnly = true;
            this.tbPosition.Size = new System.Drawing.Size(115, 20);
            this.tbPosition.TabIndex = 4;
            this.tbPosition.TabStop = false;
            this.tbPosition.Text = "1";
            // 
            // lblKurzbeschreibung
            // 
            this.lblKurzbeschreibung.Location = new System.Drawing.Point(5, 381);
            this.lblKurzbeschreibung.Name = "lblKurzbeschreibung";
            this.lblKurzbeschreibung.Size = new System.Drawing.Size(95, 13);
            this.lblKurzbeschreibung.TabIndex = 100;
            this.lblKurzbeschreibung.Text = "Kurzbeschreibung:";
            // 
            // lblBemerkung
            // 
            this.lblBemerkung.Location = new System.Drawing.Point(5, 405);
            this.lblBemerkung.Name = "lblBemerkung";
            this.lblBemerkung.Size = new System.Drawing.Size(64, 13);
            this.lblBemerkung.TabIndex = 99;
            this.lblBemerkung.Text = "Bemerkung:";
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(5, 355);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(47, 13);
            this.lblPosition.TabIndex = 98;
            this.lblPosition.Text = "Position:";
            // 
            // tvProjektverwaltung
            // 
            this.tvProjektverwaltung.BackColor = System.Drawing.Color.Silver;
            this.tvProjektverwaltung.Location = new System.Drawing.Point(2, 3);
            this.tvProjektverwaltung.Name = "tvProjektverwaltung";
            this.tvProjektverwaltung.Size = new System.Drawing.Size(252, 251);
            this.tvProjektverwaltung.TabIndex = 1;
            // 
            // btnPositionKopieren
            // 
            this.btnPositionKopieren.BackColor = System.Drawing.Color.LightGray;
            this.btnPositionKopieren.Image = ((System.Drawing.Image)(resources.GetObject("btnPositionKopieren.Image")));
            this.btnPositionKopieren.Location = new System.Drawing.Point(54, 263);
            this.btnPositionKopieren.Name = "btnPositionKopieren";
            this.btnPositionKopieren.Size = new System.Drawing.Size(40, 30);
            this.btnPositionKopieren.TabIndex = 1;
            this.btnPositionKopieren.UseVisualStyleBackColor = false;
            this.btnPositionKopieren.Visible = false;
            this.btnPositionKopieren.Click += new System.EventHandler(this.btnPositionKopieren_Click);
            // 
            // btnPositionLöschen
            // 
            this.btnPositionLöschen.BackColor = System.Drawing.Color.LightGray;
            this.btnPositionLöschen.Image = ((System.Drawing.Image)(resources.GetObject("btnPositionLöschen.Image")));
            this.btnPositionLöschen.Location = new System.Drawing.Point(100, 263);
            this.btnPositionLöschen.Name = "btnPositionLöschen";
            this.btnPositionLöschen.Size = new System.Drawing.Size(40, 30);
            this.btnPositionLöschen.TabIndex = 2;
            this.btnPositionLöschen.UseVisualStyleBackColor = false;
            this.btnPositionLöschen.Visible = false;
            this.btnPositionLöschen.Click += new System.EventHandler(this.btnPositionLöschen_Click);
            // 
            // btnNeuePosition
            // 
            this.btnNeuePosition.BackColor = System.Drawing.Color.LightGray;
            this.btnNeuePosition.Image = ((System.Drawing.Image)(resources.GetObject("btnNeuePosition.Image")));
            this.btnNeuePosition.Location = new System.Drawing.Point(8, 263);
            this.btnNeuePosition.Name = "btnNeuePosition";
            this.btnNeuePosition.Size = new System.Drawing.Size(40, 30);
            this.btnNeuePosition.TabIndex = 0;
            this.btnNeuePosition.UseVisualStyleBackColor = false;
            this.btnNeuePosition.Visible = false;
            this.btnNeuePosition.Click += new System.EventHandler(this.btnNeuePosition_Click);
            // 
            // tpEingabe
            // 
            this.tpEingabe.BackColor = System.Drawing.Color.Silver;
            this.tpEingabe.Controls.Add(this.btnBerechnen1);
            this.tpEingabe.Controls.Add(this.grpBxBrandschutz);
            this.tpEingabe.Controls.Add(this.grpBxDorn);
            this.tpEingabe.Controls.Add(this.grpBxBeton);
            this.tpEingabe.Controls.Add(this.grpBxBauteilgeometrie);
            this.tpEingabe.Controls.Add(this.grpBxGeometrie);
            this.tpEingabe.Location = new System.Drawing.Point(4, 22);
            this.tpEingabe.Name = "tpEingabe";
            this.tpEingabe.Padding = new System.Windows.Forms.Padding(3);
            this.tpEingabe.Size = new System.Drawing.Size(261, 568);
            this.tpEingabe.TabIndex = 0;
            this.tpEingabe.Text = "Eingabe";
            // 
            // btnBerechnen1
            // 
            this.btnBerechnen1.Image = ((System.Drawing.Image)(resources.GetObject("btnBerechnen1.Image")));
            this.btnBerechnen1.Location = new System.Drawing.Point(4, 538);
            this.btnBerechnen1.Name = "btnBerechnen1";
            this.btnBerechnen1.Size = new System.Drawing.Size(100, 25);
            this.btnBerechnen1.TabIndex = 0;
            this.btnBerechnen1.Text = "Berechnen";
            this.btnBerechnen1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBerechnen1.UseVisualStyleBackColor = true;
            this.btnBerechnen1.Click += new System.EventHandler(this.btnBerechnen1_Click);
            // 
            // grpBxBrandschutz
            // 
            this.grpBxBrandschutz.Controls.Add(this.btnInfoR120);
            this.grpBxBrandschutz.Controls.Add(this.chckbBrandschutzF120);
            this.grpBxBrandschutz.Location = new System.Drawing.Point(4, 423);
            this.grpBxBrandschutz.Name = "grpBxBrandschutz";
            this.grpBxBrandschutz.Size = new System.Drawing.Size(250, 43);
            this.grpBxBrandschutz.TabIndex = 159;
            this.grpBxBrandschutz.TabStop = false;
            this.grpBxBrandschutz.Text = "Brandschutz";
            // 
            // btnInfoR120
            // 
            this.btnInfoR120.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfoR120.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnInfoR120.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoR120.Image")));
            this.btnInfoR120.Location = new System.Drawing.Point(222, 11);
            this.btnInfoR120.Name = "btnInfoR120";
            this.btnInfoR120.Size = new System.Drawing.Size(22, 22);
            this.btnInfoR120.TabIndex = 255;
            this.btnInfoR120.UseVisualStyleBackColor = true;
            this.btnInfoR120.Click += new System.EventHandler(this.btnInfoR120_Click);
            // 
            // chckbBrandschutzF120
            // 
            this.chckbBrandschutzF120.AutoSize = true;
            this.chckbBrandschutzF120.Checked = true;
            this.chckbBrandschutzF120.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckbBrandschutzF120.Location = new System.Drawing.Point(9, 19);
            this.chckbBrandschutzF120.Name = "chckbBrandschutzF120";
            this.chckbBrandschutzF120.Size = new System.Drawing.Size(169, 17);
            this.chckbBrandschutzF120.TabIndex = 0;
            this.chckbBrandschutzF120.Text = "R120 Brandschutzmanschette";
            this.ttt.SetToolTip(this.chckbBrandschutzF120, "R120 Brandschutzmanschette");
            this.chckbBrandschutzF120.UseVisualStyleBackColor = true;
            this.chckbBrandschutzF120.CheckStateChanged += new System.EventHandler(this.chckbBrandschutzF120_CheckStateChanged);
            // 
            // grpBxDorn
            // 
            this.grpBxDorn.Controls.Add(this.cbDornTyp);
            this.grpBxDorn.Controls.Add(this.cbDornabstand);
            this.grpBxDorn.Controls.Add(this.lblVerschieblichkeit);
            this.grpBxDorn.Controls.Add(this.cbVerschieblichkeit);
            this.grpBxDorn.Controls.Add(this.lblDorntypStandardBaukasten);
            this.grpBxDorn.Controls.Add(this.lblKonstanterDornabstand);
            this.grpBxDorn.Controls.Add(this.cbMaxDornabstand);
            this.grpBxDorn.Controls.Add(this.lblMaximalerDornabstand);
            this.grpBxDorn.Location = new System.Drawing.Point(4, 289);
            this.grpBxDorn.Name = "grpBxDorn";
            this.grpBxDorn.Size = new System.Drawing.Size(250, 125);
            this.grpBxDorn.TabIndex = 158;
            this.grpBxDorn.TabStop = false;
            this.grpBxDorn.Text = "Dorn";
            // 
            // cbDornTyp
            // 
            this.cbDornTyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDornTyp.BackColor = System.Drawing.Color.White;
            this.cbDornTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDornTyp.FormattingEnabled = true;
            this.cbDornTyp.Items.AddRange(new object[] {
            "Standard",
            "Baukasten"});
            this.cbDornTyp.Location = new System.Drawing.Point(145, 45);
            this.cbDornTyp.MaxDropDownItems = 6;
            this.cbDornTyp.Name = "cbDornTyp";
            this.cbDornTyp.Size = new System.Drawing.Size(98, 21);
            this.cbDornTyp.TabIndex = 1;
            this.cbDornTyp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbDornTyp_KeyUp);
            this.cbDornTyp.Leave += new System.EventHandler(this.cbDornTyp_Leave);
            // 
            // cbDornabstand
            // 
            this.cbDornabstand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDornabstand.BackColor = System.Drawing.Color.White;
            this.cbDornabstand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDornabstand.FormattingEnabled = true;
            this.cbDornabstand.Items.AddRange(new object[] {
            "konstant",
            "variabel"});
            this.cbDornabstand.Location = new System.Drawing.Point(145, 20);
            this.cbDornabstand.MaxDropDownItems = 6;
            this.cbDornabstand.Name = "cbDornabstand";
            this.cbDornabstand.Size = new System.Drawing.Size(98, 21);
            this.cbDornabstand.TabIndex = 0;
            this.cbDornabstand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbDornabstand_KeyUp);
            this.cbDornabstand.Leave += new System.EventHandler(this.cbDornabstand_Leave);
            // 
            // lblVerschieblichkeit
            // 
            this.lblVerschieblichkeit.AutoSize = true;
            this.lblVerschieblichkeit.Location = new System.Drawing.Point(6, 74);
            this.lblVerschieblichkeit.Name = "lblVerschieblichkeit";
            this.lblVerschieblichkeit.Size = new System.Drawing.Size(90, 13);
            this.lblVerschieblichkeit.TabIndex = 177;
            this.lblVerschieblichkeit.Text = "Verschieblichkeit:";
            // 
            // cbVerschieblichkeit
            // 
            this.cbVerschieblichkeit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVerschieblichkeit.BackColor = System.Drawing.Color.White;
            this.cbVerschieblichkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerschieblichkeit.FormattingEnabled = true;
            this.cbVerschieblichkeit.Items.AddRange(new object[] {
            "Längs",
            "Längs und Quer"});
            this.cbVerschieblichkeit.Location = new System.Drawing.Point(145, 71);
            this.cbVerschieblichkeit.MaxDropDownItems = 6;
            this.cbVerschieblichkeit.Name = "cbVerschieblichkeit";
            this.cbVerschieblichkeit.Size = new System.Drawing.Size(98, 21);
            this.cbVerschieblichkeit.TabIndex = 2;
            this.cbVerschieblichkeit.SelectedIndexChanged += new System.EventHandler(this.cbVerschieblichkeit_SelectedIndexChanged);
            this.cbVerschieblichkeit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbVerschieblichkeit_KeyUp);
            this.cbVerschieblichkeit.Leave += new System.EventHandler(this.cbVerschieblichkeit_Leave);
            // 
            // lblDorntypStandardBaukasten
            // 
            this.lblDorntypStandardBaukasten.AutoSize = true;
            this.lblDorntypStandardBaukasten.ForeColor = System.Drawing.Color.Black;
            this.lblDorntypStandardBaukasten.Location = new System.Drawing.Point(8, 46);
            this.lblDorntypStandardBaukasten.Name = "lblDorntypStandardBaukasten";
            this.lblDorntypStandardBaukasten.Size = new System.Drawing.Size(28, 13);
            this.lblDorntypStandardBaukasten.TabIndex = 238;
            this.lblDorntypStandardBaukasten.Text = "Typ:";
            // 
            // lblKonstanterDornabstand
            // 
            this.lblKonstanterDornabstand.AutoSize = true;
            this.lblKonstanterDornabstand.Location = new System.Drawing.Point(6, 24);
            this.lblKonstanterDornabstand.Name = "lblKonstanterDornabstand";
            this.lblKonstanterDornabstand.Size = new System.Drawing.Size(71, 13);
            this.lblKonstanterDornabstand.TabIndex = 171;
            this.lblKonstanterDornabstand.Text = "Dornabstand:";
            // 
            // cbMaxDornabstand
            // 
            this.cbMaxDornabstand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMaxDornabstand.BackColor = System.Drawing.Color.White;
            this.cbMaxDornabstand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxDornabstand.FormattingEnabled = true;
            this.cbMaxDornabstand.Items.AddRange(new object[] {
            "unbegrenzt",
            "5 x Plattendicke"});
            this.cbMaxDornabstand.Location = new System.Drawing.Point(145, 95);
            this.cbMaxDornabstand.MaxDropDownItems = 6;
            this.cbMaxDornabstand.Name = "cbMaxDornabstand";
            this.cbMaxDornabstand.Size = new System.Drawing.Size(98, 21);
            this.cbMaxDornabstand.TabIndex = 3;
            this.cbMaxDornabstand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMaxDornabstand_KeyUp);
            this.cbMaxDornabstand.Leave += new System.EventHandler(this.cbMaxDornabstand_Leave);
            // 
            // lblMaximalerDornabstand
            // 
            this.lblMaximalerDornabstand.AutoSize = true;
            this.lblMaximalerDornabstand.Location = new System.Drawing.Point(6, 98);
            this.lblMaximalerDornabstand.Name = "lblMaximalerDornabstand";
            this.lblMaximalerDornabstand.Size = new System.Drawing.Size(124, 13);
            this.lblMaximalerDornabstand.TabIndex = 235;
            this.lblMaximalerDornabstand.Text = "Maximaler Dornabstand: ";
            // 
            // grpBxBeton
            // 
            this.grpBxBeton.Controls.Add(this.lblBetonfestigkeitsklasse);
            this.grpBxBeton.Controls.Add(this.cbBetonfestigkeitsklasse);
            this.grpBxBeton.Location = new System.Drawing.Point(6, 235);
            this.grpBxBeton.Name = "grpBxBeton";
            this.grpBxBeton.Size = new System.Drawing.Size(250, 45);
            this.grpBxBeton.TabIndex = 157;
            this.grpBxBeton.TabStop = false;
            this.grpBxBeton.Text = "Beton";
            // 
            // lblBetonfestigkeitsklasse
            // 
            this.lblBetonfestigkeitsklasse.AutoSize = true;
            this.lblBetonfestigkeitsklasse.Location = new System.Drawing.Point(6, 20);
            this.lblBetonfestigkeitsklasse.Name = "lblBetonfestigkeitsklasse";
            this.lblBetonfestigkeitsklasse.Size = new System.Drawing.Size(115, 13);
            this.lblBetonfestigkeitsklasse.TabIndex = 250;
            this.lblBetonfestigkeitsklasse.Text = "Betonfestigkeitsklasse:";
            // 
            // cbBetonfestigkeitsklasse
            // 
            this.cbBetonfestigkeitsklasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBetonfestigkeitsklasse.BackColor = System.Drawing.Color.White;
            this.cbBetonfestigkeitsklasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBetonfestigkeitsklasse.FormattingEnabled = true;
            this.cbBetonfestigkeitsklasse.Items.AddRange(new object[] {
            "C20/25",
            "C25/30",
            "C30/37",
            "C35/45",
            "C40/50",
            "C45/55",
            "C50/60"});
            this.cbBetonfestigkeitsklasse.Location = new System.Drawing.Point(163, 16);
            this.cbBetonfestigkeitsklasse.MaxDropDownItems = 6;
            this.cbBetonfestigkeitsklasse.Name = "cbBetonfestigkeitsklasse";
            this.cbBetonfestigkeitsklasse.Size = new System.Drawing.Size(80, 21);
            this.cbBetonfestigkeitsklasse.TabIndex = 0;
            this.cbBetonfestigkeitsklasse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbBetonfestigkeitsklasse_KeyUp);
            this.cbBetonfestigkeitsklasse.Leave += new System.EventHandler(this.cbBetonfestigkeitsklasse_Leave);
            // 
            // grpBxBauteilgeometrie
            // 
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeRechtsTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeLinksTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblWanddickeTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeLinks);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeLinksEinheit);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeRechtsEinheit);
            this.grpBxBauteilgeometrie.Controls.Add(this.tbWanddicke);
            this.grpBxBauteilgeometrie.Controls.Add(this.tbPlattendickeRechts);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblWanddickeEinheit);
            this.grpBxBauteilgeometrie.Controls.Add(this.tbPlattendickeLinks);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblWanddicke);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblHöhenversatzTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblPlattendickeRechts);
            this.grpBxBauteilgeometrie.Controls.Add(this.cbBetondeckungOben);
            this.grpBxBauteilgeometrie.Controls.Add(this.cbBetondeckungUnten);
            this.grpBxBauteilgeometrie.Controls.Add(this.cbBetondeckungSeitlich);
            this.grpBxBauteilgeometrie.Controls.Add(this.tbHöhenversatz);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungSeitlichTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungObenTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungUntenTief);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungOben);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblEinheitBetondeckungOben);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungUnten);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblEinheitBetondeckungUnten);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblBetondeckungSeitlich);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblEinheitBetondeckungSeitlich);
            this.grpBxBauteilgeometrie.Controls.Add(this.btnInfoBetondeckungOben);
            this.grpBxBauteilgeometrie.Controls.Add(this.btnInfoBetondeckungUnten);
            this.grpBxBauteilgeometrie.Controls.Add(this.btnInfoBetondeckungSeitlich);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblEinheitHöhenversatz);
            this.grpBxBauteilgeometrie.Controls.Add(this.lblHöhenversatz);
            this.grpBxBauteilgeometrie.Location = new System.Drawing.Point(5, 84);
            this.grpBxBauteilgeometrie.Name = "grpBxBauteilgeometrie";
            this.grpBxBauteilgeometrie.Size = new System.Drawing.Size(250, 145);
            this.grpBxBauteilgeometrie.TabIndex = 156;
            this.grpBxBauteilgeometrie.TabStop = false;
            this.grpBxBauteilgeometrie.Text = "Bauteilgeometrie";
            // 
            // lblPlattendickeRechtsTief
            // 
            this.lblPlattendickeRechtsTief.AutoSize = true;
            this.lblPlattendickeRechtsTief.Location = new System.Drawing.Point(118, 48);
            this.lblPlattendickeRechtsTief.Name = "lblPlattendickeRechtsTief";
            this.lblPlattendickeRechtsTief.Size = new System.Drawing.Size(13, 13);
            this.lblPlattendickeRechtsTief.TabIndex = 1;
            this.lblPlattendickeRechtsTief.Text = "2";
            // 
            // lblPlattendickeLinksTief
            // 
            this.lblPlattendickeLinksTief.AutoSize = true;
            this.lblPlattendickeLinksTief.Location = new System.Drawing.Point(119, 24);
            this.lblPlattendickeLinksTief.Name = "lblPlattendickeLinksTief";
            this.lblPlattendickeLinksTief.Size = new System.Drawing.Size(13, 13);
            this.lblPlattendickeLinksTief.TabIndex = 0;
            this.lblPlattendickeLinksTief.Text = "1";
            // 
            // lblWanddickeTief
            // 
            this.lblWanddickeTief.AutoSize = true;
            this.lblWanddickeTief.Location = new System.Drawing.Point(116, 48);
            this.lblWanddickeTief.Name = "lblWanddickeTief";
            this.lblWanddickeTief.Size = new System.Drawing.Size(15, 13);
            this.lblWanddickeTief.TabIndex = 273;
            this.lblWanddickeTief.Text = "w";
            // 
            // lblPlattendickeLinks
            // 
            this.lblPlattendickeLinks.AutoSize = true;
            this.lblPlattendickeLinks.Location = new System.Drawing.Point(6, 22);
            this.lblPlattendickeLinks.Name = "lblPlattendickeLinks";
            this.lblPlattendickeLinks.Size = new System.Drawing.Size(90, 13);
            this.lblPlattendickeLinks.TabIndex = 278;
            this.lblPlattendickeLinks.Text = "Plattendicke links";
            // 
            // lblPlattendickeLinksEinheit
            // 
            this.lblPlattendickeLinksEinheit.AutoSize = true;
            this.lblPlattendickeLinksEinheit.Location = new System.Drawing.Point(110, 20);
            this.lblPlattendickeLinksEinheit.Name = "lblPlattendickeLinksEinheit";
            this.lblPlattendickeLinksEinheit.Size = new System.Drawing.Size(50, 13);
            this.lblPlattendickeLinksEinheit.TabIndex = 277;
            this.lblPlattendickeLinksEinheit.Text = "h    [mm]:";
            // 
            // lblPlattendickeRechtsEinheit
            // 
            this.lblPlattendickeRechtsEinheit.AutoSize = true;
            this.lblPlattendickeRechtsEinheit.Location = new System.Drawing.Point(108, 46);
            this.lblPlattendickeRechtsEinheit.Name = "lblPlattendickeRechtsEinheit";
            this.lblPlattendickeRechtsEinheit.Size = new System.Drawing.Size(53, 13);
            this.lblPlattendickeRechtsEinheit.TabIndex = 276;
            this.lblPlattendickeRechtsEinheit.Text = "h     [mm]:";
            // 
            // tbWanddicke
            // 
            this.tbWanddicke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWanddicke.Location = new System.Drawing.Point(162, 41);
            this.tbWanddicke.Name = "tbWanddicke";
            this.tbWanddicke.Size = new System.Drawing.Size(80, 20);
            this.tbWanddicke.TabIndex = 1;
            this.tbWanddicke.Text = "400";
            this.tbWanddicke.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbWanddicke_KeyUp);
            this.tbWanddicke.Leave += new System.EventHandler(this.tbWanddicke_Leave);
            // 
            // tbPlattendickeRechts
            // 
            this.tbPlattendickeRechts.Location = new System.Drawing.Point(162, 41);
            this.tbPlattendickeRechts.Name = "tbPlattendickeRechts";
            this.tbPlattendickeRechts.Size = new System.Drawing.Size(80, 20);
            this.tbPlattendickeRechts.TabIndex = 1;
            this.tbPlattendickeRechts.Text = "260";
            this.tbPlattendickeRechts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPlattendickeRechts_KeyUp);
            this.tbPlattendickeRechts.Leave += new System.EventHandler(this.tbPlattendickeRechts_Leave);
            // 
            // lblWanddickeEinheit
            // 
            this.lblWanddickeEinheit.AutoSize = true;
            this.lblWanddickeEinheit.Location = new System.Drawing.Point(107, 45);
            this.lblWanddickeEinheit.Name = "lblWanddickeEinheit";
            this.lblWanddickeEinheit.Size = new System.Drawing.Size(53, 13);
            this.lblWanddickeEinheit.TabIndex = 272;
            this.lblWanddickeEinheit.Text = "h     [mm]:";
            // 
            // tbPlattendickeLinks
            // 
            this.tbPlattendickeLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlattendickeLinks.Location = new System.Drawing.Point(162, 16);
            this.tbPlattendickeLinks.Name = "tbPlattendickeLinks";
            this.tbPlattendickeLinks.Size = new System.Drawing.Size(80, 20);
            this.tbPlattendickeLinks.TabIndex = 0;
            this.tbPlattendickeLinks.Text = "260";
            this.tbPlattendickeLinks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPlattendickeLinks_KeyUp);
            this.tbPlattendickeLinks.Leave += new System.EventHandler(this.tbPlattendickeLinks_Leave);
            // 
            // lblWanddicke
            // 
            this.lblWanddicke.AutoSize = true;
            this.lblWanddicke.Location = new System.Drawing.Point(5, 43);
            this.lblWanddicke.Name = "lblWanddicke";
            this.lblWanddicke.Size = new System.Drawing.Size(62, 13);
            this.lblWanddicke.TabIndex = 271;
            this.lblWanddicke.Text = "Wanddicke";
            // 
            // lblHöhenversatzTief
            // 
            this.lblHöhenversatzTief.AutoSize = true;
            this.lblHöhenversatzTief.Location = new System.Drawing.Point(116, 122);
            this.lblHöhenversatzTief.Name = "lblHöhenversatzTief";
            this.lblHöhenversatzTief.Size = new System.Drawing.Size(12, 13);
            this.lblHöhenversatzTief.TabIndex = 4;
            this.lblHöhenversatzTief.Text = "y";
            // 
            // lblPlattendickeRechts
            // 
            this.lblPlattendickeRechts.AutoSize = true;
            this.lblPlattendickeRechts.Location = new System.Drawing.Point(5, 43);
            this.lblPlattendickeRechts.Name = "lblPlattendickeRechts";
            this.lblPlattendickeRechts.Size = new System.Drawing.Size(98, 13);
            this.lblPlattendickeRechts.TabIndex = 265;
            this.lblPlattendickeRechts.Text = "Plattendicke rechts";
            // 
            // cbBetondeckungOben
            // 
            this.cbBetondeckungOben.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBetondeckungOben.BackColor = System.Drawing.Color.White;
            this.cbBetondeckungOben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBetondeckungOben.FormattingEnabled = true;
            this.cbBetondeckungOben.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cbBetondeckungOben.Location = new System.Drawing.Point(162, 69);
            this.cbBetondeckungOben.MaxDropDownItems = 6;
            this.cbBetondeckungOben.Name = "cbBetondeckungOben";
            this.cbBetondeckungOben.Size = new System.Drawing.Size(78, 21);
            this.cbBetondeckungOben.TabIndex = 2;
            this.cbBetondeckungOben.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbBetondeckungOben_KeyUp);
            this.cbBetondeckungOben.Leave += new System.EventHandler(this.cbBetondeckungOben_Leave);
            // 
            // cbBetondeckungUnten
            // 
            this.cbBetondeckungUnten.BackColor = System.Drawing.Color.White;
            this.cbBetondeckungUnten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBetondeckungUnten.FormattingEnabled = true;
            this.cbBetondeckungUnten.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cbBetondeckungUnten.Location = new System.Drawing.Point(159, 68);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
