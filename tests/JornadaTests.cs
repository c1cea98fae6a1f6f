/*
 * Drives a fiscal printer object through whole working days and checks what it reports back.
 * Vender issues and pays a document, then each test closes the day with X or Z reports and checks
 * totals, error messages, accumulated records and downloaded blocks. Accumulation queries return a
 * first record, and ContinuarConsultaAcumulados is then called repeatedly until a final record,
 * which Resto gathers. Downloads follow the same first-then-next pattern through Leer. Every test
 * expects numbering to start at 1, so each one needs a printer with no earlier documents or
 * closings.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static solrorix.argentina.DalralorImpresoraFiscalRG3561;

namespace solrorix.argentina.tests
{
    public class JornadaTests : ConImpresora
    {
        /// <summary>
        /// Dates from the printer are compared with this value, and the "yyMMdd" query and download
        /// strings are built from it.
        /// </summary>
        static readonly DateTime hoy = DateTime.Today;

        /// <summary>Issues a paid document: a line gravado at 21% and an exento one, each when not 0.</summary>
        void Vender(TiposComprobante tipo, double gravado, double exento)
        {
            fiscal.AbrirDocumento(tipo);
            // The price is passed as MODO_PRECIO_TOTAL, so the amount already includes IVA: 121 at
            // 21% splits into a net of 100 and 21 of IVA, which the Z report checks.
            if (gravado != 0) fiscal.ImprimirItem("Articulo", 1, gravado, CondicionesIVA.GRAVADO, 21, ModosDeMonto.MODO_SUMA_MONTO,
                ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL, 0, ModosDeDisplay.DISPLAY_NO, ModosDePrecio.MODO_PRECIO_TOTAL, "");
            if (exento != 0) fiscal.ImprimirItem("Libro", 1, exento, CondicionesIVA.EXENTO, 0, ModosDeMonto.MODO_SUMA_MONTO,
                ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL, 0, ModosDeDisplay.DISPLAY_NO, ModosDePrecio.MODO_PRECIO_TOTAL, "");
            // The payment equals the sum of both lines (121 + 50 = 171), so the document is fully
            // paid before it is closed.
            fiscal.ImprimirPago("Efectivo", gravado + exento, ModosDePago.PAGAR);
            fiscal.CerrarDocumento();
        }

        /// <summary>The records that ContinuarConsultaAcumulados hands out, up to the final one.</summary>
        List<RespuestaContinuarConsultaAcumulados> Resto()
        {
            List<RespuestaContinuarConsultaAcumulados> registros = new List<RespuestaContinuarConsultaAcumulados>();
            // The do-while always makes at least one call, so the final record is part of the list
            // and the list is never empty; Assert.Single(Resto()) therefore means only the final
            // record was left.
            do registros.Add(fiscal.ContinuarConsultaAcumulados());
            while (registros[registros.Count - 1].getRegistro() != TiposDeRegistroInforme.REGISTRO_FINAL);
            return registros;
        }

        /// <summary>Joins the blocks of a download from its first one until the one marked final.</summary>
        static string Leer(dynamic bloque, Func<dynamic> siguiente)
        {
            // The first block is read before the loop, so a first block already marked final gives
            // its text alone; dynamic lets every download's block type share this loop through
            // getInformacion and getRegistro.
            string texto = bloque.getInformacion();
            while (bloque.getRegistro() != IdentificadorBloque.BLOQUE_FINAL)
            {
                bloque = siguiente();
                texto += bloque.getInformacion();
            }
            return texto;
        }

        [Fact]
        public void CierresXYZetaResumenLosComprobantesDelDia()
        {
            int esperas = 0;
            // The handler stays subscribed for the whole test, so the count asserted below covers
            // every call made before that assert.
            fiscal.eventoImpresora += estado => { if (estado.getImpresoraOcupada()) esperas++; };
            Vender(TiposComprobante.TIQUE_FACTURA_B, 121, 50);
            Vender(TiposComprobante.TIQUE_NOTA_CREDITO_B, 60.5, 0);

            RespuestaCerrarJornadaFiscal x = fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_X);
            Assert.Equal(TipoReporte.REPORTE_X, x.getReporte());
            // The credit note's 60.5 is not added to the document total of 121 + 50 = 171; it
            // appears only as one credit note issued.
            Assert.Equal(171, x.X.getDF_Total(), 4);
            Assert.Equal(1, x.X.getNC_CantidadEmitidos());
            Assert.Equal(hoy, x.X.getFechaCierre());
            RespuestaCerrarJornadaFiscal z = fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z);
            Assert.Equal(TipoReporte.REPORTE_Z, z.getReporte());
            Assert.Equal(1, z.Z.getNumero());
            Assert.Equal(hoy, z.Z.getFecha());
            // The gravado total is 121 / 1.21 = 100, with 21 of IVA, and the exento total is 50.
            Assert.Equal(new double[] { 171, 100, 50, 21 }, new[] { z.Z.getDF_Total(), z.Z.getDF_TotalGravado(), z.Z.getDF_TotalExento(), z.Z.getDF_TotalIVA() }, new Redondeo());
            // The credit note's 60.5 at 21% holds 60.5 - 50 = 10.5 of IVA.
            Assert.Equal(10.5, z.Z.getNC_TotalIVA(), 4);
            // A second Z with no sales since the first still gets the next number, 2, and reports
            // zero documents.
            RespuestaCerrarJornadaFiscal siguiente = fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z);
            Assert.Equal(2, siguiente.Z.getNumero());
            Assert.Equal(0, siguiente.Z.getDF_CantidadEmitidos());
            fiscal.ReportarZetasPorFecha(hoy, hoy, TipoReporteAuditoria.REPORTE_AUDITORIA_GLOBAL);
            fiscal.ReportarZetasPorNumeroZeta(1, 2, TipoReporteAuditoria.REPORTE_AUDITORIA_DISCRIMINADO);
            Assert.Equal(5, esperas);

            // Marking Z 1 as erasable is what makes the capacity query below report 1 as the last
            // erasable Z, while 2 stays the last Z.
            fiscal.ConfigurarZetaBorrable(1);
            Assert.Equal(1, fiscal.ConsultarZetaBorrable().getNumeroZeta());
            RespuestaConsultarCapacidadZetas capacidad = fiscal.ConsultarCapacidadZetas();
            Assert.Equal(2, capacidad.getUltimaZeta());
            Assert.Equal(1, capacidad.getUltimaZetaBorrable());
            RespuestaObtenerRangoZetasPorFechas zetas = fiscal.ObtenerRangoZetasPorFechas(hoy, hoy);
            Assert.Equal(new[] { 1, 2 }, new[] { zetas.getZetaInicial(), zetas.getZetaFinal() });
            RespuestaObtenerRangoFechasPorZetas fechas = fiscal.ObtenerRangoFechasPorZetas(1, 2);
            Assert.Equal(new[] { hoy, hoy }, new[] { fechas.getFechaInicial(), fechas.getFechaFinal() });
        }

        [Fact]
        public void ErroresDeLaJornadaTraenLaDescripcionDeLaImpresora()
        {
            string nl = Environment.NewLine;
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            // The message holds a code, the command name and a description ending with the command
            // in parentheses, joined by Environment.NewLine.
            DalralorException abierto = Assert.Throws<DalralorException>(() => fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z));
            Assert.Equal("12" + nl + "CerrarJornadaFiscal" + nl + "Hay un documento abierto (CerrarJornadaFiscal)", abierto.getMessage());
            DalralorException rango = Assert.Throws<DalralorException>(() => fiscal.ObtenerRangoZetasPorFechas(hoy, hoy));
            // Only the end is checked; no Z exists yet in this test, so the range query fails on
            // FechaInicial.
            Assert.EndsWith(nl + "FechaInicial: No hay cierres en el rango (ObtenerRangoZetasPorFechas)", rango.getMessage());
        }

        [Fact]
        public void AcumuladosSeLeenRegistroPorRegistroHastaElFinal()
        {
            Vender(TiposComprobante.TIQUE_FACTURA_B, 121, 50);
            fiscal.AbrirDocumento(TiposComprobante.TIQUE_FACTURA_B);
            // The cancelled invoice still uses a number, so the invoice record below covers
            // numbers 1 to 2 with one cancelled.
            fiscal.Cancelar();
            // A GENERICO document shows up below in the non-accumulating DNFH record, and the
            // PRESUPUESTO_X sale in the accumulating one.
            fiscal.AbrirDocumento(TiposComprobante.GENERICO);
            fiscal.CerrarDocumento();
            Vender(TiposComprobante.PRESUPUESTO_X, 30, 0);

            RespuestaConsultarAcumuladosMemoriaDeTrabajo dia = fiscal.ConsultarAcumuladosMemoriaDeTrabajo();
            Assert.Equal(TiposDeRegistroInforme.REGISTRO_DETALLADO_DF, dia.getRegistro());
            Assert.Equal(TiposComprobante.TIQUE_FACTURA_B, dia.RegDF.getCodigoComprobante());
            Assert.Equal(new[] { 1, 2, 1 }, new[] { dia.RegDF.getNumeroInicial(), dia.RegDF.getNumeroFinal(), dia.RegDF.getCantidadCancelados() });
            // Only the 21% rate was used, so rate 1 is 21 with 21 of IVA, and exento is 50.
            Assert.Equal(new double[] { 171, 50, 21, 21 }, new[] { dia.RegDF.getTotal(), dia.RegDF.getTotalExento(), dia.RegDF.getAlicuotaIVA_1(), dia.RegDF.getMontoIVA_1() }, new Redondeo());
            List<RespuestaContinuarConsultaAcumulados> resto = Resto();
            Assert.Equal(new[] { TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM, TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH,
                TiposDeRegistroInforme.REGISTRO_GLOBAL, TiposDeRegistroInforme.REGISTRO_FINAL }, resto.ConvertAll(r => r.getRegistro()).ToArray());
            Assert.Equal(TiposComprobante.GENERICO, resto[0].RegDNFH_NoAcum.getCodigoComprobante());
            Assert.Equal(30, resto[1].RegDNFH.getTotal(), 4);
            Assert.Equal(new double[] { 171, 30 }, new[] { resto[2].RegGlobal.getDF_Total(), resto[2].RegGlobal.getDNFH_Total() }, new Redondeo());

            fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z);
            Assert.Equal(171, fiscal.ConsultarAcumuladosCierreZeta(TipoReporteZ.REPORTE_Z_NUMERO, "1").RegDF.getTotal(), 4);
            // Querying a Z by number leaves the same four records to follow as the working-memory
            // query did.
            Assert.Equal(4, Resto().Count);
            // Filtering by one document type narrows the answer to that type, so only the final
            // record follows.
            RespuestaConsultarAcumuladosCierreZeta presupuestos = fiscal.ConsultarAcumuladosCierreZeta(TipoReporteZ.REPORTE_Z_FECHA, hoy.ToString("yyMMdd"), TiposComprobante.PRESUPUESTO_X);
            Assert.Equal(30, presupuestos.RegDNFH.getTotal(), 4);
            Assert.Single(Resto());
            // After the Z, working memory holds no invoices, so the first answer is already the
            // final record.
            Assert.Equal(TiposDeRegistroInforme.REGISTRO_FINAL, fiscal.ConsultarAcumuladosMemoriaDeTrabajo(TiposComprobante.TIQUE_FACTURA_B).getRegistro());
            RespuestaConsultarAcumuladosComprobante factura = fiscal.ConsultarAcumuladosComprobante(TiposComprobante.TIQUE_FACTURA_B, 1);
            Assert.Equal(100, factura.RegDF.getMontoNetoSinIVA_1(), 4);
            Assert.Single(Resto());
        }

        [Fact]
        public void AcumuladosConDecimalesSeLeenBajoUnaCulturaConComa()
        {
            ConComaDecimal(() =>
            {
                // Both amounts have fractions, and 12.1 + 0.5 = 12.6 must come back through each
                // query and the Z report below.
                Vender(TiposComprobante.TIQUE_FACTURA_B, 12.1, 0.5);
                Assert.Equal(12.6, fiscal.ConsultarAcumuladosComprobante(TiposComprobante.TIQUE_FACTURA_B, 1).RegDF.getTotal(), 4);
                Assert.Single(Resto());
                Assert.Equal(12.6, fiscal.ConsultarAcumuladosMemoriaDeTrabajo().RegDF.getTotal(), 4);
                Assert.Equal(12.6, Resto()[0].RegGlobal.getDF_Total(), 4);
                Assert.Equal(12.6, fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z).Z.getDF_Total(), 4);
                Assert.Equal(12.6, fiscal.ConsultarAcumuladosCierreZeta(TipoReporteZ.REPORTE_Z_NUMERO, "1").RegDF.getTotal(), 4);
            });
        }

        [Fact]
        public void DescargasSeLeenBloquePorBloqueHastaElFinal()
        {
            Vender(TiposComprobante.TIQUE_FACTURA_B, 121, 50);
            fiscal.CerrarJornadaFiscal(TipoReporte.REPORTE_Z);
            // Expected download lines: type, zero-padded number, date and total, each ending in
            // "\n".
            string factura = "TiqueFacturaB 00000001 " + hoy.ToString("yyMMdd") + " 171\n", zeta = "Zeta 0001 " + hoy.ToString("yyMMdd") + " 171\n";

            // The audit download lists the Z before the invoice, while the log below lists them in
            // the order they happened.
            Assert.Equal("Auditoria\n" + zeta + factura, Leer(fiscal.ObtenerPrimerBloqueAuditoria("1", "1", TipoReporteZ.REPORTE_Z_NUMERO,
                CompresionDeInformacion.NO_COMPRIME, XMLsPorBajada.XML_UNICO), fiscal.ObtenerSiguienteBloqueAuditoria));
            Assert.Equal("Documento\n" + factura, Leer(fiscal.ObtenerPrimerBloqueDocumento(1, 5, TiposComprobante.TIQUE_FACTURA_B,
                CompresionDeInformacion.NO_COMPRIME, XMLsPorBajada.XML_UNICO), fiscal.ObtenerSiguienteBloqueDocumento));
            Assert.Equal("Log\n" + factura + zeta, Leer(fiscal.ObtenerPrimerBloqueLog(), fiscal.ObtenerSiguienteBloqueLog));
            // The memoria fiscal variant returns only the Z line, while the call without a report
            // type also includes the invoice.
            Assert.Equal("ReporteElectronico\n" + zeta, Leer(fiscal.ObtenerPrimerBloqueReporteElectronico(hoy, hoy,
                TiposReporteAFIP.REPORTE_AFIP_MEMORIA_FISCAL), fiscal.ObtenerSiguienteBloqueReporteElectronico));
            Assert.Equal("ReporteElectronico\n" + zeta + factura, Leer(fiscal.ObtenerPrimerBloqueReporteElectronico(hoy, hoy),
                fiscal.ObtenerSiguienteBloqueReporteElectronico));
            // Downloading the audit and report blocks leaves Z 1 recorded as the last one
            // downloaded.
            Assert.Equal(1, fiscal.ConsultarCapacidadZetas().getUltimaZetaBajada());
        }

        /// <summary>Compares amounts to 4 decimals, as the printer answers them.</summary>
        class Redondeo : IEqualityComparer<double>
        {
            /// <summary>
            /// The difference is rounded to 4 decimals: 0.00004 rounds to 0 and counts as equal,
            /// 0.0001 does not.
            /// </summary>
            public bool Equals(double a, double b) { return Math.Round(a - b, 4) == 0; }
            /// <summary>
            /// A constant hash puts every value in one bucket, so values that Equals matches within
            /// 4 decimals are never kept apart by their hash.
            /// </summary>
            public int GetHashCode(double a) { return 0; }
        }
    }
}
