using System;

namespace obmeno.PaL
{
    /// <summary>Sammlung der Punktsymbole (Attributes.Symbol); das Programm hält nur eine Instanz.</summary>
    [Serializable]
    public class CL_obmenoPointSymbolCollection
    {
    }
}
