// Stand-in for the fiscal printer (a device): not a rebuilt printer. The fiscal day, its closings,
// the accumulators kept from them and the downloads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace solrorix.argentina.stubs
{
    /// <summary>A Z closing: its number, when it closed, and the documents of that day.</summary>
    public class Cierre
    {
        public int Numero;
        public DateTime Fecha;
        public List<Comprobante> Documentos;
    }

    public partial class ImpresoraFiscal
    {
        const int CAPACIDAD_ZETAS = 2000;

        readonly List<Cierre> cierres = new List<Cierre>();
        DateTime inicioJornada = DateTime.Now, fechaUltimaBajada;
        int reportesX, zetaBorrable, ultimaZetaBajada;
        // Records of the accumulator query in progress, and blocks of the download in progress.
        Queue<Respuesta> registros = new Queue<Respuesta>();
        Queue<string> bloques = new Queue<string>();
        string descarga;

        void RegistrarJornada()
        {
            comandos["CerrarJornadaFiscal"] = CerrarJornadaFiscal;
            comandos["ReportarZetasPorFecha"] = (p, r) => Cierres(p, false, "FechaInicial", "FechaFinal");
            comandos["ReportarZetasPorNumeroZeta"] = (p, r) => Cierres(p, true, "ZetaInicial", "ZetaFinal");
            comandos["ObtenerRangoZetasPorFechas"] = (p, r) =>
            {
                List<Cierre> l = Cierres(p, false, "FechaInicial", "FechaFinal");
                r.Poner("ZetaInicial", l.First().Numero);
                r.Poner("ZetaFinal", l.Last().Numero);
            };
            comandos["ObtenerRangoFechasPorZetas"] = (p, r) =>
            {
                List<Cierre> l = Cierres(p, true, "ZetaInicial", "ZetaFinal");
                r.Poner("FechaInicial", l.First().Fecha);
                r.Poner("FechaFinal", l.Last().Fecha);
            };
            comandos["ConfigurarZetaBorrable"] = (p, r) =>
            {
                if (p.Entero("NumeroZeta") > cierres.Count) throw new Rechazo("31", "Zeta inexistente", p.Comando, "NumeroZeta", 1);
                zetaBorrable = p.Entero("NumeroZeta");
            };
            comandos["ConsultarZetaBorrable"] = (p, r) => r.Poner("NumeroZeta", zetaBorrable);
            comandos["ConsultarCapacidadZetas"] = ConsultarCapacidadZetas;
            comandos["ConsultarAcumuladosCierreZeta"] = (p, r) =>
            {
                bool porNumero = p.Texto("TipoReporte") == "ReporteZNumero";
                Acumulados(r, Cierres(p, porNumero, "NumeroZetaFecha", "NumeroZetaFecha").SelectMany(c => c.Documentos), p.Texto("CodigoComprobante"));
            };
            comandos["ConsultarAcumuladosMemoriaDeTrabajo"] = (p, r) => Acumulados(r, comprobantes.Where(c => c.Zeta == 0), p.Texto("CodigoComprobante"));
            comandos["ConsultarAcumuladosComprobante"] = (p, r) =>
            {
                Comprobante d = Buscar(p);
                registros = new Queue<Respuesta>(new[] { Registro(new List<Comprobante> { d }) });
                Siguiente(r);
            };
            comandos["ContinuarConsultaAcumulados"] = (p, r) => Siguiente(r);
            foreach (string tipo in new[] { "Auditoria", "Documento", "Log", "ReporteElectronico" })
            {
                comandos["ObtenerPrimerBloque" + tipo] = (p, r) =>
                {
                    bloques = new Queue<string>(new[] { tipo + "\n" }.Concat(Descarga(tipo, p)));
                    descarga = tipo;
                    Bloque(r);
                };
                comandos["ObtenerSiguienteBloque" + tipo] = (p, r) =>
                {
                    if (descarga != tipo) throw new Rechazo("33", "No hay descarga en curso", p.Comando);
                    Bloque(r);
                };
            }
        }

        /// <summary>X answers the day's totals and keeps the day; Z numbers and dates the closing and starts a new day.</summary>
        void CerrarJornadaFiscal(Pedido p, Respuesta r)
        {
            if (documento != null) throw new Rechazo("12", "Hay un documento abierto", p.Comando);
            List<Comprobante> delDia = comprobantes.Where(c => c.Zeta == 0).ToList();
            DateTime ahora = Ahora;
            r.Poner("Reporte", p.Texto("Reporte"));
            if (p.Texto("Reporte") == "ReporteZ")
            {
                Cierre z = new Cierre { Numero = cierres.Count + 1, Fecha = ahora, Documentos = delDia };
                cierres.Add(z);
                delDia.ForEach(c => c.Zeta = z.Numero);
                inicioJornada = ahora;
                r.Poner("Numero", z.Numero);
                r.Poner("Fecha", z.Fecha);
            }
            else
            {
                r.Poner("Numero", ++reportesX);
                r.Poner("FechaInicio", inicioJornada);
                r.Poner("HoraInicio", inicioJornada.TimeOfDay);
                r.Poner("FechaCierre", ahora);
                r.Poner("HoraCierre", ahora.TimeOfDay);
            }
            Sumas(r, "DF_", delDia.Where(c => c.Fiscal && !c.NotaCredito));
            Sumas(r, "NC_", delDia.Where(c => c.NotaCredito));
            Sumas(r, "DNFH_", delDia.Where(c => !c.Fiscal));
        }

        /// <summary>Totals of the documents given, under the prefix; the cancelled ones are only counted.</summary>
        static void Sumas(Respuesta r, string prefijo, IEnumerable<Comprobante> documentos)
        {
            List<Comprobante> v = documentos.Where(c => !c.Cancelado).ToList();
            r.Poner(prefijo + "Total", v.Sum(c => c.Total));
            r.Poner(prefijo + "TotalGravado", v.Sum(c => c.TotalCondicion("Gravado") - c.Iva));
            r.Poner(prefijo + "TotalNoGravado", v.Sum(c => c.TotalCondicion("NoGravado")));
            r.Poner(prefijo + "TotalExento", v.Sum(c => c.TotalCondicion("Exento")));
            r.Poner(prefijo + "TotalIVA", v.Sum(c => c.Iva));
            r.Poner(prefijo + "TotalTributos", v.Sum(c => c.Tributos));
            r.Poner(prefijo + "CantidadEmitidos", v.Count);
            r.Poner(prefijo + "CantidadCancelados", documentos.Count() - v.Count);
        }

        /// <summary>The closings whose number (or date, yyMMdd) lies between two fields; none is refused.</summary>
        List<Cierre> Cierres(Pedido p, bool porNumero, string desde, string hasta)
        {
            List<Cierre> l = cierres.Where(c => porNumero ? c.Numero >= p.Entero(desde) && c.Numero <= p.Entero(hasta)
                : c.Fecha.Date >= Fecha(p.Texto(desde)) && c.Fecha.Date <= Fecha(p.Texto(hasta))).ToList();
            if (l.Count == 0) throw new Rechazo("30", "No hay cierres en el rango", p.Comando, desde, 1);
            return l;
        }

        static DateTime Fecha(string texto)
        {
            DateTime fecha;
            return DateTime.TryParseExact(texto, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha) ? fecha : DateTime.MaxValue;
        }

        void ConsultarCapacidadZetas(Pedido p, Respuesta r)
        {
            r.Poner("CantidadDeZetasRemanentes", CAPACIDAD_ZETAS - cierres.Count);
            r.Poner("UltimaZeta", cierres.Count);
            r.Poner("UltimaZetaBajada", ultimaZetaBajada);
            r.Poner("UltimaZetaBorrable", zetaBorrable);
            r.Poner("FechaUltimaBajada", ultimaZetaBajada == 0 ? (object)"" : fechaUltimaBajada);
            r.Poner("FechaUltimaZetaBajada", ultimaZetaBajada == 0 ? (object)"" : cierres[ultimaZetaBajada - 1].Fecha);
            r.Poner("FechaJornadaActual", inicioJornada);
            r.Poner("PrimeraZetaEnMemoriaAuditoria", Math.Min(1, cierres.Count));
            r.Poner("UltimaZetaEnMemoriaAuditoria", cierres.Count);
            r.Poner("AlmacenamientoSecundario", "AlmacenamientoSecundarioAusente");
            r.Ceros("DigestosGrabados", "DigestosDisponibles", "UmbralMemoriaFiscalLlena", "UmbralMemoriaFiscalCasiLlena",
                "AlmacenamientoTotalMemoriaAuditoria", "AlmacenamientoLibreMemoriaAuditoria", "UmbralMemoriaAuditoriaLlena",
                "UmbralMemoriaAuditoriaCasiLlena", "BajasAnteriores", "BytesMemoriaDinamicaUsada", "BytesMemoriaDinamicaLibre",
                "BytesAlmacenamientoPrincipal", "BytesAlmacenamientoPrincipalLibre", "BytesAlmacenamientoSecundario",
                "BytesAlmacenamientoSecundarioLibre");
        }

        /// <summary>One detailed record per document type (all types for NoDocumento, then the global record).</summary>
        void Acumulados(Respuesta r, IEnumerable<Comprobante> documentos, string tipo)
        {
            List<Comprobante> l = documentos.Where(c => tipo == "NoDocumento" || c.Tipo == tipo).ToList();
            registros = new Queue<Respuesta>(l.GroupBy(c => c.Tipo).Select(g => Registro(g.ToList())));
            if (tipo == "NoDocumento")
            {
                Respuesta global = new Respuesta();
                global.Poner("Registro", "RegistroGlobal");
                Sumas(global, "DF_", l.Where(c => c.Fiscal && !c.NotaCredito));
                Sumas(global, "DNFH_", l.Where(c => !c.Fiscal));
                registros.Enqueue(global);
            }
            Siguiente(r);
        }

        /// <summary>The record of documents of one type: fiscal ones with totals and IVA by rate; non-fiscal with a total, or none if they carry no amounts.</summary>
        static Respuesta Registro(List<Comprobante> documentos)
        {
            Respuesta r = new Respuesta();
            r.Poner("Registro", documentos[0].Fiscal ? "RegistroDetalladoDF"
                : documentos.All(c => c.Total == 0) ? "RegistroDetalladoDNFHNoAcum" : "RegistroDetalladoDNFH");
            r.Poner("CodigoComprobante", documentos[0].Tipo);
            r.Poner("NumeroInicial", documentos.Min(c => c.Numero));
            r.Poner("NumeroFinal", documentos.Max(c => c.Numero));
            Sumas(r, "", documentos);
            var tasas = documentos.Where(c => !c.Cancelado).SelectMany(c => c.Items)
                .Where(i => !i.Anulada && i.Condicion == "Gravado").GroupBy(i => i.Alicuota).ToList();
            for (int n = 1; n <= 10; n++)
            {
                r.Poner("AlicuotaIVA_" + n, n <= tasas.Count ? tasas[n - 1].Key : 0.0);
                r.Poner("MontoIVA_" + n, n <= tasas.Count ? tasas[n - 1].Sum(i => i.Iva) : 0.0);
                r.Poner("MontoNetoSinIVA_" + n, n <= tasas.Count ? tasas[n - 1].Sum(i => i.Base) : 0.0);
            }
            for (int n = 1; n <= 11; n++)
            {
                r.Poner("CodigoTributo" + n, "SinImpuestos");
                r.Poner("ImporteTributo" + n, 0.0);
            }
            return r;
        }

        /// <summary>The next record of the query in progress; after the last one, RegistroFinal.</summary>
        void Siguiente(Respuesta r)
        {
            if (registros.Count == 0) r.Poner("Registro", "RegistroFinal");
            else r.Tags.AddRange(registros.Dequeue().Tags);
        }

        /// <summary>The lines of a download, after its header line; a range with nothing in it is refused.</summary>
        IEnumerable<string> Descarga(string tipo, Pedido p)
        {
            if (tipo == "Log") return comprobantes.Select(Linea).Concat(cierres.Select(Linea));
            if (tipo == "ReporteElectronico")
                return Cierres(p, false, "FechaInicial", "FechaFinal").SelectMany(c => new[] { Linea(c) }
                    .Concat(p.Texto("TipoReporte") == "ReporteAFIPCompleto" ? c.Documentos.Select(Linea) : new string[0]));
            if (tipo == "Auditoria")
            {
                List<Cierre> l = Cierres(p, p.Texto("TipoReporte") == "ReporteZNumero", "ZetaFechaInicial", "ZetaFechaFinal");
                ultimaZetaBajada = Math.Max(ultimaZetaBajada, l.Last().Numero);
                fechaUltimaBajada = Ahora;
                return l.SelectMany(c => new[] { Linea(c) }.Concat(c.Documentos.Select(Linea)));
            }
            List<string> d = comprobantes.Where(c => c.Tipo == p.Texto("CodigoComprobante")
                && c.Numero >= p.Entero("NumeroInicial") && c.Numero <= p.Entero("NumeroFinal")).Select(Linea).ToList();
            if (d.Count == 0) throw new Rechazo("22", "Comprobante inexistente", p.Comando, "NumeroInicial", 1);
            return d;
        }

        static string Linea(Comprobante c)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1:D8} {2:yyMMdd} {3}{4}\n", c.Tipo, c.Numero, c.Fecha, c.Total, c.Cancelado ? " Cancelado" : "");
        }

        static string Linea(Cierre c)
        {
            return string.Format(CultureInfo.InvariantCulture, "Zeta {0:D4} {1:yyMMdd} {2}\n", c.Numero, c.Fecha, c.Documentos.Where(d => d.Fiscal && !d.NotaCredito && !d.Cancelado).Sum(d => d.Total));
        }

        /// <summary>Hands out the next block; the last one is marked final and ends the download.</summary>
        void Bloque(Respuesta r)
        {
            r.Poner("Registro", bloques.Count == 1 ? "BloqueFinal" : "BloqueInformacion");
            r.Poner("Informacion", bloques.Dequeue());
            if (bloques.Count == 0) descarga = null;
        }
    }
}
