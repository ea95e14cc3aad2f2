namespace WELDEVIA
{
    partial class UC_HeaderButton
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_HeaderButton));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.LBL_Temp = new System.Windows.Forms.Label();
            this.PIC_Filter = new System.Windows.Forms.PictureBox();
            this.PIC_UpDown = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Down_45.png");
            this.imageList1.Images.SetKeyName(1, "Up_45.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "filter.png");
            this.imageList2.Images.SetKeyName(1, "filter_delete.png");
            // 
            // LBL_Temp
            // 
            this.LBL_Temp.AutoSize = true;
            this.LBL_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Temp.Location = new System.Drawing.Point(0, 9);
            this.LBL_Temp.Name = "LBL_Temp";
            this.LBL_Temp.Size = new System.Drawing.Size(63, 24);
            this.LBL_Temp.TabIndex = 4;
            this.LBL_Temp.Text = "Button";
            this.LBL_Temp.Click += new System.EventHandler(this.PIC_UpDown_Click);
            // 
            // PIC_Filter
            // 
            this.PIC_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_Filter.BackgroundImage = global::WELDEVIA.Properties.Resources.filter;
            this.PIC_Filter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_Filter.Location = new System.Drawing.Point(146, 0);
            this.PIC_Filter.Name = "PIC_Filter";
            this.PIC_Filter.Size = new System.Drawing.Size(45, 45);
            this.PIC_Filter.TabIndex = 6;
            this.PIC_Filter.TabStop = false;
            this.PIC_Filter.Click += new System.EventHandler(this.PIC_Filter_Click);
            // 
            // PIC_UpDown
            // 
            this.PIC_UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_UpDown.BackgroundImage = global::WELDEVIA.Properties.Resources.sort_ascend;
            this.PIC_UpDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_UpDown.Location = new System.Drawing.Point(101, 0);
            this.PIC_UpDown.Name = "PIC_UpDown";
            this.PIC_UpDown.Size = new System.Drawing.Size(45, 45);
            this.PIC_UpDown.TabIndex = 5;
            this.PIC_UpDown.TabStop = false;
            this.PIC_UpDown.Click += new System.EventHandler(this.PIC_UpDown_Click);
            // 
            // UC_HeaderButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.LBL_Temp);
            this.Controls.Add(this.PIC_Filter);
            this.Controls.Add(this.PIC_UpDown);
            this.Name = "UC_HeaderButton";
            this.Size = new System.Drawing.Size(190, 45);
            this.Click += new System.EventHandler(this.PIC_UpDown_Click);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label LBL_Temp;
        private System.Windows.Forms.PictureBox PIC_UpDown;
        private System.Windows.Forms.PictureBox PIC_Filter;
    }
}
