namespace OBMENO_Sprache
{
    partial class FRM_Flaggen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.PNL_Flaggen = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // PNL_Flaggen
            // 
            this.PNL_Flaggen.AutoSize = true;
            this.PNL_Flaggen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PNL_Flaggen.Location = new System.Drawing.Point(2, 2);
            this.PNL_Flaggen.Name = "PNL_Flaggen";
            this.PNL_Flaggen.Padding = new System.Windows.Forms.Padding(2);
            // 
            // FRM_Flaggen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PNL_Flaggen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FRM_Flaggen";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.FRM_Flaggen_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel PNL_Flaggen;
    }
}
