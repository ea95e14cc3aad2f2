namespace OBMENOMessageBoxen
{
    /// <summary>
    /// Art der Meldung (Fenstertitel); Schreibweisen derselben Art teilen sich einen Wert.
    /// </summary>
    public enum MsgTitle
    {
        Information = 0,
        Info = Information,
        INFO = Information,
        OKInfo = Information,
        Fehler = 1,
        Error = Fehler,
        Achtung = 2,
        Hinweis = 3,
        Benutzerdefiniert = 4,
        BenutzerdefiniertOK = 5,
        OBMENO_Shape_Info = 6,
        OBMENO_Shape_Frage = 7
    }

    /// <summary>
    /// Schaltflächen der Meldung; Schreibweisen derselben Anordnung teilen sich einen Wert.
    /// </summary>
    public enum ButLayout
    {
        OK = 0,
        OKAbbrechen = 1,
        OKAbbruch = OKAbbrechen,
        Ok_Abbrechen = OKAbbrechen
    }
}
