namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI
    {
        #region Klassenvariablen (Deklaration)
        #endregion Klassenvariablen (Deklaration)

        #region Felder (Deklaration)

        private System.Windows.Forms.TextBox tbAdresse1;
        private System.Windows.Forms.TextBox tbAdresse2;

        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormD;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormI;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormNL;
        private System.Windows.Forms.ToolStripMenuItem tsMnuItmNormPL;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormA;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormCH;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormCZ;
        private System.Windows.Forms.ToolStripMenuItem tsMnuItmNormSLO;
        private System.Windows.Forms.ToolStripMenuItem tsMnuItmNormUA;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormUK;
        public System.Windows.Forms.ToolStripDropDownButton tsDdMnuBtnNorm;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fensanor;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNormNZ;
        private System.Windows.Forms.ToolStripMenuItem tsMnuItmNormSchweden;
        private System.Windows.Forms.ToolStripMenuItem tsMnuItmNormDänemark;


        #endregion Felder (Deklaration)
    }
}
