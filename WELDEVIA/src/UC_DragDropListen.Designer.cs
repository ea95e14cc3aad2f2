namespace WELDEVIA
{
    partial class UC_DragDropListen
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
            this.FLOW_Rechts = new System.Windows.Forms.FlowLayoutPanel();
            this.FLOW_Links = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // FLOW_Rechts
            // 
            this.FLOW_Rechts.AllowDrop = true;
            this.FLOW_Rechts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FLOW_Rechts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Rechts.Location = new System.Drawing.Point(255, 0);
            this.FLOW_Rechts.Name = "FLOW_Rechts";
            this.FLOW_Rechts.Size = new System.Drawing.Size(210, 470);
            this.FLOW_Rechts.TabIndex = 162;
            // 
            // FLOW_Links
            // 
            this.FLOW_Links.AllowDrop = true;
            this.FLOW_Links.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FLOW_Links.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Links.Location = new System.Drawing.Point(0, 0);
            this.FLOW_Links.Name = "FLOW_Links";
            this.FLOW_Links.Size = new System.Drawing.Size(210, 470);
            this.FLOW_Links.TabIndex = 161;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Left;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Location = new System.Drawing.Point(216, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 164;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Right;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(216, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 163;
            this.pictureBox1.TabStop = false;
            // 
            // UC_DragDropListen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.FLOW_Rechts);
            this.Controls.Add(this.FLOW_Links);
            this.Name = "UC_DragDropListen";
            this.Size = new System.Drawing.Size(467, 470);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel FLOW_Rechts;
        private System.Windows.Forms.FlowLayoutPanel FLOW_Links;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
