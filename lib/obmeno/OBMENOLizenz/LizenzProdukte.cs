namespace OBMENOLizenz
{
    /// <summary>
    /// Die Programme, die sich beim Start melden; der Name wird als Überschrift angezeigt.
    /// </summary>
    public enum LizenzProdukte
    {
        Unbekannt = 0,
        OBMENO_CAD_PlusPAD,
        PAL_ExchangeMGR
    }
}
