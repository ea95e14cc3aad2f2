namespace WELDEVIA
{
    partial class UC_Fehler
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.LBL_3D = new System.Windows.Forms.Label();
            this.LBL_3D_Wert = new System.Windows.Forms.Label();
            this.LBL_2D = new System.Windows.Forms.Label();
            this.LBL_2D_Wert = new System.Windows.Forms.Label();
            this.LBL_Hoehe = new System.Windows.Forms.Label();
            this.LBL_Hoehe_Wert = new System.Windows.Forms.Label();
            this.BTN_Behalten = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // LBL_3D
            // 
            this.LBL_3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_3D.Location = new System.Drawing.Point(5, 455);
            this.LBL_3D.Name = "LBL_3D";
            this.LBL_3D.Size = new System.Drawing.Size(70, 24);
            this.LBL_3D.TabIndex = 0;
            this.LBL_3D.Text = "3D";
            // 
            // LBL_3D_Wert
            // 
            this.LBL_3D_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_3D_Wert.Location = new System.Drawing.Point(75, 455);
            this.LBL_3D_Wert.Name = "LBL_3D_Wert";
            this.LBL_3D_Wert.Size = new System.Drawing.Size(110, 24);
            this.LBL_3D_Wert.TabIndex = 1;
            this.LBL_3D_Wert.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_2D
            // 
            this.LBL_2D.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_2D.Location = new System.Drawing.Point(5, 481);
            this.LBL_2D.Name = "LBL_2D";
            this.LBL_2D.Size = new System.Drawing.Size(70, 24);
            this.LBL_2D.TabIndex = 2;
            this.LBL_2D.Text = "2D";
            // 
            // LBL_2D_Wert
            // 
            this.LBL_2D_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_2D_Wert.Location = new System.Drawing.Point(75, 481);
            this.LBL_2D_Wert.Name = "LBL_2D_Wert";
            this.LBL_2D_Wert.Size = new System.Drawing.Size(110, 24);
            this.LBL_2D_Wert.TabIndex = 3;
            this.LBL_2D_Wert.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Hoehe
            // 
            this.LBL_Hoehe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hoehe.Location = new System.Drawing.Point(5, 507);
            this.LBL_Hoehe.Name = "LBL_Hoehe";
            this.LBL_Hoehe.Size = new System.Drawing.Size(70, 24);
            this.LBL_Hoehe.TabIndex = 4;
            this.LBL_Hoehe.Text = "Höhe";
            // 
            // LBL_Hoehe_Wert
            // 
            this.LBL_Hoehe_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hoehe_Wert.Location = new System.Drawing.Point(75, 507);
            this.LBL_Hoehe_Wert.Name = "LBL_Hoehe_Wert";
            this.LBL_Hoehe_Wert.Size = new System.Drawing.Size(110, 24);
            this.LBL_Hoehe_Wert.TabIndex = 5;
            this.LBL_Hoehe_Wert.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BTN_Behalten
            // 
            this.BTN_Behalten.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Behalten.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_Behalten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Behalten.BorderColor = System.Drawing.Color.Black;
            this.BTN_Behalten.CornerRadius = 15;
            this.BTN_Behalten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Behalten.IsToggle = true;
            this.BTN_Behalten.Location = new System.Drawing.Point(63, 537);
            this.BTN_Behalten.Name = "BTN_Behalten";
            this.BTN_Behalten.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Behalten.Size = new System.Drawing.Size(64, 64);
            this.BTN_Behalten.TabIndex = 6;
            this.BTN_Behalten.Translate = false;
            this.BTN_Behalten.UseVisualStyleBackColor = true;
            // 
            // UC_Fehler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LBL_3D);
            this.Controls.Add(this.LBL_3D_Wert);
            this.Controls.Add(this.LBL_2D);
            this.Controls.Add(this.LBL_2D_Wert);
            this.Controls.Add(this.LBL_Hoehe);
            this.Controls.Add(this.LBL_Hoehe_Wert);
            this.Controls.Add(this.BTN_Behalten);
            this.Name = "UC_Fehler";
            this.Size = new System.Drawing.Size(190, 605);
            this.ResumeLayout(false);
        }

        #endregion

        private UC_Punkt UCPunkt;
        private System.Windows.Forms.Label LBL_3D;
        private System.Windows.Forms.Label LBL_3D_Wert;
        private System.Windows.Forms.Label LBL_2D;
        private System.Windows.Forms.Label LBL_2D_Wert;
        private System.Windows.Forms.Label LBL_Hoehe;
        private System.Windows.Forms.Label LBL_Hoehe_Wert;
        private OBMENO_Controls.CustomButton BTN_Behalten;
    }
}
