namespace WELDEVIA
{
    partial class FRM_Layout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LBL_Kopf_Export = new System.Windows.Forms.Label();
            this.LBL_Kopf_PDF = new System.Windows.Forms.Label();
            this.LBL_Kopf_PunktListe = new System.Windows.Forms.Label();
            this.LBL_Alle = new System.Windows.Forms.Label();
            this.LBL_Ausgewaehlt = new System.Windows.Forms.Label();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // LBL_Kopf_Export
            // 
            this.LBL_Kopf_Export.BackColor = System.Drawing.Color.Green;
            this.LBL_Kopf_Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf_Export.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf_Export.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf_Export.Name = "LBL_Kopf_Export";
            this.LBL_Kopf_Export.Size = new System.Drawing.Size(491, 50);
            this.LBL_Kopf_Export.Text = "Spalten des Exports";
            this.LBL_Kopf_Export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_Kopf_Export.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf_Export.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf_Export.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // LBL_Kopf_PDF
            // 
            this.LBL_Kopf_PDF.BackColor = System.Drawing.Color.Green;
            this.LBL_Kopf_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf_PDF.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf_PDF.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf_PDF.Name = "LBL_Kopf_PDF";
            this.LBL_Kopf_PDF.Size = new System.Drawing.Size(491, 50);
            this.LBL_Kopf_PDF.Text = "Spalten des PDF";
            this.LBL_Kopf_PDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_Kopf_PDF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf_PDF.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf_PDF.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // LBL_Kopf_PunktListe
            // 
            this.LBL_Kopf_PunktListe.BackColor = System.Drawing.Color.Green;
            this.LBL_Kopf_PunktListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf_PunktListe.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf_PunktListe.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf_PunktListe.Name = "LBL_Kopf_PunktListe";
            this.LBL_Kopf_PunktListe.Size = new System.Drawing.Size(491, 50);
            this.LBL_Kopf_PunktListe.Text = "Spalten der Punktliste";
            this.LBL_Kopf_PunktListe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_Kopf_PunktListe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf_PunktListe.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf_PunktListe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // LBL_Alle
            // 
            this.LBL_Alle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Alle.Location = new System.Drawing.Point(12, 54);
            this.LBL_Alle.Name = "LBL_Alle";
            this.LBL_Alle.Size = new System.Drawing.Size(210, 24);
            this.LBL_Alle.Text = "alle Attribute";
            // 
            // LBL_Ausgewaehlt
            // 
            this.LBL_Ausgewaehlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ausgewaehlt.Location = new System.Drawing.Point(267, 54);
            this.LBL_Ausgewaehlt.Name = "LBL_Ausgewaehlt";
            this.LBL_Ausgewaehlt.Size = new System.Drawing.Size(210, 24);
            this.LBL_Ausgewaehlt.Text = "ausgewählt";
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 15;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 556);
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 15;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(415, 556);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // FRM_Layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 632);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_Kopf_Export);
            this.Controls.Add(this.LBL_Kopf_PDF);
            this.Controls.Add(this.LBL_Kopf_PunktListe);
            this.Controls.Add(this.LBL_Alle);
            this.Controls.Add(this.LBL_Ausgewaehlt);
            this.Controls.Add(this.BTN_Zurueck);
            this.Controls.Add(this.BTN_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FRM_Layout";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf_Export;
        private System.Windows.Forms.Label LBL_Kopf_PDF;
        private System.Windows.Forms.Label LBL_Kopf_PunktListe;
        private System.Windows.Forms.Label LBL_Alle;
        private System.Windows.Forms.Label LBL_Ausgewaehlt;
        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private OBMENO_Controls.CustomButton BTN_OK;
    }
}
