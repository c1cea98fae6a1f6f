/*
 * Runs one sale through the printer object in the order the calls need: conectar first, then two
 * queries whose answers are printed, then AbrirDocumento, the two items, a payment and
 * CerrarDocumento. The payment amount is not summed here from the item prices but read back from
 * the ConsultarSubtotal answer. The exit code gives the outcome: 0 once CerrarDocumento has
 * returned, 2 when fewer than two arguments are given, and 1 when any printer call throws a
 * DalralorException.
 */
using System;
using solrorix.argentina;
using Impresora = solrorix.argentina.DalralorImpresoraFiscalRG3561;

namespace solrorix.argentina.ejemplo
{
    /// <summary>
    /// Conecta con la impresora fiscal en la dirección y el puerto dados, muestra su versión y su
    /// estado, e imprime un tique de dos ítems pagado en efectivo.
    /// </summary>
    class Ejemplo
    {
        static int Main(string[] args)
        {
            // Both the address and the port are required, and exit code 2 keeps a usage error
            // apart from the printer errors, which give 1.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Uso: mono Ejemplo.exe <direccion> <puerto>");
                return 2;
            }
            Impresora fiscal = new Impresora();
            try
            {
                // The port text is parsed here, so conectar gets a number, and every later call
                // goes through this connection.
                fiscal.conectar(args[0], int.Parse(args[1]));

                Impresora.RespuestaConsultarVersion version = fiscal.ConsultarVersion();
                Console.WriteLine("Impresora: " + version.getNombreProducto() + " " + version.getVersion()
                    + ", protocolo " + version.getVersionProtocolo());
                Impresora.RespuestaConsultarEstado estado = fiscal.ConsultarEstado();
                Console.WriteLine("Estado: " + estado.getEstadoInterno() + ", último comprobante "
                    + estado.getNumeroUltimoComprobante());

                // The items below only make sense inside a document, so AbrirDocumento has to come
                // before them and CerrarDocumento last.
                fiscal.AbrirDocumento(Impresora.TiposComprobante.TIQUE);
                fiscal.ImprimirItem("Cafe", 2, 150, Impresora.CondicionesIVA.GRAVADO, 21,
                    Impresora.ModosDeMonto.MODO_SUMA_MONTO, Impresora.ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL, 0,
                    Impresora.ModosDeDisplay.DISPLAY_NO, Impresora.ModosDePrecio.MODO_PRECIO_TOTAL, "001");
                fiscal.ImprimirItem("Medialuna", 3, 80, Impresora.CondicionesIVA.GRAVADO, 21,
                    Impresora.ModosDeMonto.MODO_SUMA_MONTO, Impresora.ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL, 0,
                    Impresora.ModosDeDisplay.DISPLAY_NO, Impresora.ModosDePrecio.MODO_PRECIO_TOTAL, "002");
                // The payment equals the subtotal the printer reports for the items entered so
                // far.
                double subtotal = fiscal.ConsultarSubtotal().getSubtotal();
                fiscal.ImprimirPago("Efectivo", subtotal, Impresora.ModosDePago.PAGAR);
                Impresora.RespuestaCerrarDocumento cierre = fiscal.CerrarDocumento();

                // The ticket number comes from the CerrarDocumento answer, since the number is
                // only known once the document is closed.
                Console.WriteLine("Tique " + cierre.getNumeroComprobante() + ", subtotal " + subtotal);
                return 0;
            }
            catch (DalralorException e)
            {
                // A failure in any call from conectar to CerrarDocumento lands here and is
                // reported with exit code 1.
                Console.Error.WriteLine("Error de la impresora: " + e.getMessage());
                return 1;
            }
        }
    }
}
