namespace WELDEVIA
{
    partial class UC_Bearbeitungsstände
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

        private void InitializeComponent()
        {
            this.btnLaden = new OBMENO_Controls.CustomButton();
            this.lblName = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.btnPrevious = new OBMENO_Controls.CustomButton();
            this.btnNext = new OBMENO_Controls.CustomButton();
            this.btnSpeichern = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // btnLaden
            // 
            this.btnLaden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnLaden.ActiveBackgroundImage = null;
            this.btnLaden.ActiveImageIndex = -1;
            this.btnLaden.ActiveText = "";
            this.btnLaden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLaden.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnLaden.BorderColor = System.Drawing.Color.Black;
            this.btnLaden.CornerRadius = 30;
            this.btnLaden.DisabledBackColor = System.Drawing.Color.LightGray;
            this.btnLaden.DisabledTextColor = System.Drawing.Color.White;
            this.btnLaden.DisableImage = true;
            this.btnLaden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLaden.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnLaden.Location = new System.Drawing.Point(3, 55);
            this.btnLaden.MarkerColor = System.Drawing.Color.Red;
            this.btnLaden.Name = "btnLaden";
            this.btnLaden.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.btnLaden.Size = new System.Drawing.Size(194, 60);
            this.btnLaden.TabIndex = 0;
            this.btnLaden.Text = "Laden...";
            this.btnLaden.Translate = false;
            this.btnLaden.UseVisualStyleBackColor = true;
            this.btnLaden.Click += new System.EventHandler(this.btnLaden_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(3, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(194, 30);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "STAND";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(0)))), ((int)(((byte)(26)))));
            this.lblLine.Location = new System.Drawing.Point(0, 0);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(200, 4);
            this.lblLine.TabIndex = 3;
            // 
            // btnPrevious
            // 
            this.btnPrevious.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnPrevious.ActiveBackgroundImage = null;
            this.btnPrevious.ActiveImageIndex = -1;
            this.btnPrevious.ActiveText = "";
            this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPrevious.BackColor = System.Drawing.SystemColors.Window;
            this.btnPrevious.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Left;
            this.btnPrevious.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnPrevious.BorderColor = System.Drawing.Color.Black;
            this.btnPrevious.CornerRadius = 30;
            this.btnPrevious.DisabledBackColor = System.Drawing.Color.LightGray;
            this.btnPrevious.DisabledTextColor = System.Drawing.Color.White;
            this.btnPrevious.DisableImage = false;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPrevious.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPrevious.Location = new System.Drawing.Point(3, 125);
            this.btnPrevious.MarkerColor = System.Drawing.Color.Red;
            this.btnPrevious.MinimumSize = new System.Drawing.Size(50, 46);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.btnPrevious.Size = new System.Drawing.Size(87, 60);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Translate = false;
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnNext.ActiveBackgroundImage = null;
            this.btnNext.ActiveImageIndex = -1;
            this.btnNext.ActiveText = "";
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNext.BackColor = System.Drawing.SystemColors.Window;
            this.btnNext.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Right;
            this.btnNext.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnNext.BorderColor = System.Drawing.Color.Black;
            this.btnNext.CornerRadius = 30;
            this.btnNext.DisabledBackColor = System.Drawing.Color.LightGray;
            this.btnNext.DisabledTextColor = System.Drawing.Color.White;
            this.btnNext.DisableImage = false;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnNext.ForeColor = System.Drawing.SystemColors.Control;
            this.btnNext.Location = new System.Drawing.Point(110, 125);
            this.btnNext.MarkerColor = System.Drawing.Color.Red;
            this.btnNext.MinimumSize = new System.Drawing.Size(50, 46);
            this.btnNext.Name = "btnNext";
            this.btnNext.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.btnNext.Size = new System.Drawing.Size(87, 60);
            this.btnNext.TabIndex = 5;
            this.btnNext.Translate = false;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnSpeichern.ActiveBackgroundImage = null;
            this.btnSpeichern.ActiveImageIndex = -1;
            this.btnSpeichern.ActiveText = "";
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.btnSpeichern.BorderColor = System.Drawing.Color.Black;
            this.btnSpeichern.CornerRadius = 30;
            this.btnSpeichern.DisabledBackColor = System.Drawing.Color.LightGray;
            this.btnSpeichern.DisabledTextColor = System.Drawing.Color.White;
            this.btnSpeichern.DisableImage = true;
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.btnSpeichern.Location = new System.Drawing.Point(3, 199);
            this.btnSpeichern.MarkerColor = System.Drawing.Color.Red;
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) | OBMENO_Controls.Corners.BottomLeft) | OBMENO_Controls.Corners.BottomRight)));
            this.btnSpeichern.Size = new System.Drawing.Size(194, 60);
            this.btnSpeichern.TabIndex = 6;
            this.btnSpeichern.Text = "Speichern...";
            this.btnSpeichern.Translate = false;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // UC_Bearbeitungsstände
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnLaden);
            this.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.Name = "UC_Bearbeitungsstände";
            this.Size = new System.Drawing.Size(200, 260);
            this.Load += new System.EventHandler(this.UC_Bearbeitungsstände_Load);
            this.Resize += new System.EventHandler(this.UC_Bearbeitungsstände_Resize);
            this.ResumeLayout(false);

        }

        private OBMENO_Controls.CustomButton btnLaden;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLine;
        private OBMENO_Controls.CustomButton btnPrevious;
        private OBMENO_Controls.CustomButton btnNext;
        private OBMENO_Controls.CustomButton btnSpeichern;
    }
}
