// Stand-in for the fiscal printer (a device): not a rebuilt printer. Settings that are kept and
// answered back, printer information, logos, drawer, paper and cashiers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace solrorix.argentina.stubs
{
    public partial class ImpresoraFiscal
    {
        void RegistrarConfiguracion()
        {
            comandos["ConsultarVersion"] = (p, r) =>
            {
                r.Poner("Version", "1.00");
                r.Poner("Marca", "Simulada");
                r.Poner("NombreProducto", "Impresora fiscal simulada");
                r.Poner("VersionMotor", "1.00");
                r.Poner("FechaFirmware", DateTime.Today);
                r.Poner("VersionProtocolo", VersionProtocolo);
            };
        }
    }
}
