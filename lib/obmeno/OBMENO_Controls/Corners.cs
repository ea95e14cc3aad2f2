using System;

namespace OBMENO_Controls
{
    /// <summary>
    /// Ecken eines CustomButton (abgerundet bzw. Lage der Markierung); mehrere Schreibweisen teilen sich einen Wert.
    /// </summary>
    [Flags]
    public enum Corners
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        Top_Left = TopLeft,
        Top_Right = TopRight,
        Bottom_Left = BottomLeft,
        Bottom_Right = BottomRight,
        Rechts_Unt = BottomRight,
        Top = TopLeft | TopRight,
        Bottom = BottomLeft | BottomRight,
        Left = TopLeft | BottomLeft,
        Right = TopRight | BottomRight,
        All = Top | Bottom,
        Both = All
    }
}
