using OBMENO_Controls;
namespace LordaTor
{
    partial class FRM_Start
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LBL_HinweisOben = new System.Windows.Forms.Label();
            this.LBL_PADVersion = new System.Windows.Forms.Label();
            this.LBL_PCVersion = new System.Windows.Forms.Label();
            this.LBL_PADBedienung = new System.Windows.Forms.Label();
            this.LBL_PCBedienung = new System.Windows.Forms.Label();
            this.BTN_PC = new OBMENO_Controls.CustomButton();
            this.BTN_PAD = new OBMENO_Controls.CustomButton();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PIC_Flagge = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Flagge)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_HinweisOben
            // 
            this.LBL_HinweisOben.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_HinweisOben.Location = new System.Drawing.Point(12, 62);
            this.LBL_HinweisOben.Name = "LBL_HinweisOben";
            this.LBL_HinweisOben.Size = new System.Drawing.Size(415, 93);
            this.LBL_HinweisOben.TabIndex = 165;
            this.LBL_HinweisOben.Text = "Mehrere Bildschirme am PAD erkannt\r\nbitte gewünschte Version auswählen";
            // 
            // LBL_PADVersion
            // 
            this.LBL_PADVersion.AutoSize = true;
            this.LBL_PADVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PADVersion.Location = new System.Drawing.Point(22, 158);
            this.LBL_PADVersion.Name = "LBL_PADVersion";
            this.LBL_PADVersion.Size = new System.Drawing.Size(163, 29);
            this.LBL_PADVersion.TabIndex = 167;
            this.LBL_PADVersion.Text = "PAD - Version";
            // 
            // LBL_PCVersion
            // 
            this.LBL_PCVersion.AutoSize = true;
            this.LBL_PCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PCVersion.Location = new System.Drawing.Point(22, 256);
            this.LBL_PCVersion.Name = "LBL_PCVersion";
            this.LBL_PCVersion.Size = new System.Drawing.Size(148, 29);
            this.LBL_PCVersion.TabIndex = 168;
            this.LBL_PCVersion.Text = "PC - Version";
            // 
            // LBL_PADBedienung
            // 
            this.LBL_PADBedienung.AutoSize = true;
            this.LBL_PADBedienung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PADBedienung.Location = new System.Drawing.Point(24, 196);
            this.LBL_PADBedienung.Name = "LBL_PADBedienung";
            this.LBL_PADBedienung.Size = new System.Drawing.Size(210, 16);
            this.LBL_PADBedienung.TabIndex = 169;
            this.LBL_PADBedienung.Text = "Bedienung über Touch-Bildschirm";
            // 
            // LBL_PCBedienung
            // 
            this.LBL_PCBedienung.AutoSize = true;
            this.LBL_PCBedienung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PCBedienung.Location = new System.Drawing.Point(24, 285);
            this.LBL_PCBedienung.Name = "LBL_PCBedienung";
            this.LBL_PCBedienung.Size = new System.Drawing.Size(206, 16);
            this.LBL_PCBedienung.TabIndex = 170;
            this.LBL_PCBedienung.Text = "Bedienung mit Maus und Tastatur";
            // 
            // BTN_PC
            // 
            this.BTN_PC.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PC.ActiveBackgroundImage = null;
            this.BTN_PC.ActiveImageIndex = -1;
            this.BTN_PC.ActiveText = "";
            this.BTN_PC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PC.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PC.BorderColor = System.Drawing.Color.Black;
            this.BTN_PC.CornerRadius = 20;
            this.BTN_PC.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_PC.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_PC.DisableImage = true;
            this.BTN_PC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_PC.ImageIndex = 0;
            this.BTN_PC.Location = new System.Drawing.Point(425, 256);
            this.BTN_PC.MarkerColor = System.Drawing.Color.Red;
            this.BTN_PC.Name = "BTN_PC";
            this.BTN_PC.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_PC.Size = new System.Drawing.Size(126, 60);
            this.BTN_PC.TabIndex = 0;
            this.BTN_PC.TabStop = false;
            this.BTN_PC.Tag = "0";
            this.BTN_PC.Text = "PC";
            this.BTN_PC.Translate = false;
            this.BTN_PC.UseVisualStyleBackColor = false;
            this.BTN_PC.Click += new System.EventHandler(this.BTN_PC_Click);
            // 
            // BTN_PAD
            // 
            this.BTN_PAD.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PAD.ActiveBackgroundImage = null;
            this.BTN_PAD.ActiveImageIndex = -1;
            this.BTN_PAD.ActiveText = "";
            this.BTN_PAD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PAD.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PAD.BorderColor = System.Drawing.Color.Black;
            this.BTN_PAD.CornerRadius = 20;
            this.BTN_PAD.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_PAD.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_PAD.DisableImage = true;
            this.BTN_PAD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_PAD.ImageIndex = 0;
            this.BTN_PAD.Location = new System.Drawing.Point(425, 158);
            this.BTN_PAD.MarkerColor = System.Drawing.Color.Red;
            this.BTN_PAD.Name = "BTN_PAD";
            this.BTN_PAD.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_PAD.Size = new System.Drawing.Size(126, 60);
            this.BTN_PAD.TabIndex = 1;
            this.BTN_PAD.TabStop = false;
            this.BTN_PAD.Tag = "0";
            this.BTN_PAD.Text = "PAD";
            this.BTN_PAD.Translate = false;
            this.BTN_PAD.UseVisualStyleBackColor = false;
            this.BTN_PAD.Click += new System.EventHandler(this.BTN_PAD_Click);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(576, 50);
            this.LBL_Kopf.TabIndex = 171;
            this.LBL_Kopf.Text = "OBMENO - CAD";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PIC_Flagge
            // 
            this.PIC_Flagge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_Flagge.Location = new System.Drawing.Point(487, 62);
            this.PIC_Flagge.Name = "PIC_Flagge";
            this.PIC_Flagge.Size = new System.Drawing.Size(64, 64);
            this.PIC_Flagge.TabIndex = 172;
            this.PIC_Flagge.TabStop = false;
            this.PIC_Flagge.Click += new System.EventHandler(this.PIC_Flagge_Click);
            // 
            // FRM_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(576, 337);
            this.ControlBox = false;
            this.Controls.Add(this.PIC_Flagge);
            this.Controls.Add(this.LBL_PCBedienung);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.LBL_PADBedienung);
            this.Controls.Add(this.LBL_PCVersion);
            this.Controls.Add(this.LBL_HinweisOben);
            this.Controls.Add(this.LBL_PADVersion);
            this.Controls.Add(this.BTN_PAD);
            this.Controls.Add(this.BTN_PC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FRM_Start";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FRM_Start_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Flagge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_HinweisOben;
        private System.Windows.Forms.Label LBL_PADVersion;
        private System.Windows.Forms.Label LBL_PCVersion;
        private System.Windows.Forms.Label LBL_PADBedienung;
        private System.Windows.Forms.Label LBL_PCBedienung;
        private OBMENO_Controls.CustomButton BTN_PC;
        private OBMENO_Controls.CustomButton BTN_PAD;
        private System.Windows.Forms.PictureBox PIC_Flagge;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
