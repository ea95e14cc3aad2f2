/*
 * Builds a fixed column of fifteen caption labels for point data such as coordinates, code,
 * description and timestamps. They sit inside a 180 by 450 control. The constructor's flag can
 * switch every caption from right to left alignment once InitializeComponent has created them.
 */
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Zeigt die Beschriftungen/Namen der Punktinformationen als UserControll an
    /// </summary>
    public class UC_PunktBeschriftung : UserControl
    {
        private Label LBL_PointNo_Text;
        private Label LBL_Scale_Text;
        private Label LBL_Precision_Text;
        private Label LBL_DeviceInfo_Text;
        private Label LBL_Code_Text;
        private Label LBL_Description_Text;
        private Label LBL_Layername_Text;
        private Label LBL_Attachment_Text;
        private Label LBL_Symbol_Text;
        private Label LBL_obmenoXDataID_Text;
        private Label LBL_CreatedAt_Text;
        private Label LBL_LastChangedAt_Text;
        private Label LBL_Alt_Text;
        private Label LBL_Long_Text;
        private Label LBL_Lat_Text;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zeigt die Beschriftungen/Namen der Punktinformationen als UserControll an
        /// </summary>
        public UC_PunktBeschriftung(bool Links)
        {
            // Must run first, because the labels only exist after this call and the alignment loop
            // below reads them from Controls.
            InitializeComponent();

            // Sprache
            SpracheToolTips.ErstellenAttribute(this);

            // When Links is false, the designer's TopRight alignment stays.
            if (Links)
            {
                // Every child is cast to Label, so adding any other control type to this
                // UserControl makes this loop throw an InvalidCastException.
                foreach (Label lbl in Controls)
                {
                    lbl.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                }
                this.Invalidate();
            }


        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal touches components; the labels are released through
            // base.Dispose as children in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows run from y 0 to 423, 30 pixels apart after a first gap of 33, so the last label
        /// ends at 447 inside the 450 height. Adding a row needs a taller Size.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_PointNo_Text = new Label();
            this.LBL_Scale_Text = new Label();
            this.LBL_Precision_Text = new Label();
            this.LBL_DeviceInfo_Text = new Label();
            this.LBL_Code_Text = new Label();
            this.LBL_Description_Text = new Label();
            this.LBL_Layername_Text = new Label();
            this.LBL_Attachment_Text = new Label();
            this.LBL_Symbol_Text = new Label();
            this.LBL_obmenoXDataID_Text = new Label();
            this.LBL_CreatedAt_Text = new Label();
            this.LBL_LastChangedAt_Text = new Label();
            this.LBL_Alt_Text = new Label();
            this.LBL_Long_Text = new Label();
            this.LBL_Lat_Text = new Label();
            this.SuspendLayout();
            // 
            // LBL_PointNo_Text
            // 
            this.LBL_PointNo_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PointNo_Text.Location = new System.Drawing.Point(3, 333);
            this.LBL_PointNo_Text.Name = "LBL_PointNo_Text";
            this.LBL_PointNo_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_PointNo_Text.TabIndex = 11;
            this.LBL_PointNo_Text.Text = "Nummer";
            this.LBL_PointNo_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Scale_Text
            // 
            this.LBL_Scale_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Scale_Text.Location = new System.Drawing.Point(3, 363);
            this.LBL_Scale_Text.Name = "LBL_Scale_Text";
            this.LBL_Scale_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Scale_Text.TabIndex = 12;
            this.LBL_Scale_Text.Text = "Massstab";
            this.LBL_Scale_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Precision_Text
            // 
            this.LBL_Precision_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Precision_Text.Location = new System.Drawing.Point(3, 393);
            this.LBL_Precision_Text.Name = "LBL_Precision_Text";
            this.LBL_Precision_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Precision_Text.TabIndex = 13;
            this.LBL_Precision_Text.Text = "Genauigkeit";
            this.LBL_Precision_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_DeviceInfo_Text
            // 
            this.LBL_DeviceInfo_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_DeviceInfo_Text.Location = new System.Drawing.Point(3, 423);
            this.LBL_DeviceInfo_Text.Name = "LBL_DeviceInfo_Text";
            this.LBL_DeviceInfo_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_DeviceInfo_Text.TabIndex = 14;
            this.LBL_DeviceInfo_Text.Text = "Geräteinfo";
            this.LBL_DeviceInfo_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Code_Text
            // 
            this.LBL_Code_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Code_Text.Location = new System.Drawing.Point(3, 93);
            this.LBL_Code_Text.Name = "LBL_Code_Text";
            this.LBL_Code_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Code_Text.TabIndex = 3;
            this.LBL_Code_Text.Text = "Code";
            this.LBL_Code_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Description_Text
            // 
            this.LBL_Description_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Description_Text.Location = new System.Drawing.Point(3, 123);
            this.LBL_Description_Text.Name = "LBL_Description_Text";
            this.LBL_Description_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Description_Text.TabIndex = 4;
            this.LBL_Description_Text.Text = "Beschreibung";
            this.LBL_Description_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Layername_Text
            // 
            this.LBL_Layername_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layername_Text.Location = new System.Drawing.Point(3, 153);
            this.LBL_Layername_Text.Name = "LBL_Layername_Text";
            this.LBL_Layername_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Layername_Text.TabIndex = 5;
            this.LBL_Layername_Text.Text = "Layername";
            this.LBL_Layername_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Attachment_Text
            // 
            this.LBL_Attachment_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attachment_Text.Location = new System.Drawing.Point(3, 183);
            this.LBL_Attachment_Text.Name = "LBL_Attachment_Text";
            this.LBL_Attachment_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Attachment_Text.TabIndex = 6;
            this.LBL_Attachment_Text.Text = "Anhang";
            this.LBL_Attachment_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Symbol_Text
            // 
            this.LBL_Symbol_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Symbol_Text.Location = new System.Drawing.Point(3, 213);
            this.LBL_Symbol_Text.Name = "LBL_Symbol_Text";
            this.LBL_Symbol_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Symbol_Text.TabIndex = 7;
            this.LBL_Symbol_Text.Text = "Symbol";
            this.LBL_Symbol_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_obmenoXDataID_Text
            // 
            this.LBL_obmenoXDataID_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_obmenoXDataID_Text.Location = new System.Drawing.Point(3, 243);
            this.LBL_obmenoXDataID_Text.Name = "LBL_obmenoXDataID_Text";
            this.LBL_obmenoXDataID_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_obmenoXDataID_Text.TabIndex = 8;
            this.LBL_obmenoXDataID_Text.Text = "obmenoXDataID";
            this.LBL_obmenoXDataID_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_CreatedAt_Text
            // 
            this.LBL_CreatedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_CreatedAt_Text.Location = new System.Drawing.Point(3, 273);
            this.LBL_CreatedAt_Text.Name = "LBL_CreatedAt_Text";
            this.LBL_CreatedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_CreatedAt_Text.TabIndex = 9;
            this.LBL_CreatedAt_Text.Text = "erstellt";
            this.LBL_CreatedAt_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_LastChangedAt_Text
            // 
            this.LBL_LastChangedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LastChangedAt_Text.Location = new System.Drawing.Point(3, 303);
            this.LBL_LastChangedAt_Text.Name = "LBL_LastChangedAt_Text";
            this.LBL_LastChangedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_LastChangedAt_Text.TabIndex = 10;
            this.LBL_LastChangedAt_Text.Text = "letzte Änderung";
            this.LBL_LastChangedAt_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Alt_Text
            // 
            this.LBL_Alt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Alt_Text.Location = new System.Drawing.Point(3, 63);
            this.LBL_Alt_Text.Name = "LBL_Alt_Text";
            this.LBL_Alt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Alt_Text.TabIndex = 2;
            this.LBL_Alt_Text.Text = "Höhe";
            this.LBL_Alt_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Long_Text
            // 
            this.LBL_Long_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Long_Text.Location = new System.Drawing.Point(3, 0);
            this.LBL_Long_Text.Name = "LBL_Long_Text";
            this.LBL_Long_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Long_Text.TabIndex = 0;
            this.LBL_Long_Text.Text = "Rechts";
            this.LBL_Long_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Lat_Text
            // 
            this.LBL_Lat_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Lat_Text.Location = new System.Drawing.Point(3, 33);
            this.LBL_Lat_Text.Name = "LBL_Lat_Text";
            this.LBL_Lat_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Lat_Text.TabIndex = 1;
            this.LBL_Lat_Text.Text = "Hoch";
            this.LBL_Lat_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UC_PunktBeschriftung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.LBL_PointNo_Text);
            this.Controls.Add(this.LBL_Scale_Text);
            this.Controls.Add(this.LBL_Precision_Text);
            this.Controls.Add(this.LBL_DeviceInfo_Text);
            this.Controls.Add(this.LBL_Code_Text);
            this.Controls.Add(this.LBL_Description_Text);
            this.Controls.Add(this.LBL_Layername_Text);
            this.Controls.Add(this.LBL_Attachment_Text);
            this.Controls.Add(this.LBL_Symbol_Text);
            this.Controls.Add(this.LBL_obmenoXDataID_Text);
            this.Controls.Add(this.LBL_CreatedAt_Text);
            this.Controls.Add(this.LBL_LastChangedAt_Text);
            this.Controls.Add(this.LBL_Alt_Text);
            this.Controls.Add(this.LBL_Long_Text);
            this.Controls.Add(this.LBL_Lat_Text);
            this.Name = "UC_PunktBeschriftung";
            this.Size = new System.Drawing.Size(180, 450);
            this.ResumeLayout(false);
        }
    }
}
