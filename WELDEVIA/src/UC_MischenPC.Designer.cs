namespace WELDEVIA
{
  partial class UC_MischenPC
  {
    private System.Windows.Forms.DateTimePicker dateTimePicker3;
    private System.Windows.Forms.DateTimePicker dateTimePicker2;
    private System.ComponentModel.IContainer components = null;


    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose( bool disposing )
    {

      if (disposing && (components != null))
      {

        components.Dispose();

      }

      base.Dispose( disposing );

    }


    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
      this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
      this.GRP_Datum.SuspendLayout();
      this.SuspendLayout();
      this.BTN_Calendar_Bis.Location = new System.Drawing.Point(285, 20);
      this.BTN_Calendar_Bis.Size = new System.Drawing.Size(17, 15);
      this.BTN_Calendar_Bis.Visible = false;
      this.DTP_Bis.CustomFormat = "dd.MM.yyyy";
      this.DTP_Bis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DTP_Bis.Location = new System.Drawing.Point(38, 52);
      this.DTP_Bis.Size = new System.Drawing.Size(100, 21);
      this.BTN_Calendar_Von.Location = new System.Drawing.Point(264, 16);
      this.BTN_Calendar_Von.Size = new System.Drawing.Size(15, 19);
      this.BTN_Calendar_Von.Visible = false;
      this.DTP_Von.CustomFormat = "dd.MM.yyyy";
      this.DTP_Von.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DTP_Von.Location = new System.Drawing.Point(38, 25);
      this.DTP_Von.Size = new System.Drawing.Size(100, 21);
      this.GRP_Datum.Controls.Add(this.dateTimePicker3);
      this.GRP_Datum.Controls.Add(this.dateTimePicker2);
      this.GRP_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GRP_Datum.Size = new System.Drawing.Size(232, 89);
      this.GRP_Datum.Controls.SetChildIndex(this.DTP_Von, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.BTN_Calendar_Von, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.DTP_Bis, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.BTN_Calendar_Bis, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.LBL_Datum_von, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.LBL_Datum_bis, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.dateTimePicker2, 0);
      this.GRP_Datum.Controls.SetChildIndex(this.dateTimePicker3, 0);
      this.LBL_Datum_bis.Location = new System.Drawing.Point(6, 54);
      this.LBL_Datum_bis.Size = new System.Drawing.Size(23, 15);
      this.LBL_Datum_von.Location = new System.Drawing.Point(6, 30);
      this.LBL_Datum_von.Size = new System.Drawing.Size(26, 15);
      // 
      // dateTimePicker2
      // 
      this.dateTimePicker2.CustomFormat = "HH:mm";
      this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePicker2.Location = new System.Drawing.Point(144, 25);
      this.dateTimePicker2.Name = "dateTimePicker2";
      this.dateTimePicker2.ShowUpDown = true;
      this.dateTimePicker2.Size = new System.Drawing.Size(60, 21);
      this.dateTimePicker2.TabIndex = 180;
      // 
      // dateTimePicker3
      // 
      this.dateTimePicker3.CustomFormat = "HH:mm";
      this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePicker3.Location = new System.Drawing.Point(144, 52);
      this.dateTimePicker3.Name = "dateTimePicker3";
      this.dateTimePicker3.ShowUpDown = true;
      this.dateTimePicker3.Size = new System.Drawing.Size(60, 21);
      this.dateTimePicker3.TabIndex = 181;
      // 
      // UC_MischenPC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "UC_MischenPC";
      this.Size = new System.Drawing.Size(240, 95);
      this.GRP_Datum.ResumeLayout(false);
      this.GRP_Datum.PerformLayout();
      this.ResumeLayout(false);
    }


    #endregion

  } // class UC_MischenPC
}
