// Stand-in for the fiscal printer (a device): not a rebuilt printer. The fiscal day, its closings,
// the accumulators kept from them and the downloads.
using System;
using System.Collections.Generic;
using System.Linq;

namespace solrorix.argentina.stubs
{
    public partial class ImpresoraFiscal
    {
        void RegistrarJornada()
        {
        }
    }
}
