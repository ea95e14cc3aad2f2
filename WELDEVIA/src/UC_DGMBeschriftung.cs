/*
 * Shows a fixed column of caption labels; when running on PC it gives each control a smaller font
 * and 16-pixel height and re-stacks them by tab index.
 */
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class UC_DGMBeschriftung : UserControl
    {
        public UC_DGMBeschriftung()
        {
            InitializeComponent();
            SpracheToolTips.ErstellenAttribute(this);

            if (Maincontroller.Daten.IstPC)
            {
                foreach (Control steuerelement in Controls) 
                {
                    steuerelement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
                    steuerelement.Height = 16;
                    // Tab index sets the row, so a label with tab index 11 moves to y = 11 × 16 =
                    // 176.
                    steuerelement.Location = new System.Drawing.Point(steuerelement.Location.X, steuerelement.TabIndex*16);
                }
            }
        }
    }

}
