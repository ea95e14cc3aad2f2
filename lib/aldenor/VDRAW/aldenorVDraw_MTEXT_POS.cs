namespace aldenor.VDRAW
{
    /// <summary>Bezugspunkt eines MText.</summary>
    public enum aldenorVDraw_MTEXT_POS
    {
        aldenorVDR_MTEXT_TOPLEFT
    }
}
