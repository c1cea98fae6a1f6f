/*
 * Checks connecting DalralorImpresoraFiscalRG3561 to an ImpresoraFiscal on a loopback port: a
 * protocol 2 printer answers its version and fiscal state, and the exchange reaches the log file;
 * a printer declaring protocol 3 is refused; a port with no listener throws DalralorException.
 * Each test builds its own printer, or none, because each needs a different setup than
 * ConImpresora gives.
 */
using System;
using System.IO;
using solrorix.argentina.stubs;
using Xunit;

namespace solrorix.argentina.tests
{
    public class ConexionTests
    {
        [Fact]
        public void ConectarLeeEstadoYVersionDeLaImpresora()
        {
            using (ImpresoraFiscal impresora = new ImpresoraFiscal(ConImpresora.PuertoLibre()))
            {
                impresora.Iniciar();
                DalralorImpresoraFiscalRG3561 fiscal = new DalralorImpresoraFiscalRG3561();
                // The library writes its command log to this temporary file, which is searched for
                // a ConsultarVersion element and then deleted.
                string registro = Path.GetTempFileName();
                fiscal.archivoRegistro(registro);
                fiscal.establecerTiempoDeEspera(5000);
                fiscal.establecerTiempoDeEsperaLecturaEscritura(5000);
                fiscal.conectar("127.0.0.1", impresora.Puerto);

                Assert.Equal(2, fiscal.ConsultarVersion().getVersionProtocolo());
                Assert.True(fiscal.ObtenerUltimoEstadoFiscal().getMemoriaFiscalInicializada());
                Assert.Contains("<ConsultarVersion", File.ReadAllText(registro));
                File.Delete(registro);
            }
        }

        [Fact]
        public void ConectarRechazaUnProtocoloMasNuevo()
        {
            using (ImpresoraFiscal impresora = new ImpresoraFiscal(ConImpresora.PuertoLibre(), 3))
            {
                impresora.Iniciar();
                DalralorException e = Assert.Throws<DalralorException>(() => new DalralorImpresoraFiscalRG3561().conectar("127.0.0.1", impresora.Puerto));
                Assert.Equal("Modelo no soportado", e.getMessage());
            }
        }

        [Fact]
        public void ConectarSinImpresoraLanzaDalralorException()
        {
            DalralorImpresoraFiscalRG3561 fiscal = new DalralorImpresoraFiscalRG3561();
            // PuertoLibre stops its listener before returning the port, so nothing should answer
            // there; host and port go in as one string.
            fiscal.establecerTiempoDeEspera(2000);
            Assert.Throws<DalralorException>(() => fiscal.conectar("127.0.0.1:" + ConImpresora.PuertoLibre()));
        }
    }
}
