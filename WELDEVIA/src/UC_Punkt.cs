/*
 * Shows one point's coordinates and attributes as a column of labels and colours labels by
 * comparing them with other points. The constructor stores the point and fills the label texts,
 * measuring each text to record whether any overflows its label and how wide the widest one is.
 * LabelMarkieren compares the point against a list: by default it marks differing values; with
 * Mischen set it marks matches green and differences yellow. Each label's Tag names a property of
 * Attributes, except "X", "Y" and "Z", which are read from obmenoPoint. Clicking a label stores
 * its Tag in LabelName and raises UC_Punkt_LabelKlick.
 */
using obmeno.PaL;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class UC_Punkt : UserControl
    {
        #region Properties

        /// <summary>
        /// Must be set before LabelNullPunktMarkieren or LabelMarkieren, which read it; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public CL_obmenoPoint Punkt { get; set; }
        /// <summary>
        /// Written by the click handler just before the event fires, so handlers read the clicked
        /// field name here.
        /// </summary>
        public String LabelName { get; set; }
        /// <summary>
        /// Switches LabelMarkieren to the branch that colours matches green and unhooks their
        /// clicks.
        /// </summary>
        public bool Mischen { get; set; }

        /// <summary>
        /// The skip test is a substring test on "XYZ", so tags "X", "Y" and "Z" bypass the
        /// reflection compare. Coordinates live on obmenoPoint, not on Attributes.
        /// </summary>
        internal string Ueberspringen = "XYZ";
        /// <summary>
        /// In the default comparison branch, makes differing coordinate labels LimeGreen instead of
        /// Yellow.
        /// </summary>
        internal bool m_Fuehrungspunkt = false;
        public bool Fuehrungspunkt
        {
            get { return m_Fuehrungspunkt; }
            set { m_Fuehrungspunkt = value; }
        }

        private bool m_Gross = false;
        /// <summary>
        /// Graphics from a 1x1 bitmap, used only to measure label text widths.
        /// </summary>
        private Graphics grfx = Graphics.FromImage(new Bitmap(1, 1));
        /// <summary>
        /// Stays -1 until some text is wider than its label, then holds the largest measured width
        /// in pixels.
        /// </summary>
        private int m_BreiteGross = -1;
        public int BreiteGross
        {
            get { return m_BreiteGross; }
        }

        public bool Gross
        {
            get { return m_Gross; }
        }

        #endregion

        #region Constructor

        public UC_Punkt()
        {
            InitializeComponent();
        }

        public event EventHandler UC_Punkt_LabelKlick;

        public UC_Punkt(CL_obmenoPoint einPunkt)
        {
            InitializeComponent();

            Punkt = einPunkt;
            PCFormat();
            WerteFuellen(einPunkt);
        }

        #endregion

        #region Handling

        private void PCFormat()
        {
        }

        /// <summary>
        /// Does nothing for a null point. The description is cut at its first "@", so "A12@x" shows
        /// "A12". Coordinates use invariant culture with three decimals, so 1234.5 shows
        /// "1234.500". The dates use "G" in the current culture.
        /// </summary>
        private void WerteFuellen(CL_obmenoPoint einPunkt)
        {
            if (einPunkt != null)
            {
                string strDesc = einPunkt.Attributes.Description;
                int indexVon = strDesc.IndexOf("@");
                if (indexVon > -1)
                {
                    strDesc = strDesc.Substring(0, indexVon);
                }

                LBL_Lat.Text = string.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.X);
                LBL_Long.Text = string.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.Y);
                LBL_Alt.Text = string.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.Z);
                LBL_Code.Text = einPunkt.Attributes.Code;
                LBL_Description.Text = strDesc;
                LBL_Layername.Text = einPunkt.Attributes.Layername;
                LBL_Attachment.Text = einPunkt.Attributes.Attachment;
                LBL_Symbol.Text = einPunkt.Attributes.Symbol;
                LBL_obmenoXDataID.Text = einPunkt.Attributes.obmenoXDataID.ToString();
                LBL_CreatedAt.Text = string.Format("{0:G}", einPunkt.Attributes.CreatedAt);
                LBL_LastChangedAt.Text = string.Format("{0:G}", einPunkt.Attributes.LastChangedAt);
                LBL_PointNr.Text = einPunkt.Attributes.PointNo;
                LBL_Scale.Text = einPunkt.Attributes.Scale.ToString();
                LBL_DeviceInfo.Text = einPunkt.Attributes.DeviceInfo;
                LBL_Precision.Text = einPunkt.Attributes.Precision;

                // Every child control is a designer label, so the cast holds. The width is
                // truncated: text measuring 200.7 on a 180-wide label sets Gross and makes
                // BreiteGross at least 200.
                foreach (Label lbl in Controls)
                {
                    int nLen = (int)grfx.MeasureString(lbl.Text, lbl.Font).Width;
                    if (nLen > lbl.Width)
                    {
                        m_Gross = true;
                        m_BreiteGross = Math.Max(m_BreiteGross, nLen);
                    }
                }
            }
        }

        /// <summary>
        /// Marks yellow each coordinate label whose value is not zero; a coordinate of zero keeps
        /// its colour.
        /// </summary>
        public void LabelNullPunktMarkieren()
        {
            if (Punkt.obmenoPoint.X != 0)
                LBL_Lat.BackColor = Color.Yellow;

            if (Punkt.obmenoPoint.Y != 0)
                LBL_Long.BackColor = Color.Yellow;

            if (Punkt.obmenoPoint.Z != 0)
                LBL_Alt.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Disables every label, then requests a repaint.
        /// </summary>
        public void Inaktive()
        {
            foreach (Label lbl in Controls)
            {
                lbl.Enabled = false;
            }

            Invalidate();
        }

        public void LabelMarkieren(List<CL_obmenoPoint> PunktListe)
        {
            // Colours are only ever set, never reset, so a label turns coloured if any point in
            // the list differs from this one.
            if (!Mischen)
            {
                foreach (CL_obmenoPoint punkt in PunktListe)
                {
                    if (!punkt.obmenoPoint.X.Equals(Punkt.obmenoPoint.X))
                        LBL_Lat.BackColor = (Fuehrungspunkt) ? Color.LimeGreen : Color.Yellow;
                    if (!punkt.obmenoPoint.Y.Equals(Punkt.obmenoPoint.Y))
                        LBL_Long.BackColor = (Fuehrungspunkt) ? Color.LimeGreen : Color.Yellow;
                    if (!punkt.obmenoPoint.Z.Equals(Punkt.obmenoPoint.Z))
                        LBL_Alt.BackColor = (Fuehrungspunkt) ? Color.LimeGreen : Color.Yellow;

                    foreach (Label lbl in Controls)
                    {

                        string fieldName = lbl.Tag.ToString();
                        // The check is a substring test on "XYZ", so it skips the coordinate
                        // labels, whose values were compared above.
                        if (!Ueberspringen.Contains(fieldName))
                        {
                            object punktValue = punkt.Attributes.GetType().GetProperty(fieldName).GetValue(punkt.Attributes, null);
                            object punktCtrlValue = Punkt.Attributes.GetType().GetProperty(fieldName).GetValue(Punkt.Attributes, null);

                            if (!punktValue.Equals(punktCtrlValue))
                            {
                                lbl.BackColor = Color.Yellow;
                            }
                        }
                    }
                }
            }
            else
            {
                // Coordinate labels lose their click handler in this mode.
                LBL_Lat.Click -= LBL_Alle_Click;
                LBL_Long.Click -= LBL_Alle_Click;
                LBL_Alt.Click -= LBL_Alle_Click;

                foreach (CL_obmenoPoint punkt in PunktListe)
                {
                    foreach (Label lbl in Controls)
                    {

                        string fieldName = lbl.Tag.ToString();
                        if (!Ueberspringen.Contains(fieldName))
                        {
                            object punktValue = punkt.Attributes.GetType().GetProperty(fieldName).GetValue(punkt.Attributes, null);
                            object punktCtrlValue = Punkt.Attributes.GetType().GetProperty(fieldName).GetValue(Punkt.Attributes, null);

                            // Each point in the list overwrites the colour, so the last point
                            // decides it. For example, a label that matches the first point but
                            // not the second ends up yellow, yet its click handler stays removed.
                            if (punktValue.Equals(punktCtrlValue))
                            {
                                lbl.Click -= LBL_Alle_Click;
                                lbl.BackColor = Color.LimeGreen;
                            }
                            else
                            {
                                lbl.BackColor = Color.Yellow;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the single point in a list and reuses the list comparison.
        /// </summary>
        public void LabelMarkieren(CL_obmenoPoint einPunkt)
        {
            List<CL_obmenoPoint> liste = new List<CL_obmenoPoint>();
            liste.Add(einPunkt);
            LabelMarkieren(liste);
        }

        /// <summary>
        /// Every label shares this handler; the sender's Tag identifies the field that was clicked.
        /// </summary>
        private void LBL_Alle_Click(object sender, EventArgs e)
        {
            LabelName = ((Label)sender).Tag.ToString();
            UC_Punkt_LabelKlick?.Invoke(this, null);
        }
        #endregion
    }
}
