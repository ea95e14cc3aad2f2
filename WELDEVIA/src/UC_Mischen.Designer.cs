namespace WELDEVIA
{
    partial class UC_Mischen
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Mischen));
            this.GRP_Datum = new System.Windows.Forms.GroupBox();
            this.LBL_Datum_bis = new System.Windows.Forms.Label();
            this.LBL_Datum_von = new System.Windows.Forms.Label();
            this.BTN_Calendar_Bis = new OBMENO_Controls.CustomButton();
            this.DTP_Bis = new System.Windows.Forms.DateTimePicker();
            this.BTN_Calendar_Von = new OBMENO_Controls.CustomButton();
            this.DTP_Von = new System.Windows.Forms.DateTimePicker();
            this.GRP_Datum.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRP_Datum
            // 
            this.GRP_Datum.Controls.Add(this.LBL_Datum_bis);
            this.GRP_Datum.Controls.Add(this.LBL_Datum_von);
            this.GRP_Datum.Controls.Add(this.BTN_Calendar_Bis);
            this.GRP_Datum.Controls.Add(this.DTP_Bis);
            this.GRP_Datum.Controls.Add(this.BTN_Calendar_Von);
            this.GRP_Datum.Controls.Add(this.DTP_Von);
            this.GRP_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_Datum.Location = new System.Drawing.Point(0, 0);
            this.GRP_Datum.Name = "GRP_Datum";
            this.GRP_Datum.Size = new System.Drawing.Size(379, 195);
            this.GRP_Datum.TabIndex = 8;
            this.GRP_Datum.TabStop = false;
            this.GRP_Datum.Text = "Eingrenzung Datum";
            // 
            // LBL_Datum_bis
            // 
            this.LBL_Datum_bis.AutoSize = true;
            this.LBL_Datum_bis.Location = new System.Drawing.Point(6, 119);
            this.LBL_Datum_bis.Name = "LBL_Datum_bis";
            this.LBL_Datum_bis.Size = new System.Drawing.Size(49, 31);
            this.LBL_Datum_bis.TabIndex = 179;
            this.LBL_Datum_bis.Text = "bis";
            // 
            // LBL_Datum_von
            // 
            this.LBL_Datum_von.AutoSize = true;
            this.LBL_Datum_von.Location = new System.Drawing.Point(6, 54);
            this.LBL_Datum_von.Name = "LBL_Datum_von";
            this.LBL_Datum_von.Size = new System.Drawing.Size(58, 31);
            this.LBL_Datum_von.TabIndex = 178;
            this.LBL_Datum_von.Text = "von";
            // 
            // BTN_Calendar_Bis
            // 
            this.BTN_Calendar_Bis.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_Bis.ActiveBackgroundImage = null;
            this.BTN_Calendar_Bis.ActiveImageIndex = -1;
            this.BTN_Calendar_Bis.ActiveText = "";
            this.BTN_Calendar_Bis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Calendar_Bis.BackgroundImage")));
            this.BTN_Calendar_Bis.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_Bis.BorderColor = System.Drawing.Color.Black;
            this.BTN_Calendar_Bis.CornerRadius = 10;
            this.BTN_Calendar_Bis.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Calendar_Bis.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Calendar_Bis.DisableImage = true;
            this.BTN_Calendar_Bis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Calendar_Bis.Location = new System.Drawing.Point(321, 115);
            this.BTN_Calendar_Bis.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Calendar_Bis.Name = "BTN_Calendar_Bis";
            this.BTN_Calendar_Bis.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.BTN_Calendar_Bis.Size = new System.Drawing.Size(38, 38);
            this.BTN_Calendar_Bis.TabIndex = 177;
            this.BTN_Calendar_Bis.Translate = false;
            this.BTN_Calendar_Bis.UseVisualStyleBackColor = true;
            this.BTN_Calendar_Bis.Click += new System.EventHandler(this.BTN_Calendar_Bis_Click);
            // 
            // DTP_Bis
            // 
            this.DTP_Bis.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Bis.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DTP_Bis.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Bis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Bis.Location = new System.Drawing.Point(85, 115);
            this.DTP_Bis.Name = "DTP_Bis";
            this.DTP_Bis.Size = new System.Drawing.Size(274, 38);
            this.DTP_Bis.TabIndex = 176;
            // 
            // BTN_Calendar_Von
            // 
            this.BTN_Calendar_Von.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_Von.ActiveBackgroundImage = null;
            this.BTN_Calendar_Von.ActiveImageIndex = -1;
            this.BTN_Calendar_Von.ActiveText = "";
            this.BTN_Calendar_Von.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Calendar_Von.BackgroundImage")));
            this.BTN_Calendar_Von.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_Von.BorderColor = System.Drawing.Color.Black;
            this.BTN_Calendar_Von.CornerRadius = 10;
            this.BTN_Calendar_Von.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Calendar_Von.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Calendar_Von.DisableImage = true;
            this.BTN_Calendar_Von.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Calendar_Von.Location = new System.Drawing.Point(321, 50);
            this.BTN_Calendar_Von.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Calendar_Von.Name = "BTN_Calendar_Von";
            this.BTN_Calendar_Von.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.BTN_Calendar_Von.Size = new System.Drawing.Size(38, 38);
            this.BTN_Calendar_Von.TabIndex = 175;
            this.BTN_Calendar_Von.Translate = false;
            this.BTN_Calendar_Von.UseVisualStyleBackColor = true;
            this.BTN_Calendar_Von.Click += new System.EventHandler(this.BTN_Calendar_Von_Click);
            // 
            // DTP_Von
            // 
            this.DTP_Von.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Von.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DTP_Von.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Von.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Von.Location = new System.Drawing.Point(85, 50);
            this.DTP_Von.Name = "DTP_Von";
            this.DTP_Von.Size = new System.Drawing.Size(274, 38);
            this.DTP_Von.TabIndex = 174;
            // 
            // UC_Mischen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GRP_Datum);
            this.Name = "UC_Mischen";
            this.Size = new System.Drawing.Size(389, 203);
            this.GRP_Datum.ResumeLayout(false);
            this.GRP_Datum.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
