using System;

namespace aldenor.DGM_VD
{
    /// <summary>Welche Farbeinstellungen der Isoliniendialog anbietet.</summary>
    public enum E_aldenorDGM_DlgColor
    {
        ShowBoth
    }
}
