/*
 * Builds a row of six rounded buttons, one per VectorDraw standard view, and switches the assigned
 * Plan to the view whose command the clicked button carries. The constructor creates the buttons
 * from the command table, lays them out and hides the bar. Setting IstPC or Sprachcode lays them
 * out again with the new size and caption language. A click runs View3D, redraws the plan and
 * hides the bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;
using VectorDraw.Professional.vdObjects;

namespace OBMENO_VD_UserInterface
{
    /// <summary>
    /// Leiste der Standardansichten des Plans; startet unsichtbar und blendet sich nach der Wahl einer Ansicht aus.
    /// </summary>
    public partial class UC_Views : UserControl
    {
        // VectorDraw view commands with their German and English captions.
        private static readonly string[,] m_Ansichten =
        {
            { "VTop", "Oben", "Top" }, { "VBottom", "Unten", "Bottom" }, { "VFront", "Vorne", "Front" },
            { "VBack", "Hinten", "Back" }, { "VLeft", "Links", "Left" }, { "VRight", "Rechts", "Right" }
        };
        private bool m_IstPC;
        private string m_Sprachcode = "";

        public UC_Views()
        {
            InitializeComponent();
            for (int i = 0; i < m_Ansichten.GetLength(0); i++)
            {
                CustomButton ansicht = new CustomButton
                {
                    Name = "BTN_" + m_Ansichten[i, 0],
                    Tag = m_Ansichten[i, 0],
                    BackColor = Color.WhiteSmoke,
                    CornerRadius = 15,
                    Font = new Font("Microsoft Sans Serif", 9F)
                };
                ansicht.Click += Ansicht_Click;
                Controls.Add(ansicht);
            }
            Anordnen();
            Visible = false;
        }

        /// <summary>Der Plan, dessen Ansicht umgeschaltet wird</summary>
        public vdDocument Plan { get; set; }

        /// <summary>PC: kleinere Schaltflächen</summary>
        public bool IstPC { get => m_IstPC; set { m_IstPC = value; Anordnen(); } }

        /// <summary>Sprache der Beschriftung ("EN" englisch, sonst deutsch)</summary>
        public string Sprachcode { get => m_Sprachcode; set { m_Sprachcode = value ?? ""; Anordnen(); } }

        private void Anordnen()
        {
            // Buttons are 48 px square on a PC and 64 px otherwise, with a 6 px gap. The caption
            // comes from column 2 (English) only when the code is "EN" in any letter case; any
            // other code uses column 1 (German).
            int groesse = m_IstPC ? 48 : 64, rand = 6, spalte = string.Equals(m_Sprachcode, "EN", StringComparison.OrdinalIgnoreCase) ? 2 : 1;
            for (int i = 0; i < Controls.Count; i++)
            {
                // All buttons sit in one row. With groesse 64, the third button (i = 2) starts at
                // x = 2 × 70 = 140.
                Controls[i].Bounds = new Rectangle(i * (groesse + rand), 0, groesse, groesse);
                Controls[i].Text = m_Ansichten[i, spalte];
            }
            // The width leaves out the gap after the last button, so six buttons at 64 px give 6 ×
            // 70 − 6 = 414 px.
            Size = new Size(Controls.Count * (groesse + rand) - rand, groesse);
        }

        private void Ansicht_Click(object sender, EventArgs e)
        {
            if (Plan != null)
            {
                // The Tag set in the constructor is the VectorDraw view command itself, such as
                // "VTop".
                Plan.CommandAction.View3D((string)((Control)sender).Tag);
                Plan.Redraw(true);
            }
            // The bar hides after every click, even when no Plan is assigned and the view did not
            // change.
            Visible = false;
        }
    }
}
