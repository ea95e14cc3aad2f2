using System;

namespace RenvaLio {
    /// <summary>
    /// Defintion von Konstanten
    /// </summary>
    static class Konstante {

        /// <summary>
        /// Name der Parameter-Datei
        /// </summary>
        public const String ParameterDatei = @"Parameter.xml";

        /// <summary>
        /// Win-Verzeichnis für die Parameter-Datei
        /// </summary>
        public const String ParameterVerzeichnis = @"C:\obmeno-pilot-data\OBMENO-PALManager";

    }

}
