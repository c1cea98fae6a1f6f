// Stand-in for the fiscal printer (a device): not a rebuilt printer. Documents, their lines and
// payments, the customer data loaded for them, and the status query.
using System;
using System.Collections.Generic;
using System.Linq;

namespace solrorix.argentina.stubs
{
    /// <summary>One line of a document: its amounts already carry the sign of the operation.</summary>
    public class Linea
    {
        public int Indice;
        public string Condicion = "Gravado";
        public double Cantidad, Alicuota, Base, Iva, Total;
        public bool Anulada;
    }

    /// <summary>A document, open or kept after it was closed or cancelled.</summary>
    public class Comprobante
    {
        public string Tipo;
        public int Numero, Lineas, Zeta;
        public double Pagado, Tributos;
        public bool Cancelado;
        public DateTime Fecha;
        public List<Linea> Items = new List<Linea>();

        IEnumerable<Linea> Vigentes { get { return Items.Where(l => !l.Anulada); } }
        public double Base { get { return Vigentes.Sum(l => l.Base); } }
        public double Iva { get { return Vigentes.Sum(l => l.Iva); } }
        public double Total { get { return Vigentes.Sum(l => l.Total) + Tributos; } }
        public double TotalCondicion(string condicion) { return Vigentes.Where(l => l.Condicion == condicion).Sum(l => l.Total); }
        public bool Fiscal { get { return Tipo.StartsWith("Factura") || Tipo.StartsWith("Nota") || Tipo.StartsWith("Tique") || (Tipo.StartsWith("Recibo") && Tipo != "ReciboX"); } }
        public bool NotaCredito { get { return Tipo.Contains("NotaDeCredito") || Tipo.Contains("NotaCredito"); } }
    }

    public partial class ImpresoraFiscal
    {
        Comprobante documento;
        // Every document closed or cancelled; those of the open day have Zeta 0.
        readonly List<Comprobante> comprobantes = new List<Comprobante>();
        readonly Dictionary<string, int> ultimoNumero = new Dictionary<string, int>();
        readonly HashSet<string> auxiliares = new HashSet<string>();
        // Associated documents loaded for the next document, by NumeroLinea.
        readonly Dictionary<int, Pedido> asociados = new Dictionary<int, Pedido>();
        int copias;

        void RegistrarDocumentos()
        {
            comandos["ConsultarEstado"] = ConsultarEstado;
            comandos["AbrirDocumento"] = AbrirDocumento;
            comandos["ImprimirItem"] = (p, r) => Item(p, r, p.Decimal("Cantidad"), p.Decimal("PrecioUnitario"), p.Texto("OperacionMonto") == "ModoRestaMonto");
            comandos["ImprimirDescuentoItem"] = (p, r) =>
            {
                Linea ultima = Abierto().Items.LastOrDefault(l => !l.Anulada);
                if (ultima == null) throw new Rechazo("20", "No hay item para descontar", p.Comando);
                p.Campos["AlicuotaIVA"] = Convert.ToString(ultima.Alicuota, System.Globalization.CultureInfo.InvariantCulture);
                p.Campos["CondicionIVA"] = ultima.Condicion;
                Item(p, r, 1, p.Decimal("Monto"), true);
            };
            comandos["ImprimirAjuste"] = (p, r) =>
            {
                p.Campos["CondicionIVA"] = "NoGravado";
                Item(p, r, 1, p.Decimal("Monto"), p.Texto("Operacion") != "AjustePos");
                r.Poner("CantidadIVAs", documento.Items.Where(l => l.Condicion == "Gravado" && !l.Anulada).Select(l => l.Alicuota).Distinct().Count());
            };
            comandos["ImprimirAnticipoBonificacionEnvases"] = (p, r) =>
                Item(p, r, 1, p.Decimal("Monto"), p.Texto("Operacion") != "RecargoIVA" && p.Texto("Operacion") != "CobroAnticipo");
            comandos["ImprimirOtrosTributos"] = (p, r) => Abierto().Tributos += p.Decimal("Importe");
            comandos["ImprimirTextoFiscal"] = (p, r) => Abierto().Lineas++;
            comandos["ImprimirConceptoRecibo"] = (p, r) => Abierto().Lineas++;
            comandos["ConsultarSubtotal"] = ConsultarSubtotal;
            comandos["ImprimirPago"] = (p, r) =>
            {
                Comprobante d = Abierto();
                d.Pagado += p.Texto("Operacion") == "Anular" ? -p.Decimal("Monto") : p.Decimal("Monto");
                r.Poner("Saldo", d.Total - d.Pagado);
            };
            comandos["CerrarDocumento"] = (p, r) =>
            {
                Comprobante d = Abierto();
                Guardar(d);
                auxiliares.Remove("UltimoComprobanteFueCancelado");
                r.Poner("NumeroComprobante", d.Numero);
                r.Poner("CantidadDePaginas", 1);
                r.Poner("IndiceAuditoria", ++d.Lineas);
            };
            comandos["Cancelar"] = (p, r) =>
            {
                Comprobante d = Abierto();
                d.Cancelado = true;
                Guardar(d);
                auxiliares.Add("UltimoComprobanteFueCancelado");
            };
            comandos["AnularItem"] = (p, r) =>
            {
                Comprobante d = Abierto();
                Linea linea = d.Items.FirstOrDefault(l => l.Indice == p.Entero("IndiceAuditoria") && !l.Anulada);
                if (linea == null) throw new Rechazo("21", "Item inexistente", p.Comando, "IndiceAuditoria", 1);
                linea.Anulada = true;
                r.Poner("IndiceAuditoria", ++d.Lineas);
            };
            comandos["ConsultarInformacionAritmetica"] = ConsultarInformacionAritmetica;
            comandos["CargarDatosCliente"] = (p, r) => auxiliares.Add("DatosClienteAlmacenados");
            comandos["CargarCodigoBarras"] = (p, r) => auxiliares.Add("CodigoBarrasAlmacenado");
            comandos["CargarDocumentoAsociado"] = (p, r) => asociados[p.Entero("NumeroLinea")] = p;
            comandos["ConsultarDocumentoAsociado"] = (p, r) =>
            {
                Pedido a;
                if (!asociados.TryGetValue(p.Entero("NumeroLinea"), out a)) throw new Rechazo("24", "Linea sin documento asociado", null, "NumeroLinea", 1);
                foreach (string campo in new[] { "CodigoComprobante", "NumeroPos", "NumeroComprobante" }) r.Poner(campo, a.Texto(campo));
            };
            // These bodies are empty: the beneficiary and carrier data is dropped and nothing is
            // printed, whereas a real printer acts on these commands.
            comandos["CargarBeneficiario"] = (p, r) => { };
            comandos["CargarTransportista"] = (p, r) => { };
            comandos["ImprimirTextoGenerico"] = (p, r) => { if (documento != null) documento.Lineas++; };
            comandos["ImprimirTextoPruebaPerifericos"] = (p, r) => { };
            comandos["CopiarComprobante"] = (p, r) =>
            {
                Comprobante d = Buscar(p);
                r.Poner("Zeta", d.Zeta);
                r.Poner("Indice", d.Lineas);
            };
            comandos["PedirReimpresion"] = (p, r) =>
            {
                if (comprobantes.Count == 0) throw new Rechazo("23", "No hay comprobante para reimprimir", p.Comando);
                r.Poner("NumeroDeCopia", ++copias);
            };
            // The command only checks that the document exists, and no mail is sent, unlike a real
            // printer.
            comandos["EnviarDocumentoCorreo"] = (p, r) => Buscar(p);
        }

        /// <summary>The open document; an item, payment or close with none open is refused.</summary>
        Comprobante Abierto()
        {
            if (documento == null) throw new Rechazo("10", "No hay documento abierto", "Documento");
            return documento;
        }

        Comprobante Buscar(Pedido p)
        {
            Comprobante d = comprobantes.LastOrDefault(c => c.Tipo == p.Texto("CodigoComprobante") && c.Numero == p.Entero("NumeroComprobante"));
            if (d == null) throw new Rechazo("22", "Comprobante inexistente", p.Comando, "NumeroComprobante", 2);
            return d;
        }

        void Guardar(Comprobante d)
        {
            comprobantes.Add(d);
            documento = null;
            auxiliares.Remove("DatosClienteAlmacenados");
            auxiliares.Remove("CodigoBarrasAlmacenado");
            asociados.Clear();
        }

        void AbrirDocumento(Pedido p, Respuesta r)
        {
            if (documento != null) throw new Rechazo("11", "Ya hay un documento abierto", "Documento");
            string tipo = p.Texto("CodigoComprobante");
            int numero;
            ultimoNumero.TryGetValue(tipo, out numero);
            ultimoNumero[tipo] = ++numero;
            documento = new Comprobante { Tipo = tipo, Numero = numero, Lineas = 1, Fecha = Ahora };
            r.Poner("NumeroComprobante", numero);
            r.Poner("IndiceAuditoria", documento.Lineas);
        }

        /// <summary>Adds a line of Cantidad x Precio, with the IVA from AlicuotaIVA when gravado.</summary>
        void Item(Pedido p, Respuesta r, double cantidad, double precio, bool resta)
        {
            Comprobante d = Abierto();
            Linea l = new Linea { Cantidad = cantidad, Condicion = p.Campos.ContainsKey("CondicionIVA") ? p.Texto("CondicionIVA") : "Gravado" };
            l.Alicuota = l.Condicion == "Gravado" ? p.Decimal("AlicuotaIVA") : 0;
            double monto = (resta ? -1 : 1) * cantidad * precio;
            if (p.Texto("ModoBaseTotal") == "ModoPrecioBase")
            {
                l.Base = monto; l.Iva = monto * l.Alicuota / 100; l.Total = l.Base + l.Iva;
            }
            else
            {
                l.Total = monto; l.Base = monto / (1 + l.Alicuota / 100); l.Iva = l.Total - l.Base;
            }
            l.Indice = ++d.Lineas;
            d.Items.Add(l);
            r.Poner("IndiceAuditoria", l.Indice);
        }

        void ConsultarSubtotal(Pedido p, Respuesta r)
        {
            Comprobante d = Abierto();
            r.Poner("CantidadItems", (double)d.Items.Count(l => !l.Anulada));
            r.Poner("Subtotal", d.Total);
            r.Poner("MontoIVA", d.Iva);
            r.Poner("MontoPagado", d.Pagado);
            r.Poner("MontoOtrosTributos", d.Tributos);
            // Internal taxes and rounding always read 0 here, because Item ignores the
            // internal-tax fields of the request, whereas a real printer computes them.
            r.Poner("MontoImpInternos", 0.0);
            r.Poner("MontoBase", d.Base);
            r.Poner("AjusteRedondeo", 0.0);
        }

        void ConsultarInformacionAritmetica(Pedido p, Respuesta r)
        {
            Linea l = Abierto().Items.FirstOrDefault(i => i.Indice == p.Entero("IndiceAuditoria"));
            if (l == null) throw new Rechazo("21", "Item inexistente", p.Comando, "IndiceAuditoria", 1);
            r.Poner("Cantidad", l.Cantidad);
            r.Poner("PrecioUnitarioBase", l.Base / l.Cantidad);
            r.Poner("PrecioUnitarioTotal", l.Total / l.Cantidad);
            r.Poner("CondicionIVA", l.Condicion);
            r.Poner("TasaIVA", l.Alicuota);
            r.Poner("MontoIVA", l.Iva);
            r.Poner("MontoImpuestosInternos", 0.0);
            r.Poner("ImpuestosInternosFijos", "No");
            r.Poner("MontoBase", l.Base);
            r.Poner("MontoTotal", l.Total);
            r.Poner("MontoIVAImpreso", Math.Round(l.Iva, 2));
            r.Poner("MontoImpuestosInternosImpreso", 0.0);
            r.Poner("MontoBaseImpreso", Math.Round(l.Base, 2));
            r.Poner("MontoTotalImpreso", Math.Round(l.Total, 2));
        }

        void ConsultarEstado(Pedido p, Respuesta r)
        {
            string tipo = p.Texto("CodigoComprobante");
            List<Comprobante> delDia = comprobantes.Where(c => c.Zeta == 0 && (tipo == "NoDocumento" || c.Tipo == tipo)).ToList();
            foreach (string bit in auxiliares) r.Bit("EstadoAuxiliar", bit);
            r.Poner("EstadoInterno", documento == null ? "EnJornadaFiscal" : documento.Pagado != 0 ? "Pagando" : "VendiendoItems");
            r.Poner("ComprobanteEnCurso", documento == null ? "NoDocumento" : documento.Tipo);
            r.Poner("CodigoComprobante", tipo);
            int numero = 0;
            if (tipo == "NoDocumento") numero = comprobantes.Count == 0 ? 0 : comprobantes.Last().Numero;
            else ultimoNumero.TryGetValue(tipo, out numero);
            r.Poner("NumeroUltimoComprobante", numero);
            r.Poner("CantidadEmitidos", delDia.Count(c => !c.Cancelado));
            r.Poner("CantidadCancelados", delDia.Count(c => c.Cancelado));
        }

        /// <summary>The fiscal status bits every reply carries.</summary>
        void EstadoFiscal(Respuesta r)
        {
            r.Bit("Estado/Fiscal", "MemoriaFiscalInicializada");
            if (documento == null) return;
            r.Bit("Estado/Fiscal", "DocumentoAbierto");
            if (documento.Fiscal) r.Bit("Estado/Fiscal", "DocumentoFiscalAbierto");
        }
    }
}
