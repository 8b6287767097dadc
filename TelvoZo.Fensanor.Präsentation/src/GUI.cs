/*
 * Holds the controls of the main window and the handlers for choosing the load type, entering the
 * joint length and painting the drawing boxes. The three load-type buttons control which grids,
 * text boxes, labels and add/delete buttons are visible, and they store the chosen LastTyp in
 * lastTyp. Each paint handler first passes fuge, lastverlauf, dornKonfig, fugenTyp and situation
 * to zeichnungen through SetNewSituation and then draws one view, so every repaint uses the
 * current field values. The input handlers set zeichnungen.AreValuesDirty to true before changing
 * anything and back to false at their end, skipping both when zeichnungen is null. The
 * joint-length handler checks the text, stores an accepted length in fuge in metres and
 * millimetres, rereads the loads, marks the project as modified and clears the output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Verantwortlich für die gesamte Guioberfläche.
    /// </summary>
    public partial class GUI : Form
    {
        #region Komponenten
        //Menüeinträge und Toolstrips in dieser region
        #region Menuestrip
        //Menüs
        public MenuStrip               menuStrip;
        /// <summary>
        /// The declarations up to tsMnuItmBeenden come in groups split by separator fields: new,
        /// open and save, then the print variants and preview, then the protocol entry, then exit.
        /// </summary>
        public ToolStripMenuItem       tsMnuItmDatei;
        public ToolStripMenuItem       tsMnuItmNeu;
        public ToolStripMenuItem       tsMnuItmÖffnen;
        private ToolStripSeparator     tsMnuSeparator1;
        public ToolStripMenuItem       tsMnuItmSpeichern;
        public ToolStripMenuItem       tsMnuItmSpeichernUnter;
        private ToolStripSeparator     toolStripSeparator3;
        private ToolStripMenuItem      tsMnuItmDrucken;
        private ToolStripMenuItem      tsMnuItmDruckenRtf;
        private ToolStripMenuItem      tsMnuItmBestelllisteRtf;
        private ToolStripMenuItem      seitenansichtToolStripMenuItem;
        private ToolStripSeparator     toolStripSeparator5;
        private ToolStripMenuItem      tsMnuItmprotokollÖffnen;
        private ToolStripSeparator     tsMnuSeparator3;
        public ToolStripMenuItem       tsMnuItmBeenden;
        public ToolStripMenuItem       tsMnuItmBearbeiten;
        public ToolStripMenuItem       tsMnuItmBerechnen;
        public ToolStripMenuItem       tsMnuItmExtras;
        private ToolStripMenuItem      situationenToolStripMenuItem;
        /// <summary>
        /// Five numbered situation entries, then, after a separator, four entries named for the
        /// Eingabe, Projekt, Lasten and Vorgaben topics.
        /// </summary>
        private ToolStripMenuItem      keybindingSituation1;
        private ToolStripMenuItem      keybindingSituation2;
        private ToolStripMenuItem      keybindingSituation3;
        private ToolStripMenuItem      keybindingSituation4;
        private ToolStripMenuItem      keybindingSituation5;
        private ToolStripSeparator     toolStripSeparator6;
        private ToolStripMenuItem      keybindingEingabe;
        private ToolStripMenuItem      keybindingProjekt;
        private ToolStripMenuItem      keybindingLasten;
        private ToolStripMenuItem      keybindingVorgaben;

        //Extras
        private ToolStripMenuItem      zulassungToolStripMenuItem;
        private ToolStripMenuItem      tsMnuItmAusschreibungstexte;
        private ToolStripMenuItem      tsMnuItmMontageanleitung;
        private ToolStripMenuItem      tsMnuItmCADDetails;
        private ToolStripMenuItem      tsMnuItmBroschüre;
        private ToolStripSeparator     toolStripSeparator7;
        public ToolStripMenuItem       tsMnuItmFirmenanschrift;
        /// <summary>
        /// One menu item per selectable norm, fourteen in all; only the public ones can be reached
        /// from other classes.
        /// </summary>
        public ToolStripMenuItem       tsMnuItmNormAS;
        public ToolStripMenuItem       tsMnuItmNormD;
        public ToolStripMenuItem       tsMnuItmNormI;
        public ToolStripMenuItem       tsMnuItmNormNL;
        private ToolStripMenuItem      tsMnuItmNormPL;
        public ToolStripMenuItem       tsMnuItmNormA;
        public ToolStripMenuItem       tsMnuItmNormCH;
        public ToolStripMenuItem       tsMnuItmNormCZ;
        private ToolStripMenuItem      tsMnuItmNormSLO;
        private ToolStripMenuItem      tsMnuItmNormUA;
        private ToolStripMenuItem      tsMnuItmNormSchweden;
        private ToolStripMenuItem      tsMnuItmNormDänemark;
        public ToolStripMenuItem       tsMnuItmNormUK;
        public ToolStripMenuItem       tsMnuItmNormNZ;

        //Hilfe
        public ToolStripMenuItem       tsMnuItmInfo;
        private ToolStripSeparator     tsMnuSeparator4;
        public ToolStripMenuItem       tsMnuItmInhalt;
        public ToolStripMenuItem       tsMnuItmHilfe;
        private ToolStripMenuItem      tsMnuItmKontakt;
        #endregion
        
        #region Toolstrip
        //Toolstrip
        public ToolStrip               toolStrip;
        /// <summary>
        /// Toolbar buttons: new, open, save and help are public, while printing and Bt_dxf stay
        /// private to this form.
        /// </summary>
        public ToolStripButton         tsBtnNeu;
        public ToolStripButton         tsBtnÖffnen;
        public ToolStripButton         tsBtnSpeichern;
        private ToolStripButton        tsBtnDrucken;
        private ToolStripSeparator     toolStripSeparator1;
        private ToolStripSeparator     toolStripSeparator2;
        public ToolStripButton         tsBtnHilfe;
        private ToolStripSeparator     tsToolSeparator2;
        private ToolStripSeparator     tsToolSeparatorTesten;
        private ToolStripSeparator     toolStripSeparator4;
        private ToolStripButton        Bt_dxf;

        //Sprachwahl in DropDownButton
        public ToolStripDropDownButton tsDdMnuBtnSprachauswahl;
        /// <summary>
        /// Eleven language entries, one per selectable language.
        /// </summary>
        public ToolStripMenuItem       tsMnuItmDeutsch;
        public ToolStripMenuItem       tsMnuItmFranzösisch;
        public ToolStripMenuItem       tsMnuItmItalienisch;
        public ToolStripMenuItem       tsMnuItmNiederländisch;
        private ToolStripMenuItem      tsMnuItmPolnisch;
        public ToolStripMenuItem       tsMnuItmTschechisch;
        private ToolStripMenuItem      tsMnuItmRussisch;
        public ToolStripMenuItem       tsMnuItmEnglisch;
        private ToolStripMenuItem      tsMnuItmSlowenisch;
        private ToolStripMenuItem      tsMnuItmSchwedisch;
        private ToolStripMenuItem      tsMnuItmDänisch;
        
        //Normenauswahl im DropDownButton
        public ToolStripDropDownButton tsDdMnuBtnNorm;
        public ToolStripButton         tsBtnBerechnen;
        #endregion
        
        #region Gui
        /// <summary>
        /// Picture box whose paint handler, pbLasten_Paint, draws the joint with its loads through
        /// ZeichneFugeMitBelastung.
        /// </summary>
        private PictureBox pbLasten;
        public ImageList ilBtnLasten;
        public ImageList ilBtnSituationen;
        /// <summary>
        /// The country labels and picture boxes come in twelve pairs, one label and one picture box
        /// per country, with pbEuropakarte declared among them.
        /// </summary>
        private Label lblSlowenien;
        private Label lblPolen;
        private Label lblItalien;
        private Label lblÖsterreich;
        private Label lblSchweiz;
        private Label lblDeutschland;
        private PictureBox pbSlowenien;
        private PictureBox pbPolen;
        private PictureBox pbItalien;
        private PictureBox pbÖsterreich;
        private PictureBox pbSchweiz;
        private PictureBox pbDeutschland;
        public ImageList ilProjektverwaltung;
        private System.ComponentModel.IContainer components;
        private PictureBox pbEuropakarte;
        private PictureBox pbNiederlande;
        private Label lblNiederlande;
        private PictureBox pbTschechien;
        private Label lblTschechien;
        private PictureBox pbUnitedKingdom;
        private Label lblUnitedKingdom;
        private PictureBox pbUkraine;
        public System.Windows.Forms.ToolTip ttt;
        private PictureBox pbDänemark;
        private Label lblDänemark;
        private Label lblUkraine;
        private PictureBox pbSchweden;
        private Label lblSchweden;
        private TextBox tbAdresse1;
        private TextBox tbAdresse2;
        public GroupBox gbGrafik;
        /// <summary>
        /// Five buttons, one per pairing of components that meet at the joint.
        /// </summary>
        public Button btnPlatteUnterzugsflanke;
        public Button btnPlatteWand;
        public Button btnPlattePlatte;
        public Button btnWandWandStirnStirn;
        public Button btnWandWandStirnFlanke;
        #endregion
        
        #region Button bei Tabcontrol
        public Button btnFirmenanschrift;
        #endregion

        #region Projektverwaltung
        public GroupBox gbAusgabe;
        public TextBox tbProjektnummer;
        public Label lblProjektnummer;
        public TextBox tbAnzahlGleicherFugen;
        private Label lblAnzahlGleicherFugen;
        public TextBox tbKurzbeschreibung;
        public TextBox tbBemerkung;
        public TextBox tbPosition;
        public Label lblKurzbeschreibung;
        public Label lblBemerkung;
        public Label lblPosition;
        /// <summary>
        /// Anzeige des Modells der Projektverwaltung.
        /// </summary>
        public TreeView tvProjektverwaltung;
        public Button btnPositionKopieren;
        public Button btnPositionLöschen;
        public Button btnNeuePosition;
        #endregion
        
        #region Eingabe
        public Label lblBetonfestigkeitsklasse;
        public ComboBox cbBetonfestigkeitsklasse;

        public TextBox tbWanddicke;
        public TextBox tbPlattendickeLinks;
        public TextBox tbPlattendickeRechts;
        public TextBox tbHöhenversatz;
        /// <summary>
        /// Unlike the other geometry boxes this one is private; tbLängeFuge_Leave checks its text
        /// and writes an accepted value into fuge.
        /// </summary>
        private TextBox tbLängeFuge;

        private TextBox tbDornlastManuell;
        private Label lblDornlastManuellEinheit;
        private TextBox tbAchsabstandManuell;
        private Label lblAchsabstandManuellEinheit;
        private Label lblAchsabstandManuell2;
        public GroupBox gbEingabe;

        public TabControl tabEingabe;
        public TabPage tpProjekt;
        public TabPage tpEingabe;
        private TabPage tpLasten;
        private TabPage tpVorgaben;

        private Label lblDornlastManuell;

        public Label lblMaxFugenöffnung;

        public Label lblHöhenversatz;
        private Label lblEinheitHöhenversatz;
        public Label lblWanddicke;
        private Label lblWanddickeEinheit;
        private Label lblPlattendickeLinksEinheit;
        private Label lblPlattendickeLinks;
        private Label lblPlattendickeRechtsEinheit;
        private Label lblPlattendickeRechts;
        private Label lblFugenlängeEinheit;
        private Label lblFugenlänge;
        private Label lblHöhenversatzTief;
        private Label lblWanddickeTief;
        private Label lblPlattendickeRechtsTief;
        private Label lblPlattendickeLinksTief;
        private GroupBox grpBxBauteilgeometrie;

        public ComboBox cbBetondeckungOben;
        public ComboBox cbBetondeckungUnten;
        public ComboBox cbBetondeckungSeitlich;
        public Label lblBetondeckungOben;
        public Label lblBetondeckungUnten;
        public Label lblBetondeckungSeitlich;
        private Label lblBetondeckungObenTief;
        private Label lblBetondeckungUntenTief;
        private Label lblBetondeckungSeitlichTief;
        private Label lblEinheitBetondeckungOben;
        private Label lblEinheitBetondeckungUnten;
        private Label lblEinheitBetondeckungSeitlich;
        private Button btnInfoBetondeckungOben;
        private Button btnInfoBetondeckungUnten;
        private Button btnInfoBetondeckungSeitlich;
        private GroupBox grpBxBeton;

        public Label lblKonstanterDornabstand;

        public Label lblVorgabeAsx;
        #endregion
        
        #region Dorn
        private GroupBox grpBxGeometrie;
        private GroupBox grpBxDorn;
        public Label lblVerschieblichkeit;
        public Label lblDorntypStandardBaukasten;
        public ComboBox cbVerschieblichkeit;
        public ComboBox cbDornabstand;
        public ComboBox cbDornTyp;
        public Label lblMaximalerDornabstand;
        public ComboBox cbMaxDornabstand;
        public ComboBox cbMaxFugenöffnung;
        private Label lblFugenlängeTief;
        private Label lblEinheitMaxFugenöffnung;
        #endregion

        #region Lasten
        /// <summary>
        /// Only btnStreckenlastBereichslast_Click shows lblLinienlastenVEd and lblLinienlastenTief,
        /// and only the Punktlast handler shows lblPunktlastenVEd and lblPunktlastenTief.
        /// </summary>
        private Label lblLinienlastenVEd;
        private Label lblPunktlastenVEd;
        private GroupBox gbVorgabeLastProDorn;
        private CheckBox chckbLastVorgeben;
        private Label lblDornlastManuellTief;
        /// <summary>
        /// tbqEdL and tbqEdR, with their labels, are visible only while Linienlast is selected; the
        /// other two load buttons hide them.
        /// </summary>
        public TextBox tbqEdR;
        public Label lblqEdRtief;
        public Label lblqEdLtief;
        public TextBox tbqEdL;
        public Label lblqEdR;
        private Button btnBerechnen2;
        private Label lblArtBelastung;
        private RadioButton rbDynamisch;
        private RadioButton rbStatisch;
        public Label lblqEdL;
        #endregion

        #region Vorgaben
        private GroupBox grpBxBrandschutz;
        private GroupBox grpBxBewehrung;
        public ComboBox cbAnzahlAsy2;
        public ComboBox cbAnzahlAsx2;
        public ComboBox cbAnzahlAsy1;
        public ComboBox cbAnzahlAsx1;
        private CheckBox chckbBewehrungVorgeben;
        public Label lblAsx1;
        public Label lblAnzahlAsx1;
        public Label lblDurchmesserAsx1;
        public ComboBox cbDurchmesserAsx1;
        public Label lblAsy1;
        public Label lblAnzahlAsy1;
        public Label lblDurchmesserAsy1;
        public ComboBox cbDurchmesserAsy1;
        public Label lblAsx2;
        public Label lblAnzahlAsx2;
        public Label lblDurchmesserAsx2;
        public ComboBox cbDurchmesserAsx2;
        public Label lblAsy2;
        public Label lblAnzahlAsy2;
        public Label lblDurchmesserAsy2;
        public ComboBox cbDurchmesserAsy2;
        private Button btnBerechnen3;

   
        private DataGridViewTextBoxColumn Asx;
        private DataGridViewTextBoxColumn Asy;
        private DataGridViewTextBoxColumn maxVed;
        private DataGridViewTextBoxColumn Ausnutzungsgrad;

        public ComboBox cbVorgabeDurchmesserAsxAsy;
        #endregion
        
        private TableLayoutPanel tableLayoutZeilen;
        private Button btnBerechnen1;

        /// <summary>
        /// The add and delete buttons follow the load type: the Linienlast pair appears for
        /// Streckenlast, the Punktlast pair for Punktlast, and none appear for Linienlast.
        /// </summary>
        private Button btnLinienlastHinzufügen;
        private Button btnPunktlastHinzufügen;
        private Button btnLinienlastLöschen;
        private Button btnPunktlastLöschen;

        private Button btnSpalte3Zeile1;
        private Button btnSpalte3Zeile2;
        private Button btnSpalte1;
        private Button btnSpalte2;
        private Label lblPunktlastenTief;
        private Label lblLinienlastenTief;
        /// <summary>
        /// Each of the three load-type buttons uses two image indices: 0 and 1 for Punktlast, 2 and
        /// 3 for Linienlast, 4 and 5 for Streckenlast, with the odd index marking the selected
        /// button.
        /// </summary>
        private Button btnLinienlastTrapezlast;
        private Button btnPunktlastEinzellast;
        private Button btnStreckenlastBereichslast;
        public CheckBox chckbBrandschutzF120;
        private LinkLabel linklblAdressenFrankInternational;
        private Label lblAdressenHinweisInternetseite;
        private Button btnInfoR120;
        public ToolStripStatusLabel tsStatusErstellungsdatum;
        public ToolStripStatusLabel tsStatusHotline;
        private ToolStripStatusLabel tsLinkSupport;
        private PictureBox pbBalken;
        public PictureBox pbFrankLogo;
        public StatusStrip statusStrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastOrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPunktlast;
        /// <summary>
        /// At most one of the two load grids is visible at a time, and both are hidden when
        /// Linienlast is selected.
        /// </summary>
        private MyDataGridView dataGridPunktlasten;
        private MyDataGridView dataGridStreckenlasten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastAnfang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastEnde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastLinks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastRechts;
        private Panel panelSituationen;
        private Panel panelRechts;
        private MyDataGridView dataGridAusgabe;
        private PictureBox pbEasteregg;
        private CheckBox chckbAlleDorneAnzeigen;
        private DataGridViewTextBoxColumn Fensanor;
        private DataGridViewTextBoxColumn VRdS;
        private DataGridViewTextBoxColumn colVEd;
        private DataGridViewTextBoxColumn AusnutzungsgradVRdS;
        private DataGridViewTextBoxColumn colAusnutzungsgradDurchstanzen;
        private DataGridViewTextBoxColumn AsxAnzahlDurchmesser;
        private DataGridViewTextBoxColumn AsyAnzahlDurchmesser;
        private DataGridViewTextBoxColumn colRandabstand;
        private DataGridViewTextBoxColumn colAchsabstand;
        private DataGridViewTextBoxColumn Hinweis;
        private DataGridViewCheckBoxColumn colGewählteDornKonfig;
        private DataGridViewTextBoxColumn colDornKonfigID;
        private DataGridViewTextBoxColumn AnzahlDorne;
        private TableLayoutPanel tableLayoutSpalten;
        private TableLayoutPanel tableLayoutAusgabe;
        private TableLayoutPanel tableLayoutGrafiken;
        /// <summary>
        /// pbVorderansicht, pbQuerschnitt and pbEinbausituation each have a paint handler that
        /// refreshes zeichnungen before drawing its view.
        /// </summary>
        private PictureBox pbVorderansicht;
        private PictureBox pbQuerschnitt;
        private GroupBox grpBxProtokoll;
        private ComboBox cbProtokollLevel;
        private Button btnProtokollÖffnen;
        private Label lblHinweisProtokoll;
        private TabControl tabGrafiken;
        private TabPage tabPageEinbausituation;
        private TabPage tabPageVorderansicht;
        private TabPage tabPageQuerschnitt;
        private PictureBox pbEinbausituation;
        private GroupBox grpBoxVorgabeDorn;
        private CheckBox chckbDornVorgaben;
        private ComboBox cbDornwahlManuell;
        private CheckBox chckbDornwahlManuell;
        private CheckBox chckbAchsabstandManuell;
        private SaveFileDialog DXF_saveFileDialog;
        #endregion
        
        #region Eventhandler

        #region Eventhandler Berechnung
        /// <summary>
        /// Selects point loads: the Punktlast button gets its selected image and the other two get
        /// their unselected ones, only the point-load grid, labels and buttons are shown, and
        /// LastTyp.Punktlast is stored.
        /// </summary>
        private void btnPunktlastEinzellast_Click(object sender, EventArgs e)
        {
            // zeichnungen can be null here, so the flag is set only when the object exists; it
            // stays true until the last line of the handler.
            if(zeichnungen!=null)zeichnungen.AreValuesDirty = true;

            btnPunktlastEinzellast.ImageIndex           = 1;
            btnLinienlastTrapezlast.ImageIndex          = 2;
            btnStreckenlastBereichslast.ImageIndex      = 4;

            dataGridPunktlasten.Visible                 = true;
            dataGridStreckenlasten.Visible              = false;

            lblqEdL.Visible                             = false;
            lblqEdLtief.Visible                         = false;
            tbqEdL.Visible                              = false;

            lblqEdR.Visible                             = false;
            lblqEdRtief.Visible                         = false;
            tbqEdR.Visible                              = false;

            lblPunktlastenVEd.Visible                   = true;
            lblPunktlastenTief.Visible                  = true;

            lblLinienlastenVEd.Visible                  = false;
            lblLinienlastenTief.Visible                 = false;

            btnLinienlastHinzufügen.Visible             = false;
            btnLinienlastLöschen.Visible                = false;
            btnPunktlastHinzufügen.Visible              = true;
            btnPunktlastLöschen.Visible                 = true;

            // lastTyp keeps the selection in a field of its own, apart from the visible state of
            // the controls.
            lastTyp                                     = LastTyp.Punktlast;

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;
        }

        /// <summary>
        /// Selects line loads, which are entered only through tbqEdL and tbqEdR, so both grids and
        /// all add and delete buttons are hidden.
        /// </summary>
        private void btnLinienlastTrapezlast_Click(object sender, EventArgs e)
        {
            if (zeichnungen != null) zeichnungen.AreValuesDirty = true;

            btnPunktlastEinzellast.ImageIndex           = 0;
            btnLinienlastTrapezlast.ImageIndex          = 3;
            btnStreckenlastBereichslast.ImageIndex      = 4;
            
            dataGridPunktlasten.Visible                 = false;
            dataGridStreckenlasten.Visible              = false;

            lblqEdL.Visible                             = true;
            lblqEdLtief.Visible                         = true;
            tbqEdL.Visible                              = true;
                                    
            lblqEdR.Visible                             = true;
            lblqEdRtief.Visible                         = true;
            tbqEdR.Visible                              = true;
            
            lblPunktlastenVEd.Visible                   = false;
            lblPunktlastenTief.Visible                  = false;
            
            lblLinienlastenVEd.Visible                  = false;
            lblLinienlastenTief.Visible                 = false;

            btnLinienlastHinzufügen.Visible             = false;
            btnLinienlastLöschen.Visible                = false;
            btnPunktlastHinzufügen.Visible              = false;
            btnPunktlastLöschen.Visible                 = false;

            lastTyp                                     = LastTyp.Linienlast;

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;
        }

        /// <summary>
        /// Selects section loads through the Streckenlasten grid; unlike the other two load
        /// handlers, it also calls PasseLastenAn.
        /// </summary>
        private void btnStreckenlastBereichslast_Click(object sender, EventArgs e)
        {
            if (zeichnungen != null) zeichnungen.AreValuesDirty = true;

            btnPunktlastEinzellast.ImageIndex           = 0;
            btnLinienlastTrapezlast.ImageIndex          = 2;
            btnStreckenlastBereichslast.ImageIndex      = 5;

            dataGridStreckenlasten.Visible              = true;
            dataGridPunktlasten.Visible                 = false;
            // PasseLastenAn gets the length stored in fuge, not the text box content, so an entry
            // that tbLängeFuge_Leave turned down plays no part here.
            PasseLastenAn(fuge.Länge_m);

            lblqEdL.Visible                             = false;
            lblqEdLtief.Visible                         = false;
            tbqEdL.Visible                              = false;
                                    
            lblqEdR.Visible                             = false;
            lblqEdRtief.Visible                         = false;
            tbqEdR.Visible                              = false;
            
            lblPunktlastenVEd.Visible                   = false;
            lblPunktlastenTief.Visible                  = false;

            lblLinienlastenVEd.Visible                  = true;
            lblLinienlastenTief.Visible                 = true;
            
            btnLinienlastHinzufügen.Visible             = true;
            btnLinienlastLöschen.Visible                = true;
            btnPunktlastHinzufügen.Visible              = false;
            btnPunktlastLöschen.Visible                 = false;

            lastTyp                                     = LastTyp.Streckenlast;

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;
        }

      
        /// <summary>
        /// Both radio handlers do the same work: they call LeseKonfigTyp between setting and
        /// clearing the dirty flag, so a change of either button rereads the configuration type.
        /// </summary>
        private void rbGleicherDorntypJa_CheckedChanged(object sender, EventArgs e)
        {
            if (zeichnungen != null) zeichnungen.AreValuesDirty = true;

            LeseKonfigTyp();

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;
        }
        private void rbGleicherDorntypNein_CheckedChanged(object sender, EventArgs e)
        {
            if (zeichnungen != null) zeichnungen.AreValuesDirty = true;

            LeseKonfigTyp();

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;
        }
        #endregion
        
        #region Zeichnungen
        /// <summary>
        /// SetNewSituation runs on every repaint, so the drawing always uses the current fuge,
        /// lastverlauf, dornKonfig, fugenTyp and situation; zeichnungen is used without a null
        /// check and must exist before the box first paints.
        /// </summary>
        private void pbLasten_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            this.zeichnungen.SetNewSituation(
                    this.fuge,
                    this.lastverlauf,
                    this.dornKonfig,
                    this.fugenTyp,
                    this.situation);

            this.zeichnungen.ZeichneFugeMitBelastung(g, true);
        }
        private void pbQuerschnitt_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            this.zeichnungen.SetNewSituation(
                    this.fuge,
                    this.lastverlauf,
                    this.dornKonfig,
                    this.fugenTyp,
                    this.situation);

            // This handler does not use the y1 value returned by ZeichneQuerschnitt.
            int y1;
            this.zeichnungen.ZeichneQuerschnitt(g, false, out y1);
        }
        private void pbEinbausituation_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            this.zeichnungen.SetNewSituation(
                    this.fuge,
                    this.lastverlauf,
                    this.dornKonfig,
                    this.fugenTyp,
                    this.situation);

            // Both output values of ZeichneEinbausituation are received here and not used further.
            int linksStahlVon;
            int linksStahlBis;
            this.zeichnungen.ZeichneEinbausituation(
                    g, false, out linksStahlVon, out linksStahlBis);
        }
        /// <summary>
        /// Same order as the other paint handlers, refreshing the situation first and then drawing;
        /// only the drawing call differs.
        /// </summary>
        private void pbVorderansicht_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            this.zeichnungen.SetNewSituation(
                    this.fuge,
                    this.lastverlauf,
                    this.dornKonfig,
                    this.fugenTyp,
                    this.situation);

            this.zeichnungen.ZeichneVorderansicht(g, false, true);
        }
        #endregion

        #region Eingabe
        /// <summary>
        /// Runs when focus leaves the joint-length box: it checks the text, stores an accepted
        /// length in fuge and adjusts the loads, then always rereads the loads, marks the project
        /// as modified and clears the output, even for rejected input.
        /// </summary>
        private void tbLängeFuge_Leave(object sender, EventArgs e)
        {
            if (zeichnungen != null) zeichnungen.AreValuesDirty = true;

            // A point in the text becomes a comma before checking and conversion, so "2.5" turns
            // into "2,5".
            if (tbLängeFuge.Text.Contains("."))
            {
                tbLängeFuge.Text = tbLängeFuge.Text.Replace(".", ",");
            }

            // geschafft is false for text that ÜberprüfeEingabePositiveZahlen does not accept, and
            // then the conversion below is skipped.
            bool geschafft = Validierung.ÜberprüfeEingabePositiveZahlen(tbLängeFuge.Text);

            float länge_m = 0;
            bool überprüft = false;

            if (geschafft)
            {
                länge_m = Convert.ToSingle(tbLängeFuge.Text);
                // The length check works in millimetres against letzerLastort: an input of 3,2 m
                // is passed as 3200.
                überprüft = Validierung.ÜberprüfeFugenlänge(länge_m * 1000, letzerLastort);

                if (!überprüft)
                {
                    // A failed length check does not reject the entry: überprüft is set to true
                    // and only PasseLastenAn runs, while PasseStreckenlastenEndeAn is left out.
                    überprüft = true;

                    // While flagWerteInGuiLaden is set, neither branch adjusts any loads, but the
                    // length is still stored below.
                    if (!flagWerteInGuiLaden)
                    {
                        PasseLastenAn(länge_m);
                    }
                }

                else
                {
                    // When the check passes, both the loads and the ends of the section loads are
                    // adjusted to the new length.
                    if (!flagWerteInGuiLaden)
                    {
                        PasseLastenAn(länge_m);
                        PasseStreckenlastenEndeAn(länge_m);
                    }
                }
            }

            // Since überprüft is always true whenever geschafft is true, this branch runs only for
            // text that failed ÜberprüfeEingabePositiveZahlen; the box then shows fuge.Länge_m
            // again and fuge keeps its length.
            if (!geschafft || !überprüft)
            {
                tbLängeFuge.Text = fuge.Länge_m.ToString();
            }

            else
            {
                // Both length fields are set together so they agree: 3,2 m gives Länge_mm 3200 and
                // Länge_m 3,2.
                fuge.Länge_mm = (länge_m * 1000);
                fuge.Länge_m = (länge_m);
            }
            // LeseLastenEin runs in every case, after fuge has its final length.
            LeseLastenEin();

            if (zeichnungen != null) zeichnungen.AreValuesDirty = false;

            // The project counts as modified and the output is cleared even when the text was only
            // restored.
            flagProjektModified = true;
            LeereAusgabe();
        }
        #endregion

        #endregion
        
        #region Membervariablen
        /// <summary>
        /// Verantwortlich für die Zeichungsfunktionen.
        /// </summary>
        private Zeichnungen zeichnungen;

        /// <summary>
        /// Verantwortlich für die Optimierung der DornKonfigurationsarten.
        /// </summary>
        private IOptimierung optimierung;

        /// <summary>
        /// Verantwortlich für die Kostenberechnung.
        /// </summary>
        private IKosten kosten;
        
        /// <summary>
        /// Projektliste.
        /// </summary>
        private List<DornProjekt> dornProjektListe;

        /// <summary>
        /// Serialisierer für die Projektliste.
        /// </summary>
        private static XmlSerializer serializerDornProjektListe;

        /// <summary>
        /// Fuge, die einzulesen ist.
        /// </summary>
        private Fuge fuge;

        /// <summary>
        /// Dornkonfiguration, die einzulesen ist.
        /// </summary>
        private List<DornKonfiguration> dornKonfigListe;
        /// <summary>
        /// The single configuration that every paint handler passes to SetNewSituation, held next
        /// to the list dornKonfigListe.
        /// </summary>
        private DornKonfiguration dornKonfig;

        /// <summary>
        /// Verteilung der Belastung.
        /// </summary>
        private Lastverlauf lastverlauf;

        /// <summary>
        /// Vorgaben des Benutzers.
        /// </summary>
        private Vorgabe vorgabe;

        /// <summary>
        /// Typ der Krafteinleitung.
        /// </summary>
        private LastTyp lastTyp;

        /// <summary>
        /// Wie ist projekt verteilt?
        /// </summary>
        private KonfigTyp konfigTyp;

        /// <summary>
        /// Ort, Lage im Bauwerk, Durchsteck-Sinn
        /// </summary>
        private FugenTyp fugenTyp;

        /// <summary>
        /// Welches sind die Bauteile links & rechts?
        /// </summary>
        private Situation situation;
        private Norm norm;

        private AbstandDornTyp abstandDornTyp;
        private DornTyp dornTyp;

        private string groupBoxAusgabe, groupBoxGrafik;

        private string alterWertPunktlasten;
        private string alterWertStreckenlasten;
        private string alterWertDornKonfig;
        DateTime Änderungsdatum;

        /// <summary>
        /// Secondary dialog forms kept as fields of the main window.
        /// </summary>
        private frmFirmenanschrift frmFirmenan;
        private frmInfo frmInf;
        private frmInfoBetondeckung frmBetondeckung;
        private frmInfoR120 frmR120;
        private Registration frmRegistration;
        private FreeTrial frmFreeTrial;

        private string tmpDateinameProjektdatei;
        #endregion
    }
}
