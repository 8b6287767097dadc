using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStrip
            // 
            this.toolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStrip.BackColor = System.Drawing.Color.Silver;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNeu,
            this.tsBtnÖffnen,
            this.tsBtnSpeichern,
            this.tsBtnDrucken,
            this.toolStripSeparator1,
            this.tsDdMnuBtnSprachauswahl,
            this.toolStripSeparator2,
            this.tsDdMnuBtnNorm,
            this.tsToolSeparator2,
            this.tsBtnBerechnen,
            this.tsToolSeparatorTesten,
            this.tsBtnHilfe,
            this.toolStripSeparator4,
            this.Bt_dxf});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1008, 27);
            this.toolStrip.TabIndex = 273;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsBtnNeu
            // 
            this.tsBtnNeu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnNeu.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNeu.Image")));
            this.tsBtnNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNeu.Name = "tsBtnNeu";
            this.tsBtnNeu.Size = new System.Drawing.Size(23, 24);
            this.tsBtnNeu.Text = "&Neu";
            this.tsBtnNeu.Click += new System.EventHandler(this.tsBtnNeu_Click);
            // 
            // tsBtnÖffnen
            // 
            this.tsBtnÖffnen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnÖffnen.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnÖffnen.Image")));
            this.tsBtnÖffnen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnÖffnen.Name = "tsBtnÖffnen";
            this.tsBtnÖffnen.Size = new System.Drawing.Size(23, 24);
            this.tsBtnÖffnen.Text = "Ö&ffnen";
            this.tsBtnÖffnen.Click += new System.EventHandler(this.tsBtnÖffnen_Click);
            // 
            // tsBtnSpeichern
            // 
            this.tsBtnSpeichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSpeichern.Image")));
            this.tsBtnSpeichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSpeichern.Name = "tsBtnSpeichern";
            this.tsBtnSpeichern.Size = new System.Drawing.Size(23, 24);
            this.tsBtnSpeichern.Text = "&Speichern";
            this.tsBtnSpeichern.Click += new System.EventHandler(this.tsBtnSpeichern_Click);
            // 
            // tsBtnDrucken
            // 
            this.tsBtnDrucken.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDrucken.Image")));
            this.tsBtnDrucken.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDrucken.Name = "tsBtnDrucken";
            this.tsBtnDrucken.Size = new System.Drawing.Size(23, 24);
            this.tsBtnDrucken.Text = "&Drucken";
            this.tsBtnDrucken.ToolTipText = "Drucken als PDF";
            this.tsBtnDrucken.Click += new System.EventHandler(this.tsBtnDrucken_Click);
            // 
            // tsDdMnuBtnSprachauswahl
            // 
            this.tsDdMnuBtnSprachauswahl.BackColor = System.Drawing.Color.Silver;
            this.tsDdMnuBtnSprachauswahl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDdMnuBtnSprachauswahl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMnuItmTschechisch,
            this.tsMnuItmDeutsch,
            this.tsMnuItmEnglisch,
            this.tsMnuItmFranzösisch,
            this.tsMnuItmItalienisch,
            this.tsMnuItmNiederländisch,
            this.tsMnuItmPolnisch,
            this.tsMnuItmSchwedisch,
            this.tsMnuItmDänisch,
            this.tsMnuItmRussisch,
            this.tsMnuItmSlowenisch});
            this.tsDdMnuBtnSprachauswahl.ForeColor = System.Drawing.Color.Black;
            this.tsDdMnuBtnSprachauswahl.Image = ((System.Drawing.Image)(resources.GetObject("tsDdMnuBtnSprachauswahl.Image")));
            this.tsDdMnuBtnSprachauswahl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDdMnuBtnSprachauswahl.Name = "tsDdMnuBtnSprachauswahl";
            this.tsDdMnuBtnSprachauswahl.Size = new System.Drawing.Size(62, 24);
            this.tsDdMnuBtnSprachauswahl.Text = "Sprache";
            // 
            // tsMnuItmTschechisch
            // 
            this.tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmTschechisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmTschechisch.Image")));
            this.tsMnuItmTschechisch.Name = "tsMnuItmTschechisch";
            this.tsMnuItmTschechisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmTschechisch.Text = "Česky ";
            this.tsMnuItmTschechisch.Click += new System.EventHandler(this.tsMnuItmTschechisch_Click);
            // 
            // tsMnuItmDeutsch
            // 
            this.tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmDeutsch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmDeutsch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmDeutsch.Image")));
            this.tsMnuItmDeutsch.Name = "tsMnuItmDeutsch";
            this.tsMnuItmDeutsch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmDeutsch.Text = "Deutsch";
            this.tsMnuItmDeutsch.Click += new System.EventHandler(this.tsMnuItmDeutsch_Click);
            // 
            // tsMnuItmEnglisch
            // 
            this.tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmEnglisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmEnglisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmEnglisch.Image")));
            this.tsMnuItmEnglisch.Name = "tsMnuItmEnglisch";
            this.tsMnuItmEnglisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmEnglisch.Text = "English";
            this.tsMnuItmEnglisch.Click += new System.EventHandler(this.tsMnuItmEnglisch_Click);
            // 
            // tsMnuItmFranzösisch
            // 
            this.tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmFranzösisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmFranzösisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmFranzösisch.Image")));
            this.tsMnuItmFranzösisch.Name = "tsMnuItmFranzösisch";
            this.tsMnuItmFranzösisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmFranzösisch.Text = "Français";
            this.tsMnuItmFranzösisch.Click += new System.EventHandler(this.tsMnuItmFranzösisch_Click);
            // 
            // tsMnuItmItalienisch
            // 
            this.tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmItalienisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmItalienisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmItalienisch.Image")));
            this.tsMnuItmItalienisch.Name = "tsMnuItmItalienisch";
            this.tsMnuItmItalienisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmItalienisch.Text = "Italiano";
            this.tsMnuItmItalienisch.Click += new System.EventHandler(this.tsMnuItmItalienisch_Click);
            // 
            // tsMnuItmNiederländisch
            // 
            this.tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNiederländisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNiederländisch.Image")));
            this.tsMnuItmNiederländisch.Name = "tsMnuItmNiederländisch";
            this.tsMnuItmNiederländisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmNiederländisch.Text = "Nederlands";
            this.tsMnuItmNiederländisch.Click += new System.EventHandler(this.tsMnuItmNiederländisch_Click);
            // 
            // tsMnuItmPolnisch
            // 
            this.tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmPolnisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmPolnisch.Image")));
            this.tsMnuItmPolnisch.Name = "tsMnuItmPolnisch";
            this.tsMnuItmPolnisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmPolnisch.Text = "Polski";
            this.tsMnuItmPolnisch.Click += new System.EventHandler(this.tsMnuItmPolnisch_Click);
            // 
            // tsMnuItmSchwedisch
            // 
            this.tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmSchwedisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmSchwedisch.Image")));
            this.tsMnuItmSchwedisch.Name = "tsMnuItmSchwedisch";
            this.tsMnuItmSchwedisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmSchwedisch.Text = "Svenska";
            this.tsMnuItmSchwedisch.Click += new System.EventHandler(this.tsMnuItmSchwedisch_Click);
            // 
            // tsMnuItmDänisch
            // 
            this.tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmDänisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmDänisch.Image")));
            this.tsMnuItmDänisch.Name = "tsMnuItmDänisch";
            this.tsMnuItmDänisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmDänisch.Text = "Dansk";
            this.tsMnuItmDänisch.Click += new System.EventHandler(this.tsMnuItmDänisch_Click);
            // 
            // tsMnuItmRussisch
            // 
            this.tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmRussisch.Enabled = false;
            this.tsMnuItmRussisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmRussisch.Image")));
            this.tsMnuItmRussisch.Name = "tsMnuItmRussisch";
            this.tsMnuItmRussisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmRussisch.Text = "Pусский язык";
            this.tsMnuItmRussisch.Visible = false;
            this.tsMnuItmRussisch.Click += new System.EventHandler(this.tsMnuItmRussisch_Click);
            // 
            // tsMnuItmSlowenisch
            // 
            this.tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmSlowenisch.Enabled = false;
            this.tsMnuItmSlowenisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmSlowenisch.Image")));
            this.tsMnuItmSlowenisch.Name = "tsMnuItmSlowenisch";
            this.tsMnuItmSlowenisch.Size = new System.Drawing.Size(148, 22);
            this.tsMnuItmSlowenisch.Text = "Slovenščina";
            this.tsMnuItmSlowenisch.Visible = false;
            this.tsMnuItmSlowenisch.Click += new System.EventHandler(this.tsMnuItmSlowenisch_Click);
            // 
            // tsDdMnuBtnNorm
            // 
            this.tsDdMnuBtnNorm.BackColor = System.Drawing.Color.Silver;
            this.tsDdMnuBtnNorm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDdMnuBtnNorm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMnuItmNormA,
            this.tsMnuItmNormAS,
            this.tsMnuItmNormCH,
            this.tsMnuItmNormCZ,
            this.tsMnuItmNormD,
            this.tsMnuItmNormI,
            this.tsMnuItmNormNL,
            this.tsMnuItmNormPL,
            this.tsMnuItmNormSLO,
            this.tsMnuItmNormUA,
            this.tsMnuItmNormUK,
            this.tsMnuItmNormNZ,
            this.tsMnuItmNormSchweden,
            this.tsMnuItmNormDänemark});
            this.tsDdMnuBtnNorm.ForeColor = System.Drawing.Color.Black;
            this.tsDdMnuBtnNorm.Image = ((System.Drawing.Image)(resources.GetObject("tsDdMnuBtnNorm.Image")));
            this.tsDdMnuBtnNorm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDdMnuBtnNorm.Name = "tsDdMnuBtnNorm";
            this.tsDdMnuBtnNorm.Size = new System.Drawing.Size(51, 24);
            this.tsDdMnuBtnNorm.Text = "Norm";
            // 
            // tsMnuItmNormA
            // 
            this.tsMnuItmNormA.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormA.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormA.Image")));
            this.tsMnuItmNormA.Name = "tsMnuItmNormA";
            this.tsMnuItmNormA.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormA.Text = "A (EC2)";
            this.tsMnuItmNormA.Click += new System.EventHandler(this.tsMnuItmNormA_Click);
            this.tsMnuItmNormA.ToolTipText = "EC2";
            // 
            // tsMnuItmNormAS
            // 
            this.tsMnuItmNormAS.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormAS.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormAS.Image")));
            this.tsMnuItmNormAS.Name = "tsMnuItmNormAS";
            this.tsMnuItmNormAS.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormAS.Text = "AS (EC2)";
            this.tsMnuItmNormAS.Click += new System.EventHandler(this.tsMnuItmNormAS_Click);
            this.tsMnuItmNormAS.ToolTipText = "EC2";
            // 
            // tsMnuItmNormCH
            // 
            this.tsMnuItmNormCH.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormCH.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormCH.Image")));
            this.tsMnuItmNormCH.Name = "tsMnuItmNormCH";
            this.tsMnuItmNormCH.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormCH.Text = "CH (EC2)";
            this.tsMnuItmNormCH.Click += new System.EventHandler(this.tsMnuItmNormCH_Click);
            this.tsMnuItmNormCH.ToolTipText = "EC2";
            // 
            // tsMnuItmNormCZ
            // 
            this.tsMnuItmNormCZ.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormCZ.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormCZ.Image")));
            this.tsMnuItmNormCZ.Name = "tsMnuItmNormCZ";
            this.tsMnuItmNormCZ.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormCZ.Text = "CZ (EC2)";
            this.tsMnuItmNormCZ.Click += new System.EventHandler(this.tsMnuItmNormCZ_Click);
            this.tsMnuItmNormCZ.ToolTipText = "EC2";
            // 
            // tsMnuItmNormD
            // 
            this.tsMnuItmNormD.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormD.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmNormD.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormD.Image")));
            this.tsMnuItmNormD.Name = "tsMnuItmNormD";
            this.tsMnuItmNormD.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormD.Text = "EC2 Deutschland (DIBt Zulassung Z-15.7.301)";
            this.tsMnuItmNormD.Click += new System.EventHandler(this.tsMnuItmNormD_Click);
            this.tsMnuItmNormD.ToolTipText = "DIBt Zulassung Z-15.7.301";
            // 
            // tsMnuItmNormI
            // 
            this.tsMnuItmNormI.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormI.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmNormI.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormI.Image")));
            this.tsMnuItmNormI.Name = "tsMnuItmNormI";
            this.tsMnuItmNormI.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormI.Text = "I (EC2)";
            this.tsMnuItmNormI.Click += new System.EventHandler(this.tsMnuItmNormI_Click);
            this.tsMnuItmNormI.ToolTipText = "EC";
            // 
            // tsMnuItmNormNL
            // 
            this.tsMnuItmNormNL.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormNL.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormNL.Image")));
            this.tsMnuItmNormNL.Name = "tsMnuItmNormNL";
            this.tsMnuItmNormNL.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormNL.Text = "NL (EC2)";
            this.tsMnuItmNormNL.Click += new System.EventHandler(this.tsMnuItmNormNL_Click);
            this.tsMnuItmNormNL.ToolTipText = "EC2";
            // 
            // tsMnuItmNormPL
            // 
            this.tsMnuItmNormPL.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormPL.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormPL.Image")));
            this.tsMnuItmNormPL.Name = "tsMnuItmNormPL";
            this.tsMnuItmNormPL.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormPL.Text = "EC2 Poland (Aprobata Techniczna ITB AT-15/6872-2014)";
            this.tsMnuItmNormPL.Click += new System.EventHandler(this.tsMnuItmNormPL_Click);
            this.tsMnuItmNormPL.ToolTipText = "Aprobata Techniczna ITB AT-15/6872-2014";
            // 
            // tsMnuItmNormSLO
            // 
            this.tsMnuItmNormSLO.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormSLO.Enabled = false;
            this.tsMnuItmNormSLO.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormSLO.Image")));
            this.tsMnuItmNormSLO.Name = "tsMnuItmNormSLO";
            this.tsMnuItmNormSLO.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormSLO.Text = "SLO";
            this.tsMnuItmNormSLO.Visible = false;
            this.tsMnuItmNormSLO.Click += new System.EventHandler(this.tsMnuItmNormSLO_Click);
            // 
            // tsMnuItmNormUA
            // 
            this.tsMnuItmNormUA.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormUA.Enabled = false;
            this.tsMnuItmNormUA.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormUA.Image")));
            this.tsMnuItmNormUA.Name = "tsMnuItmNormUA";
            this.tsMnuItmNormUA.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormUA.Text = "UA";
            this.tsMnuItmNormUA.Visible = false;
            this.tsMnuItmNormUA.Click += new System.EventHandler(this.tsMnuItmNormUA_Click);
            // 
            // tsMnuItmNormUK
            // 
            this.tsMnuItmNormUK.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormUK.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmNormUK.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormUK.Image")));
            this.tsMnuItmNormUK.Name = "tsMnuItmNormUK";
            this.tsMnuItmNormUK.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormUK.Text = "UK (EC2)";
            this.tsMnuItmNormUK.Click += new System.EventHandler(this.tsMnuItmNormUK_Click);
            this.tsMnuItmNormUK.ToolTipText = "EC2";
            // 
            // tsMnuItmNormNZ
            // 
            this.tsMnuItmNormNZ.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormNZ.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmNormNZ.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormNZ.Image")));
            this.tsMnuItmNormNZ.Name = "tsMnuItmNormNZ";
            this.tsMnuItmNormNZ.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormNZ.Text = "NZ (EC2)";
            this.tsMnuItmNormNZ.Click += new System.EventHandler(this.tsMnuItmNeuseeland_Click);
            this.tsMnuItmNormNZ.ToolTipText = "EC2";
            // 
            // tsMnuItmNormSchweden
            // 
            this.tsMnuItmNormSchweden.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormSchweden.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormSchweden.Image")));
            this.tsMnuItmNormSchweden.Name = "tsMnuItmNormSchweden";
            this.tsMnuItmNormSchweden.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormSchweden.Text = "SV (EC2)";
            this.tsMnuItmNormSchweden.Click += new System.EventHandler(this.tsMnuItmNormSchweden_Click);
            // 
            // tsMnuItmNormDänemark
            // 
            this.tsMnuItmNormDänemark.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNormDänemark.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNormDänemark.Image")));
            this.tsMnuItmNormDänemark.Name = "tsMnuItmNormDänemark";
            this.tsMnuItmNormDänemark.Size = new System.Drawing.Size(370, 22);
            this.tsMnuItmNormDänemark.Text = "DK (EC2)";
            this.tsMnuItmNormDänemark.Click += new System.EventHandler(this.tsMnuItmNormDänemark_Click);
            // 
            // tsBtnBerechnen
            // 
            this.tsBtnBerechnen.ForeColor = System.Drawing.Color.Black;
            this.tsBtnBerechnen.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBerechnen.Image")));
            this.tsBtnBerechnen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsBtnBerechnen.ImageTransparentColor = System.Drawing.Color.Red;
            this.tsBtnBerechnen.Name = "tsBtnBerechnen";
            this.tsBtnBerechnen.Size = new System.Drawing.Size(83, 24);
            this.tsBtnBerechnen.Text = "Berechnen";
            this.tsBtnBerechnen.Click += new System.EventHandler(this.tsBtnBerechnen_Click);
            // 
            // tsBtnHilfe
            // 
            this.tsBtnHilfe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnHilfe.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnHilfe.Image")));
            this.tsBtnHilfe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnHilfe.Name = "tsBtnHilfe";
            this.tsBtnHilfe.Size = new System.Drawing.Size(23, 24);
            this.tsBtnHilfe.Text = "Hi&lfe";
            this.tsBtnHilfe.Click += new System.EventHandler(this.tsBtnHilfe_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip.BackgroundImage")));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusHotline,
            this.tsStatusErstellungsdatum,
            this.tsLinkSupport});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip.Location = new System.Drawing.Point(0, 674);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 20);
            this.statusStrip.TabIndex = 272;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsLinkSupport
            // 
            this.tsLinkSupport.IsLink = true;
            this.tsLinkSupport.Name = "tsLinkSupport";
            this.tsLinkSupport.Size = new System.Drawing.Size(122, 15);
            this.tsLinkSupport.Text = "technik@vendor.example";
            this.tsLinkSupport.Click += new System.EventHandler(tsLinkSupport_Click);
            // 
            // pbBalken
            // 
            this.pbBalken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBalken.Image = ((System.Drawing.Image)(resources.GetObject("pbBalken.Image")));
            this.pbBalken.Location = new System.Drawing.Point(0, 51);
            this.pbBalken.MaximumSize = new System.Drawing.Size(1920, 9);
            this.pbBalken.Name = "pbBalken";
            this.pbBalken.Size = new System.Drawing.Size(1008, 9);
            this.pbBalken.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBalken.TabIndex = 274;
            this.pbBalken.TabStop = false;
            // 
            // DXF_saveFileDialog
            // 
            this.DXF_saveFileDialog.DefaultExt = "dxf";
            this.DXF_saveFileDialog.Filter = "DXF files|*.dxf";
            this.DXF_saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.DXF_saveFileDialog_FileOk);
            // 
            // lblAchsabstandManuell2
            // 
            this.lblAchsabstandManuell2.AutoSize = true;
            this.lblAchsabstandManuell2.Location = new System.Drawing.Point(35, 85);
            this.lblAchsabstandManuell2.Name = "lblAchsabstandManuell2";
            this.lblAchsabstandManuell2.Size = new System.Drawing.Size(35, 13);
            this.lblAchsabstandManuell2.TabIndex = 245;
            this.lblAchsabstandManuell2.Text = "label1";
            // 
            // dataGridStreckenlasten
            // 
            this.dataGridStreckenlasten.AllowUserToOrderColumns = true;
            this.dataGridStreckenlasten.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridStreckenlasten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridStreckenlasten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStreckenlasten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLastAnfang,
            this.colLastEnde,
            this.colLastLinks,
            this.colLastRechts});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridStreckenlasten.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridStreckenlasten.EnableHeadersVisualStyles = false;
            this.dataGridStreckenlasten.GridColor = System.Drawing.Color.Silver;
            this.dataGridStreckenlasten.Location = new System.Drawing.Point(0, 119);
            this.dataGridStreckenlasten.Name = "dataGridStreckenlasten";
            this.dataGridStreckenlasten.RowHeadersVisible = false;
            this.dataGridStreckenlasten.Size = new System.Drawing.Size(255, 282);
            this.dataGridStreckenlasten.TabIndex = 5;
            this.dataGridStreckenlasten.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridStreckenlasten_CellBeginEdit);
            this.dataGridStreckenlasten.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridStreckenlasten_CellEndEdit);
            this.dataGridStreckenlasten.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridStreckenlasten_RowsAdded);
            this.dataGridStreckenlasten.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridStreckenlasten_UserAddedRow);
            this.dataGridStreckenlasten.Leave += new System.EventHandler(this.dataGridStreckenlasten_Leave);
            // 
            // colLastAnfang
            // 
            this.colLastAnfang.FillWeight = 65F;
            this.colLastAnfang.HeaderText = "Lastanfang [m]";
            this.colLastAnfang.Name = "colLastAnfang";
            this.colLastAnfang.Width = 65;
            // 
            // colLastEnde
            // 
            this.colLastEnde.FillWeight = 65F;
            this.colLastEnde.HeaderText = "Lastende [m]";
            this.colLastEnde.Name = "colLastEnde";
            this.colLastEnde.Width = 65;
            // 
            // colLastLinks
            // 
            this.colLastLinks.FillWeight = 60F;
            this.colLastLinks.HeaderText = "Last links [kN/m]";
            this.colLastLinks.Name = "colLastLinks";
            this.colLastLinks.Width = 60;
            // 
            // colLastRechts
            // 
            this.colLastRechts.FillWeight = 60F;
            this.colLastRechts.HeaderText = "Last rechts [kN/m]";
            this.colLastRechts.Name = "colLastRechts";
            this.colLastRechts.Width = 60;
            // 
            // dataGridPunktlasten
            // 
            this.dataGridPunktlasten.AllowUserToOrderColumns = true;
            this.dataGridPunktlasten.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridPunktlasten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridPunktlasten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPunktlasten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLastOrt,
            this.colPunktlast});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridPunktlasten.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridPunktlasten.Enabled = false;
            this.dataGridPunktlasten.EnableHeadersVisualStyles = false;
            this.dataGridPunktlasten.GridColor = System.Drawing.Color.Silver;
            this.dataGridPunktlasten.Location = new System.Drawing.Point(0, 146);
            this.dataGridPunktlasten.Name = "dataGridPunktlasten";
            this.dataGridPunktlasten.RowHeadersWidth = 30;
            this.dataGridPunktlasten.Size = new System.Drawing.Size(255, 87);
            this.dataGridPunktlasten.TabIndex = 160;
            this.dataGridPunktlasten.Visible = false;
            this.dataGridPunktlasten.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridPunktlasten_CellBeginEdit);
            this.dataGridPunktlasten.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPunktlasten_CellEndEdit);
            this.dataGridPunktlasten.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridPunktlasten_RowsAdded);
            this.dataGridPunktlasten.Leave += new System.EventHandler(this.dataGridPunktlasten_Leave);
            // 
            // colLastOrt
            // 
            this.colLastOrt.HeaderText = "Lastort [mm]";
            this.colLastOrt.Name = "colLastOrt";
            // 
            // colPunktlast
            // 
            this.colPunktlast.HeaderText = "Punktlast [kN]";
            this.colPunktlast.Name = "colPunktlast";
            // 
            // dataGridAusgabe
            // 
            this.dataGridAusgabe.AllowUserToAddRows = false;
            this.dataGridAusgabe.AllowUserToDeleteRows = false;
            this.dataGridAusgabe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridAusgabe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridAusgabe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridAusgabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAusgabe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGewählteDornKonfig,
            this.AnzahlDorne,
            this.Fensanor,
            this.VRdS,
            this.colVEd,
            this.AusnutzungsgradVRdS,
            this.colAusnutzungsgradDurchstanzen,
            this.AsxAnzahlDurchmesser,
            this.AsyAnzahlDurchmesser,
            this.colRandabstand,
            this.colAchsabstand,
            this.Hinweis,
            this.colDornKonfigID});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridAusgabe.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridAusgabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridAusgabe.EnableHeadersVisualStyles = false;
            this.dataGridAusgabe.GridColor = System.Drawing.Color.Silver;
            this.dataGridAusgabe.Location = new System.Drawing.Point(8, 3);
            this.dataGridAusgabe.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.dataGridAusgabe.Name = "dataGridAusgabe";
            this.dataGridAusgabe.RowHeadersVisible = false;
            this.dataGridAusgabe.RowHeadersWidth = 30;
            this.dataGridAusgabe.ShowEditingIcon = false;
            this.dataGridAusgabe.Size = new System.Drawing.Size(587, 121);
            this.dataGridAusgabe.TabIndex = 182;
            this.dataGridAusgabe.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridAusgabe_CurrentCellDirtyStateChanged);
            this.dataGridAusgabe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAusgabe_CurrentCellDirtyStateChanged);
            // 
            // colGewählteDornKonfig
            // 
            this.colGewählteDornKonfig.HeaderText = "gewählt";
            this.colGewählteDornKonfig.Name = "colGewählteDornKonfig";
            this.colGewählteDornKonfig.Width = 45;
            // 
            // AnzahlDorne
            // 
            this.AnzahlDorne.HeaderText = "AnzDorne";
            this.AnzahlDorne.Name = "AnzahlDorne";
            this.AnzahlDorne.Width = 25;
            // 
            // Fensanor
            // 
            this.Fensanor.HeaderText = "Dorn";
            this.Fensanor.Name = "Fensanor";
            this.Fensanor.ReadOnly = true;
            this.Fensanor.Width = 90;
            // 
            // VRdS
            // 
            this.VRdS.HeaderText = "VRd,S [kN]";
            this.VRdS.Name = "VRdS";
            this.VRdS.ReadOnly = true;
            this.VRdS.Width = 45;
            // 
            // colVEd
            // 
            this.colVEd.HeaderText = "VEd [kN]";
            this.colVEd.Name = "colVEd";
            this.colVEd.ReadOnly = true;
            this.colVEd.Width = 45;
            // 
            // AusnutzungsgradVRdS
            // 
            this.AusnutzungsgradVRdS.HeaderText = "ŋS";
            this.AusnutzungsgradVRdS.Name = "AusnutzungsgradVRdS";
            this.AusnutzungsgradVRdS.ReadOnly = true;
            this.AusnutzungsgradVRdS.ToolTipText = "Ausnutzungsgrad der Stahltragfähigkeit des Dornes VRd,S";
            this.AusnutzungsgradVRdS.Width = 45;
            // 
            // colAusnutzungsgradDurchstanzen
            // 
            this.colAusnutzungsgradDurchstanzen.HeaderText = "ŋc";
            this.colAusnutzungsgradDurchstanzen.Name = "colAusnutzungsgradDurchstanzen";
            this.colAusnutzungsgradDurchstanzen.ReadOnly = true;
            this.colAusnutzungsgradDurchstanzen.ToolTipText = "Ausnutzungsgrad Durchstanzen VRd,ct";
            this.colAusnutzungsgradDurchstanzen.Width = 45;
            // 
            // AsxAnzahlDurchmesser
            // 
            this.AsxAnzahlDurchmesser.HeaderText = "Asx";
            this.AsxAnzahlDurchmesser.Name = "AsxAnzahlDurchmesser";
            this.AsxAnzahlDurchmesser.ReadOnly = true;
            this.AsxAnzahlDurchmesser.Width = 45;
            // 
            // AsyAnzahlDurchmesser
            // 
            this.AsyAnzahlDurchmesser.HeaderText = "Asy";
            this.AsyAnzahlDurchmesser.Name = "AsyAnzahlDurchmesser";
            this.AsyAnzahlDurchmesser.ReadOnly = true;
            this.AsyAnzahlDurchmesser.Width = 45;
            // 
            // colRandabstand
            // 
            this.colRandabstand.FillWeight = 25F;
            this.colRandabstand.HeaderText = "ar1";
            this.colRandabstand.Name = "colRandabstand";
            this.colRandabstand.Width = 25;
            // 
            // colAchsabstand
            // 
            this.colAchsabstand.FillWeight = 25F;
            this.colAchsabstand.HeaderText = "a";
            this.colAchsabstand.Name = "colAchsabstand";
            this.colAchsabstand.Width = 25;
            // 
            // Hinweis
            // 
            this.Hinweis.HeaderText = "Hinweis(e)";
            this.Hinweis.Name = "Hinweis";
            this.Hinweis.ReadOnly = true;
            this.Hinweis.Width = 1200;
            // 
            // colDornKonfigID
            // 
            this.colDornKonfigID.FillWeight = 30F;
            this.colDornKonfigID.HeaderText = "DornKonfigID";
            this.colDornKonfigID.Name = "colDornKonfigID";
            this.colDornKonfigID.ReadOnly = true;
            this.colDornKonfigID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDornKonfigID.Visible = false;
            this.colDornKonfigID.Width = 30;
            // 
            // GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1008, 694);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pbBalken);
            this.Controls.Add(this.panelSituationen);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tableLayoutSpalten);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 726);
            this.Name = "GUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fensanor Software";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GUI_Load);
            this.tableLayoutSpalten.ResumeLayout(false);
            this.tableLayoutSpalten.PerformLayout();
            this.gbEingabe.ResumeLayout(false);
            this.tabEingabe.ResumeLayout(false);
            // tabProjekt
            this.tpProjekt.ResumeLayout(false);
            this.tpProjekt.PerformLayout();
            // tabEingabe
            this.tpEingabe.ResumeLayout(false);
            // grpBxBrandschutz
            this.grpBxBrandschutz.ResumeLayout(false);
            this.grpBxBrandschutz.PerformLayout();
            // grpBxDorn
            this.grpBxDorn.ResumeLayout(false);
            this.grpBxDorn.PerformLayout();
            // grpBxBeton
            this.grpBxBeton.ResumeLayout(false);
            this.grpBxBeton.PerformLayout();
            // grpBxBauteilgeometrie
            this.grpBxBauteilgeometrie.ResumeLayout(false);
            this.grpBxBauteilgeometrie.PerformLayout();
            // grpBxGeometrie
            this.grpBxGeometrie.ResumeLayout(false);
            this.grpBxGeometrie.PerformLayout();
            // tabLasten
            this.tpLasten.ResumeLayout(false);
            this.tpLasten.PerformLayout();
            // gbVorgabeLastProDorn
            this.gbVorgabeLastProDorn.ResumeLayout(false);
            this.gbVorgabeLastProDorn.PerformLayout();
            // tabEinstellungen
            this.tpVorgaben.ResumeLayout(false);
            //↓ Einstellungen: Vorgabe Dorn
            this.grpBoxVorgabeDorn.ResumeLayout(false);
            this.grpBoxVorgabeDorn.PerformLayout();
            //↓ Einstellungen: Protokoll
            this.grpBxProtokoll.ResumeLayout(false);
            this.grpBxProtokoll.PerformLayout();
            //↓ Einstellungen: Bewehrung
            this.grpBxBewehrung.ResumeLayout(false);
            this.grpBxBewehrung.PerformLayout();
            this.tableLayoutZeilen.ResumeLayout(false);
            this.tableLayoutZeilen.PerformLayout();
            this.panelRechts.ResumeLayout(false);
            this.panelRechts.PerformLayout();
            this.gbGrafik.ResumeLayout(false);
            this.gbGrafik.PerformLayout();
            this.tableLayoutGrafiken.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLasten)).EndInit();
            this.tabGrafiken.ResumeLayout(false);
            this.tabPageEinbausituation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbEinbausituation)).EndInit();
            this.tabPageVorderansicht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbVorderansicht)).EndInit();
            this.tabPageQuerschnitt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuerschnitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEuropakarte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNiederlande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDänemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchweden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTschechien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnitedKingdom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlowenien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPolen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbItalien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbÖsterreich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchweiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeutschland)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUkraine)).EndInit();
            this.gbAusgabe.ResumeLayout(false);
            this.gbAusgabe.PerformLayout();
            this.tableLayoutAusgabe.ResumeLayout(false);
            this.tableLayoutAusgabe.PerformLayout();
            this.panelSituationen.ResumeLayout(false);
            this.panelSituationen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEasteregg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrankLogo)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBalken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStreckenlasten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPunktlasten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAusgabe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
