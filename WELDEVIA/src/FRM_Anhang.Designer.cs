namespace WELDEVIA
{
    partial class FRM_Anhang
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Anzeige = new System.Windows.Forms.Panel();
            this.PNL_Sound = new System.Windows.Forms.Panel();
            this.PNL_Volume = new System.Windows.Forms.Panel();
            this.BTN_VolDown = new OBMENO_Controls.CustomButton();
            this.BTN_VolUp = new OBMENO_Controls.CustomButton();
            this.TRACK_Vol = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.PNL_Beschriftung = new System.Windows.Forms.Panel();
            this.LBL_Vol00 = new System.Windows.Forms.Label();
            this.LBL_Vol100 = new System.Windows.Forms.Label();
            this.LBL_Vol10 = new System.Windows.Forms.Label();
            this.LBL_Vol90 = new System.Windows.Forms.Label();
            this.LBL_Vol20 = new System.Windows.Forms.Label();
            this.LBL_Vol80 = new System.Windows.Forms.Label();
            this.LBL_Vol30 = new System.Windows.Forms.Label();
            this.LBL_Vol70 = new System.Windows.Forms.Label();
            this.LBL_Vol40 = new System.Windows.Forms.Label();
            this.LBL_Vol60 = new System.Windows.Forms.Label();
            this.LBL_Vol50 = new System.Windows.Forms.Label();
            this.BTN_Mute = new OBMENO_Controls.CustomButton();
            this.PNL_Skip = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TRACK_Skip = new System.Windows.Forms.TrackBar();
            this.BTN_Backward = new OBMENO_Controls.CustomButton();
            this.BTN_Forward = new OBMENO_Controls.CustomButton();
            this.BTN_PlayPause = new OBMENO_Controls.CustomButton();
            this.BTN_Stop = new OBMENO_Controls.CustomButton();
            this.TIM_Sound = new System.Windows.Forms.Timer(this.components);
            this.PIC_CollapseExpand = new System.Windows.Forms.PictureBox();
            this.PIC_Kugel = new System.Windows.Forms.PictureBox();
            this.PNL_Anzeige.SuspendLayout();
            this.PNL_Sound.SuspendLayout();
            this.PNL_Volume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRACK_Vol)).BeginInit();
            this.PNL_Beschriftung.SuspendLayout();
            this.PNL_Skip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRACK_Skip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CollapseExpand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Kugel)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(591, 50);
            this.LBL_Kopf.TabIndex = 36;
            this.LBL_Kopf.Text = "Anhang";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PNL_Anzeige
            // 
            this.PNL_Anzeige.Controls.Add(this.PNL_Sound);
            this.PNL_Anzeige.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Anzeige.Location = new System.Drawing.Point(0, 50);
            this.PNL_Anzeige.Name = "PNL_Anzeige";
            this.PNL_Anzeige.Size = new System.Drawing.Size(591, 467);
            this.PNL_Anzeige.TabIndex = 160;
            // 
            // PNL_Sound
            // 
            this.PNL_Sound.Controls.Add(this.PNL_Volume);
            this.PNL_Sound.Controls.Add(this.BTN_Mute);
            this.PNL_Sound.Controls.Add(this.PNL_Skip);
            this.PNL_Sound.Controls.Add(this.TRACK_Skip);
            this.PNL_Sound.Controls.Add(this.BTN_Backward);
            this.PNL_Sound.Controls.Add(this.BTN_Forward);
            this.PNL_Sound.Controls.Add(this.BTN_PlayPause);
            this.PNL_Sound.Controls.Add(this.BTN_Stop);
            this.PNL_Sound.Location = new System.Drawing.Point(12, 73);
            this.PNL_Sound.Name = "PNL_Sound";
            this.PNL_Sound.Size = new System.Drawing.Size(583, 294);
            this.PNL_Sound.TabIndex = 0;
            this.PNL_Sound.Visible = false;
            // 
            // PNL_Volume
            // 
            this.PNL_Volume.Controls.Add(this.BTN_VolDown);
            this.PNL_Volume.Controls.Add(this.BTN_VolUp);
            this.PNL_Volume.Controls.Add(this.TRACK_Vol);
            this.PNL_Volume.Controls.Add(this.label1);
            this.PNL_Volume.Controls.Add(this.PNL_Beschriftung);
            this.PNL_Volume.Location = new System.Drawing.Point(2, 26);
            this.PNL_Volume.Name = "PNL_Volume";
            this.PNL_Volume.Size = new System.Drawing.Size(568, 81);
            this.PNL_Volume.TabIndex = 189;
            // 
            // BTN_VolDown
            // 
            this.BTN_VolDown.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_VolDown.ActiveBackgroundImage = null;
            this.BTN_VolDown.ActiveImageIndex = -1;
            this.BTN_VolDown.ActiveText = "";
            this.BTN_VolDown.BackgroundImage = global::WELDEVIA.Properties.Resources.volume_down;
            this.BTN_VolDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_VolDown.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_VolDown.BorderColor = System.Drawing.Color.Black;
            this.BTN_VolDown.CornerRadius = 20;
            this.BTN_VolDown.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VolDown.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VolDown.DisableImage = true;
            this.BTN_VolDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VolDown.Location = new System.Drawing.Point(1, 7);
            this.BTN_VolDown.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VolDown.Name = "BTN_VolDown";
            this.BTN_VolDown.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_VolDown.Size = new System.Drawing.Size(64, 64);
            this.BTN_VolDown.TabIndex = 181;
            this.BTN_VolDown.Translate = false;
            this.BTN_VolDown.UseVisualStyleBackColor = true;
            this.BTN_VolDown.Click += new System.EventHandler(this.BTN_VolDown_Click);
            // 
            // BTN_VolUp
            // 
            this.BTN_VolUp.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_VolUp.ActiveBackgroundImage = null;
            this.BTN_VolUp.ActiveImageIndex = -1;
            this.BTN_VolUp.ActiveText = "";
            this.BTN_VolUp.BackgroundImage = global::WELDEVIA.Properties.Resources.volume_up;
            this.BTN_VolUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_VolUp.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_VolUp.BorderColor = System.Drawing.Color.Black;
            this.BTN_VolUp.CornerRadius = 20;
            this.BTN_VolUp.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VolUp.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VolUp.DisableImage = true;
            this.BTN_VolUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VolUp.Location = new System.Drawing.Point(495, 7);
            this.BTN_VolUp.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VolUp.Name = "BTN_VolUp";
            this.BTN_VolUp.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_VolUp.Size = new System.Drawing.Size(64, 64);
            this.BTN_VolUp.TabIndex = 180;
            this.BTN_VolUp.Translate = false;
            this.BTN_VolUp.UseVisualStyleBackColor = true;
            this.BTN_VolUp.Click += new System.EventHandler(this.BTN_VolUp_Click);
            // 
            // TRACK_Vol
            // 
            this.TRACK_Vol.Location = new System.Drawing.Point(71, 26);
            this.TRACK_Vol.Maximum = 100;
            this.TRACK_Vol.Name = "TRACK_Vol";
            this.TRACK_Vol.Size = new System.Drawing.Size(418, 45);
            this.TRACK_Vol.SmallChange = 10;
            this.TRACK_Vol.TabIndex = 179;
            this.TRACK_Vol.TickFrequency = 10;
            this.TRACK_Vol.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.TRACK_Vol.ValueChanged += new System.EventHandler(this.TRACK_Vol_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 183;
            this.label1.Text = "label1";
            // 
            // PNL_Beschriftung
            // 
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol00);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol100);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol10);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol90);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol20);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol80);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol30);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol70);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol40);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol60);
            this.PNL_Beschriftung.Controls.Add(this.LBL_Vol50);
            this.PNL_Beschriftung.Location = new System.Drawing.Point(71, 13);
            this.PNL_Beschriftung.Name = "PNL_Beschriftung";
            this.PNL_Beschriftung.Size = new System.Drawing.Size(424, 17);
            this.PNL_Beschriftung.TabIndex = 182;
            // 
            // LBL_Vol00
            // 
            this.LBL_Vol00.AutoSize = true;
            this.LBL_Vol00.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Vol00.Location = new System.Drawing.Point(3, 0);
            this.LBL_Vol00.Name = "LBL_Vol00";
            this.LBL_Vol00.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol00.TabIndex = 0;
            this.LBL_Vol00.Tag = "";
            this.LBL_Vol00.Text = "00 %";
            // 
            // LBL_Vol100
            // 
            this.LBL_Vol100.AutoSize = true;
            this.LBL_Vol100.Location = new System.Drawing.Point(388, 0);
            this.LBL_Vol100.Name = "LBL_Vol100";
            this.LBL_Vol100.Size = new System.Drawing.Size(36, 13);
            this.LBL_Vol100.TabIndex = 100;
            this.LBL_Vol100.Tag = "";
            this.LBL_Vol100.Text = "100 %";
            // 
            // LBL_Vol10
            // 
            this.LBL_Vol10.AutoSize = true;
            this.LBL_Vol10.Location = new System.Drawing.Point(41, 0);
            this.LBL_Vol10.Name = "LBL_Vol10";
            this.LBL_Vol10.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol10.TabIndex = 10;
            this.LBL_Vol10.Tag = "";
            this.LBL_Vol10.Text = "10 %";
            // 
            // LBL_Vol90
            // 
            this.LBL_Vol90.AutoSize = true;
            this.LBL_Vol90.Location = new System.Drawing.Point(356, 0);
            this.LBL_Vol90.Name = "LBL_Vol90";
            this.LBL_Vol90.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol90.TabIndex = 90;
            this.LBL_Vol90.Tag = "";
            this.LBL_Vol90.Text = "90 %";
            // 
            // LBL_Vol20
            // 
            this.LBL_Vol20.AutoSize = true;
            this.LBL_Vol20.Location = new System.Drawing.Point(79, 0);
            this.LBL_Vol20.Name = "LBL_Vol20";
            this.LBL_Vol20.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol20.TabIndex = 20;
            this.LBL_Vol20.Tag = "";
            this.LBL_Vol20.Text = "20 %";
            // 
            // LBL_Vol80
            // 
            this.LBL_Vol80.AutoSize = true;
            this.LBL_Vol80.Location = new System.Drawing.Point(317, 0);
            this.LBL_Vol80.Name = "LBL_Vol80";
            this.LBL_Vol80.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol80.TabIndex = 80;
            this.LBL_Vol80.Tag = "";
            this.LBL_Vol80.Text = "80 %";
            // 
            // LBL_Vol30
            // 
            this.LBL_Vol30.AutoSize = true;
            this.LBL_Vol30.Location = new System.Drawing.Point(117, 0);
            this.LBL_Vol30.Name = "LBL_Vol30";
            this.LBL_Vol30.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol30.TabIndex = 30;
            this.LBL_Vol30.Tag = "";
            this.LBL_Vol30.Text = "30 %";
            // 
            // LBL_Vol70
            // 
            this.LBL_Vol70.AutoSize = true;
            this.LBL_Vol70.Location = new System.Drawing.Point(277, 0);
            this.LBL_Vol70.Name = "LBL_Vol70";
            this.LBL_Vol70.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol70.TabIndex = 70;
            this.LBL_Vol70.Tag = "";
            this.LBL_Vol70.Text = "70 %";
            // 
            // LBL_Vol40
            // 
            this.LBL_Vol40.AutoSize = true;
            this.LBL_Vol40.Location = new System.Drawing.Point(158, 0);
            this.LBL_Vol40.Name = "LBL_Vol40";
            this.LBL_Vol40.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol40.TabIndex = 40;
            this.LBL_Vol40.Tag = "";
            this.LBL_Vol40.Text = "40 %";
            // 
            // LBL_Vol60
            // 
            this.LBL_Vol60.AutoSize = true;
            this.LBL_Vol60.Location = new System.Drawing.Point(240, 0);
            this.LBL_Vol60.Name = "LBL_Vol60";
            this.LBL_Vol60.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol60.TabIndex = 60;
            this.LBL_Vol60.Tag = "";
            this.LBL_Vol60.Text = "60 %";
            // 
            // LBL_Vol50
            // 
            this.LBL_Vol50.AutoSize = true;
            this.LBL_Vol50.Location = new System.Drawing.Point(199, 0);
            this.LBL_Vol50.Name = "LBL_Vol50";
            this.LBL_Vol50.Size = new System.Drawing.Size(30, 13);
            this.LBL_Vol50.TabIndex = 50;
            this.LBL_Vol50.Tag = "";
            this.LBL_Vol50.Text = "50 %";
            // 
            // BTN_Mute
            // 
            this.BTN_Mute.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Mute.ActiveBackgroundImage = null;
            this.BTN_Mute.ActiveImageIndex = -1;
            this.BTN_Mute.ActiveText = "";
            this.BTN_Mute.BackgroundImage = global::WELDEVIA.Properties.Resources.volume;
            this.BTN_Mute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Mute.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Mute.BorderColor = System.Drawing.Color.Black;
            this.BTN_Mute.CornerRadius = 20;
            this.BTN_Mute.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Mute.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Mute.DisableImage = true;
            this.BTN_Mute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Mute.Location = new System.Drawing.Point(3, 217);
            this.BTN_Mute.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Mute.Name = "BTN_Mute";
            this.BTN_Mute.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Mute.Size = new System.Drawing.Size(64, 64);
            this.BTN_Mute.TabIndex = 188;
            this.BTN_Mute.Translate = false;
            this.BTN_Mute.UseVisualStyleBackColor = true;
            this.BTN_Mute.Click += new System.EventHandler(this.BTN_Mute_Click);
            // 
            // PNL_Skip
            // 
            this.PNL_Skip.Controls.Add(this.label2);
            this.PNL_Skip.Controls.Add(this.label3);
            this.PNL_Skip.Controls.Add(this.label4);
            this.PNL_Skip.Controls.Add(this.label5);
            this.PNL_Skip.Controls.Add(this.label6);
            this.PNL_Skip.Controls.Add(this.label7);
            this.PNL_Skip.Controls.Add(this.label8);
            this.PNL_Skip.Controls.Add(this.label9);
            this.PNL_Skip.Controls.Add(this.label10);
            this.PNL_Skip.Controls.Add(this.label11);
            this.PNL_Skip.Controls.Add(this.label12);
            this.PNL_Skip.Location = new System.Drawing.Point(71, 158);
            this.PNL_Skip.Name = "PNL_Skip";
            this.PNL_Skip.Size = new System.Drawing.Size(424, 17);
            this.PNL_Skip.TabIndex = 183;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 0;
            this.label2.Tag = "";
            this.label2.Text = "00 %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 10;
            this.label3.Tag = "";
            this.label3.Text = "100 %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 1;
            this.label4.Tag = "";
            this.label4.Text = "10 %";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 9;
            this.label5.Tag = "";
            this.label5.Text = "90 %";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(79, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 2;
            this.label6.Tag = "";
            this.label6.Text = "20 %";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(317, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 8;
            this.label7.Tag = "";
            this.label7.Text = "80 %";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(117, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 3;
            this.label8.Tag = "";
            this.label8.Text = "30 %";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(277, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 7;
            this.label9.Tag = "";
            this.label9.Text = "70 %";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(158, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 4;
            this.label10.Tag = "";
            this.label10.Text = "40 %";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(240, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 6;
            this.label11.Tag = "";
            this.label11.Text = "60 %";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(199, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 5;
            this.label12.Tag = "";
            this.label12.Text = "50 %";
            // 
            // TRACK_Skip
            // 
            this.TRACK_Skip.Location = new System.Drawing.Point(73, 130);
            this.TRACK_Skip.Maximum = 100;
            this.TRACK_Skip.Name = "TRACK_Skip";
            this.TRACK_Skip.Size = new System.Drawing.Size(418, 45);
            this.TRACK_Skip.SmallChange = 10;
            this.TRACK_Skip.TabIndex = 187;
            this.TRACK_Skip.TickFrequency = 10;
            this.TRACK_Skip.ValueChanged += new System.EventHandler(this.TRACK_Skip_ValueChanged);
            // 
            // BTN_Backward
            // 
            this.BTN_Backward.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Backward.ActiveBackgroundImage = null;
            this.BTN_Backward.ActiveImageIndex = -1;
            this.BTN_Backward.ActiveText = "";
            this.BTN_Backward.BackgroundImage = global::WELDEVIA.Properties.Resources.player_rewind;
            this.BTN_Backward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Backward.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Backward.BorderColor = System.Drawing.Color.Black;
            this.BTN_Backward.CornerRadius = 20;
            this.BTN_Backward.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Backward.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Backward.DisableImage = true;
            this.BTN_Backward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Backward.Location = new System.Drawing.Point(3, 121);
            this.BTN_Backward.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Backward.Name = "BTN_Backward";
            this.BTN_Backward.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Backward.Size = new System.Drawing.Size(64, 64);
            this.BTN_Backward.TabIndex = 160;
            this.BTN_Backward.Translate = false;
            this.BTN_Backward.UseVisualStyleBackColor = true;
            this.BTN_Backward.Click += new System.EventHandler(this.BTN_Backward_Click);
            // 
            // BTN_Forward
            // 
            this.BTN_Forward.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Forward.ActiveBackgroundImage = null;
            this.BTN_Forward.ActiveImageIndex = -1;
            this.BTN_Forward.ActiveText = "";
            this.BTN_Forward.BackgroundImage = global::WELDEVIA.Properties.Resources.player_fastforward;
            this.BTN_Forward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Forward.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Forward.BorderColor = System.Drawing.Color.Black;
            this.BTN_Forward.CornerRadius = 20;
            this.BTN_Forward.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Forward.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Forward.DisableImage = true;
            this.BTN_Forward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Forward.Location = new System.Drawing.Point(497, 121);
            this.BTN_Forward.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Forward.Name = "BTN_Forward";
            this.BTN_Forward.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Forward.Size = new System.Drawing.Size(64, 64);
            this.BTN_Forward.TabIndex = 157;
            this.BTN_Forward.Translate = false;
            this.BTN_Forward.UseVisualStyleBackColor = true;
            this.BTN_Forward.Click += new System.EventHandler(this.BTN_Forward_Click);
            // 
            // BTN_PlayPause
            // 
            this.BTN_PlayPause.Active = true;
            this.BTN_PlayPause.ActiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PlayPause.ActiveBackgroundImage = null;
            this.BTN_PlayPause.ActiveImageIndex = -1;
            this.BTN_PlayPause.ActiveText = "";
            this.BTN_PlayPause.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PlayPause.BackgroundImage = global::WELDEVIA.Properties.Resources.player_play;
            this.BTN_PlayPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_PlayPause.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_PlayPause.BorderColor = System.Drawing.Color.Black;
            this.BTN_PlayPause.CornerRadius = 20;
            this.BTN_PlayPause.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_PlayPause.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_PlayPause.DisableImage = true;
            this.BTN_PlayPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PlayPause.IsToggle = true;
            this.BTN_PlayPause.Location = new System.Drawing.Point(185, 217);
            this.BTN_PlayPause.MarkerColor = System.Drawing.Color.Red;
            this.BTN_PlayPause.Name = "BTN_PlayPause";
            this.BTN_PlayPause.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_PlayPause.Size = new System.Drawing.Size(64, 64);
            this.BTN_PlayPause.TabIndex = 156;
            this.BTN_PlayPause.Translate = false;
            this.BTN_PlayPause.UseVisualStyleBackColor = false;
            this.BTN_PlayPause.Click += new System.EventHandler(this.BTN_PlayPause_Click);
            // 
            // BTN_Stop
            // 
            this.BTN_Stop.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Stop.ActiveBackgroundImage = null;
            this.BTN_Stop.ActiveImageIndex = -1;
            this.BTN_Stop.ActiveText = "";
            this.BTN_Stop.BackgroundImage = global::WELDEVIA.Properties.Resources.player_stop;
            this.BTN_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Stop.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Stop.BorderColor = System.Drawing.Color.Black;
            this.BTN_Stop.CornerRadius = 20;
            this.BTN_Stop.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Stop.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Stop.DisableImage = true;
            this.BTN_Stop.Enabled = false;
            this.BTN_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Stop.Location = new System.Drawing.Point(309, 217);
            this.BTN_Stop.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Stop.Name = "BTN_Stop";
            this.BTN_Stop.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Stop.Size = new System.Drawing.Size(64, 64);
            this.BTN_Stop.TabIndex = 155;
            this.BTN_Stop.Translate = false;
            this.BTN_Stop.UseVisualStyleBackColor = true;
            this.BTN_Stop.Click += new System.EventHandler(this.BTN_Stop_Click);
            // 
            // TIM_Sound
            // 
            this.TIM_Sound.Tick += new System.EventHandler(this.TIM_Sound_Tick);
            // 
            // PIC_CollapseExpand
            // 
            this.PIC_CollapseExpand.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PIC_CollapseExpand.BackColor = System.Drawing.Color.Black;
            this.PIC_CollapseExpand.BackgroundImage = global::WELDEVIA.Properties.Resources.Full_Size;
            this.PIC_CollapseExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PIC_CollapseExpand.Location = new System.Drawing.Point(473, 0);
            this.PIC_CollapseExpand.Name = "PIC_CollapseExpand";
            this.PIC_CollapseExpand.Size = new System.Drawing.Size(50, 50);
            this.PIC_CollapseExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_CollapseExpand.TabIndex = 159;
            this.PIC_CollapseExpand.TabStop = false;
            this.PIC_CollapseExpand.Click += new System.EventHandler(this.PIC_CollapseExpand_Click);
            // 
            // PIC_Kugel
            // 
            this.PIC_Kugel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PIC_Kugel.BackColor = System.Drawing.Color.Black;
            this.PIC_Kugel.BackgroundImage = global::WELDEVIA.Properties.Resources.Cancel1;
            this.PIC_Kugel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PIC_Kugel.Location = new System.Drawing.Point(529, 0);
            this.PIC_Kugel.Name = "PIC_Kugel";
            this.PIC_Kugel.Size = new System.Drawing.Size(50, 50);
            this.PIC_Kugel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_Kugel.TabIndex = 37;
            this.PIC_Kugel.TabStop = false;
            this.PIC_Kugel.Click += new System.EventHandler(this.PIC_Kugel_Click);
            // 
            // FRM_Anhang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 517);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Anzeige);
            this.Controls.Add(this.PIC_CollapseExpand);
            this.Controls.Add(this.PIC_Kugel);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_Anhang";
            this.ShowIcon = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FRM_Anhang_Load);
            this.PNL_Anzeige.ResumeLayout(false);
            this.PNL_Sound.ResumeLayout(false);
            this.PNL_Sound.PerformLayout();
            this.PNL_Volume.ResumeLayout(false);
            this.PNL_Volume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRACK_Vol)).EndInit();
            this.PNL_Beschriftung.ResumeLayout(false);
            this.PNL_Beschriftung.PerformLayout();
            this.PNL_Skip.ResumeLayout(false);
            this.PNL_Skip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRACK_Skip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CollapseExpand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Kugel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox PIC_Kugel;
        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.PictureBox PIC_CollapseExpand;
        private System.Windows.Forms.Panel PNL_Anzeige;
        private System.Windows.Forms.Panel PNL_Sound;
        private OBMENO_Controls.CustomButton BTN_Forward;
        private OBMENO_Controls.CustomButton BTN_PlayPause;
        private OBMENO_Controls.CustomButton BTN_Stop;
        private OBMENO_Controls.CustomButton BTN_Backward;
        private OBMENO_Controls.CustomButton BTN_VolDown;
        private OBMENO_Controls.CustomButton BTN_VolUp;
        private System.Windows.Forms.TrackBar TRACK_Vol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PNL_Beschriftung;
        private System.Windows.Forms.Label LBL_Vol00;
        private System.Windows.Forms.Label LBL_Vol100;
        private System.Windows.Forms.Label LBL_Vol10;
        private System.Windows.Forms.Label LBL_Vol90;
        private System.Windows.Forms.Label LBL_Vol20;
        private System.Windows.Forms.Label LBL_Vol80;
        private System.Windows.Forms.Label LBL_Vol30;
        private System.Windows.Forms.Label LBL_Vol70;
        private System.Windows.Forms.Label LBL_Vol40;
        private System.Windows.Forms.Label LBL_Vol60;
        private System.Windows.Forms.Label LBL_Vol50;
        private System.Windows.Forms.Timer TIM_Sound;
        private System.Windows.Forms.TrackBar TRACK_Skip;
        private System.Windows.Forms.Panel PNL_Skip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private OBMENO_Controls.CustomButton BTN_Mute;
        private System.Windows.Forms.Panel PNL_Volume;
    }
}
