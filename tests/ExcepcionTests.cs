/*
 * Covers both `DalralorException` constructors and the console output of `Main`. The
 * three-argument form keeps a code and a multi-line message. The message-only form has no code.
 */
using System;
using System.IO;
using solrorix.argentina;
using Xunit;

namespace solrorix.argentina.tests
{
    public class ExcepcionTests
    {
        [Fact]
        public void ErrorDeImpresoraTraeCodigoContextoYDescripcion()
        {
            DalralorException e = new DalralorException("5", "ImprimirItem", "Valor fuera de rango");
            string sep = Environment.NewLine;
            // The three parts are joined with the platform newline, and the first part stays
            // readable as the error code.
            Assert.Equal("5" + sep + "ImprimirItem" + sep + "Valor fuera de rango", e.getMessage());
            Assert.Equal("5", e.getErrorCode());
        }

        [Fact]
        public void ErrorConMensajeSoloTraeElMensajeYNingunCodigo()
        {
            DalralorException e = new DalralorException("Modelo no soportado");
            Assert.Equal("Modelo no soportado", e.getMessage());
            // The message-only form has a null code, and `ErrorComposicion` equals the message.
            Assert.Null(e.getErrorCode());
            Assert.Equal("Modelo no soportado", e.ErrorComposicion);
        }

        [Fact]
        public void MainImprimeLaVersionDelProtocolo()
        {
            TextWriter anterior = Console.Out;
            StringWriter salida = new StringWriter();
            Console.SetOut(salida);
            try
            {
                DalralorImpresoraFiscalRG3561.Main(new string[0]);
            }
            finally
            {
                // Restoring the console in `finally` keeps the redirect from leaking into other
                // tests if `Main` throws.
                Console.SetOut(anterior);
            }
            // The expected version is taken from a new instance, so the test follows whatever
            // number the class reports.
            int version = new DalralorImpresoraFiscalRG3561().ObtenerVersionProtocolo();
            Assert.Contains("Version del protocolo fiscal: " + version, salida.ToString());
        }
    }
}
