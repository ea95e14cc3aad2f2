using System;
using System.Windows.Forms;

using aldenor.DGM;

namespace aldenor.DGM_VD
{
    /// <summary>Fragt, welche alten Isolinien-Layer vor dem Neuzeichnen bereinigt werden und wie.</summary>
    public partial class Frm_aldenorDGM_DelLayerIso : Form
    {
        public Frm_aldenorDGM_DelLayerIso()
        {
            InitializeComponent();
        }

        /// <summary>Welche Layer: alle, nur die der neu zu zeichnenden Höhen, keine.</summary>
        public eDgmDelLayer DelLayer
        {
            get
            {
                if(RB_DelAll.Checked) return eDgmDelLayer.eDelAll;
                if(RB_DelIso.Checked) return eDgmDelLayer.eDelIso;
                return eDgmDelLayer.eDelNothing;
            }
        }

        /// <summary>Nur Isolinien und Höhentexte, oder alles auf dem Layer.</summary>
        public eDgmDelLayerItems DelLayerItems
        {
            get { return RB_DeleteLayer.Checked ? eDgmDelLayerItems.eDeleteLayer : eDgmDelLayerItems.eDelete; }
        }
    }
}
