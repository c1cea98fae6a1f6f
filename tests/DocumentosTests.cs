/*
 * Runs the library's document commands end to end through the fiscal object that ConImpresora
 * supplies. Each test opens a document, feeds it items, texts or party data, and checks the
 * numbers that come back in the replies. The expected values are worked out by hand from the
 * amounts passed in, so changing an amount means recomputing the matching assertions.
 * ProtocoloCeroTests repeats a short open, close and copy under a different base-constructor
 * setting and expects the newer reply fields to read zero.
 */
using System;
using solrorix.argentina.Dalralor_Funcs;
using Xunit;
using static solrorix.argentina.DalralorImpresoraFiscalRG3561;

namespace solrorix.argentina.tests
{
    public class DocumentosTests : ConImpresora
    {
        /// <summary>
        /// Short aliases for enum values that are repeated in almost every print call below.
        /// </summary>
        const ModosDeDisplay SinDisplay = ModosDeDisplay.DISPLAY_NO;
        const ModosDePrecio Total = ModosDePrecio.MODO_PRECIO_TOTAL;
        const ModosDeImpuestosInternos Fijo = ModosDeImpuestosInternos.II_FIJO_MONTO;
        readonly AtributosDeTexto atributos = new AtributosDeTexto();

        [Fact]
        public void TiqueFacturaSumaItemsDescuentosAjustesTributosYPagos()
        {
            // This number anchors the final check, which expects a cancelled ticket to still use
            // up a number.
            int numero = fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B).getNumeroComprobante();
            fiscal.ImprimirTextoFiscal(atributos, "Cliente frecuente", SinDisplay);
            fiscal.ImprimirTextoFiscal(atributos, "Promocion");
            // Two units at 121 in total-price mode with 21% IVA make 242 in all. The item query
            // below is expected to split that into a unit base of 100 and IVA of 42 (242 − 242 /
            // 1.21).
            int yerba = fiscal.ImprimirItem("Yerba", 2, 121, CondicionesIVA.GRAVADO, 21, ModosDeMonto.MODO_SUMA_MONTO, Fijo, 0, SinDisplay, Total, 1, "779", "Y1", UnidadesMedida.UNIDAD).getIndiceAuditoria();
            int mate = fiscal.ImprimirItem("Mate", 1, 50, CondicionesIVA.GRAVADO, 21, ModosDeMonto.MODO_SUMA_MONTO, Fijo, 0, SinDisplay, Total, "M1").getIndiceAuditoria();
            // Voiding Mate creates a new audit entry, so its index must be later than the item's
            // own. Mate's 50 then drops out of every total below.
            Assert.True(fiscal.AnularItem(mate).getIndiceAuditoria() > mate);
            fiscal.ImprimirDescuentoItem("Descuento", 42, SinDisplay, Total);
            fiscal.ImprimirAnticipoBonificacionEnvases("Envases", 10, CondicionesIVA.GRAVADO, 21, Fijo, 0, SinDisplay, Total, "", TiposDeOperacionesGlobalesIVA.DEVOLUCION_ENVASES);
            Assert.Equal(1, fiscal.ImprimirAjuste("Redondeo", 0.5, SinDisplay, Total, "", TiposDeAjustes.AJUSTE_NEG).getCantidadIVAs());
            fiscal.ImprimirOtrosTributos(TiposTributos.PERCEPCION_IVA, "Percepcion", 100, 3);

            RespuestaConsultarSubtotal subtotal = fiscal.ConsultarSubtotal(ImpresionSubtotal.IMPRIME_SUBTOTAL, SinDisplay);
            Assert.Equal(4, subtotal.getCantidadItems());
            // 242 for Yerba, minus the 42 discount, the 10 of returned containers and the 0.5
            // negative adjustment, plus the 3 of perception, gives 192.5.
            Assert.Equal(242 - 42 - 10 - 0.5 + 3, subtotal.getSubtotal(), 4);
            // IVA is expected only on the 190 of taxed amount left after the discount and the
            // containers, read as a price that includes 21%: 190 × 21 / 121 ≈ 32.975. The 0.5
            // adjustment is not part of it.
            Assert.Equal(190 * 21 / 121.0, subtotal.getMontoIVA(), 4);
            Assert.Equal(3, subtotal.getMontoOtrosTributos());
            RespuestaConsultarInformacionAritmetica item = fiscal.ConsultarInformacionAritmetica(yerba, 0);
            Assert.Equal(CondicionesIVA.GRAVADO, item.getCondicionIVA());
            Assert.Equal(100, item.getPrecioUnitarioBase(), 4);
            Assert.Equal(42, item.getMontoIVA(), 4);
            Assert.Equal(242, fiscal.ConsultarInformacionAritmetica(yerba).getMontoTotal(), 4);

            // Paying 100 in cash against 192.5 leaves 92.5 owed. The card payment covers exactly
            // that, so the balance reaches 0 and the paid total equals the subtotal.
            Assert.Equal(92.5, fiscal.ImprimirPago("Efectivo", 100, ModosDePago.PAGAR).getSaldo(), 4);
            Assert.Equal(0, fiscal.ImprimirPago("Tarjeta", 92.5, ModosDePago.PAGAR, SinDisplay, "Visa", TiposPago.TARJETA_DE_CREDITO, 1, "123", "R1").getSaldo(), 4);
            Assert.Equal(192.5, fiscal.ConsultarSubtotal().getMontoPagado(), 4);
            Assert.Equal(numero, fiscal.CerrarDocumento(1, "").getNumeroComprobante());

            // This ticket is opened and cancelled, yet it still takes numero + 1, so the next
            // closed ticket is expected at numero + 2.
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            fiscal.Cancelar();
            Assert.False(fiscal.ObtenerUltimoEstadoFiscal().getDocumentoAbierto());
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            Assert.Equal(numero + 2, fiscal.CerrarDocumento().getNumeroComprobante());
        }

        [Fact]
        public void ImportesConDecimalesViajanConPuntoBajoUnaCulturaConComa()
        {
            // The body runs inside ConComaDecimal. The fractional quantities and prices below must
            // come back unchanged, to the fourth decimal.
            ConComaDecimal(() =>
            {
                fiscal.AbrirDocumento(TiposComprobante.TIQUE);
                int cafe = fiscal.ImprimirItem("Cafe", 1.5, 10.25, CondicionesIVA.GRAVADO, 21, ModosDeMonto.MODO_SUMA_MONTO, Fijo, 0, SinDisplay, Total, "C1").getIndiceAuditoria();
                fiscal.ImprimirItem("Pan", 0.5, 3.5, CondicionesIVA.GRAVADO, 10.5, ModosDeMonto.MODO_SUMA_MONTO, Fijo, 0, SinDisplay, Total, 1, "", "P1", UnidadesMedida.UNIDAD);
                // 1.5 × 10.25 = 15.375 plus 0.5 × 3.5 = 1.75 gives 17.125. Both subtotal overloads
                // must agree on it.
                Assert.Equal(17.125, fiscal.ConsultarSubtotal().getSubtotal(), 4);
                Assert.Equal(17.125, fiscal.ConsultarSubtotal(ImpresionSubtotal.NO_IMPRIME_SUBTOTAL, SinDisplay).getSubtotal(), 4);
                Assert.Equal(1.5, fiscal.ConsultarInformacionAritmetica(cafe).getCantidad(), 4);
                Assert.Equal(10.25, fiscal.ConsultarInformacionAritmetica(cafe, 0).getPrecioUnitarioTotal(), 4);
                // Paying 10.5 in cash leaves 17.125 − 10.5 = 6.625, which the card payment then
                // settles to 0.
                Assert.Equal(6.625, fiscal.ImprimirPago("Efectivo", 10.5, ModosDePago.PAGAR).getSaldo(), 4);
                Assert.Equal(0, fiscal.ImprimirPago("Tarjeta", 6.625, ModosDePago.PAGAR, SinDisplay, "", TiposPago.TARJETA_DE_CREDITO, 1, "", "").getSaldo(), 4);
            });
        }

        [Fact]
        public void DatosDeClienteYDocumentosAsociadosSeCarganParaElRecibo()
        {
            // Each loading call appears twice, once with its full overload and once with a shorter
            // one, so both forms are exercised.
            fiscal.CargarDatosCliente("Juan Perez", "20123456786", TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO, TiposDeDocumentoCliente.TIPO_CUIT, "Calle 1", "a", "b", "c");
            fiscal.CargarDatosCliente("Juan Perez", "20123456786", TiposDeResponsabilidadesCliente.CONSUMIDOR_FINAL);
            fiscal.CargarDocumentoAsociado(1, TiposComprobante.FACTURA_B, 3, 120);
            fiscal.CargarDocumentoAsociado(2);
            fiscal.CargarCodigoBarras(TiposDeCodigoDeBarras.CODIGO_TIPO_EAN13, "7790001000017", ImpresionNumeroCodigoDeBarras.IMPRIME_NUMEROS_CODIGO, ImpresionCodigoDeBarras.PROGRAMA_CODIGO);
            fiscal.CargarCodigoBarras(TiposDeCodigoDeBarras.CODIGO_TIPO_EAN8, "77900017");
            fiscal.CargarBeneficiario("Ana", "30111222", TiposDeDocumentoCliente.TIPO_DNI, "Calle 2");
            fiscal.CargarBeneficiario("Ana", "30111222", TiposDeDocumentoCliente.TIPO_DNI);
            fiscal.CargarTransportista("Fletes SA", "30700000007", "Ruta 3", "Pedro", TiposDeDocumentoCliente.TIPO_DNI, "25000000", "AB123CD", "AC456DE");
            fiscal.CargarTransportista("Fletes SA", "30700000007", "Ruta 3", "Pedro", TiposDeDocumentoCliente.TIPO_DNI, "25000000", "AB123CD");

            RespuestaConsultarDocumentoAsociado asociado = fiscal.ConsultarDocumentoAsociado(1);
            Assert.Equal(TiposComprobante.FACTURA_B, asociado.getCodigoComprobante());
            Assert.Equal(3, asociado.getNumeroPos());
            Assert.Equal(120, asociado.getNumeroComprobante());
            Assert.Equal(TiposComprobante.NO_DOCUMENTO, fiscal.ConsultarDocumentoAsociado(2).getCodigoComprobante());
            RespuestaConsultarEstado estado = fiscal.ConsultarEstado();
            // Both flags are expected to stay raised after the loads above, before any document is
            // opened.
            Assert.True(estado.EstadoAuxiliar.getDatosClienteAlmacenados());
            Assert.True(estado.EstadoAuxiliar.getCodigoBarrasAlmacenado());

            fiscal.AbrirDocumento(TiposComprobante.RECIBO_B);
            fiscal.ImprimirConceptoRecibo("Cuota de marzo");
            Assert.Equal(1, fiscal.CerrarDocumento().getNumeroComprobante());
        }

        [Fact]
        public void TextoGenericoSeCopiaReimprimeYEnviaPorCorreo()
        {
            AtributosDeTexto negrita = new AtributosDeTexto();
            negrita.setNegrita(true);
            fiscal.ImprimirTextoPruebaPerifericos(negrita, "Prueba");
            int numero = fiscal.AbrirDocumento(TiposComprobante.GENERICO).getNumeroComprobante();
            fiscal.ImprimirTextoGenerico(negrita, "Vale por un cafe", SinDisplay);
            fiscal.ImprimirTextoGenerico(atributos, "Gracias");
            RespuestaCerrarDocumento cerrado = fiscal.CerrarDocumento();

            // The copy is taken before any Z closing, so its zeta is expected to be 0. Its index
            // must equal the audit index that closing the document returned.
            RespuestaCopiarComprobante copia = fiscal.CopiarComprobante(TiposComprobante.GENERICO, numero, SiNo.NO);
            Assert.Equal(0, copia.getZeta());
            Assert.Equal(cerrado.getIndiceAuditoria(), copia.getIndice());
            Assert.Equal(cerrado.getIndiceAuditoria(), fiscal.CopiarComprobante(TiposComprobante.GENERICO, numero).getIndice());
            // Each reprint request counts the copy number up by one: 1, then 2.
            Assert.Equal(1, fiscal.PedirReimpresion().getNumeroDeCopia());
            Assert.Equal(2, fiscal.PedirReimpresion().getNumeroDeCopia());
            fiscal.EnviarDocumentoCorreo(TiposComprobante.GENERICO, numero, "cliente@ejemplo.com");
        }
    }

    public class ProtocoloCeroTests : ConImpresora
    {
        public ProtocoloCeroTests() : base(0, true) { }

        [Fact]
        public void ProtocoloCeroNoLeeLasEtiquetasDeVersionesNuevas()
        {
            // Under this setting the document number still reads 1, while the audit and copy
            // indexes are expected to read 0, in line with the test name.
            RespuestaAbrirDocumento abierto = fiscal.AbrirDocumento(TiposComprobante.GENERICO);
            Assert.Equal(1, abierto.getNumeroComprobante());
            Assert.Equal(0, abierto.getIndiceAuditoria());
            Assert.Equal(0, fiscal.CerrarDocumento().getIndiceAuditoria());
            Assert.Equal(0, fiscal.CopiarComprobante(TiposComprobante.GENERICO, 1).getIndice());
        }
    }
}
