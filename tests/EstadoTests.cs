/*
 * Drives a fiscal printer object, held in `fiscal`, through real command sequences. The tests
 * check the state flags it keeps from the last reply, the per-type document counters, and the
 * order of its events. They also check that `abortar` only takes effect while a command is
 * running, and how a rejected command becomes a `DalralorException` message. That message has
 * three parts (code, command name and description) joined by the platform newline.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static solrorix.argentina.DalralorImpresoraFiscalRG3561;

namespace solrorix.argentina.tests
{
    public class EstadoTests : ConImpresora
    {
        /// <summary>
        /// The separator expected between the code, command name and description in every exception
        /// message checked below.
        /// </summary>
        static readonly string sep = Environment.NewLine;

        [Fact]
        public void EstadoCuentaLosComprobantesYSigueAlUltimoComando()
        {
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            // The last fiscal state is read from the reply to `AbrirDocumento` without sending
            // another command, so it reflects the ticket just opened.
            Assert.True(fiscal.ObtenerUltimoEstadoFiscal().getDocumentoFiscalAbierto());
            Assert.False(fiscal.ObtenerUltimoEstadoImpresora().getImpresoraOcupada());
            // With no argument, `ConsultarEstado` reports the internal state and the document in
            // progress.
            RespuestaConsultarEstado estado = fiscal.ConsultarEstado();
            Assert.Equal(EstadosFiscales.VENDIENDO_ITEMS, estado.getEstadoInterno());
            Assert.Equal(TiposComprobante.TIQUE_FACTURA_B, estado.getComprobanteEnCurso());
            // Closing one ticket and cancelling a second feeds the counters asserted next.
            fiscal.CerrarDocumento();
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            fiscal.Cancelar();

            // With a document type, the reply carries counters for that type: last number 2 after
            // two opens, one emitted, one cancelled.
            estado = fiscal.ConsultarEstado(TiposComprobante.TIQUE_FACTURA_B);
            Assert.Equal(EstadosFiscales.EN_JORNADA_FISCAL, estado.getEstadoInterno());
            Assert.Equal(TiposComprobante.TIQUE_FACTURA_B, estado.getCodigoComprobante());
            Assert.Equal(2, estado.getNumeroUltimoComprobante());
            Assert.Equal(1, estado.getCantidadEmitidos());
            Assert.Equal(1, estado.getCantidadCancelados());
            Assert.True(estado.EstadoAuxiliar.getUltimoComprobanteFueCancelado());

            fiscal.AbrirDocumento(TiposComprobante.GENERICO);
            // `ConsultarEstadoEspera` refreshes the last fiscal state so the open non-fiscal
            // document can be seen.
            fiscal.ConsultarEstadoEspera();
            Assert.True(fiscal.ObtenerUltimoEstadoFiscal().getDocumentoAbierto());
            Assert.False(fiscal.ObtenerUltimoEstadoFiscal().getDocumentoFiscalAbierto());

            // Only one document may be open, so a second generic open is rejected and sets the
            // execution-error flag.
            Assert.Throws<DalralorException>(() => fiscal.AbrirDocumento(TiposComprobante.GENERICO));
            Assert.True(fiscal.ObtenerUltimoEstadoFiscal().getErrorEjecucion());
            RespuestaConsultarUltimoError error = fiscal.ConsultarUltimoError();
            Assert.Equal("11", error.getUltimoError());
            Assert.Equal("Ya hay un documento abierto", error.getDescripcion());
            Assert.Equal("Documento", error.getContexto());
            // Reading the last error clears the error flag in the state it returns.
            Assert.False(fiscal.ObtenerUltimoEstadoFiscal().getErrorEjecucion());
        }

        [Fact]
        public void EventosRodeanCadaComandoYAbortarCortaLaEspera()
        {
            List<string> eventos = new List<string>();
            fiscal.eventoComandoEnProceso += () => eventos.Add("en proceso");
            fiscal.eventoComandoProcesado += () => eventos.Add("procesado");
            // Calling `abortar` from inside the printer event aborts the command that is still
            // running.
            fiscal.eventoImpresora += estado =>
            {
                eventos.Add("ocupada " + estado.getImpresoraOcupada());
                fiscal.abortar();
            };
            // A plain status query raises only the two command events, so the abort handler never
            // runs.
            fiscal.ConsultarEstado();
            Assert.Equal(new[] { "en proceso", "procesado" }, eventos);

            eventos.Clear();
            DalralorException e = Assert.Throws<DalralorException>(() => fiscal.ReportarZetasPorNumeroZeta(1, 1, TipoReporteAuditoria.REPORTE_AUDITORIA_GLOBAL));
            Assert.Equal("C Sharp Object" + sep + "ReportarZetasPorNumeroZeta" + sep + "Comando abortado por el usuario.", e.getMessage());
            // The printer-busy event arrives after "procesado", and the abort turns it into an
            // exception with the code part "C Sharp Object".
            Assert.Equal(new[] { "en proceso", "procesado", "ocupada True" }, eventos);
        }

        [Fact]
        public void AbortarSoloValeMientrasCorreElComando()
        {
            // An abort requested with no command running is dropped, so the next query succeeds.
            fiscal.abortar();
            fiscal.ConsultarEstado();
            // Subscribing `abortar` to the processed event aborts every command from here on.
            fiscal.eventoComandoProcesado += fiscal.abortar;
            DalralorException e = Assert.Throws<DalralorException>(() => fiscal.ConsultarEstado());
            Assert.Equal("C Sharp Object" + sep + "ConsultarEstado" + sep + "Comando abortado por el usuario.", e.getMessage());
        }

        [Fact]
        public void ComandoRechazadoLanzaNumeroComandoYDescripcion()
        {
            DalralorException e = Assert.Throws<DalralorException>(() => fiscal.ImprimirPago("Efectivo", 10, ModosDePago.PAGAR));
            // The description is followed by the context in parentheses when the reply has one.
            Assert.Equal("10" + sep + "ImprimirPago" + sep + "No hay documento abierto (Documento)", e.getMessage());
            // A field that is not a number comes back as an Error element.
            fiscal.AbrirDocumento(TiposComprobante.TIQUE);
            e = Assert.Throws<DalralorException>(() => fiscal.ImprimirPago("Efectivo", double.NaN, ModosDePago.PAGAR));
            Assert.Equal("2" + sep + "ImprimirPago" + sep + "Valor invalido en Monto", e.getMessage());
        }

        [Fact]
        public void TextoDelErrorLlevaNombreYContextoSoloSiVienen()
        {
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            DalralorException e = Assert.Throws<DalralorException>(() => fiscal.AnularItem(9));
            // A field name, when present, is put before the description followed by a colon.
            Assert.Equal("21" + sep + "AnularItem" + sep + "IndiceAuditoria: Item inexistente (AnularItem)", e.getMessage());
            e = Assert.Throws<DalralorException>(() => fiscal.ConsultarDocumentoAsociado(1));
            Assert.Equal("24" + sep + "ConsultarDocumentoAsociado" + sep + "NumeroLinea: Linea sin documento asociado", e.getMessage());
        }
    }
}
