/*
 * Sets layout, default values and event handlers for the form's input, load, settings and layout
 * controls.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    ///   Zeigt die Eingabe und Ausgabe des EG-CODORN an.
    /// </summary>
    public partial class GUI : Form
    {
        /// <summary>
        /// Every referenced control must already be constructed, since each property set here
        /// dereferences its field.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new ComponentResourceManager(typeof(GUI));

            this.cbBetondeckungUnten.MaxDropDownItems = 6;
            this.cbBetondeckungUnten.Name = "cbBetondeckungUnten";
            this.cbBetondeckungUnten.Size = new Size(60, 21);
            this.cbBetondeckungUnten.TabIndex = 13;
            this.cbBetondeckungUnten.Visible = false;
            this.cbBetondeckungUnten.KeyUp += new KeyEventHandler(this.cbBetondeckungUnten_KeyUp);
            this.cbBetondeckungUnten.Leave += new EventHandler(this.cbBetondeckungUnten_Leave);
            
            this.cbBetondeckungSeitlich.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.cbBetondeckungSeitlich.BackColor = Color.White;
            this.cbBetondeckungSeitlich.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBetondeckungSeitlich.FormattingEnabled = true;
            this.cbBetondeckungSeitlich.Items.AddRange(new object[]
                                                           {
                                                               "25",
                                                               "30",
                                                               "35",
                                                               "40",
                                                               "45",
                                                               "50"
                                                           });
            this.cbBetondeckungSeitlich.Location = new Point(162, 93);
            this.cbBetondeckungSeitlich.MaxDropDownItems = 6;
            this.cbBetondeckungSeitlich.Name = "cbBetondeckungSeitlich";
            this.cbBetondeckungSeitlich.Size = new Size(79, 21);
            this.cbBetondeckungSeitlich.TabIndex = 3;
            this.cbBetondeckungSeitlich.Visible = false;
            this.cbBetondeckungSeitlich.KeyUp += new KeyEventHandler(this.cbBetondeckungSeitlich_KeyUp);
            this.cbBetondeckungSeitlich.Leave += new EventHandler(this.cbBetondeckungSeitlich_Leave);
            
            this.tbHöhenversatz.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.tbHöhenversatz.Location = new Point(161, 116);
            this.tbHöhenversatz.Name = "tbHöhenversatz";
            this.tbHöhenversatz.Size = new Size(80, 20);
            this.tbHöhenversatz.TabIndex = 4;
            this.tbHöhenversatz.Text = "0";
            this.tbHöhenversatz.KeyUp += new KeyEventHandler(this.tbHöhenversatz_KeyUp);
            this.tbHöhenversatz.Leave += new EventHandler(this.tbHöhenversatz_Leave);
            
            this.lblBetondeckungSeitlichTief.AutoSize = true;
            this.lblBetondeckungSeitlichTief.Location = new Point(118, 97);
            this.lblBetondeckungSeitlichTief.Name = "lblBetondeckungSeitlichTief";
            this.lblBetondeckungSeitlichTief.Size = new Size(12, 13);
            this.lblBetondeckungSeitlichTief.TabIndex = 262;
            this.lblBetondeckungSeitlichTief.Text = "s";
            this.lblBetondeckungSeitlichTief.Visible = false;
            
            this.lblBetondeckungObenTief.AutoSize = true;
            this.lblBetondeckungObenTief.Location = new Point(117, 74);
            this.lblBetondeckungObenTief.Name = "lblBetondeckungObenTief";
            this.lblBetondeckungObenTief.Size = new Size(13, 13);
            this.lblBetondeckungObenTief.TabIndex = 205;
            this.lblBetondeckungObenTief.Text = "o";
            this.lblBetondeckungObenTief.Visible = false;
            
            this.lblBetondeckungUntenTief.AutoSize = true;
            this.lblBetondeckungUntenTief.Location = new Point(117, 74);
            this.lblBetondeckungUntenTief.Name = "lblBetondeckungUntenTief";
            this.lblBetondeckungUntenTief.Size = new Size(13, 13);
            this.lblBetondeckungUntenTief.TabIndex = 261;
            this.lblBetondeckungUntenTief.Text = "u";
            this.lblBetondeckungUntenTief.Visible = false;
            
            this.lblBetondeckungOben.AutoSize = true;
            this.lblBetondeckungOben.Location = new Point(5, 72);
            this.lblBetondeckungOben.Name = "lblBetondeckungOben";
            this.lblBetondeckungOben.Size = new Size(77, 13);
            this.lblBetondeckungOben.TabIndex = 203;
            this.lblBetondeckungOben.Text = "Betondeckung";
            
            this.lblEinheitBetondeckungOben.AutoSize = true;
            this.lblEinheitBetondeckungOben.Location = new Point(109, 72);
            this.lblEinheitBetondeckungOben.Name = "lblEinheitBetondeckungOben";
            this.lblEinheitBetondeckungOben.Size = new Size(50, 13);
            this.lblEinheitBetondeckungOben.TabIndex = 204;
            this.lblEinheitBetondeckungOben.Text = "c    [mm]:";

            this.lblBetondeckungUnten.AutoSize = true;
            this.lblBetondeckungUnten.Location = new Point(6, 71);
            this.lblBetondeckungUnten.Name = "lblBetondeckungUnten";
            this.lblBetondeckungUnten.Size = new Size(77, 13);
            this.lblBetondeckungUnten.TabIndex = 256;
            this.lblBetondeckungUnten.Text = "Betondeckung";
            this.lblBetondeckungUnten.Visible = false;
            
            this.lblEinheitBetondeckungUnten.AutoSize = true;
            this.lblEinheitBetondeckungUnten.Location = new Point(109, 71);
            this.lblEinheitBetondeckungUnten.Name = "lblEinheitBetondeckungUnten";
            this.lblEinheitBetondeckungUnten.Size = new Size(50, 13);
            this.lblEinheitBetondeckungUnten.TabIndex = 257;
            this.lblEinheitBetondeckungUnten.Text = "c    [mm]:";
            this.lblEinheitBetondeckungUnten.Visible = false;
            
            this.lblBetondeckungSeitlich.AutoSize = true;
            this.lblBetondeckungSeitlich.Location = new Point(6, 95);
            this.lblBetondeckungSeitlich.Name = "lblBetondeckungSeitlich";
            this.lblBetondeckungSeitlich.Size = new Size(77, 13);
            this.lblBetondeckungSeitlich.TabIndex = 259;
            this.lblBetondeckungSeitlich.Text = "Betondeckung";
            this.lblBetondeckungSeitlich.Visible = false;

            this.lblEinheitBetondeckungSeitlich.AutoSize = true;
            this.lblEinheitBetondeckungSeitlich.Location = new Point(109, 96);
            this.lblEinheitBetondeckungSeitlich.Name = "lblEinheitBetondeckungSeitlich";
            this.lblEinheitBetondeckungSeitlich.Size = new Size(50, 13);
            this.lblEinheitBetondeckungSeitlich.TabIndex = 260;
            this.lblEinheitBetondeckungSeitlich.Text = "c    [mm]:";
            this.lblEinheitBetondeckungSeitlich.Visible = false;
            
            this.btnInfoBetondeckungOben.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.btnInfoBetondeckungOben.Cursor = Cursors.Help;
            this.btnInfoBetondeckungOben.Image = ((Image)(resources.GetObject("btnInfoBetondeckungOben.Image")));
            this.btnInfoBetondeckungOben.Location = new Point(222, 69);
            this.btnInfoBetondeckungOben.Name = "btnInfoBetondeckungOben";
            this.btnInfoBetondeckungOben.Size = new Size(22, 22);
            this.btnInfoBetondeckungOben.TabIndex = 8;
            this.btnInfoBetondeckungOben.UseVisualStyleBackColor = true;
            this.btnInfoBetondeckungOben.Visible = false;
            this.btnInfoBetondeckungOben.Click += new EventHandler(this.btnInfoBetondeckungOben_Click);

            this.btnInfoBetondeckungUnten.Cursor = Cursors.Help;
            this.btnInfoBetondeckungUnten.Image = ((Image)(resources.GetObject("btnInfoBetondeckungUnten.Image")));
            this.btnInfoBetondeckungUnten.Location = new Point(219, 68);
            this.btnInfoBetondeckungUnten.Name = "btnInfoBetondeckungUnten";
            this.btnInfoBetondeckungUnten.Size = new Size(22, 22);
            this.btnInfoBetondeckungUnten.TabIndex = 10;
            this.btnInfoBetondeckungUnten.UseVisualStyleBackColor = true;
            this.btnInfoBetondeckungUnten.Visible = false;
            this.btnInfoBetondeckungUnten.Click += new EventHandler(this.btnInfoBetondeckungUnten_Click);

            this.btnInfoBetondeckungSeitlich.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.btnInfoBetondeckungSeitlich.Cursor = Cursors.Help;
            this.btnInfoBetondeckungSeitlich.Image = ((Image)(resources.GetObject("btnInfoBetondeckungSeitlich.Image")));
            this.btnInfoBetondeckungSeitlich.Location = new Point(222, 91);
            this.btnInfoBetondeckungSeitlich.Name = "btnInfoBetondeckungSeitlich";
            this.btnInfoBetondeckungSeitlich.Size = new Size(22, 22);
            this.btnInfoBetondeckungSeitlich.TabIndex = 129;
            this.btnInfoBetondeckungSeitlich.UseVisualStyleBackColor = true;
            this.btnInfoBetondeckungSeitlich.Visible = false;
            this.btnInfoBetondeckungSeitlich.Click += new EventHandler(this.btnInfoBetondeckungSeitlich_Click);
            
            this.lblEinheitHöhenversatz.AutoSize = true;
            this.lblEinheitHöhenversatz.Location = new Point(107, 119);
            this.lblEinheitHöhenversatz.Name = "lblEinheitHöhenversatz";
            this.lblEinheitHöhenversatz.Size = new Size(53, 13);
            this.lblEinheitHöhenversatz.TabIndex = 131;
            this.lblEinheitHöhenversatz.Text = "h     [mm]:";
            
            this.lblHöhenversatz.AutoSize = true;
            this.lblHöhenversatz.Location = new Point(4, 118);
            this.lblHöhenversatz.Name = "lblHöhenversatz";
            this.lblHöhenversatz.Size = new Size(73, 13);
            this.lblHöhenversatz.TabIndex = 130;
            this.lblHöhenversatz.Text = "Höhenversatz";


            this.grpBxGeometrie.Controls.Add(this.cbMaxFugenöffnung);
            this.grpBxGeometrie.Controls.Add(this.lblFugenlängeTief);
            this.grpBxGeometrie.Controls.Add(this.lblEinheitMaxFugenöffnung);
            this.grpBxGeometrie.Controls.Add(this.tbLängeFuge);
            this.grpBxGeometrie.Controls.Add(this.lblFugenlängeEinheit);
            this.grpBxGeometrie.Controls.Add(this.lblFugenlänge);
            this.grpBxGeometrie.Controls.Add(this.lblMaxFugenöffnung);
            this.grpBxGeometrie.Location = new Point(4, 3);
            this.grpBxGeometrie.Name = "grpBxGeometrie";
            this.grpBxGeometrie.Size = new Size(250, 75);
            this.grpBxGeometrie.TabIndex = 155;
            this.grpBxGeometrie.TabStop = false;
            this.grpBxGeometrie.Text = "Fugengeometrie";
            
            this.cbMaxFugenöffnung.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.cbMaxFugenöffnung.BackColor = Color.White;
            this.cbMaxFugenöffnung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMaxFugenöffnung.FormattingEnabled = true;
            this.cbMaxFugenöffnung.Items.AddRange(new object[]
                                                       {
                                                           "10",
                                                           "20",
                                                           "30",
                                                           "40",
                                                           "50",
                                                           "60"
                                                       });
            this.cbMaxFugenöffnung.Location = new Point(164, 43);
            this.cbMaxFugenöffnung.MaxDropDownItems = 6;
            this.cbMaxFugenöffnung.Name = "cbMaxFugenöffnung";
            this.cbMaxFugenöffnung.Size = new Size(80, 21);
            this.cbMaxFugenöffnung.TabIndex = 1;
            this.cbMaxFugenöffnung.KeyUp += new KeyEventHandler(this.cbMaxFugenöffnung_KeyUp);
            this.cbMaxFugenöffnung.Leave += new EventHandler(this.cbMaxFugenöffnung_Leave);
            
            this.lblFugenlängeTief.AutoSize = true;
            this.lblFugenlängeTief.Location = new Point(107, 51);
            this.lblFugenlängeTief.Name = "lblFugenlängeTief";
            this.lblFugenlängeTief.Size = new Size(26, 13);
            this.lblFugenlängeTief.TabIndex = 183;
            this.lblFugenlängeTief.Text = "max";
            
            this.lblEinheitMaxFugenöffnung.AutoSize = true;
            this.lblEinheitMaxFugenöffnung.Location = new Point(98, 47);
            this.lblEinheitMaxFugenöffnung.Name = "lblEinheitMaxFugenöffnung";
            this.lblEinheitMaxFugenöffnung.Size = new Size(64, 13);
            this.lblEinheitMaxFugenöffnung.TabIndex = 181;
            this.lblEinheitMaxFugenöffnung.Text = "z         [mm]:";

            this.tbLängeFuge.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.tbLängeFuge.Location = new Point(164, 17);
            this.tbLängeFuge.Name = "tbLängeFuge";
            this.tbLängeFuge.Size = new Size(80, 20);
            this.tbLängeFuge.TabIndex = 0;
            this.tbLängeFuge.Text = "3,2";
            this.tbLängeFuge.KeyUp += new KeyEventHandler(this.tbLängeFuge_KeyUp);
            this.tbLängeFuge.Leave += new EventHandler(this.tbLängeFuge_Leave);
            
            this.lblFugenlängeEinheit.Location = new Point(132, 19);
            this.lblFugenlängeEinheit.Name = "lblFugenlängeEinheit";
            this.lblFugenlängeEinheit.Size = new Size(68, 17);
            this.lblFugenlängeEinheit.TabIndex = 182;
            this.lblFugenlängeEinheit.Text = "l [m]:";

            this.lblFugenlänge.AutoSize = true;
            this.lblFugenlänge.Location = new Point(6, 20);
            this.lblFugenlänge.Name = "lblFugenlänge";
            this.lblFugenlänge.Size = new Size(90, 13);
            this.lblFugenlänge.TabIndex = 167;
            this.lblFugenlänge.Text = "FugenlängeString";
            
            this.lblMaxFugenöffnung.AutoSize = true;
            this.lblMaxFugenöffnung.Location = new Point(6, 46);
            this.lblMaxFugenöffnung.Name = "lblMaxFugenöffnung";
            this.lblMaxFugenöffnung.Size = new Size(89, 13);
            this.lblMaxFugenöffnung.TabIndex = 179;
            this.lblMaxFugenöffnung.Text = "max. Fugenöffng.";


            this.tpLasten.BackColor = Color.Silver;
            this.tpLasten.Controls.Add(this.dataGridStreckenlasten);
            this.tpLasten.Controls.Add(this.btnLinienlastHinzufügen);
            this.tpLasten.Controls.Add(this.btnPunktlastHinzufügen);
            this.tpLasten.Controls.Add(this.btnLinienlastLöschen);
            this.tpLasten.Controls.Add(this.btnPunktlastLöschen);
            this.tpLasten.Controls.Add(this.lblLinienlastenVEd);
            this.tpLasten.Controls.Add(this.lblPunktlastenVEd);
            this.tpLasten.Controls.Add(this.gbVorgabeLastProDorn);
            this.tpLasten.Controls.Add(this.lblqEdRtief);
            this.tpLasten.Controls.Add(this.lblqEdLtief);
            this.tpLasten.Controls.Add(this.tbqEdL);
            this.tpLasten.Controls.Add(this.btnBerechnen2);
            this.tpLasten.Controls.Add(this.lblArtBelastung);
            this.tpLasten.Controls.Add(this.rbDynamisch);
            this.tpLasten.Controls.Add(this.rbStatisch);
            this.tpLasten.Controls.Add(this.lblqEdL);
            this.tpLasten.Controls.Add(this.tbqEdR);
            this.tpLasten.Controls.Add(this.lblqEdR);
            this.tpLasten.Controls.Add(this.dataGridPunktlasten);
            this.tpLasten.Controls.Add(this.lblPunktlastenTief);
            this.tpLasten.Controls.Add(this.lblLinienlastenTief);
            this.tpLasten.Controls.Add(this.btnLinienlastTrapezlast);
            this.tpLasten.Controls.Add(this.btnPunktlastEinzellast);
            this.tpLasten.Controls.Add(this.btnStreckenlastBereichslast);
            this.tpLasten.Location = new Point(4, 22);
            this.tpLasten.Name = "tpLasten";
            this.tpLasten.Padding = new Padding(3);
            this.tpLasten.Size = new Size(261, 568);
            this.tpLasten.TabIndex = 4;
            this.tpLasten.Text = "Lasten";

            this.btnLinienlastHinzufügen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLinienlastHinzufügen.Location = new Point(194, 405);
            this.btnLinienlastHinzufügen.Name = "btnLinienlastHinzufügen";
            this.btnLinienlastHinzufügen.Size = new Size(27, 22);
            this.btnLinienlastHinzufügen.TabIndex = 194;
            this.btnLinienlastHinzufügen.Text = "+";
            this.btnLinienlastHinzufügen.UseVisualStyleBackColor = true;
            this.btnLinienlastHinzufügen.Click += new EventHandler(this.btnLinienlastHinzufügen_Click);

            this.btnPunktlastHinzufügen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPunktlastHinzufügen.Location = new Point(195, 238);
            this.btnPunktlastHinzufügen.Name = "btnPunktlastHinzufügen";
            this.btnPunktlastHinzufügen.Size = new Size(26, 24);
            this.btnPunktlastHinzufügen.TabIndex = 193;
            this.btnPunktlastHinzufügen.Text = "+";
            this.btnPunktlastHinzufügen.UseVisualStyleBackColor = true;
            this.btnPunktlastHinzufügen.Click += new EventHandler(this.btnPunktlastHinzufügen_Click);

            this.btnLinienlastLöschen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLinienlastLöschen.Location = new Point(226, 405);
            this.btnLinienlastLöschen.Name = "btnLinienlastLöschen";
            this.btnLinienlastLöschen.Size = new Size(23, 22);
            this.btnLinienlastLöschen.TabIndex = 192;
            this.btnLinienlastLöschen.Text = "-";
            this.btnLinienlastLöschen.UseVisualStyleBackColor = true;
            this.btnLinienlastLöschen.Click += new EventHandler(this.btnLinienlastLöschen_Click);

            this.btnPunktlastLöschen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPunktlastLöschen.Location = new Point(226, 238);
            this.btnPunktlastLöschen.Name = "btnPunktlastLöschen";
            this.btnPunktlastLöschen.Size = new Size(26, 24);
            this.btnPunktlastLöschen.TabIndex = 191;
            this.btnPunktlastLöschen.Text = "-";
            this.btnPunktlastLöschen.UseVisualStyleBackColor = true;
            this.btnPunktlastLöschen.Click += new EventHandler(this.btnPunktlastLöschen_Click);

            this.lblLinienlastenVEd.AutoSize = true;
            this.lblLinienlastenVEd.Location = new Point(4, 103);
            this.lblLinienlastenVEd.Name = "lblLinienlastenVEd";
            this.lblLinienlastenVEd.Size = new Size(87, 13);
            this.lblLinienlastenVEd.TabIndex = 188;
            this.lblLinienlastenVEd.Text = "Streckenlasten v";
            
            this.lblPunktlastenVEd.AutoSize = true;
            this.lblPunktlastenVEd.Enabled = false;
            this.lblPunktlastenVEd.Location = new Point(5, 130);
            this.lblPunktlastenVEd.Name = "lblPunktlastenVEd";
            this.lblPunktlastenVEd.Size = new Size(73, 13);
            this.lblPunktlastenVEd.TabIndex = 187;
            this.lblPunktlastenVEd.Text = "Punktlasten V";
            this.lblPunktlastenVEd.Visible = false;

            this.gbVorgabeLastProDorn.Controls.Add(this.chckbLastVorgeben);
            this.gbVorgabeLastProDorn.Controls.Add(this.lblDornlastManuellTief);
            this.gbVorgabeLastProDorn.Controls.Add(this.lblDornlastManuell);
            this.gbVorgabeLastProDorn.Controls.Add(this.tbDornlastManuell);
            this.gbVorgabeLastProDorn.Controls.Add(this.lblDornlastManuellEinheit);
            this.gbVorgabeLastProDorn.ForeColor = Color.Red;
            this.gbVorgabeLastProDorn.Location = new Point(4, 460);
            this.gbVorgabeLastProDorn.Name = "gbVorgabeLastProDorn";
            this.gbVorgabeLastProDorn.Size = new Size(250, 65);
            this.gbVorgabeLastProDorn.TabIndex = 186;
            this.gbVorgabeLastProDorn.TabStop = false;
            this.gbVorgabeLastProDorn.Text = "Vorgabe Last pro Dorn (INTERN)";
            this.gbVorgabeLastProDorn.Visible = false;
            
            this.chckbLastVorgeben.AutoSize = true;
            this.chckbLastVorgeben.Location = new Point(7, 17);
            this.chckbLastVorgeben.Name = "chckbLastVorgeben";
            this.chckbLastVorgeben.Size = new Size(94, 17);
            this.chckbLastVorgeben.TabIndex = 187;
            this.chckbLastVorgeben.Text = "Last vorgeben";
            this.chckbLastVorgeben.UseVisualStyleBackColor = true;
            this.chckbLastVorgeben.CheckStateChanged += new EventHandler(this.chckbLastVorgeben_CheckStateChanged);

            this.lblDornlastManuellTief.Location = new Point(114, 38);
            this.lblDornlastManuellTief.Name = "lblDornlastManuellTief";
            this.lblDornlastManuellTief.Size = new Size(21, 17);
            this.lblDornlastManuellTief.TabIndex = 186;
            this.lblDornlastManuellTief.Text = "Ed";
            this.lblDornlastManuellTief.Visible = false;
            
            this.lblDornlastManuell.Location = new Point(6, 37);
            this.lblDornlastManuell.Name = "lblDornlastManuell";
            this.lblDornlastManuell.Size = new Size(95, 17);
            this.lblDornlastManuell.TabIndex = 184;
            this.lblDornlastManuell.Text = "max. Dornlast";
            this.lblDornlastManuell.Visible = false;
            
            this.tbDornlastManuell.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.tbDornlastManuell.Location = new Point(164, 34);
            this.tbDornlastManuell.Name = "tbDornlastManuell";
            this.tbDornlastManuell.Size = new Size(80, 20);
            this.tbDornlastManuell.TabIndex = 183;
            this.tbDornlastManuell.Text = "50";
            this.tbDornlastManuell.Visible = false;
            this.tbDornlastManuell.KeyUp += new KeyEventHandler(this.tbMaxDornlast_KeyUp);
            this.tbDornlastManuell.Leave += new EventHandler(this.tbMaxDornlast_Leave);
            
            this.lblDornlastManuellEinheit.Location = new Point(104, 36);
            this.lblDornlastManuellEinheit.Name = "lblDornlastManuellEinheit";
            this.lblDornlastManuellEinheit.Size = new Size(65, 17);
            this.lblDornlastManuellEinheit.TabIndex = 185;
            this.lblDornlastManuellEinheit.Text = "V       [kN]:";
            this.lblDornlastManuellEinheit.Visible = false;

            this.lblqEdRtief.AutoSize = true;
            this.lblqEdRtief.Location = new Point(137, 69);
            this.lblqEdRtief.Name = "lblqEdRtief";
            this.lblqEdRtief.Size = new Size(31, 13);
            this.lblqEdRtief.TabIndex = 155;
            this.lblqEdRtief.Text = "Ed,R";

            this.lblqEdLtief.AutoSize = true;
            this.lblqEdLtief.Location = new Point(12, 70);
            this.lblqEdLtief.Name = "lblqEdLtief";
            this.lblqEdLtief.Size = new Size(29, 13);
            this.lblqEdLtief.TabIndex = 154;
            this.lblqEdLtief.Text = "Ed,L";

            this.tbqEdL.Location = new Point(81, 62);
            this.tbqEdL.Name = "tbqEdL";
            this.tbqEdL.Size = new Size(40, 20);
            this.tbqEdL.TabIndex = 3;
            this.tbqEdL.Text = "50";
            this.tbqEdL.KeyUp += new KeyEventHandler(this.tbqEdL_KeyUp);
            this.tbqEdL.Leave += new EventHandler(this.tbqEdL_Leave);

            this.btnBerechnen2.Image = ((Image)(resources.GetObject("btnBerechnen2.Image")));
            this.btnBerechnen2.Location = new Point(4, 538);
            this.btnBerechnen2.Name = "btnBerechnen2";
            this.btnBerechnen2.Size = new Size(100, 25);
            this.btnBerechnen2.TabIndex = 3;
            this.btnBerechnen2.Text = "Berechnen";
            this.btnBerechnen2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnBerechnen2.UseVisualStyleBackColor = true;
            this.btnBerechnen2.Click += new EventHandler(this.btnBerechnen2_Click);

            this.lblArtBelastung.AutoSize = true;
            this.lblArtBelastung.Location = new Point(8, 56);
            this.lblArtBelastung.Name = "lblArtBelastung";
            this.lblArtBelastung.Size = new Size(91, 13);
            this.lblArtBelastung.TabIndex = 151;
            this.lblArtBelastung.Text = "Art der Belastung:";
            this.lblArtBelastung.Visible = false;
            
            this.rbDynamisch.AutoSize = true;
            this.rbDynamisch.Enabled = false;
            this.rbDynamisch.Location = new Point(81, 68);
            this.rbDynamisch.Name = "rbDynamisch";
            this.rbDynamisch.Size = new Size(155, 17);
            this.rbDynamisch.TabIndex = 150;
            this.rbDynamisch.Text = "dynamisch (in Vorbereitung)";
            this.rbDynamisch.UseVisualStyleBackColor = true;
            this.rbDynamisch.Visible = false;
            this.rbDynamisch.CheckedChanged += new EventHandler(this.rbDynamisch_CheckedChanged);
            
            this.rbStatisch.AutoSize = true;
            this.rbStatisch.Checked = true;
            this.rbStatisch.Location = new Point(8, 68);
            this.rbStatisch.Name = "rbStatisch";
            this.rbStatisch.Size = new Size(61, 17);
            this.rbStatisch.TabIndex = 149;
            this.rbStatisch.TabStop = true;
            this.rbStatisch.Text = "statisch";
            this.rbStatisch.UseVisualStyleBackColor = true;
            this.rbStatisch.Visible = false;
            this.rbStatisch.CheckedChanged += new EventHandler(this.rbStatisch_CheckedChanged);
            
            this.lblqEdL.AutoSize = true;
            this.lblqEdL.Location = new Point(3, 65);
            this.lblqEdL.Name = "lblqEdL";
            this.lblqEdL.Size = new Size(79, 13);
            this.lblqEdL.TabIndex = 153;
            this.lblqEdL.Text = "q          [kN/m]:";

            this.tbqEdR.Location = new Point(206, 62);
            this.tbqEdR.Name = "tbqEdR";
            this.tbqEdR.Size = new Size(40, 20);
            this.tbqEdR.TabIndex = 4;
            this.tbqEdR.Text = "50";
            this.tbqEdR.KeyUp += new KeyEventHandler(this.tbqEdR_KeyUp);
            this.tbqEdR.Leave += new EventHandler(this.tbqEdR_Leave);
            
            this.lblqEdR.AutoSize = true;
            this.lblqEdR.Location = new Point(129, 66);
            this.lblqEdR.Name = "lblqEdR";
            this.lblqEdR.Size = new Size(79, 13);
            this.lblqEdR.TabIndex = 156;
            this.lblqEdR.Text = "q          [kN/m]:";
            
            this.lblPunktlastenTief.AutoSize = true;
            this.lblPunktlastenTief.Enabled = false;
            this.lblPunktlastenTief.Location = new Point(74, 133);
            this.lblPunktlastenTief.Name = "lblPunktlastenTief";
            this.lblPunktlastenTief.Size = new Size(20, 13);
            this.lblPunktlastenTief.TabIndex = 190;
            this.lblPunktlastenTief.Text = "Ed";
            this.lblPunktlastenTief.Visible = false;
            
            this.lblLinienlastenTief.AutoSize = true;
            this.lblLinienlastenTief.Location = new Point(87, 106);
            this.lblLinienlastenTief.Name = "lblLinienlastenTief";
            this.lblLinienlastenTief.Size = new Size(20, 13);
            this.lblLinienlastenTief.TabIndex = 189;
            this.lblLinienlastenTief.Text = "Ed";

            this.btnLinienlastTrapezlast.ImageIndex = 2;
            this.btnLinienlastTrapezlast.ImageList = this.ilBtnLasten;
            this.btnLinienlastTrapezlast.Location = new Point(5, 6);
            this.btnLinienlastTrapezlast.Name = "btnLinienlastTrapezlast";
            this.btnLinienlastTrapezlast.Size = new Size(80, 45);
            this.btnLinienlastTrapezlast.TabIndex = 0;
            this.btnLinienlastTrapezlast.UseVisualStyleBackColor = true;
            this.btnLinienlastTrapezlast.Click += new EventHandler(this.btnLinienlastTrapezlast_Click);
            
            this.ilBtnLasten.ImageStream = ((ImageListStreamer)(resources.GetObject("ilBtnLasten.ImageStream")));
            this.ilBtnLasten.TransparentColor = Color.Transparent;
            this.ilBtnLasten.Images.SetKeyName(0, "1_last_punktlast.gif");
            this.ilBtnLasten.Images.SetKeyName(1, "1_last_punktlast_h.gif");
            this.ilBtnLasten.Images.SetKeyName(2, "2_last_linienlast.gif");
            this.ilBtnLasten.Images.SetKeyName(3, "2_last_linienlast_h.gif");
            this.ilBtnLasten.Images.SetKeyName(4, "3_last_streckenlast.gif");
            this.ilBtnLasten.Images.SetKeyName(5, "3_last_streckenlast_h.gif");

            this.btnPunktlastEinzellast.Enabled = false;
            this.btnPunktlastEinzellast.ImageIndex = 0;
            this.btnPunktlastEinzellast.ImageList = this.ilBtnLasten;
            this.btnPunktlastEinzellast.Location = new Point(4, 6);
            this.btnPunktlastEinzellast.Name = "btnPunktlastEinzellast";
            this.btnPunktlastEinzellast.Size = new Size(80, 45);
            this.btnPunktlastEinzellast.TabIndex = 149;
            this.btnPunktlastEinzellast.UseVisualStyleBackColor = true;
            this.btnPunktlastEinzellast.Visible = false;
            this.btnPunktlastEinzellast.Click += new EventHandler(this.btnPunktlastEinzellast_Click);
            
            this.btnStreckenlastBereichslast.ImageIndex = 4;
            this.btnStreckenlastBereichslast.ImageList = this.ilBtnLasten;
            this.btnStreckenlastBereichslast.Location = new Point(87, 7);
            this.btnStreckenlastBereichslast.Name = "btnStreckenlastBereichslast";
            this.btnStreckenlastBereichslast.Size = new Size(80, 45);
            this.btnStreckenlastBereichslast.TabIndex = 1;
            this.btnStreckenlastBereichslast.UseVisualStyleBackColor = true;
            this.btnStreckenlastBereichslast.Click += new EventHandler(this.btnStreckenlastBereichslast_Click);


            this.tpVorgaben.BackColor = Color.Silver;
            this.tpVorgaben.Controls.Add(this.grpBoxVorgabeDorn);
            this.tpVorgaben.Controls.Add(this.grpBxProtokoll);
            this.tpVorgaben.Controls.Add(this.btnBerechnen3);
            this.tpVorgaben.Controls.Add(this.grpBxBewehrung);
            this.tpVorgaben.Location = new Point(4, 22);
            this.tpVorgaben.Name = "tpVorgaben";
            this.tpVorgaben.Padding = new Padding(3);
            this.tpVorgaben.Size = new Size(261, 568);
            this.tpVorgaben.TabIndex = 5;
            this.tpVorgaben.Text = "Vorgaben";

            
            this.grpBoxVorgabeDorn.Controls.Add(this.lblAchsabstandManuell2);
            this.grpBoxVorgabeDorn.Controls.Add(this.lblAchsabstandManuellEinheit);
            this.grpBoxVorgabeDorn.Controls.Add(this.chckbDornwahlManuell);
            this.grpBoxVorgabeDorn.Controls.Add(this.chckbAchsabstandManuell);
            this.grpBoxVorgabeDorn.Controls.Add(this.chckbDornVorgaben);
            this.grpBoxVorgabeDorn.Controls.Add(this.tbAchsabstandManuell);
            this.grpBoxVorgabeDorn.Controls.Add(this.cbDornwahlManuell);
            this.grpBoxVorgabeDorn.Location = new Point(5, 6);
            this.grpBoxVorgabeDorn.Name = "grpBoxVorgabeDorn";
            this.grpBoxVorgabeDorn.Size = new Size(250, 112);
            this.grpBoxVorgabeDorn.TabIndex = 168;
            this.grpBoxVorgabeDorn.TabStop = false;
            this.grpBoxVorgabeDorn.Text = "Dorn (Vorgabe durch Planer)";
            
            this.lblAchsabstandManuellEinheit.AutoSize = true;
            this.lblAchsabstandManuellEinheit.Location = new Point(150, 66);
            this.lblAchsabstandManuellEinheit.Name = "lblAchsabstandManuellEinheit";
            this.lblAchsabstandManuellEinheit.Size = new Size(32, 13);
            this.lblAchsabstandManuellEinheit.TabIndex = 242;
            this.lblAchsabstandManuellEinheit.Text = "[mm]:";
            this.lblAchsabstandManuellEinheit.Visible = false;
            
            this.chckbDornwahlManuell.AutoSize = true;
            this.chckbDornwahlManuell.Location = new Point(17, 41);
            this.chckbDornwahlManuell.Name = "chckbDornwahlManuell";
            this.chckbDornwahlManuell.Size = new Size(113, 17);
            this.chckbDornwahlManuell.TabIndex = 244;
            this.chckbDornwahlManuell.Text = "Dornwahl manuell:";
            this.chckbDornwahlManuell.UseVisualStyleBackColor = true;
            this.chckbDornwahlManuell.CheckStateChanged += new EventHandler(this.chckbDornwahlManuell_CheckStateChanged);
            
            this.chckbAchsabstandManuell.AutoSize = true;
            this.chckbAchsabstandManuell.Location = new Point(17, 66);
            this.chckbAchsabstandManuell.Name = "chckbAchsabstandManuell";
            this.chckbAchsabstandManuell.Size = new Size(136, 17);
            this.chckbAchsabstandManuell.TabIndex = 243;
            this.chckbAchsabstandManuell.Text = "Achsabstand e manuell";
            this.chckbAchsabstandManuell.UseVisualStyleBackColor = true;
            this.chckbAchsabstandManuell.CheckStateChanged += new EventHandler(this.chckbAchsabstandManuell_CheckStateChanged);

            this.chckbDornVorgaben.AutoSize = true;
            this.chckbDornVorgaben.Location = new Point(5, 18);
            this.chckbDornVorgaben.Name = "chckbDornVorgaben";
            this.chckbDornVorgaben.Size = new Size(97, 17);
            this.chckbDornVorgaben.TabIndex = 0;
            this.chckbDornVorgaben.Text = "Dorn vorgeben";
            this.chckbDornVorgaben.UseVisualStyleBackColor = true;
            this.chckbDornVorgaben.CheckStateChanged += new EventHandler(this.chckbDornVorgaben_CheckStateChanged);
            
            this.tbAchsabstandManuell.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.tbAchsabstandManuell.Location = new Point(181, 63);
            this.tbAchsabstandManuell.Name = "tbAchsabstandManuell";
            this.tbAchsabstandManuell.Size = new Size(61, 20);
            this.tbAchsabstandManuell.TabIndex = 2;
            this.tbAchsabstandManuell.Text = "-";
            this.tbAchsabstandManuell.Visible = false;
            this.tbAchsabstandManuell.KeyUp += new KeyEventHandler(this.tbAchsabstandManuell_KeyUp);
            this.tbAchsabstandManuell.Leave += new EventHandler(this.tbAchsabstandManuell_Leave);

            this.cbDornwahlManuell.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.cbDornwahlManuell.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDornwahlManuell.FormattingEnabled = true;
            this.cbDornwahlManuell.Items.AddRange(new object[]
                                                      {
                                                          "WN40",
                                                          "WN50",
                                                          "WN70",
                                                          "WN95",
                                                          "WN100",
                                                          "WN120",
                                                          "WN150",
                                                          "WN210",
                                                          "WN300",
                                                          "WN350"
                                                      });
            this.cbDornwahlManuell.Location = new Point(181, 36);
            this.cbDornwahlManuell.Name = "cbDornwahlManuell";
            this.cbDornwahlManuell.Size = new Size(61, 21);
            this.cbDornwahlManuell.TabIndex = 1;
            this.cbDornwahlManuell.Visible = false;
            this.cbDornwahlManuell.Leave += new EventHandler(this.cbDornwahlManuell_Leave);

            this.grpBxProtokoll.Controls.Add(this.lblHinweisProtokoll);
            this.grpBxProtokoll.Controls.Add(this.cbProtokollLevel);
            this.grpBxProtokoll.Controls.Add(this.btnProtokollÖffnen);
            this.grpBxProtokoll.ForeColor = Color.Red;
            this.grpBxProtokoll.Location = new Point(5, 431);
            this.grpBxProtokoll.Name = "grpBxProtokoll";
            this.grpBxProtokoll.Size = new Size(250, 100);
            this.grpBxProtokoll.TabIndex = 167;
            this.grpBxProtokoll.TabStop = false;
            this.grpBxProtokoll.Text = "Protokoll (INTERN)";
            this.grpBxProtokoll.Visible = false;

            this.lblHinweisProtokoll.AutoSize = true;
            this.lblHinweisProtokoll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblHinweisProtokoll.ForeColor = Color.Red;
            this.lblHinweisProtokoll.Location = new Point(11, 18);
            this.lblHinweisProtokoll.Name = "lblHinweisProtokoll";
            this.lblHinweisProtokoll.Size = new Size(218, 13);
            this.lblHinweisProtokoll.TabIndex = 166;
            this.lblHinweisProtokoll.Text = "Protokollierung verlangsamt die Berechnung!";
            
            this.cbProtokollLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProtokollLevel.FormattingEnabled = true;
            this.cbProtokollLevel.Items.AddRange(new object[]
                                                     {
                                                         "Keine Protokollierung",
                                                         "Übersicht",
                                                         "Standard",
                                                         "Detailliert"
                                                     });
            this.cbProtokollLevel.Location = new Point(12, 37);
            this.cbProtokollLevel.Name = "cbProtokollLevel";
            this.cbProtokollLevel.Size = new Size(226, 21);
            this.cbProtokollLevel.TabIndex = 5;
            
            this.btnProtokollÖffnen.AutoSize = true;
            this.btnProtokollÖffnen.Location = new Point(9, 66);
            this.btnProtokollÖffnen.Name = "btnProtokollÖffnen";
            this.btnProtokollÖffnen.Size = new Size(228, 24);
            this.btnProtokollÖffnen.TabIndex = 6;
            this.btnProtokollÖffnen.Text = "Protokoll öffnen (F11)";
            this.btnProtokollÖffnen.Visible = false;
            this.btnProtokollÖffnen.Click += new EventHandler(this.btnProtokollÖffnen_Click);
            
            this.btnBerechnen3.Image = ((Image)(resources.GetObject("btnBerechnen3.Image")));
            this.btnBerechnen3.Location = new Point(4, 538);
            this.btnBerechnen3.Name = "btnBerechnen3";
            this.btnBerechnen3.Size = new Size(100, 25);
            this.btnBerechnen3.TabIndex = 161;
            this.btnBerechnen3.Text = "Berechnen";
            this.btnBerechnen3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnBerechnen3.UseVisualStyleBackColor = true;
            this.btnBerechnen3.Click += new EventHandler(this.btnBerechnen3_Click);

            this.grpBxBewehrung.Controls.Add(this.lblVorgabeAsx);
            this.grpBxBewehrung.Controls.Add(this.cbVorgabeDurchmesserAsxAsy);
            this.grpBxBewehrung.Controls.Add(this.cbAnzahlAsy2);
            this.grpBxBewehrung.Controls.Add(this.cbAnzahlAsx2);
            this.grpBxBewehrung.Controls.Add(this.cbAnzahlAsy1);
            this.grpBxBewehrung.Controls.Add(this.cbAnzahlAsx1);
            this.grpBxBewehrung.Controls.Add(this.chckbBewehrungVorgeben);
            this.grpBxBewehrung.Controls.Add(this.lblAsx1);
            this.grpBxBewehrung.Controls.Add(this.lblAnzahlAsx1);
            this.grpBxBewehrung.Controls.Add(this.lblDurchmesserAsx1);
            this.grpBxBewehrung.Controls.Add(this.cbDurchmesserAsx1);
            this.grpBxBewehrung.Controls.Add(this.lblAsy1);
            this.grpBxBewehrung.Controls.Add(this.lblAnzahlAsy1);
            this.grpBxBewehrung.Controls.Add(this.lblDurchmesserAsy1);
            this.grpBxBewehrung.Controls.Add(this.cbDurchmesserAsy1);
            this.grpBxBewehrung.Controls.Add(this.lblAsx2);
            this.grpBxBewehrung.Controls.Add(this.lblAnzahlAsx2);
            this.grpBxBewehrung.Controls.Add(this.lblDurchmesserAsx2);
            this.grpBxBewehrung.Controls.Add(this.cbDurchmesserAsx2);
            this.grpBxBewehrung.Controls.Add(this.lblAsy2);
            this.grpBxBewehrung.Controls.Add(this.lblAnzahlAsy2);
            this.grpBxBewehrung.Controls.Add(this.lblDurchmesserAsy2);
            this.grpBxBewehrung.Controls.Add(this.cbDurchmesserAsy2);
            this.grpBxBewehrung.Location = new Point(5, 124);
            this.grpBxBewehrung.Name = "grpBxBewehrung";
            this.grpBxBewehrung.Size = new Size(250, 70);
            this.grpBxBewehrung.TabIndex = 0;
            this.grpBxBewehrung.TabStop = false;
            this.grpBxBewehrung.Text = "Bewehrung (Vorgabe durch Planer)";
            
            this.lblVorgabeAsx.AutoSize = true;
            this.lblVorgabeAsx.Location = new Point(7, 41);
            this.lblVorgabeAsx.Name = "lblVorgabeAsx";
            this.lblVorgabeAsx.Size = new Size(60, 13);
            this.lblVorgabeAsx.TabIndex = 258;
            this.lblVorgabeAsx.Text = "Ø Asx/Asy:";
            this.lblVorgabeAsx.Visible = false;
            
            this.cbVorgabeDurchmesserAsxAsy.BackColor = Color.White;
            this.cbVorgabeDurchmesserAsxAsy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVorgabeDurchmesserAsxAsy.FormattingEnabled = true;
            this.cbVorgabeDurchmesserAsxAsy.Items.AddRange(new object[]
                                                               {
                                                                   "8",
                                                                   "10",
                                                                   "12",
                                                                   "14",
                                                                   "16",
                                                                   "20",
                                                                   "25",
                                                                   "28"
                                                               });
            this.cbVorgabeDurchmesserAsxAsy.Location = new Point(71, 37);
            this.cbVorgabeDurchmesserAsxAsy.MaxDropDownItems = 6;
            this.cbVorgabeDurchmesserAsxAsy.Name = "cbVorgabeDurchmesserAsxAsy";
            this.cbVorgabeDurchmesserAsxAsy.Size = new Size(45, 21);
            this.cbVorgabeDurchmesserAsxAsy.TabIndex = 4;
            this.cbVorgabeDurchmesserAsxAsy.Visible = false;
            this.cbVorgabeDurchmesserAsxAsy.KeyUp += new KeyEventHandler(this.cbVorgabeDurchmesserAsx_KeyUp);
            this.cbVorgabeDurchmesserAsxAsy.Leave += new EventHandler(this.cbVorgabeDurchmesserAsx_Leave);
            
            this.cbAnzahlAsy2.BackColor = Color.White;
            this.cbAnzahlAsy2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnzahlAsy2.Enabled = false;
            this.cbAnzahlAsy2.FormattingEnabled = true;
            this.cbAnzahlAsy2.Items.AddRange(new object[]
                                                 {
                                                     "1",
                                                     "2",
                                                     "3",
                                                     "4",
                                                     "5",
                                                     "6",
                                                     "7",
                                                     "8",
                                                     "9",
                                                     "10",
                                                     "11"
                                                 });
            this.cbAnzahlAsy2.Location = new Point(134, 150);
            this.cbAnzahlAsy2.MaxDropDownItems = 6;
            this.cbAnzahlAsy2.Name = "cbAnzahlAsy2";
            this.cbAnzahlAsy2.Size = new Size(45, 21);
            this.cbAnzahlAsy2.TabIndex = 5;
            this.cbAnzahlAsy2.Visible = false;
            this.cbAnzahlAsy2.KeyUp += new KeyEventHandler(this.cbAnzahlAsy2_KeyUp);
            this.cbAnzahlAsy2.Leave += new EventHandler(this.cbAnzahlAsy2_Leave);
            
            this.cbAnzahlAsx2.BackColor = Color.White;
            this.cbAnzahlAsx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnzahlAsx2.Enabled = false;
            this.cbAnzahlAsx2.FormattingEnabled = true;
            this.cbAnzahlAsx2.Items.AddRange(new object[]
                                                 {
                                                     "0",
                                                     "2",
                                                     "4",
                                                     "6",
                                                     "8",
                                                     "10",
                                                     "12",
                                                     "14",
                                                     "16",
                                                     "18",
                                                     "20",
                                                     "22"
                                                 });
            this.cbAnzahlAsx2.Location = new Point(134, 126);
            this.cbAnzahlAsx2.MaxDropDownItems = 6;
            this.cbAnzahlAsx2.Name = "cbAnzahlAsx2";
            this.cbAnzahlAsx2.Size = new Size(45, 21);
            this.cbAnzahlAsx2.TabIndex = 4;
            this.cbAnzahlAsx2.Visible = false;
            this.cbAnzahlAsx2.KeyUp += new KeyEventHandler(this.cbAnzahlAsx2_KeyUp);
            this.cbAnzahlAsx2.Leave += new EventHandler(this.cbAnzahlAsx2_Leave);
            
            this.cbAnzahlAsy1.BackColor = Color.White;
            this.cbAnzahlAsy1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnzahlAsy1.Enabled = false;
            this.cbAnzahlAsy1.FormattingEnabled = true;
            this.cbAnzahlAsy1.Items.AddRange(new object[]
                                                 {
                                                     "1"
                                                 });
            this.cbAnzahlAsy1.Location = new Point(134, 102);
            this.cbAnzahlAsy1.MaxDropDownItems = 6;
            this.cbAnzahlAsy1.Name = "cbAnzahlAsy1";
            this.cbAnzahlAsy1.Size = new Size(45, 21);
            this.cbAnzahlAsy1.TabIndex = 3;
            this.cbAnzahlAsy1.Visible = false;
            this.cbAnzahlAsy1.KeyUp += new KeyEventHandler(this.cbAnzahlAsy1_KeyUp);
            this.cbAnzahlAsy1.Leave += new EventHandler(this.cbAnzahlAsy1_Leave);
            
            this.cbAnzahlAsx1.BackColor = Color.White;
            this.cbAnzahlAsx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnzahlAsx1.Enabled = false;
            this.cbAnzahlAsx1.FormattingEnabled = true;
            this.cbAnzahlAsx1.Items.AddRange(new object[]
                                                 {
                                                     "2",
                                                     "4",
                                                     "6"
                                                 });
            this.cbAnzahlAsx1.Location = new Point(134, 77);
            this.cbAnzahlAsx1.MaxDropDownItems = 6;
            this.cbAnzahlAsx1.Name = "cbAnzahlAsx1";
            this.cbAnzahlAsx1.Size = new Size(45, 21);
            this.cbAnzahlAsx1.TabIndex = 2;
            this.cbAnzahlAsx1.Visible = false;
            this.cbAnzahlAsx1.KeyUp += new KeyEventHandler(this.cbAnzahlAsx1_KeyUp);
            this.cbAnzahlAsx1.Leave += new EventHandler(this.cbAnzahlAsx1_Leave);

            this.chckbBewehrungVorgeben.AutoSize = true;
            this.chckbBewehrungVorgeben.ForeColor = Color.Black;
            this.chckbBewehrungVorgeben.Location = new Point(8, 19);
            this.chckbBewehrungVorgeben.Name = "chckbBewehrungVorgeben";
            this.chckbBewehrungVorgeben.Size = new Size(128, 17);
            this.chckbBewehrungVorgeben.TabIndex = 3;
            this.chckbBewehrungVorgeben.Text = "Bewehrung vorgeben";
            this.chckbBewehrungVorgeben.UseVisualStyleBackColor = true;
            this.chckbBewehrungVorgeben.CheckStateChanged += new EventHandler(this.chckbBewehrungVorgeben_CheckStateChanged);
            
            this.lblAsx1.AutoSize = true;
            this.lblAsx1.Enabled = false;
            this.lblAsx1.Location = new Point(6, 82);
            this.lblAsx1.Name = "lblAsx1";
            this.lblAsx1.Size = new Size(33, 13);
            this.lblAsx1.TabIndex = 192;
            this.lblAsx1.Text = "Asx1:";
            this.lblAsx1.Visible = false;
            
            this.lblAnzahlAsx1.AutoSize = true;
            this.lblAnzahlAsx1.Enabled = false;
            this.lblAnzahlAsx1.Location = new Point(94, 83);
            this.lblAnzahlAsx1.Name = "lblAnzahlAsx1";
            this.lblAnzahlAsx1.Size = new Size(39, 13);
            this.lblAnzahlAsx1.TabIndex = 194;
            this.lblAnzahlAsx1.Text = "Anzahl";
            this.lblAnzahlAsx1.TextAlign = ContentAlignment.TopRight;
            this.lblAnzahlAsx1.Visible = false;
            
            this.lblDurchmesserAsx1.AutoSize = true;
            this.lblDurchmesserAsx1.Enabled = false;
            this.lblDurchmesserAsx1.Location = new Point(178, 83);
            this.lblDurchmesserAsx1.Name = "lblDurchmesserAsx1";
            this.lblDurchmesserAsx1.Size = new Size(15, 13);
            this.lblDurchmesserAsx1.TabIndex = 6;
            this.lblDurchmesserAsx1.Text = "Ø";
            this.lblDurchmesserAsx1.Visible = false;
            
            this.cbDurchmesserAsx1.BackColor = Color.White;
            this.cbDurchmesserAsx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDurchmesserAsx1.Enabled = false;
            this.cbDurchmesserAsx1.FormattingEnabled = true;
            this.cbDurchmesserAsx1.Items.AddRange(new object[]
                                                      {
                                                          "8",
                                                          "10",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "20",
                                                          "25",
                                                          "28"
                                                      });
            this.cbDurchmesserAsx1.Location = new Point(192, 78);
            this.cbDurchmesserAsx1.MaxDropDownItems = 6;
            this.cbDurchmesserAsx1.Name = "cbDurchmesserAsx1";
            this.cbDurchmesserAsx1.Size = new Size(45, 21);
            this.cbDurchmesserAsx1.TabIndex = 196;
            this.cbDurchmesserAsx1.Visible = false;
            this.cbDurchmesserAsx1.KeyUp += new KeyEventHandler(this.cbDurchmesserAsx1_KeyUp);
            this.cbDurchmesserAsx1.Leave += new EventHandler(this.cbDurchmesserAsx1_Leave);
            
            this.lblAsy1.AutoSize = true;
            this.lblAsy1.Enabled = false;
            this.lblAsy1.Location = new Point(6, 105);
            this.lblAsy1.Name = "lblAsy1";
            this.lblAsy1.Size = new Size(33, 13);
            this.lblAsy1.TabIndex = 197;
            this.lblAsy1.Text = "Asy1:";
            this.lblAsy1.Visible = false;
            
            this.lblAnzahlAsy1.AutoSize = true;
            this.lblAnzahlAsy1.Enabled = false;
            this.lblAnzahlAsy1.Location = new Point(94, 106);
            this.lblAnzahlAsy1.Name = "lblAnzahlAsy1";
            this.lblAnzahlAsy1.Size = new Size(39, 13);
            this.lblAnzahlAsy1.TabIndex = 199;
            this.lblAnzahlAsy1.Text = "Anzahl";
            this.lblAnzahlAsy1.TextAlign = ContentAlignment.TopRight;
            this.lblAnzahlAsy1.Visible = false;
            
            this.lblDurchmesserAsy1.AutoSize = true;
            this.lblDurchmesserAsy1.Enabled = false;
            this.lblDurchmesserAsy1.Location = new Point(178, 106);
            this.lblDurchmesserAsy1.Name = "lblDurchmesserAsy1";
            this.lblDurchmesserAsy1.Size = new Size(15, 13);
            this.lblDurchmesserAsy1.TabIndex = 7;
            this.lblDurchmesserAsy1.Text = "Ø";
            this.lblDurchmesserAsy1.Visible = false;
            
            this.cbDurchmesserAsy1.BackColor = Color.White;
            this.cbDurchmesserAsy1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDurchmesserAsy1.Enabled = false;
            this.cbDurchmesserAsy1.FormattingEnabled = true;
            this.cbDurchmesserAsy1.Items.AddRange(new object[]
                                                      {
                                                          "8",
                                                          "10",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "20",
                                                          "25",
                                                          "28"
                                                      });
            this.cbDurchmesserAsy1.Location = new Point(192, 102);
            this.cbDurchmesserAsy1.MaxDropDownItems = 6;
            this.cbDurchmesserAsy1.Name = "cbDurchmesserAsy1";
            this.cbDurchmesserAsy1.Size = new Size(45, 21);
            this.cbDurchmesserAsy1.TabIndex = 201;
            this.cbDurchmesserAsy1.Visible = false;
            this.cbDurchmesserAsy1.KeyUp += new KeyEventHandler(this.cbDurchmesserAsy1_KeyUp);
            this.cbDurchmesserAsy1.Leave += new EventHandler(this.cbDurchmesserAsy1_Leave);
            
            this.lblAsx2.AutoSize = true;
            this.lblAsx2.Enabled = false;
            this.lblAsx2.Location = new Point(6, 129);
            this.lblAsx2.Name = "lblAsx2";
            this.lblAsx2.Size = new Size(33, 13);
            this.lblAsx2.TabIndex = 209;
            this.lblAsx2.Text = "Asx2:";
            this.lblAsx2.Visible = false;
            
            this.lblAnzahlAsx2.AutoSize = true;
            this.lblAnzahlAsx2.Enabled = false;
            this.lblAnzahlAsx2.Location = new Point(94, 130);
            this.lblAnzahlAsx2.Name = "lblAnzahlAsx2";
            this.lblAnzahlAsx2.Size = new Size(39, 13);
            this.lblAnzahlAsx2.TabIndex = 211;
            this.lblAnzahlAsx2.Text = "Anzahl";
            this.lblAnzahlAsx2.TextAlign = ContentAlignment.TopRight;
            this.lblAnzahlAsx2.Visible = false;
            
            this.lblDurchmesserAsx2.AutoSize = true;
            this.lblDurchmesserAsx2.Enabled = false;
            this.lblDurchmesserAsx2.Location = new Point(178, 130);
            this.lblDurchmesserAsx2.Name = "lblDurchmesserAsx2";
            this.lblDurchmesserAsx2.Size = new Size(15, 13);
            this.lblDurchmesserAsx2.TabIndex = 8;
            this.lblDurchmesserAsx2.Text = "Ø";
            this.lblDurchmesserAsx2.Visible = false;
            
            this.cbDurchmesserAsx2.BackColor = Color.White;
            this.cbDurchmesserAsx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDurchmesserAsx2.Enabled = false;
            this.cbDurchmesserAsx2.FormattingEnabled = true;
            this.cbDurchmesserAsx2.Items.AddRange(new object[]
                                                      {
                                                          "8",
                                                          "10",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "20",
                                                          "25",
                                                          "28"
                                                      });
            this.cbDurchmesserAsx2.Location = new Point(192, 126);
            this.cbDurchmesserAsx2.MaxDropDownItems = 6;
            this.cbDurchmesserAsx2.Name = "cbDurchmesserAsx2";
            this.cbDurchmesserAsx2.Size = new Size(45, 21);
            this.cbDurchmesserAsx2.TabIndex = 213;
            this.cbDurchmesserAsx2.Visible = false;
            this.cbDurchmesserAsx2.KeyUp += new KeyEventHandler(this.cbDurchmesserAsx2_KeyUp);
            this.cbDurchmesserAsx2.Leave += new EventHandler(this.cbDurchmesserAsx2_Leave);
            
            this.lblAsy2.AutoSize = true;
            this.lblAsy2.Enabled = false;
            this.lblAsy2.Location = new Point(6, 152);
            this.lblAsy2.Name = "lblAsy2";
            this.lblAsy2.Size = new Size(33, 13);
            this.lblAsy2.TabIndex = 214;
            this.lblAsy2.Text = "Asy2:";
            this.lblAsy2.Visible = false;
            
            this.lblAnzahlAsy2.AutoSize = true;
            this.lblAnzahlAsy2.Enabled = false;
            this.lblAnzahlAsy2.Location = new Point(94, 153);
            this.lblAnzahlAsy2.Name = "lblAnzahlAsy2";
            this.lblAnzahlAsy2.Size = new Size(39, 13);
            this.lblAnzahlAsy2.TabIndex = 216;
            this.lblAnzahlAsy2.Text = "Anzahl";
            this.lblAnzahlAsy2.TextAlign = ContentAlignment.TopRight;
            this.lblAnzahlAsy2.Visible = false;
            
            this.lblDurchmesserAsy2.AutoSize = true;
            this.lblDurchmesserAsy2.Enabled = false;
            this.lblDurchmesserAsy2.Location = new Point(178, 153);
            this.lblDurchmesserAsy2.Name = "lblDurchmesserAsy2";
            this.lblDurchmesserAsy2.Size = new Size(15, 13);
            this.lblDurchmesserAsy2.TabIndex = 9;
            this.lblDurchmesserAsy2.Text = "Ø";
            this.lblDurchmesserAsy2.Visible = false;
            
            this.cbDurchmesserAsy2.BackColor = Color.White;
            this.cbDurchmesserAsy2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDurchmesserAsy2.Enabled = false;
            this.cbDurchmesserAsy2.FormattingEnabled = true;
            this.cbDurchmesserAsy2.Items.AddRange(new object[]
                                                      {
                                                          "8",
                                                          "10",
                                                          "12",
                                                          "14",
                                                          "16",
                                                          "20",
                                                          "25",
                                                          "28"
                                                      });
            this.cbDurchmesserAsy2.Location = new Point(192, 150);
            this.cbDurchmesserAsy2.MaxDropDownItems = 6;
            this.cbDurchmesserAsy2.Name = "cbDurchmesserAsy2";
            this.cbDurchmesserAsy2.Size = new Size(45, 21);
            this.cbDurchmesserAsy2.TabIndex = 218;
            this.cbDurchmesserAsy2.Visible = false;
            this.cbDurchmesserAsy2.KeyUp += new KeyEventHandler(this.cbDurchmesserAsy2_KeyUp);
            this.cbDurchmesserAsy2.Leave += new EventHandler(this.cbDurchmesserAsy2_Leave);
            
            this.tableLayoutZeilen.AutoSize = true;
            this.tableLayoutZeilen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutZeilen.BackColor = Color.LightGray;
            this.tableLayoutZeilen.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutZeilen.ColumnCount = 1;
            this.tableLayoutZeilen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutZeilen.Controls.Add(this.panelRechts, 0, 0);
            this.tableLayoutZeilen.Controls.Add(this.gbAusgabe, 0, 1);
            this.tableLayoutZeilen.Dock = DockStyle.Fill;
            this.tableLayoutZeilen.Location = new Point(399, 3);
            this.tableLayoutZeilen.Margin = new Padding(0);
            this.tableLayoutZeilen.Name = "tableLayoutZeilen";
            this.tableLayoutZeilen.RowCount = 2;
            this.tableLayoutZeilen.RowStyles.Add(new RowStyle(SizeType.Percent, 71F));
            this.tableLayoutZeilen.RowStyles.Add(new RowStyle(SizeType.Percent, 29F));
            this.tableLayoutZeilen.Size = new Size(606, 688);
            this.tableLayoutZeilen.TabIndex = 0;
            
            this.panelRechts.AutoSize = true;
            this.panelRechts.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelRechts.BackColor = Color.Transparent;
            this.panelRechts.Controls.Add(this.gbGrafik);
            this.panelRechts.Dock = DockStyle.Fill;
            this.panelRechts.Location = new Point(1, 57);
            this.panelRechts.Margin = new Padding(0, 56, 0, 0);
            this.panelRechts.Name = "panelRechts";
            this.panelRechts.Size = new Size(604, 430);
            this.panelRechts.TabIndex = 275;

            this.gbGrafik.AutoSize = true;
            this.gbGrafik.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbGrafik.BackColor = Color.FromArgb(((Int32)(((Byte)(224)))), ((Int32)(((Byte)(224)))), ((Int32)(((Byte)(224)))));
            this.gbGrafik.Controls.Add(this.tableLayoutGrafiken);
            this.gbGrafik.Controls.Add(this.pbEuropakarte);
            this.gbGrafik.Controls.Add(this.pbNiederlande);
            this.gbGrafik.Controls.Add(this.lblNiederlande);
            this.gbGrafik.Controls.Add(this.pbDänemark);
        }
    }
}
