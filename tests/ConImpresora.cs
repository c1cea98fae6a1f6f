using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using solrorix.argentina.stubs;

namespace solrorix.argentina.tests
{
    /// <summary>Starts the printer stand-in on a free loopback port, and connects the library to it.</summary>
    public class ConImpresora : IDisposable
    {
        protected readonly ImpresoraFiscal impresora;
        protected readonly DalralorImpresoraFiscalRG3561 fiscal = new DalralorImpresoraFiscalRG3561();

        public ConImpresora() : this(2, true) { }

        protected ConImpresora(int versionProtocolo, bool conectar)
        {
            impresora = new ImpresoraFiscal(PuertoLibre(), versionProtocolo);
            impresora.Iniciar();
            if (conectar) fiscal.conectar("127.0.0.1", impresora.Puerto);
        }

        public static int PuertoLibre()
        {
            TcpListener oyente = new TcpListener(IPAddress.Loopback, 0);
            oyente.Start();
            int puerto = ((IPEndPoint)oyente.LocalEndpoint).Port;
            oyente.Stop();
            return puerto;
        }

        /// <summary>Runs the calls under es-AR, whose decimal separator is a comma, as on a till in Argentina.</summary>
        protected static void ConComaDecimal(Action llamadas)
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            try { llamadas(); }
            finally { Thread.CurrentThread.CurrentCulture = antes; }
        }

        public void Dispose()
        {
            impresora.Dispose();
        }
    }
}
