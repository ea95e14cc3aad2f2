using System;
using System.IO;
using LordaTor;
using OBMENOLizenz;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// LordaTor's PC-or-tablet decision as RenvaLio asks for it at start
    /// </summary>
    public class FRM_StartTests
    {
        [Fact]
        public void IstEinPC_folgt_dem_Modell_dieses_Rechners()
        {
            // Model as the WMI stand-in reads it; no connected monitor output here, so no dialog opens.
            string Modell = File.Exists("/sys/class/dmi/id/product_name") ? File.ReadAllText("/sys/class/dmi/id/product_name").Trim() : "";
            bool Tablet = Modell.StartsWith("FZ") || Environment.UserName.ToLower().Contains("erika.beispiel");

            Assert.Equal(!Tablet, new FRM_Start().IstEinPC(LizenzProdukte.PAL_ExchangeMGR, "DE"));
        }
    }
}
