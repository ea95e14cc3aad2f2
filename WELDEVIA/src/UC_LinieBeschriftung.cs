/*
 * Shows a fixed column of eleven right-aligned captions for line data. They sit 30 px apart in a
 * 180 x 330 control. The constructor builds them and then hands the control to
 * SpracheToolTips.ErstellenAttribute.
 */
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Zeigt die Beschriftungen/Namen der Linieninformationen als UserControl an
    /// </summary>
    public class UC_LinieBeschriftung : UserControl
    {
        private Label LBL_Anzahl_Punkte_Text;
        private Label LBL_Code_Text;
        private Label LBL_Description_Text;
        private Label LBL_Layername_Text;
        private Label LBL_Attachment_Text;
        private Label LBL_Symbol_Text;
        private Label LBL_Closed_Text;
        private Label LBL_IsArea_Text;
        private Label LBL_Width_Text;
        private Label LBL_CreatedAt_Text;
        private Label LBL_LastChangedAt_Text;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zeigt die Beschriftungen/Namen der Linieninformationen als UserControl an
        /// </summary>
        public UC_LinieBeschriftung()
        {
            // Builds the labels first, so they already exist when the control is passed to the
            // language step below.
            InitializeComponent();

            // Sprache
            SpracheToolTips.ErstellenAttribute(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each caption's Y position is 30 times its TabIndex. For example, LBL_Width_Text has
        /// index 8 and sits at Y 240, and the last caption ends at 300 + 24 = 324, inside the
        /// height of 330.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_Anzahl_Punkte_Text = new Label();
            this.LBL_Code_Text = new Label();
            this.LBL_Description_Text = new Label();
            this.LBL_Layername_Text = new Label();
            this.LBL_Attachment_Text = new Label();
            this.LBL_Symbol_Text = new Label();
            this.LBL_Closed_Text = new Label();
            this.LBL_IsArea_Text = new Label();
            this.LBL_Width_Text = new Label();
            this.LBL_CreatedAt_Text = new Label();
            this.LBL_LastChangedAt_Text = new Label();
            this.SuspendLayout();
            // 
            // LBL_Anzahl_Punkte_Text
            // 
            this.LBL_Anzahl_Punkte_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Anzahl_Punkte_Text.Location = new System.Drawing.Point(3, 0);
            this.LBL_Anzahl_Punkte_Text.Name = "LBL_Anzahl_Punkte_Text";
            this.LBL_Anzahl_Punkte_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Anzahl_Punkte_Text.TabIndex = 0;
            this.LBL_Anzahl_Punkte_Text.Text = "Anzahl Punkte";
            this.LBL_Anzahl_Punkte_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Code_Text
            // 
            this.LBL_Code_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Code_Text.Location = new System.Drawing.Point(3, 30);
            this.LBL_Code_Text.Name = "LBL_Code_Text";
            this.LBL_Code_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Code_Text.TabIndex = 1;
            this.LBL_Code_Text.Text = "Code";
            this.LBL_Code_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Description_Text
            // 
            this.LBL_Description_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Description_Text.Location = new System.Drawing.Point(3, 60);
            this.LBL_Description_Text.Name = "LBL_Description_Text";
            this.LBL_Description_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Description_Text.TabIndex = 2;
            this.LBL_Description_Text.Text = "Beschreibung";
            this.LBL_Description_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Layername_Text
            // 
            this.LBL_Layername_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layername_Text.Location = new System.Drawing.Point(3, 90);
            this.LBL_Layername_Text.Name = "LBL_Layername_Text";
            this.LBL_Layername_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Layername_Text.TabIndex = 3;
            this.LBL_Layername_Text.Text = "Layername";
            this.LBL_Layername_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Attachment_Text
            // 
            this.LBL_Attachment_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attachment_Text.Location = new System.Drawing.Point(3, 120);
            this.LBL_Attachment_Text.Name = "LBL_Attachment_Text";
            this.LBL_Attachment_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Attachment_Text.TabIndex = 4;
            this.LBL_Attachment_Text.Text = "Anhang";
            this.LBL_Attachment_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Symbol_Text
            // 
            this.LBL_Symbol_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Symbol_Text.Location = new System.Drawing.Point(3, 150);
            this.LBL_Symbol_Text.Name = "LBL_Symbol_Text";
            this.LBL_Symbol_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Symbol_Text.TabIndex = 5;
            this.LBL_Symbol_Text.Text = "Symbol";
            this.LBL_Symbol_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Closed_Text
            // 
            this.LBL_Closed_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Closed_Text.Location = new System.Drawing.Point(3, 180);
            this.LBL_Closed_Text.Name = "LBL_Closed_Text";
            this.LBL_Closed_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Closed_Text.TabIndex = 6;
            this.LBL_Closed_Text.Text = "geschlossen";
            this.LBL_Closed_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_IsArea_Text
            // 
            this.LBL_IsArea_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_IsArea_Text.Location = new System.Drawing.Point(3, 210);
            this.LBL_IsArea_Text.Name = "LBL_IsArea_Text";
            this.LBL_IsArea_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_IsArea_Text.TabIndex = 7;
            this.LBL_IsArea_Text.Text = "Fläche";
            this.LBL_IsArea_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_Width_Text
            // 
            this.LBL_Width_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Width_Text.Location = new System.Drawing.Point(3, 240);
            this.LBL_Width_Text.Name = "LBL_Width_Text";
            this.LBL_Width_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Width_Text.TabIndex = 8;
            this.LBL_Width_Text.Text = "Breite";
            this.LBL_Width_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_CreatedAt_Text
            // 
            this.LBL_CreatedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_CreatedAt_Text.Location = new System.Drawing.Point(3, 270);
            this.LBL_CreatedAt_Text.Name = "LBL_CreatedAt_Text";
            this.LBL_CreatedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_CreatedAt_Text.TabIndex = 9;
            this.LBL_CreatedAt_Text.Text = "erstellt";
            this.LBL_CreatedAt_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBL_LastChangedAt_Text
            // 
            this.LBL_LastChangedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LastChangedAt_Text.Location = new System.Drawing.Point(3, 300);
            this.LBL_LastChangedAt_Text.Name = "LBL_LastChangedAt_Text";
            this.LBL_LastChangedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_LastChangedAt_Text.TabIndex = 10;
            this.LBL_LastChangedAt_Text.Text = "letzte Änderung";
            this.LBL_LastChangedAt_Text.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UC_LinieBeschriftung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.LBL_Anzahl_Punkte_Text);
            this.Controls.Add(this.LBL_Code_Text);
            this.Controls.Add(this.LBL_Description_Text);
            this.Controls.Add(this.LBL_Layername_Text);
            this.Controls.Add(this.LBL_Attachment_Text);
            this.Controls.Add(this.LBL_Symbol_Text);
            this.Controls.Add(this.LBL_Closed_Text);
            this.Controls.Add(this.LBL_IsArea_Text);
            this.Controls.Add(this.LBL_Width_Text);
            this.Controls.Add(this.LBL_CreatedAt_Text);
            this.Controls.Add(this.LBL_LastChangedAt_Text);
            this.Name = "UC_LinieBeschriftung";
            this.Size = new System.Drawing.Size(180, 330);
            this.ResumeLayout(false);
        }
    }
}
