namespace WELDEVIA
{
    partial class UC_Calendar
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
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.LBL_Monat = new System.Windows.Forms.Label();
            this.BTN_Vor = new OBMENO_Controls.CustomButton();
            this.LBL_Mo = new System.Windows.Forms.Label();
            this.LBL_Di = new System.Windows.Forms.Label();
            this.LBL_Mi = new System.Windows.Forms.Label();
            this.LBL_Do = new System.Windows.Forms.Label();
            this.LBL_Fr = new System.Windows.Forms.Label();
            this.LBL_Sa = new System.Windows.Forms.Label();
            this.LBL_So = new System.Windows.Forms.Label();
            this.TBL_Tage = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.green_left;
            this.BTN_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 10;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Zurueck.Location = new System.Drawing.Point(4, 4);
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Zurueck.Size = new System.Drawing.Size(40, 40);
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // LBL_Monat
            // 
            this.LBL_Monat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Monat.Location = new System.Drawing.Point(48, 4);
            this.LBL_Monat.Name = "LBL_Monat";
            this.LBL_Monat.Size = new System.Drawing.Size(192, 40);
            this.LBL_Monat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_Vor
            // 
            this.BTN_Vor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Vor.BackgroundImage = global::WELDEVIA.Properties.Resources.green_right;
            this.BTN_Vor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Vor.BorderColor = System.Drawing.Color.Black;
            this.BTN_Vor.CornerRadius = 10;
            this.BTN_Vor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Vor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Vor.Location = new System.Drawing.Point(244, 4);
            this.BTN_Vor.Name = "BTN_Vor";
            this.BTN_Vor.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Vor.Size = new System.Drawing.Size(40, 40);
            this.BTN_Vor.Translate = false;
            this.BTN_Vor.UseVisualStyleBackColor = true;
            this.BTN_Vor.Click += new System.EventHandler(this.BTN_Vor_Click);
            // 
            // LBL_Mo
            // 
            this.LBL_Mo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Mo.Location = new System.Drawing.Point(4, 48);
            this.LBL_Mo.Name = "LBL_Mo";
            this.LBL_Mo.Size = new System.Drawing.Size(40, 24);
            this.LBL_Mo.Text = "Mo";
            this.LBL_Mo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Di
            // 
            this.LBL_Di.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Di.Location = new System.Drawing.Point(44, 48);
            this.LBL_Di.Name = "LBL_Di";
            this.LBL_Di.Size = new System.Drawing.Size(40, 24);
            this.LBL_Di.Text = "Di";
            this.LBL_Di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Mi
            // 
            this.LBL_Mi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Mi.Location = new System.Drawing.Point(84, 48);
            this.LBL_Mi.Name = "LBL_Mi";
            this.LBL_Mi.Size = new System.Drawing.Size(40, 24);
            this.LBL_Mi.Text = "Mi";
            this.LBL_Mi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Do
            // 
            this.LBL_Do.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Do.Location = new System.Drawing.Point(124, 48);
            this.LBL_Do.Name = "LBL_Do";
            this.LBL_Do.Size = new System.Drawing.Size(40, 24);
            this.LBL_Do.Text = "Do";
            this.LBL_Do.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Fr
            // 
            this.LBL_Fr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Fr.Location = new System.Drawing.Point(164, 48);
            this.LBL_Fr.Name = "LBL_Fr";
            this.LBL_Fr.Size = new System.Drawing.Size(40, 24);
            this.LBL_Fr.Text = "Fr";
            this.LBL_Fr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Sa
            // 
            this.LBL_Sa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Sa.Location = new System.Drawing.Point(204, 48);
            this.LBL_Sa.Name = "LBL_Sa";
            this.LBL_Sa.Size = new System.Drawing.Size(40, 24);
            this.LBL_Sa.Text = "Sa";
            this.LBL_Sa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_So
            // 
            this.LBL_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_So.Location = new System.Drawing.Point(244, 48);
            this.LBL_So.Name = "LBL_So";
            this.LBL_So.Size = new System.Drawing.Size(40, 24);
            this.LBL_So.Text = "So";
            this.LBL_So.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TBL_Tage
            // 
            this.TBL_Tage.ColumnCount = 7;
            this.TBL_Tage.RowCount = 6;
            this.TBL_Tage.Location = new System.Drawing.Point(4, 72);
            this.TBL_Tage.Name = "TBL_Tage";
            this.TBL_Tage.Size = new System.Drawing.Size(280, 240);
            for (int i = 0; i < 42; i++)
            {
                System.Windows.Forms.Label Tag = new System.Windows.Forms.Label();
                Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                Tag.Margin = new System.Windows.Forms.Padding(0);
                Tag.Size = new System.Drawing.Size(40, 40);
                Tag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Tag.Click += new System.EventHandler(this.Tag_Click);
                this.TBL_Tage.Controls.Add(Tag, i % 7, i / 7);
            }
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 10;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(224, 316);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_OK.Size = new System.Drawing.Size(60, 40);
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // UC_Calendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.BTN_Zurueck);
            this.Controls.Add(this.LBL_Monat);
            this.Controls.Add(this.BTN_Vor);
            this.Controls.Add(this.LBL_Mo);
            this.Controls.Add(this.LBL_Di);
            this.Controls.Add(this.LBL_Mi);
            this.Controls.Add(this.LBL_Do);
            this.Controls.Add(this.LBL_Fr);
            this.Controls.Add(this.LBL_Sa);
            this.Controls.Add(this.LBL_So);
            this.Controls.Add(this.TBL_Tage);
            this.Controls.Add(this.BTN_OK);
            this.Name = "UC_Calendar";
            this.Size = new System.Drawing.Size(290, 362);
            this.ResumeLayout(false);
        }

        #endregion

        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private System.Windows.Forms.Label LBL_Monat;
        private OBMENO_Controls.CustomButton BTN_Vor;
        private System.Windows.Forms.Label LBL_Mo;
        private System.Windows.Forms.Label LBL_Di;
        private System.Windows.Forms.Label LBL_Mi;
        private System.Windows.Forms.Label LBL_Do;
        private System.Windows.Forms.Label LBL_Fr;
        private System.Windows.Forms.Label LBL_Sa;
        private System.Windows.Forms.Label LBL_So;
        private System.Windows.Forms.TableLayoutPanel TBL_Tage;
        private OBMENO_Controls.CustomButton BTN_OK;
    }
}
