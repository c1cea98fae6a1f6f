/*
 * Holds the printer's answer types and the command runner. Each Respuesta class and each jornada
 * class is a plain holder: private fields with get/set pairs that store values without checks.
 * sendCommand runs the command already staged in CommandData, raises the in-process and processed
 * events around the send, polls while the printer reports busy and publishes printer status on
 * each pass, and then copies the fiscal and printer flags into UltimoEstadoFiscal and
 * UltimoEstadoImpresora. abortar shares the aborted flag with sendCommand's checks and busy loop.
 * The private from/to converters map enum members to their wire strings and back, with fixed
 * fallbacks on unknown input.
 */
using System;
using solrorix.argentina.Dalralor_Funcs;
using solrorix.argentina.Estados_Fiscales_RG3561;

namespace solrorix.argentina {
    public partial class DalralorImpresoraFiscalRG3561 {
        /// <summary>
        /// Status answer holder. Every setter stores its value as given, and each int field reads 0
        /// until something sets it, so a zero count cannot be told apart from an unset one.
        /// </summary>
        public class RespuestaConsultarEstado {
            private EstadosFiscales EstadoInterno;
            public EstadosFiscales getEstadoInterno() {
                return EstadoInterno;
            }
            public void setEstadoInterno(EstadosFiscales EstadoInterno) {
                this.EstadoInterno=EstadoInterno;
            }
            /// <summary>
            /// ComprobanteEnCurso and CodigoComprobante share the TiposComprobante type but are
            /// separate fields, and setting one leaves the other unchanged.
            /// </summary>
            private TiposComprobante ComprobanteEnCurso;
            public TiposComprobante getComprobanteEnCurso() {
                return ComprobanteEnCurso;
            }
            public void setComprobanteEnCurso(TiposComprobante ComprobanteEnCurso) {
                this.ComprobanteEnCurso=ComprobanteEnCurso;
            }
            private TiposComprobante CodigoComprobante;
            public TiposComprobante getCodigoComprobante() {
                return CodigoComprobante;
            }
            public void setCodigoComprobante(TiposComprobante CodigoComprobante) {
                this.CodigoComprobante=CodigoComprobante;
            }
            /// <summary>
            /// Plain int with no range check. Negative or out-of-range numbers are stored exactly
            /// as passed.
            /// </summary>
            private int NumeroUltimoComprobante;
            public int getNumeroUltimoComprobante() {
                return NumeroUltimoComprobante;
            }
            public void setNumeroUltimoComprobante(int NumeroUltimoComprobante) {
                this.NumeroUltimoComprobante=NumeroUltimoComprobante;
            }
            private int CantidadEmitidos;
            public int getCantidadEmitidos() {
                return CantidadEmitidos;
            }
            public void setCantidadEmitidos(int CantidadEmitidos) {
                this.CantidadEmitidos=CantidadEmitidos;
            }
            private int CantidadCancelados;
            public int getCantidadCancelados() {
                return CantidadCancelados;
            }
            public void setCantidadCancelados(int CantidadCancelados) {
                this.CantidadCancelados=CantidadCancelados;
            }
            /// <summary>
            /// Created with the object, so it can be read or filled without a null check. Because
            /// it is a public field and not a get/set pair, callers can also replace or null it
            /// directly.
            /// </summary>
            public EstadoAuxiliar EstadoAuxiliar=new EstadoAuxiliar();
        }
        /// <summary>
        /// Answer for opening a document. It has the receipt number and an audit index, and both
        /// stay 0 until set.
        /// </summary>
        public class RespuestaAbrirDocumento {
            private int NumeroComprobante;
            public int getNumeroComprobante() {
                return NumeroComprobante;
            }
            public void setNumeroComprobante(int NumeroComprobante) {
                this.NumeroComprobante=NumeroComprobante;
            }
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
        }
        /// <summary>
        /// Holds only an audit index. Each of the next several item-level answers is a separate
        /// type with this same single field, so they cannot be passed in place of one another even
        /// though their shapes match.
        /// </summary>
        public class RespuestaImprimirItem {
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
        }
        /// <summary>
        /// Same single-field shape as RespuestaImprimirItem, kept as its own type.
        /// </summary>
        public class RespuestaImprimirDescuentoItem {
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
        }
        /// <summary>
        /// Same single-field shape as the other item-level answers, kept as its own type.
        /// </summary>
        public class RespuestaImprimirAnticipoBonificacionEnvases {
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
        }
        /// <summary>
        /// Like the other item-level answers but with an extra count. CantidadIVAs is a plain int
        /// that stays 0 until set.
        /// </summary>
        public class RespuestaImprimirAjuste {
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
            private int CantidadIVAs;
            public int getCantidadIVAs() {
                return CantidadIVAs;
            }
            public void setCantidadIVAs(int CantidadIVAs) {
                this.CantidadIVAs=CantidadIVAs;
            }
        }
        /// <summary>
        /// Every field here is a double, CantidadItems included, so fractional quantities such as
        /// 1.5 are held without truncation. All amounts start at 0.0.
        /// </summary>
        public class RespuestaConsultarSubtotal {
            private double CantidadItems;
            public double getCantidadItems() {
                return CantidadItems;
            }
            public void setCantidadItems(double CantidadItems) {
                this.CantidadItems=CantidadItems;
            }
            private double Subtotal;
            public double getSubtotal() {
                return Subtotal;
            }
            public void setSubtotal(double Subtotal) {
                this.Subtotal=Subtotal;
            }
            private double MontoIVA;
            public double getMontoIVA() {
                return MontoIVA;
            }
            public void setMontoIVA(double MontoIVA) {
                this.MontoIVA=MontoIVA;
            }
            private double MontoPagado;
            public double getMontoPagado() {
                return MontoPagado;
            }
            public void setMontoPagado(double MontoPagado) {
                this.MontoPagado=MontoPagado;
            }
            private double MontoOtrosTributos;
            public double getMontoOtrosTributos() {
                return MontoOtrosTributos;
            }
            public void setMontoOtrosTributos(double MontoOtrosTributos) {
                this.MontoOtrosTributos=MontoOtrosTributos;
            }
            private double MontoImpInternos;
            public double getMontoImpInternos() {
                return MontoImpInternos;
            }
            public void setMontoImpInternos(double MontoImpInternos) {
                this.MontoImpInternos=MontoImpInternos;
            }
            private double MontoBase;
            public double getMontoBase() {
                return MontoBase;
            }
            public void setMontoBase(double MontoBase) {
                this.MontoBase=MontoBase;
            }
            /// <summary>
            /// Stored as given. Nothing in this class adds it to Subtotal or checks it against the
            /// other amounts, so any relation between the fields is up to whoever fills them.
            /// </summary>
            private double AjusteRedondeo;
            public double getAjusteRedondeo() {
                return AjusteRedondeo;
            }
            public void setAjusteRedondeo(double AjusteRedondeo) {
                this.AjusteRedondeo=AjusteRedondeo;
            }
        }
        /// <summary>
        /// Single remaining-balance value, 0.0 until set. No sign rule is enforced, so a negative
        /// value is stored as is.
        /// </summary>
        public class RespuestaImprimirPago {
            private double Saldo;
            public double getSaldo() {
                return Saldo;
            }
            public void setSaldo(double Saldo) {
                this.Saldo=Saldo;
            }
        }
        /// <summary>
        /// Closing answer. Number, page count and audit index are independent ints with no checks
        /// between them.
        /// </summary>
        public class RespuestaCerrarDocumento {
            private int NumeroComprobante;
            public int getNumeroComprobante() {
                return NumeroComprobante;
            }
            public void setNumeroComprobante(int NumeroComprobante) {
                this.NumeroComprobante=NumeroComprobante;
            }
            private int CantidadDePaginas;
            public int getCantidadDePaginas() {
                return CantidadDePaginas;
            }
            public void setCantidadDePaginas(int CantidadDePaginas) {
                this.CantidadDePaginas=CantidadDePaginas;
            }
            private int IndiceAuditoria;
            public int getIndiceAuditoria() {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria) {
                this.IndiceAuditoria=IndiceAuditoria;
            }
        }
        /// <summary>
        /// X-report holder. Date and time of day are kept in separate DateTime and TimeSpan fields,
        /// so a full moment is FechaInicio.Date plus HoraInicio. Unset dates read as
        /// DateTime.MinValue and unset times as TimeSpan.Zero.
        /// </summary>
        public class CerrarJornadaFiscalX {
            private int Numero;
            public int getNumero() {
                return Numero;
            }
            public void setNumero(int Numero) {
                this.Numero=Numero;
            }
            /// <summary>
            /// Paired with HoraInicio. Any time-of-day part this DateTime carries is not cleared by
            /// the setter, so adding HoraInicio to a value that is not midnight counts the time
            /// twice.
            /// </summary>
            private DateTime FechaInicio;
            public DateTime getFechaInicio() {
                return FechaInicio;
            }
            public void setFechaInicio(DateTime FechaInicio) {
                this.FechaInicio=FechaInicio;
            }
            private TimeSpan HoraInicio;
            public TimeSpan getHoraInicio() {
                return HoraInicio;
            }
            public void setHoraInicio(TimeSpan HoraInicio) {
                this.HoraInicio=HoraInicio;
            }
            private DateTime FechaCierre;
            public DateTime getFechaCierre() {
                return FechaCierre;
            }
            public void setFechaCierre(DateTime FechaCierre) {
                this.FechaCierre=FechaCierre;
            }
            private TimeSpan HoraCierre;
            public TimeSpan getHoraCierre() {
                return HoraCierre;
            }
            public void setHoraCierre(TimeSpan HoraCierre) {
                this.HoraCierre=HoraCierre;
            }
            /// <summary>
            /// The DF_, NC_ and DNFH_ prefixes group the totals by kind of document. DNFH_ has only
            /// a count in this class and no money totals.
            /// </summary>
            private double DF_Total;
            public double getDF_Total() {
                return DF_Total;
            }
            public void setDF_Total(double DF_Total) {
                this.DF_Total=DF_Total;
            }
            private double DF_TotalIVA;
            public double getDF_TotalIVA() {
                return DF_TotalIVA;
            }
            public void setDF_TotalIVA(double DF_TotalIVA) {
                this.DF_TotalIVA=DF_TotalIVA;
            }
            private double DF_TotalTributos;
            public double getDF_TotalTributos() {
                return DF_TotalTributos;
            }
            public void setDF_TotalTributos(double DF_TotalTributos) {
                this.DF_TotalTributos=DF_TotalTributos;
            }
            private int DF_CantidadEmitidos;
            public int getDF_CantidadEmitidos() {
                return DF_CantidadEmitidos;
            }
            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos) {
                this.DF_CantidadEmitidos=DF_CantidadEmitidos;
            }
            private double NC_Total;
            public double getNC_Total() {
                return NC_Total;
            }
            public void setNC_Total(double NC_Total) {
                this.NC_Total=NC_Total;
            }
            private double NC_TotalIVA;
            public double getNC_TotalIVA() {
                return NC_TotalIVA;
            }
            public void setNC_TotalIVA(double NC_TotalIVA) {
                this.NC_TotalIVA=NC_TotalIVA;
            }
            private double NC_TotalTributos;
            public double getNC_TotalTributos() {
                return NC_TotalTributos;
            }
            public void setNC_TotalTributos(double NC_TotalTributos) {
                this.NC_TotalTributos=NC_TotalTributos;
            }
            private int NC_CantidadEmitidos;
            public int getNC_CantidadEmitidos() {
                return NC_CantidadEmitidos;
            }
            public void setNC_CantidadEmitidos(int NC_CantidadEmitidos) {
                this.NC_CantidadEmitidos=NC_CantidadEmitidos;
            }
            private int DNFH_CantidadEmitidos;
            public int getDNFH_CantidadEmitidos() {
                return DNFH_CantidadEmitidos;
            }
            public void setDNFH_CantidadEmitidos(int DNFH_CantidadEmitidos) {
                this.DNFH_CantidadEmitidos=DNFH_CantidadEmitidos;
            }
        }
        /// <summary>
        /// Z-report holder. Unlike X it has a single Fecha with no separate time, splits each group
        /// into gravado, no gravado and exento totals, and adds cancelled counts.
        /// </summary>
        public class CerrarJornadaFiscalZ {
            private int Numero;
            public int getNumero() {
                return Numero;
            }
            public void setNumero(int Numero) {
                this.Numero=Numero;
            }
            private DateTime Fecha;
            public DateTime getFecha() {
                return Fecha;
            }
            public void setFecha(DateTime Fecha) {
                this.Fecha=Fecha;
            }
            private double DF_Total;
            public double getDF_Total() {
                return DF_Total;
            }
            public void setDF_Total(double DF_Total) {
                this.DF_Total=DF_Total;
            }
            private double DF_TotalGravado;
            public double getDF_TotalGravado() {
                return DF_TotalGravado;
            }
            public void setDF_TotalGravado(double DF_TotalGravado) {
                this.DF_TotalGravado=DF_TotalGravado;
            }
            private double DF_TotalNoGravado;
            public double getDF_TotalNoGravado() {
                return DF_TotalNoGravado;
            }
            public void setDF_TotalNoGravado(double DF_TotalNoGravado) {
                this.DF_TotalNoGravado=DF_TotalNoGravado;
            }
            private double DF_TotalExento;
            public double getDF_TotalExento() {
                return DF_TotalExento;
            }
            public void setDF_TotalExento(double DF_TotalExento) {
                this.DF_TotalExento=DF_TotalExento;
            }
            private double DF_TotalIVA;
            public double getDF_TotalIVA() {
                return DF_TotalIVA;
            }
            public void setDF_TotalIVA(double DF_TotalIVA) {
                this.DF_TotalIVA=DF_TotalIVA;
            }
            private double DF_TotalTributos;
            public double getDF_TotalTributos() {
                return DF_TotalTributos;
            }
            public void setDF_TotalTributos(double DF_TotalTributos) {
                this.DF_TotalTributos=DF_TotalTributos;
            }
            private int DF_CantidadEmitidos;
            public int getDF_CantidadEmitidos() {
                return DF_CantidadEmitidos;
            }
            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos) {
                this.DF_CantidadEmitidos=DF_CantidadEmitidos;
            }
            /// <summary>
            /// Cancelled count kept apart from DF_CantidadEmitidos. Nothing here makes one part of
            /// the other, so their sum or difference means whatever the filler puts in.
            /// </summary>
            private int DF_CantidadCancelados;
            public int getDF_CantidadCancelados() {
                return DF_CantidadCancelados;
            }
            public void setDF_CantidadCancelados(int DF_CantidadCancelados) {
                this.DF_CantidadCancelados=DF_CantidadCancelados;
            }
            private double NC_Total;
            public double getNC_Total() {
                return NC_Total;
            }
            public void setNC_Total(double NC_Total) {
                this.NC_Total=NC_Total;
            }
            private double NC_TotalGravado;
            public double getNC_TotalGravado() {
                return NC_TotalGravado;
            }
            public void setNC_TotalGravado(double NC_TotalGravado) {
                this.NC_TotalGravado=NC_TotalGravado;
            }
            private double NC_TotalNoGravado;
            public double getNC_TotalNoGravado() {
                return NC_TotalNoGravado;
            }
            public void setNC_TotalNoGravado(double NC_TotalNoGravado) {
                this.NC_TotalNoGravado=NC_TotalNoGravado;
            }
            private double NC_TotalExento;
            public double getNC_TotalExento() {
                return NC_TotalExento;
            }
            public void setNC_TotalExento(double NC_TotalExento) {
                this.NC_TotalExento=NC_TotalExento;
            }
            private double NC_TotalIVA;
            public double getNC_TotalIVA() {
                return NC_TotalIVA;
            }
            public void setNC_TotalIVA(double NC_TotalIVA) {
                this.NC_TotalIVA=NC_TotalIVA;
            }
            private double NC_TotalTributos;
            public double getNC_TotalTributos() {
                return NC_TotalTributos;
            }
            public void setNC_TotalTributos(double NC_TotalTributos) {
                this.NC_TotalTributos=NC_TotalTributos;
            }
            private int NC_CantidadEmitidos;
            public int getNC_CantidadEmitidos() {
                return NC_CantidadEmitidos;
            }
            public void setNC_CantidadEmitidos(int NC_CantidadEmitidos) {
                this.NC_CantidadEmitidos=NC_CantidadEmitidos;
            }
            private int NC_CantidadCancelados;
            public int getNC_CantidadCancelados() {
                return NC_CantidadCancelados;
            }
            public void setNC_CantidadCancelados(int NC_CantidadCancelados) {
                this.NC_CantidadCancelados=NC_CantidadCancelados;
            }
            /// <summary>
            /// Unlike the X report, the Z holder keeps a DNFH_ money total next to its count.
            /// </summary>
            private double DNFH_Total;
            public double getDNFH_Total() {
                return DNFH_Total;
            }
            public void setDNFH_Total(double DNFH_Total) {
                this.DNFH_Total=DNFH_Total;
            }
            private int DNFH_CantidadEmitidos;
            public int getDNFH_CantidadEmitidos() {
                return DNFH_CantidadEmitidos;
            }
            public void setDNFH_CantidadEmitidos(int DNFH_CantidadEmitidos) {
                this.DNFH_CantidadEmitidos=DNFH_CantidadEmitidos;
            }
        }
	    /// <summary>
	    /// Wrapper for both report kinds. X and Z are always created with the object, and nothing
	    /// here links Reporte to either of them, so the caller checks Reporte to know which holder
	    /// was filled; the other one keeps its default zeros.
	    /// </summary>
	    public class RespuestaCerrarJornadaFiscal { 
	    	private TipoReporte Reporte;
	    	public TipoReporte getReporte() {
	    		return Reporte;
	    	}
	    	public void setReporte(TipoReporte Reporte) {
	    		this.Reporte=Reporte;
	    	}
	    	public CerrarJornadaFiscalX X=new CerrarJornadaFiscalX();
	    	public CerrarJornadaFiscalZ Z=new CerrarJornadaFiscalZ();
	    }
        public partial class RespuestaConsultarCapacidadZetas {
            /// <summary>
            /// Zeta capacity answer. The first eight fields have get/set pairs and the rest are
            /// private with no accessors in this class.
            /// </summary>
            private int CantidadDeZetasRemanentes;
            public int getCantidadDeZetasRemanentes() {
                return CantidadDeZetasRemanentes;
            }
            public void setCantidadDeZetasRemanentes(int CantidadDeZetasRemanentes) {
                this.CantidadDeZetasRemanentes=CantidadDeZetasRemanentes;
            }
            private int UltimaZeta;
            public int getUltimaZeta() {
                return UltimaZeta;
            }
            public void setUltimaZeta(int UltimaZeta) {
                this.UltimaZeta=UltimaZeta;
            }
            /// <summary>
            /// UltimaZeta, UltimaZetaBajada and UltimaZetaBorrable are independent ints, and no
            /// ordering between them is checked here.
            /// </summary>
            private int UltimaZetaBajada;
            public int getUltimaZetaBajada() {
                return UltimaZetaBajada;
            }
            public void setUltimaZetaBajada(int UltimaZetaBajada) {
                this.UltimaZetaBajada=UltimaZetaBajada;
            }
            private int UltimaZetaBorrable;
            public int getUltimaZetaBorrable() {
                return UltimaZetaBorrable;
            }
            public void setUltimaZetaBorrable(int UltimaZetaBorrable) {
                this.UltimaZetaBorrable=UltimaZetaBorrable;
            }
            /// <summary>
            /// FechaUltimaBajada and FechaUltimaZetaBajada are separate dates that read
            /// DateTime.MinValue until set.
            /// </summary>
            private DateTime FechaUltimaBajada;
            public DateTime getFechaUltimaBajada() {
                return FechaUltimaBajada;
            }
            public void setFechaUltimaBajada(DateTime FechaUltimaBajada) {
                this.FechaUltimaBajada=FechaUltimaBajada;
            }
            private DateTime FechaUltimaZetaBajada;
            public DateTime getFechaUltimaZetaBajada() {
                return FechaUltimaZetaBajada;
            }
            public void setFechaUltimaZetaBajada(DateTime FechaUltimaZetaBajada) {
                this.FechaUltimaZetaBajada=FechaUltimaZetaBajada;
            }
            private int DigestosGrabados;
            public int getDigestosGrabados() {
                return DigestosGrabados;
            }
            public void setDigestosGrabados(int DigestosGrabados) {
                this.DigestosGrabados=DigestosGrabados;
            }
            private int DigestosDisponibles;
            public int getDigestosDisponibles() {
                return DigestosDisponibles;
            }
            public void setDigestosDisponibles(int DigestosDisponibles) {
                this.DigestosDisponibles=DigestosDisponibles;
            }
            /// <summary>
            /// Has a getter but no setter, so it reads DateTime.MinValue unless code inside this
            /// class assigns it.
            /// </summary>
            private DateTime FechaJornadaActual;
            public DateTime getFechaJornadaActual() {
                return FechaJornadaActual;
            }
            /// <summary>
            /// These private fields have no accessors here, so outside this class they can only be
            /// read or written through members declared elsewhere in the partial class. Until then
            /// they read 0 or the enum default.
            /// </summary>
            private int UmbralMemoriaFiscalLlena;
            private int UmbralMemoriaFiscalCasiLlena;
            private int PrimeraZetaEnMemoriaAuditoria;
            private int UltimaZetaEnMemoriaAuditoria;
            private int AlmacenamientoTotalMemoriaAuditoria;
            private int AlmacenamientoLibreMemoriaAuditoria;
            private int UmbralMemoriaAuditoriaLlena;
            private int UmbralMemoriaAuditoriaCasiLlena;
            /// <summary>
            /// Enum-typed field, so until it is assigned it holds the enum's zero value.
            /// </summary>
            private EstadosAlmacenamientoSecundario AlmacenamientoSecundario;
            private int BajasAnteriores;
            private int BytesMemoriaDinamicaUsada;
            private int BytesMemoriaDinamicaLibre;
            private int BytesAlmacenamientoPrincipal;
            private int BytesAlmacenamientoPrincipalLibre;
            private int BytesAlmacenamientoSecundario;
            private int BytesAlmacenamientoSecundarioLibre;
        }
        /// <summary>
        /// Returns the newest protocol version this class reads. Main prints the same value.
        /// </summary>
        public int ObtenerVersionProtocolo() {
            // The enum member is cast to its underlying integer, so callers get a number, not the
            // member name.
            return (int)ProtocolVersion.VERSION_002;
        }
        public int ObtenerRevision() {
            // Returns the shared constant directly. It does not ask the printer.
            return Revision.SOLRORIX_REVISION;
        }
        /// <summary>
        /// Sets only the flag. sendCommand clears it at the start of every run, so calling this
        /// before a command starts has no effect on that command; only a call made during the send
        /// or the busy wait causes the abort.
        /// </summary>
        public void abortar() {
            this.aborted=true;
        }
        /// <summary>
        /// Returns what the last sendCommand recorded. It does not query the printer, so before any
        /// command runs it gives whatever UltimoEstadoFiscal was initialised with.
        /// </summary>
        public EstadoFiscal ObtenerUltimoEstadoFiscal() {
            return UltimoEstadoFiscal;
        }
        /// <summary>
        /// Same as the fiscal getter, but for the printer flags. The busy loop in sendCommand also
        /// refreshes it on each pass.
        /// </summary>
        public EstadoImpresora ObtenerUltimoEstadoImpresora() {
            return UltimoEstadoImpresora;
        }
        /// <summary>
        /// Copies each flag in the "Fiscal" group of the last answer into UltimoEstadoFiscal, one
        /// setter per flag. The group and flag strings must match what CommandData uses, and a
        /// misspelled name here is not caught by the compiler.
        /// </summary>
        private void getLastStatus_Fiscal() {
            UltimoEstadoFiscal.setErrorMemoriaFiscal(CommandData.getStatus("Fiscal","ErrorMemoriaFiscal"));
            UltimoEstadoFiscal.setErrorMemoriaTrabajo(CommandData.getStatus("Fiscal","ErrorMemoriaTrabajo"));
            UltimoEstadoFiscal.setErrorMemoriaAuditoria(CommandData.getStatus("Fiscal","ErrorMemoriaAuditoria"));
            UltimoEstadoFiscal.setErrorGeneral(CommandData.getStatus("Fiscal","ErrorGeneral"));
            UltimoEstadoFiscal.setErrorParametro(CommandData.getStatus("Fiscal","ErrorParametro"));
            UltimoEstadoFiscal.setErrorEstado(CommandData.getStatus("Fiscal","ErrorEstado"));
            UltimoEstadoFiscal.setErrorAritmetico(CommandData.getStatus("Fiscal","ErrorAritmetico"));
            UltimoEstadoFiscal.setMemoriaFiscalLlena(CommandData.getStatus("Fiscal","MemoriaFiscalLlena"));
            UltimoEstadoFiscal.setMemoriaFiscalCasiLlena(CommandData.getStatus("Fiscal","MemoriaFiscalCasiLlena"));
            UltimoEstadoFiscal.setMemoriaFiscalInicializada(CommandData.getStatus("Fiscal","MemoriaFiscalInicializada"));
            UltimoEstadoFiscal.setDocumentoFiscalAbierto(CommandData.getStatus("Fiscal","DocumentoFiscalAbierto"));
            UltimoEstadoFiscal.setDocumentoAbierto(CommandData.getStatus("Fiscal","DocumentoAbierto"));
            // ErrorEjecucion is the flag sendCommand checks to decide whether to query the last
            // error, so it must be refreshed before that check.
            UltimoEstadoFiscal.setErrorEjecucion(CommandData.getStatus("Fiscal","ErrorEjecucion"));
        }
        /// <summary>
        /// Copies each flag in the "Impresora" group into UltimoEstadoImpresora. It runs inside the
        /// busy loop, so the printer status event sees up-to-date flags.
        /// </summary>
        private void getLastStatus_Impresora() {
            UltimoEstadoImpresora.setImpresoraOcupada(CommandData.getStatus("Impresora","ImpresoraOcupada"));
            UltimoEstadoImpresora.setErrorImpresora(CommandData.getStatus("Impresora","ErrorImpresora"));
            UltimoEstadoImpresora.setImpresoraOffLine(CommandData.getStatus("Impresora","ImpresoraOffLine"));
            UltimoEstadoImpresora.setFaltaPapelJournal(CommandData.getStatus("Impresora","FaltaPapelJournal"));
            UltimoEstadoImpresora.setFaltaPapelReceipt(CommandData.getStatus("Impresora","FaltaPapelReceipt"));
            UltimoEstadoImpresora.setTapaAbierta(CommandData.getStatus("Impresora","TapaAbierta"));
            UltimoEstadoImpresora.setCajonAbierto(CommandData.getStatus("Impresora","CajonAbierto"));
            UltimoEstadoImpresora.setOrLogico(CommandData.getStatus("Impresora","OrLogico"));
        }
        /// <summary>
        /// Runs one command already staged in CommandData and turns every failure into a
        /// DalralorException. The order is fixed: send, then wait out the busy state, then read
        /// status, then query the last error. Reading status before the busy loop ends would report
        /// the state of a command that is still running.
        /// </summary>
        private void sendCommand() {
            // Clears any abort left over from an earlier command, so each run starts fresh.
            this.aborted=false;
	        // A DalralorException from the hooks or the send is rethrown as a new exception built
	        // from getMessage() alone.
	        try {
                // The in-process event fires before the send and the processed event after it. If
                // the send throws, comandoProcesado is not raised.
                comandoEnProceso();
                CommandData.sendCommand();
                comandoProcesado();
            } catch(DalralorException exc) {
                throw new DalralorException(exc.getMessage());
            }  
            // Checked right after the send returns, so an abort made during a blocking send stops
            // the command before the busy wait and before any status is copied.
            if (this.aborted) {
                throw new DalralorException("C Sharp Object",CommandData.getCommandName(),"Comando abortado por el usuario.");
            } 
            // Polls until the printer is no longer busy. Each pass refreshes the printer flags and
            // raises the status event before querying the busy state again, so listeners see each
            // interim status.
            while(CommandData.wasBusy()&&!aborted) {
                getLastStatus_Impresora();
                setPrinterStatus(UltimoEstadoImpresora);
                CommandData.queryBusyState();
                // Checked again after the query, so an abort made while queryBusyState runs throws
                // at once.
                if (aborted) {
                    throw new DalralorException("C Sharp Object",CommandData.getCommandName(),"Comando abortado por el usuario.");
                }
            }
            // Reached only after the busy wait ends, so the flags copied here belong to the
            // finished command.
            this.getLastStatus_Fiscal();
            this.getLastStatus_Impresora();
            // Only a set ErrorEjecucion flag starts the error query. Other fiscal error flags are
            // copied into UltimoEstadoFiscal but do not throw here.
            if(UltimoEstadoFiscal.getErrorEjecucion()) {
                // Saved before beginCommand stages the new command, because after that
                // getCommandName would return ConsultarUltimoError.
                String nombreComando=CommandData.getCommandName();
                // Consulta el último error:
                CommandData.beginCommand("ConsultarUltimoError");
                CommandData.endCommand();
                CommandData.sendCommand();
                // Read as a string and passed on as the error's first argument without any
                // conversion to a number.
                String numErr=CommandData.getAnswerTagValue("UltimoError");
                // Recupero los datos enviados:
                String descripcion=CommandData.getAnswerTagValue("Descripcion");
                String contexto=CommandData.getAnswerTagValue("Contexto");
                String nombreParametro=CommandData.getAnswerTagValue("NombreParametro");
                // The parameter name, when present, goes in front. For example, descripcion "Fuera
                // de rango" with nombreParametro "Precio" becomes "Precio: Fuera de rango".
                if(!String.IsNullOrEmpty(nombreParametro)) {
                    descripcion=nombreParametro+": "+descripcion;
                }
                // Context is added last, after any parameter name. With contexto "Item", the
                // example above becomes "Precio: Fuera de rango (Item)". A null or empty part is
                // skipped, so no empty brackets or stray colon appear.
                if(!String.IsNullOrEmpty(contexto)) {
                    descripcion=descripcion+" ("+contexto+")";
                }
                // Thrown with the error number, the original command's name and the built
                // description.
                throw new DalralorException(numErr,nombreComando, descripcion);
            } 
        }
        // setStatusPrinter
        protected virtual void setPrinterStatus(Estados_Fiscales_RG3561.EstadoImpresora estado) {
            // Copying the delegate into a local before the null check means a listener removed
            // between the check and the call cannot cause a null call. The virtual method lets a
            // subclass change how status is published.
            setStatusPinter handler=eventoImpresora;
            if(handler!=null)
                handler(estado);
        }
        // comandoEnProceso
        protected virtual void comandoEnProceso() {
            // Same local-copy pattern as setPrinterStatus. Listeners run on the caller's thread,
            // before the send.
            setComandoEnProceso handler=eventoComandoEnProceso;
            if(handler!=null)
                handler();
        }
        // comandoProcesado
        protected virtual void comandoProcesado() {
            // Same local-copy pattern. Runs only when CommandData.sendCommand returns without
            // throwing.
            setComandoProcesado handler=eventoComandoProcesado;
            if(handler!=null)
                handler();
        }
        // PARA PRUEBAS INTERNAS:
        public static void Main(String[] args) {
            // Prints a fixed header and the protocol number. It does not open or use any printer
            // connection.
            Console.Out.WriteLine("Dalralor SAIC");
            Console.Out.WriteLine("Version del protocolo fiscal: " + (int)ProtocolVersion.VERSION_002);
        }
        // ENUMERADO CON VALORES STRING:
        private string fromUnidadesToString(Unidades value) {
            // Maps each listed member to its exact case-sensitive wire string. A value outside
            // these cases, such as an integer cast to Unidades, falls through and returns null.
            switch (value) {
                case Unidades.HORAS:
                    return "Horas";
                case Unidades.CORTES:
                    return "Cortes";
                case Unidades.MILIMETROS:
                    return "Milimetros";
                case Unidades.PAGINAS:
                    return "Paginas";
                case Unidades.NIVEL_CARGA:
                    return "NivelCarga";
                case Unidades.ESTADO_BINARIO:
                    return "EstadoBinario";
                case Unidades.CARACTERES:
                    return "Caracteres";
            }
            return null;
        }
        /// <summary>
        /// Exact, case-sensitive match against the strings produced by fromUnidadesToString. Any
        /// other input, including null or "horas" in lower case, falls back to HORAS, so an unknown
        /// string cannot be told apart from a real "Horas".
        /// </summary>
        private Unidades fromStringToUnidades(String value) {
            if("Horas".Equals(value)) {
                return Unidades.HORAS;
            } else if("Cortes".Equals(value)) {
                return Unidades.CORTES;
            } else if("Milimetros".Equals(value)) {
                return Unidades.MILIMETROS;
            } else if("Paginas".Equals(value)) {
                return Unidades.PAGINAS;
            } else if("NivelCarga".Equals(value)) {
                return Unidades.NIVEL_CARGA;
            } else if("EstadoBinario".Equals(value)) {
                return Unidades.ESTADO_BINARIO;
            } else if("Caracteres".Equals(value)) {
                return Unidades.CARACTERES;
            } else {
                // The fallback case. A typo in the incoming text gives HORAS here and raises no
                // error.
                return Unidades.HORAS;
            }
        }
        // ENUMERADO CON VALORES STRING:
        private string fromXMLsPorBajadaToString(XMLsPorBajada value) {
            // Two known members. Anything else returns null.
            switch (value) {
                case XMLsPorBajada.XML_UNICO:
                    return "XMLUnico";
                case XMLsPorBajada.VARIOS_XMLS:
                    return "VariosXMLs";
            }
            return null;
        }
        /// <summary>
        /// Unknown or null input falls back to XML_UNICO, the same result as a real "XMLUnico".
        /// </summary>
        private XMLsPorBajada fromStringToXMLsPorBajada(String value) {
            if("XMLUnico".Equals(value)) {
                return XMLsPorBajada.XML_UNICO;
            } else if("VariosXMLs".Equals(value)) {
                return XMLsPorBajada.VARIOS_XMLS;
            } else {
                return XMLsPorBajada.XML_UNICO;
            }
        }
        // ENUMERADO CON VALORES STRING:
        private string fromZonasDeLineasDeUsuarioToString(ZonasDeLineasDeUsuario value) {
            // Six listed zones, each mapped to a case-sensitive string. Any other value returns
            // null.
            switch (value) {
                case ZonasDeLineasDeUsuario.ZONA_FANTASIA:
                    return "ZonaFantasia";
                case ZonasDeLineasDeUsuario.ZONA_DOMICILIO_EMISOR:
                    return "ZonaDomicilioEmisor";
                case ZonasDeLineasDeUsuario.ZONA_1_ENCABEZADO:
                    return "Zona1Encabezado";
                case ZonasDeLineasDeUsuario.ZONA_2_ENCABEZADO:
                    return "Zona2Encabezado";
                case ZonasDeLineasDeUsuario.ZONA_1_COLA:
                    return "Zona1Cola";
                case ZonasDeLineasDeUsuario.ZONA_2_COLA:
                    return "Zona2Cola";
            }
            return null;
        }
        /// <summary>
        /// Reverse of the method above. Any string that does not match exactly, null included,
        /// becomes ZONA_FANTASIA, so a misspelled zone silently lands in that zone.
        /// </summary>
        private ZonasDeLineasDeUsuario fromStringToZonasDeLineasDeUsuario(String value) {
            if("ZonaFantasia".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_FANTASIA;
            } else if("ZonaDomicilioEmisor".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_DOMICILIO_EMISOR;
            } else if("Zona1Encabezado".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_1_ENCABEZADO;
            } else if("Zona2Encabezado".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_2_ENCABEZADO;
            } else if("Zona1Cola".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_1_COLA;
            } else if("Zona2Cola".Equals(value)) {
                return ZonasDeLineasDeUsuario.ZONA_2_COLA;
            } else {
                return ZonasDeLineasDeUsuario.ZONA_FANTASIA;
            }
        }
	}
}
