/*
 * Holds the result objects and code enums used by the fiscal printer class. Each Respuesta class
 * and each ContinuarConsultaAcumulados record keeps private fields behind get/set method pairs,
 * and the enums give fixed numeric codes to options, states, document kinds and report records. No
 * setter checks its argument, so nulls, negatives and out-of-range enum values are kept exactly as
 * passed. An unset field keeps its C# default: 0, 0.0, a null string, DateTime.MinValue,
 * TimeSpan.Zero, or for an enum the member whose value is 0 if one exists. Several enums reuse the
 * same numbers, so a raw code only has meaning inside its own enum.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        public partial class ContinuarConsultaAcumuladosRegDNFH
        {
            /// <summary>
            /// Stores the value without comparing it to NumeroFinal, so a start greater than the
            /// end is accepted as given.
            /// </summary>
            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }
            public int getNumeroFinal()
            {
                return NumeroFinal;
            }
            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
            /// <summary>
            /// Total is a double, so a sum such as 0.1 + 0.2 is held as 0.30000000000000004 rather
            /// than exactly 0.3.
            /// </summary>
            public double getTotal()
            {
                return Total;
            }
            public void setTotal(double Total)
            {
                this.Total = Total;
            }
        }

        /// <summary>
        /// A record kind with no amounts, only a document code and a number range.
        /// </summary>
        public class ContinuarConsultaAcumuladosRegDNFH_NoAcum
        {
            /// <summary>
            /// Until set, this reads as TiposComprobante.NO_DOCUMENTO, because that member has the
            /// value 0 that every enum field starts with.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// NumeroInicial and NumeroFinal are independent ints, and nothing keeps NumeroInicial
            /// &lt;= NumeroFinal.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;

            public TiposComprobante getCodigoComprobante()
            {
                return CodigoComprobante;
            }
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }
            public int getNumeroInicial()
            {
                return NumeroInicial;
            }
            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }
            public int getNumeroFinal()
            {
                return NumeroFinal;
            }
            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
        }

        /// <summary>
        /// Global totals: two int counters and a set of double amounts, each set and read on its
        /// own.
        /// </summary>
        public class ContinuarConsultaAcumuladosRegGlobal
        {
            private int DF_CantidadCancelados;
            private int DF_CantidadEmitidos;
            /// <summary>
            /// DF_Total is stored as given and is not computed from the exempt, non-taxed, taxed,
            /// IVA and tributos amounts, so the parts need not add up to it.
            /// </summary>
            private double DF_Total;
            private double DF_TotalExento;
            private double DF_TotalNoGravado;
            private double DF_TotalGravado;
            private double DF_TotalIVA;
            private double DF_TotalTributos;
            /// <summary>
            /// DNFH_Total is a separate figure beside the DF_ amounts, and no getter combines it
            /// with DF_Total.
            /// </summary>
            private double DNFH_Total;

            public int getDF_CantidadCancelados()
            {
                return DF_CantidadCancelados;
            }
            public void setDF_CantidadCancelados(int DF_CantidadCancelados)
            {
                this.DF_CantidadCancelados = DF_CantidadCancelados;
            }
            public int getDF_CantidadEmitidos()
            {
                return DF_CantidadEmitidos;
            }
            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos)
            {
                this.DF_CantidadEmitidos = DF_CantidadEmitidos;
            }
            public double getDF_Total()
            {
                return DF_Total;
            }
            public void setDF_Total(double DF_Total)
            {
                this.DF_Total = DF_Total;
            }
            public double getDF_TotalExento()
            {
                return DF_TotalExento;
            }
            public void setDF_TotalExento(double DF_TotalExento)
            {
                this.DF_TotalExento = DF_TotalExento;
            }
            public double getDF_TotalNoGravado()
            {
                return DF_TotalNoGravado;
            }
            public void setDF_TotalNoGravado(double DF_TotalNoGravado)
            {
                this.DF_TotalNoGravado = DF_TotalNoGravado;
            }
            public double getDF_TotalGravado()
            {
                return DF_TotalGravado;
            }
            public void setDF_TotalGravado(double DF_TotalGravado)
            {
                this.DF_TotalGravado = DF_TotalGravado;
            }
            public double getDF_TotalIVA()
            {
                return DF_TotalIVA;
            }
            public void setDF_TotalIVA(double DF_TotalIVA)
            {
                this.DF_TotalIVA = DF_TotalIVA;
            }
            public double getDF_TotalTributos()
            {
                return DF_TotalTributos;
            }
            public void setDF_TotalTributos(double DF_TotalTributos)
            {
                this.DF_TotalTributos = DF_TotalTributos;
            }
            public double getDNFH_Total()
            {
                return DNFH_Total;
            }
            public void setDNFH_Total(double DNFH_Total)
            {
                this.DNFH_Total = DNFH_Total;
            }
        }

        /// <summary>
        /// Wraps one step of an accumulated-totals query. Registro holds a record-kind code, and
        /// one public holder is provided for each of the four detailed and global kinds.
        /// </summary>
        public class RespuestaContinuarConsultaAcumulados
        {
            /// <summary>
            /// Default 0 is not a member of TiposDeRegistroInforme, whose codes run from 48 to 52.
            /// A response whose Registro was never set therefore matches no named kind, not even
            /// REGISTRO_FINAL.
            /// </summary>
            private TiposDeRegistroInforme Registro;

            public TiposDeRegistroInforme getRegistro()
            {
                return Registro;
            }
            public void setRegistro(TiposDeRegistroInforme Registro)
            {
                this.Registro = Registro;
            }

            /// <summary>
            /// All four holders are created with the response, so none is null unless a caller
            /// reassigns these public fields. Any holder that is never written keeps zeros and its
            /// enum defaults.
            /// </summary>
            public ContinuarConsultaAcumuladosRegDF RegDF = new ContinuarConsultaAcumuladosRegDF();
            public ContinuarConsultaAcumuladosRegDNFH RegDNFH = new ContinuarConsultaAcumuladosRegDNFH();
            public ContinuarConsultaAcumuladosRegDNFH_NoAcum RegDNFH_NoAcum = new ContinuarConsultaAcumuladosRegDNFH_NoAcum();
            public ContinuarConsultaAcumuladosRegGlobal RegGlobal = new ContinuarConsultaAcumuladosRegGlobal();
        }

        /// <summary>
        /// Valor is kept as a raw string with no parsing, and it is null until setValor is called.
        /// </summary>
        public class RespuestaConsultarConfiguracionImpresoraFiscal
        {
            private String Valor;

            public String getValor()
            {
                return Valor;
            }
            public void setValor(String Valor)
            {
                this.Valor = Valor;
            }
        }

        public class RespuestaCopiarComprobante
        {
            /// <summary>
            /// Zeta and Indice are plain ints that start at 0, and neither setter relates one to
            /// the other.
            /// </summary>
            private int Zeta;
            private int Indice;

            public int getZeta()
            {
                return Zeta;
            }
            public void setZeta(int Zeta)
            {
                this.Zeta = Zeta;
            }
            public int getIndice()
            {
                return Indice;
            }
            public void setIndice(int Indice)
            {
                this.Indice = Indice;
            }
        }

        /// <summary>
        /// Registro starts as BLOQUE_FINAL because that member is 0. Code that tests for
        /// BLOQUE_FINAL therefore treats a response that was never filled in as the last block.
        /// </summary>
        public class RespuestaObtenerPrimerBloqueReporteElectronico
        {
            private IdentificadorBloque Registro;
            /// <summary>
            /// Informacion is null until set, so callers that concatenate blocks see a null here on
            /// an unfilled response.
            /// </summary>
            private String Informacion;

            public IdentificadorBloque getRegistro()
            {
                return Registro;
            }
            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }
            public String getInformacion()
            {
                return Informacion;
            }
            public void setInformacion(String Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// Same fields and defaults as RespuestaObtenerPrimerBloqueReporteElectronico, but an
        /// unrelated type: one cannot be assigned or cast to the other.
        /// </summary>
        public class RespuestaObtenerSiguienteBloqueReporteElectronico
        {
            private IdentificadorBloque Registro;
            private String Informacion;

            public IdentificadorBloque getRegistro()
            {
                return Registro;
            }
            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }
            public String getInformacion()
            {
                return Informacion;
            }
            public void setInformacion(String Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// Valor is a raw string, null before setValor, with no conversion to numbers or enums.
        /// </summary>
        public class RespuestaConsultarCapacidadesImpresoraFiscal
        {
            private String Valor;

            public String getValor()
            {
                return Valor;
            }
            public void setValor(String Valor)
            {
                this.Valor = Valor;
            }
        }

        /// <summary>
        /// ZetaInicial and ZetaFinal are independent, so a range with the start above the end is
        /// stored unchanged.
        /// </summary>
        public class RespuestaObtenerRangoZetasPorFechas
        {
            private int ZetaInicial;
            private int ZetaFinal;

            public int getZetaInicial()
            {
                return ZetaInicial;
            }
            public void setZetaInicial(int ZetaInicial)
            {
                this.ZetaInicial = ZetaInicial;
            }
            public int getZetaFinal()
            {
                return ZetaFinal;
            }
            public void setZetaFinal(int ZetaFinal)
            {
                this.ZetaFinal = ZetaFinal;
            }
        }

        public class RespuestaObtenerRangoFechasPorZetas
        {
            /// <summary>
            /// Both dates start as DateTime.MinValue, and nothing orders FechaInicial before
            /// FechaFinal.
            /// </summary>
            private DateTime FechaInicial;
            private DateTime FechaFinal;

            public DateTime getFechaInicial()
            {
                return FechaInicial;
            }
            public void setFechaInicial(DateTime FechaInicial)
            {
                this.FechaInicial = FechaInicial;
            }
            public DateTime getFechaFinal()
            {
                return FechaFinal;
            }
            public void setFechaFinal(DateTime FechaFinal)
            {
                this.FechaFinal = FechaFinal;
            }
        }

        /// <summary>
        /// The block code is a string rather than an enum, so any text is stored.
        /// </summary>
        public class RespuestaConsultarInformacionBloqueo
        {
            private String CodigoBloqueo;
            private String Descripcion;
            private String Contexto;
            /// <summary>
            /// BloqueosAnteriores is not checked against MaximaCantidadBloqueos, so a count above
            /// the maximum is stored unchanged.
            /// </summary>
            private int BloqueosAnteriores;
            private int MaximaCantidadBloqueos;

            public String getCodigoBloqueo()
            {
                return CodigoBloqueo;
            }
            public void setCodigoBloqueo(String CodigoBloqueo)
            {
                this.CodigoBloqueo = CodigoBloqueo;
            }
            public String getDescripcion()
            {
                return Descripcion;
            }
            public void setDescripcion(String Descripcion)
            {
                this.Descripcion = Descripcion;
            }
            public String getContexto()
            {
                return Contexto;
            }
            public void setContexto(String Contexto)
            {
                this.Contexto = Contexto;
            }
            public int getBloqueosAnteriores()
            {
                return BloqueosAnteriores;
            }
            public void setBloqueosAnteriores(int BloqueosAnteriores)
            {
                this.BloqueosAnteriores = BloqueosAnteriores;
            }
            public int getMaximaCantidadBloqueos()
            {
                return MaximaCantidadBloqueos;
            }
            public void setMaximaCantidadBloqueos(int MaximaCantidadBloqueos)
            {
                this.MaximaCantidadBloqueos = MaximaCantidadBloqueos;
            }
        }

        /// <summary>
        /// NumeroCajero starts at 0 and NombreCajero starts as null until their setters run.
        /// </summary>
        public class RespuestaConsultarEstadoECR
        {
            private int NumeroCajero;
            private String NombreCajero;

            public int getNumeroCajero()
            {
                return NumeroCajero;
            }
            public void setNumeroCajero(int NumeroCajero)
            {
                this.NumeroCajero = NumeroCajero;
            }
            public String getNombreCajero()
            {
                return NombreCajero;
            }
            public void setNombreCajero(String NombreCajero)
            {
                this.NombreCajero = NombreCajero;
            }
        }

        /// <summary>
        /// Arithmetic breakdown of one line. Each amount has a separate Impreso counterpart, and
        /// setting one leaves the other untouched, so MontoIVA and MontoIVAImpreso can hold
        /// different values.
        /// </summary>
        public class RespuestaConsultarInformacionAritmetica
        {
            private double Cantidad;
            private double PrecioUnitarioBase;
            private double PrecioUnitarioTotal;
            /// <summary>
            /// Unset, this reads as SIN_CONDICION_IVA, the member with value 0.
            /// </summary>
            private CondicionesIVA CondicionIVA;
            /// <summary>
            /// TasaIVA is stored as given, and nothing here recomputes MontoIVA from it or from
            /// MontoBase.
            /// </summary>
            private double TasaIVA;
            private double MontoIVA;
            private double MontoImpuestosInternos;
            /// <summary>
            /// Unset, this holds 0, which is neither SiNo.SI (83) nor SiNo.NO (78). A test such as
            /// == SiNo.NO is false for it.
            /// </summary>
            private SiNo ImpuestosInternosFijos;
            private double MontoBase;
            private double MontoTotal;
            private double MontoIVAImpreso;
            private double MontoImpuestosInternosImpreso;
            private double MontoBaseImpreso;
            private double MontoTotalImpreso;

            public double getCantidad()
            {
                return Cantidad;
            }
            public void setCantidad(double Cantidad)
            {
                this.Cantidad = Cantidad;
            }
            public double getPrecioUnitarioBase()
            {
                return PrecioUnitarioBase;
            }
            public void setPrecioUnitarioBase(double PrecioUnitarioBase)
            {
                this.PrecioUnitarioBase = PrecioUnitarioBase;
            }
            public double getPrecioUnitarioTotal()
            {
                return PrecioUnitarioTotal;
            }
            public void setPrecioUnitarioTotal(double PrecioUnitarioTotal)
            {
                this.PrecioUnitarioTotal = PrecioUnitarioTotal;
            }
            public CondicionesIVA getCondicionIVA()
            {
                return CondicionIVA;
            }
            public void setCondicionIVA(CondicionesIVA CondicionIVA)
            {
                this.CondicionIVA = CondicionIVA;
            }
            public double getTasaIVA()
            {
                return TasaIVA;
            }
            public void setTasaIVA(double TasaIVA)
            {
                this.TasaIVA = TasaIVA;
            }
            public double getMontoIVA()
            {
                return MontoIVA;
            }
            public void setMontoIVA(double MontoIVA)
            {
                this.MontoIVA = MontoIVA;
            }
            public double getMontoImpuestosInternos()
            {
                return MontoImpuestosInternos;
            }
            public void setMontoImpuestosInternos(double MontoImpuestosInternos)
            {
                this.MontoImpuestosInternos = MontoImpuestosInternos;
            }
            public SiNo getImpuestosInternosFijos()
            {
                return ImpuestosInternosFijos;
            }
            public void setImpuestosInternosFijos(SiNo ImpuestosInternosFijos)
            {
                this.ImpuestosInternosFijos = ImpuestosInternosFijos;
            }
            public double getMontoBase()
            {
                return MontoBase;
            }
            public void setMontoBase(double MontoBase)
            {
                this.MontoBase = MontoBase;
            }
            public double getMontoTotal()
            {
                return MontoTotal;
            }
            public void setMontoTotal(double MontoTotal)
            {
                this.MontoTotal = MontoTotal;
            }
            public double getMontoIVAImpreso()
            {
                return MontoIVAImpreso;
            }
            public void setMontoIVAImpreso(double MontoIVAImpreso)
            {
                this.MontoIVAImpreso = MontoIVAImpreso;
            }
            public double getMontoImpuestosInternosImpreso()
            {
                return MontoImpuestosInternosImpreso;
            }
            public void setMontoImpuestosInternosImpreso(double MontoImpuestosInternosImpreso)
            {
                this.MontoImpuestosInternosImpreso = MontoImpuestosInternosImpreso;
            }
            public double getMontoBaseImpreso()
            {
                return MontoBaseImpreso;
            }
            public void setMontoBaseImpreso(double MontoBaseImpreso)
            {
                this.MontoBaseImpreso = MontoBaseImpreso;
            }
            public double getMontoTotalImpreso()
            {
                return MontoTotalImpreso;
            }
            public void setMontoTotalImpreso(double MontoTotalImpreso)
            {
                this.MontoTotalImpreso = MontoTotalImpreso;
            }
        }

        /// <summary>
        /// Date and time of day are kept in two fields. A full moment is Fecha.Date + Hora; for
        /// example, a Hora of 14 hours 30 minutes added to that date gives 14:30 on it.
        /// </summary>
        public class RespuestaConsultarUltimaConexion
        {
            private String IdentificadorConexion;
            private DateTime Fecha;
            /// <summary>
            /// Hora starts as TimeSpan.Zero, and the setter accepts values of a day or more and
            /// negative spans alike.
            /// </summary>
            private TimeSpan Hora;

            public String getIdentificadorConexion()
            {
                return IdentificadorConexion;
            }
            public void setIdentificadorConexion(String IdentificadorConexion)
            {
                this.IdentificadorConexion = IdentificadorConexion;
            }
            public DateTime getFecha()
            {
                return Fecha;
            }
            public void setFecha(DateTime Fecha)
            {
                this.Fecha = Fecha;
            }
            public TimeSpan getHora()
            {
                return Hora;
            }
            public void setHora(TimeSpan Hora)
            {
                this.Hora = Hora;
            }
        }

        public class RespuestaAnularItem
        {
            /// <summary>
            /// A single int that starts at 0, and no setter bounds it.
            /// </summary>
            private int IndiceAuditoria;

            public int getIndiceAuditoria()
            {
                return IndiceAuditoria;
            }
            public void setIndiceAuditoria(int IndiceAuditoria)
            {
                this.IndiceAuditoria = IndiceAuditoria;
            }
        }

        /// <summary>
        /// Both counts start at 0, and negative values are stored as given.
        /// </summary>
        public class RespuestaConsultarCantidadIvasOtrosTributos
        {
            private int CantidadAlicuotasIVA;
            private int CantidadOtrosTributos;

            public int getCantidadAlicuotasIVA()
            {
                return CantidadAlicuotasIVA;
            }
            public void setCantidadAlicuotasIVA(int CantidadAlicuotasIVA)
            {
                this.CantidadAlicuotasIVA = CantidadAlicuotasIVA;
            }
            public int getCantidadOtrosTributos()
            {
                return CantidadOtrosTributos;
            }
            public void setCantidadOtrosTributos(int CantidadOtrosTributos)
            {
                this.CantidadOtrosTributos = CantidadOtrosTributos;
            }
        }

        /// <summary>
        /// The field and its type share the name Unidades. In setUnidades, the parameter called
        /// Unidades shadows the field, so this.Unidades is needed to reach the field.
        /// </summary>
        public class RespuestaConsultarParametroHardware
        {
            private Unidades Unidades;
            private int Actual;
            private int Acumulado;
            private int Referencia;

            public Unidades getUnidades()
            {
                return this.Unidades;
            }
            public void setUnidades(Unidades Unidades)
            {
                this.Unidades = Unidades;
            }
            public int getActual()
            {
                return Actual;
            }
            public void setActual(int Actual)
            {
                this.Actual = Actual;
            }
            public int getAcumulado()
            {
                return Acumulado;
            }
            public void setAcumulado(int Acumulado)
            {
                this.Acumulado = Acumulado;
            }
            public int getReferencia()
            {
                return Referencia;
            }
            public void setReferencia(int Referencia)
            {
                this.Referencia = Referencia;
            }
        }

        /// <summary>
        /// The validity window is split into a date and a time-of-day pair for each end, with the
        /// same layout as RespuestaConsultarUltimaConexion.
        /// </summary>
        public class RespuestaConsultarVigenciaCertificados
        {
            private String Nombre;
            private DateTime FechaDesde;
            private TimeSpan HoraDesde;
            private DateTime FechaHasta;
            private TimeSpan HoraHasta;
            /// <summary>
            /// CRTValido and CadenaAFIPValida start at 0, which is neither SI nor NO, so an
            /// unfilled response answers false to both == SiNo.SI and == SiNo.NO.
            /// </summary>
            private SiNo CRTValido;
            private SiNo CadenaAFIPValida;

            public String getNombre()
            {
                return Nombre;
            }
            public void setNombre(String Nombre)
            {
                this.Nombre = Nombre;
            }
            public DateTime getFechaDesde()
            {
                return FechaDesde;
            }
            public void setFechaDesde(DateTime FechaDesde)
            {
                this.FechaDesde = FechaDesde;
            }
            public TimeSpan getHoraDesde()
            {
                return HoraDesde;
            }
            public void setHoraDesde(TimeSpan HoraDesde)
            {
                this.HoraDesde = HoraDesde;
            }
            public DateTime getFechaHasta()
            {
                return FechaHasta;
            }
            public void setFechaHasta(DateTime FechaHasta)
            {
                this.FechaHasta = FechaHasta;
            }
            public TimeSpan getHoraHasta()
            {
                return HoraHasta;
            }
            public void setHoraHasta(TimeSpan HoraHasta)
            {
                this.HoraHasta = HoraHasta;
            }
            public SiNo getCRTValido()
            {
                return CRTValido;
            }
            public void setCRTValido(SiNo CRTValido)
            {
                this.CRTValido = CRTValido;
            }
            public SiNo getCadenaAFIPValida()
            {
                return CadenaAFIPValida;
            }
            public void setCadenaAFIPValida(SiNo CadenaAFIPValida)
            {
                this.CadenaAFIPValida = CadenaAFIPValida;
            }
        }

        /// <summary>
        /// Each member's value equals the rate it names, so (int)Baudios.BAUDRATE_19200 is 19200
        /// and can be used wherever an int rate is wanted.
        /// </summary>
        public enum Baudios
        {
            BAUDRATE_1200 = 1200,
            BAUDRATE_2400 = 2400,
            BAUDRATE_4800 = 4800,
            BAUDRATE_9600 = 9600,
            BAUDRATE_19200 = 19200,
            BAUDRATE_38400 = 38400,
            BAUDRATE_57600 = 57600,
            BAUDRATE_115200 = 115200,
        }

        /// <summary>
        /// Codes are not in numeric order. They overlap Configuracion: 67 is SOPORTA_COMPROBANTE
        /// here and IMPRESION_CAMBIO there.
        /// </summary>
        public enum Capacidades
        {
            SOPORTA_ESTACION = 69,
            SOPORTA_COMPROBANTE = 67,
            SOPORTA_CAJON = 68,
            ANCHO_TOTAL_IMPRESION = 73,
            ANCHO_RAZON_SOCIAL = 82,
            ANCHO_TEXTO_FISCAL = 84,
            ANCHO_TEXTO_VENTA = 86,
            ANCHO_TEXTO_NO_FISCAL = 78,
            ANCHO_TEXTO_LINEAS_USUARIO = 85,
            ANCHO_LOGO = 76,
            ALTO_LOGO = 108,
            ESTACION_PRINCIPAL = 101,
        }

        /// <summary>
        /// Values run from 0 to 3 without gaps, so an unset field of this type reads as
        /// CONCEPTOS_FINANCIEROS.
        /// </summary>
        public enum CodigosMatrixDefault
        {
            CONCEPTOS_FINANCIEROS = 0,
            DESCUENTOS_BONIFICACIONES_COMERCIALES = 1,
            AJUSTES_IMPOSITIVOS = 2,
            ANTICIPOS = 3,
        }

        /// <summary>
        /// There is no member with value 0, so a default-initialised field of this type is neither
        /// COMPRIME nor NO_COMPRIME.
        /// </summary>
        public enum CompresionDeInformacion
        {
            COMPRIME = 80,
            NO_COMPRIME = 78,
        }

        /// <summary>
        /// Values have gaps (0, 1, 2, 7). Casting 3 gives an unnamed value, which Enum.IsDefined
        /// rejects and whose ToString() is "3".
        /// </summary>
        public enum CondicionesIVA
        {
            SIN_CONDICION_IVA = 0,
            NO_GRAVADO = 1,
            EXENTO = 2,
            GRAVADO = 7,
        }

        /// <summary>
        /// The 24 codes are listed out of numeric order, and 0 is not among them. An int cast to
        /// this type that matches no member prints as its number.
        /// </summary>
        public enum Configuracion
        {
            LIMITE_BC = 66,
            IMPRESION_CAMBIO = 67,
            IMPRESION_LEYENDAS = 76,
            CORTE_PAPEL = 80,
            REIMPRESION_CANCELADOS = 82,
            PAGO_SALDO = 83,
            SONIDO_AVISO = 65,
            CHEQUEO_DESBORDE = 68,
            BORRADO_AUTOMATICO_AUDITORIA = 69,
            TIPO_HABILITACION = 72,
            INTERLINEADO = 73,
            IMPRESION_MARCO = 49,
            ALTO_HOJA = 50,
            ANCHO_HOJA = 51,
            ESTACION_REPORTES_XZ = 52,
            MODO_IMPRESION = 53,
            IMPRESION_USAR_COLOR_ALTERNATIVO = 54,
            IMPRESION_COLOR_ALTERNATIVO = 55,
            TIMEOUT_ENVIO_RESPUESTA_EN_ESPERA = 56,
            IMPRESION_CODIGO_QR = 57,
            TIMEOUT_MODO_AHORRO_ENERGIA = 70,
            LEYENDA_A_CON_LEYENDA = 97,
            LEYENDA_M = 109,
            IMPRESION_CODIGO_DE_PRODUCTOS = 99,
        }

        /// <summary>
        /// Four status codes and no 0 member, so an unset value matches none of them.
        /// </summary>
        public enum EstadosAlmacenamientoSecundario
        {
            ALMACENAMIENTO_SECUNDARIO_AUSENTE = 65,
            ALMACENAMIENTO_SECUNDARIO_BLOQUEADO = 66,
            ALMACENAMIENTO_SECUNDARIO_SOLO_LECTURA = 82,
            ALMACENAMIENTO_SECUNDARIO_OK = 79,
        }

        /// <summary>
        /// Consecutive from 0 to 17, so every cast of an int in that range has a name, and the
        /// default value reads as DESCONOCIDO.
        /// </summary>
        public enum EstadosFiscales
        {
            DESCONOCIDO = 0,
            NO_INICIALIZADO = 1,
            INICIO_JORNADA_FISCAL = 2,
            EN_JORNADA_FISCAL = 3,
            VENDIENDO_ITEMS = 4,
            IMPRIMIENDO_TEXTO_FISCAL = 5,
            PAGANDO = 6,
            INGRESANDO_OTROS_TRIBUTOS = 7,
            REALIZANDO_OPERACION_AJUSTE = 8,
            REALIZANDO_OPERACION_GLOBAL_IVA = 9,
            REALIZANDO_OPERACION_ANTICIPO = 10,
            IMPRIMIENDO_LINEAS_RECIBO = 11,
            IMPRIMIENDO_TEXTO_NO_FISCAL = 12,
            CINTA_AUDITORIA_CASI_LLENA = 13,
            CINTA_AUDITORIA_LLENA = 14,
            CONTROLADOR_FISCAL_ESPERANDO_BAJA = 15,
            CONTROLADOR_FISCAL_DADO_DE_BAJA = 16,
            CONTROLADOR_FISCAL_BLOQUEADO = 17,
        }

        /// <summary>
        /// Listed out of numeric order: FORMULARIO_CTD is the lowest at 8010.
        /// </summary>
        public enum Formularios
        {
            FORMULARIO_RESUMEN_TOTALES = 8011,
            FORMULARIO_DUPLICADOS_A = 8012,
            FORMULARIO_CTD = 8010,
            FORMULARIO_REPORTE_INSPECTOR = 8014,
        }

        /// <summary>
        /// BLOQUE_FINAL is 0 and therefore the default of any field of this type.
        /// </summary>
        public enum IdentificadorBloque
        {
            BLOQUE_INFORMACION = 1,
            BLOQUE_FINAL = 0,
        }

        public enum ImpresionCodigoDeBarras
        {
            IMPRIME_CODIGO = 80,
            PROGRAMA_CODIGO = 71,
        }

        /// <summary>
        /// NO_IMPRIME_NUMEROS_CODIGO shares the value 32 with TiposDeDocumentoCliente.TIPO_NINGUNO,
        /// so an int cast between the two types maps one to the other.
        /// </summary>
        public enum ImpresionNumeroCodigoDeBarras
        {
            IMPRIME_NUMEROS_CODIGO = 78,
            NO_IMPRIME_NUMEROS_CODIGO = 32,
        }

        public enum ImpresionSubtotal
        {
            IMPRIME_SUBTOTAL = 80,
            NO_IMPRIME_SUBTOTAL = 78,
        }

        /// <summary>
        /// Values 48 to 50 are consecutive, with DISPLAY_NO lowest.
        /// </summary>
        public enum ModosDeDisplay
        {
            DISPLAY_NO = 48,
            DISPLAY_SI = 49,
            DISPLAY_REP = 50,
        }

        /// <summary>
        /// Members are grouped by name, not by value: the codes go 48, 37, 43, 36.
        /// </summary>
        public enum ModosDeImpuestosInternos
        {
            II_VARIABLE_KIVA = 48,
            II_VARIABLE_PORCENTUAL = 37,
            II_FIJO_KIVA = 43,
            II_FIJO_MONTO = 36,
        }

        /// <summary>
        /// Two codes with no 0 member, so an unset value is neither sum nor subtract.
        /// </summary>
        public enum ModosDeMonto
        {
            MODO_SUMA_MONTO = 77,
            MODO_RESTA_MONTO = 109,
        }

        public enum ModosDePago
        {
            PAGAR = 84,
            ANULAR = 82,
        }

        public enum ModosDePrecio
        {
            MODO_PRECIO_BASE = 66,
            MODO_PRECIO_TOTAL = 84,
        }

        public enum OperacionesCajero
        {
            ENTRADA = 69,
            SALIDA = 83,
        }

        public enum OperacionesCargaLogoUsuario
        {
            COMIENZO_CARGA_LOGO = 73,
            CARGA_LOGO_EN_CURSO = 67,
            FIN_CARGA_LOGO = 70,
        }

        public enum ParametrosHardware
        {
            CARGANDO_BATERIA = 67,
            NIVEL_BATERIA = 78,
            USO_CABEZAL = 104,
            USO_PAPEL = 112,
            USO_CUCHILLA = 99,
            TIEMPO_OPERACION = 116,
        }

        /// <summary>
        /// There is no member with value 0. A bool can be turned into this type with flag ? SiNo.SI
        /// : SiNo.NO.
        /// </summary>
        public enum SiNo
        {
            SI = 83,
            NO = 78,
        }

        /// <summary>
        /// These codes differ from TiposDeDocumentoCliente for the same kinds: CUIT is 80 here and
        /// TIPO_CUIT is 67 there. Converting between the two needs an explicit mapping, because an
        /// int cast gives the wrong member or an unnamed value.
        /// </summary>
        public enum TipoDocReceptor
        {
            CUIT = 80,
            CUIL = 86,
            CDI = 87,
            LE = 89,
            LC = 90,
            CI_EXTRANJERA = 91,
            EN_TRAMITE = 92,
            ACTA_NACIMIENTO = 93,
            PASAPORTE = 94,
            CI_BS_AS_RNP = 95,
            DNI = 96,
            SIN_IDENTIFICAR = 99,
            CERTIFICADO_MIGRACION = 30,
            PADRON_ANSES = 88,
        }

        /// <summary>
        /// REPORTE_Z shares 90 with TipoReporteZ.REPORTE_Z_NUMERO, but the two belong to different
        /// enums.
        /// </summary>
        public enum TipoReporte
        {
            REPORTE_X = 88,
            REPORTE_Z = 90,
        }

        public enum TipoReporteAuditoria
        {
            REPORTE_AUDITORIA_GLOBAL = 84,
            REPORTE_AUDITORIA_DISCRIMINADO = 68,
        }

        public enum TipoReporteZ
        {
            REPORTE_Z_FECHA = 70,
            REPORTE_Z_NUMERO = 90,
        }

        /// <summary>
        /// Values have gaps, such as 5, 10 and 14. Casting such an int gives an unnamed value whose
        /// ToString() is the number, and only NO_DOCUMENTO matches the default 0.
        /// </summary>
        public enum TiposComprobante
        {
            NO_DOCUMENTO = 0,
            FACTURA_A = 1,
            NOTA_DE_DEBITO_A = 2,
            NOTA_DE_CREDITO_A = 3,
            RECIBO_A = 4,
            FACTURA_B = 6,
            NOTA_DE_DEBITO_B = 7,
            NOTA_DE_CREDITO_B = 8,
            RECIBO_B = 9,
            FACTURA_C = 11,
            NOTA_DE_DEBITO_C = 12,
            NOTA_DE_CREDITO_C = 13,
            RECIBO_C = 15,
            FACTURA_M = 51,
            NOTA_DE_DEBITO_M = 52,
            NOTA_DE_CREDITO_M = 53,
            RECIBO_M = 54,
            INFORME_DIARIO_DE_CIERRE = 80,
            TIQUE_FACTURA_A = 81,
            TIQUE_FACTURA_B = 82,
            TIQUE = 83,
            REMITO_R = 91,
            TIQUE_NOTA_CREDITO = 110,
            TIQUE_FACTURA_C = 111,
            TIQUE_NOTA_CREDITO_A = 112,
            TIQUE_NOTA_CREDITO_B = 113,
            TIQUE_NOTA_CREDITO_C = 114,
            TIQUE_NOTA_DEBITO_A = 115,
            TIQUE_NOTA_DEBITO_B = 116,
            TIQUE_NOTA_DEBITO_C = 117,
            TIQUE_FACTURA_M = 118,
            TIQUE_NOTA_CREDITO_M = 119,
            TIQUE_NOTA_DEBITO_M = 120,
            REMITO_X = 901,
            RECIBO_X = 902,
            PRESUPUESTO_X = 903,
            INFORME_DE_AUDITORIA = 904,
            REPORTE_RESUMEN_TOTALES = 905,
            COMPROBANTE_DONACION = 907,
            REPORTES_DUPLICADOS_A = 908,
            REPORTE_CTD = 909,
            GENERICO = 910,
            MENSAJE_CF = 923,
            ESTADISTICA_DE_VENTA_HORARIA_Y_POR_RUBRO = 937,
            DETALLE_DE_VENTAS = 940,
            CAMBIO_IVA = 950,
            CAMBIO_FECHA_HORA = 951,
            CAMBIO_CATEGORIZACION_IVA = 952,
            CAMBIO_INSCRIPCION_ING_BRUTOS = 953,
            PRUEBA_PERIFERICOS = 954,
        }

        /// <summary>
        /// Three codes, none of them 0, so an unset value matches no adjustment kind.
        /// </summary>
        public enum TiposDeAjustes
        {
            AJUSTE_NEG = 68,
            AJUSTE_POS = 82,
            BONIFICACION_GENERAL = 66,
        }

        /// <summary>
        /// Values 48 to 52 are consecutive, and CODIGO_DE_BORRADO is the lowest.
        /// </summary>
        public enum TiposDeCodigoDeBarras
        {
            CODIGO_DE_BORRADO = 48,
            CODIGO_TIPO_EAN13 = 49,
            CODIGO_TIPO_EAN8 = 50,
            CODIGO_TIPO_UPCA = 51,
            CODIGO_TIPO_I2OF5 = 52,
        }

        /// <summary>
        /// Values are not in declaration order, and TIPO_NINGUNO (32) is the lowest.
        /// </summary>
        public enum TiposDeDocumentoCliente
        {
            TIPO_CUIT = 67,
            TIPO_CUIL = 76,
            TIPO_LE = 48,
            TIPO_LC = 49,
            TIPO_DNI = 50,
            TIPO_PASAPORTE = 51,
            TIPO_CI = 52,
            TIPO_NINGUNO = 32,
        }

        /// <summary>
        /// Three station codes, none of them 0, so ESTACION_POR_DEFECTO is not the C# default of
        /// this type.
        /// </summary>
        public enum TiposDeEstacion
        {
            ESTACION_TICKET = 84,
            ESTACION_SLIP = 83,
            ESTACION_POR_DEFECTO = 68,
        }

        public enum TiposDeOperacionesGlobalesIVA
        {
            BONIFICACION_IVA = 66,
            RECARGO_IVA = 82,
            DEVOLUCION_ENVASES = 69,
            COBRO_ANTICIPO = 65,
            DESCUENTO_ANTICIPO = 68,
        }

        /// <summary>
        /// Codes run from 48 to 52. REGISTRO_FINAL is the lowest, and the four detailed and global
        /// kinds follow it in order.
        /// </summary>
        public enum TiposDeRegistroInforme
        {
            REGISTRO_FINAL = 48,
            REGISTRO_DETALLADO_DF = 49,
            REGISTRO_DETALLADO_DNFH = 50,
            REGISTRO_DETALLADO_DNFH_NO_ACUM = 51,
            REGISTRO_GLOBAL = 52,
        }

        /// <summary>
        /// Shares values with TiposDeResponsabilidadesImpresor. Casting
        /// (TiposDeResponsabilidadesCliente)(int)TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_INSCRIPTO
        /// gives RESPONSABLE_INSCRIPTO, both being 73.
        /// </summary>
        public enum TiposDeResponsabilidadesCliente
        {
            RESPONSABLE_INSCRIPTO = 73,
            RESPONSABLE_EXENTO = 69,
            NO_RESPONSABLE = 65,
            CONSUMIDOR_FINAL = 67,
            NO_CATEGORIZADO = 84,
            MONOTRIBUTO = 77,
            MONOTRIBUTO_SOCIAL = 83,
            EVENTUAL = 86,
            EVENTUAL_SOCIAL = 87,
        }

        /// <summary>
        /// Covers five of the nine values in TiposDeResponsabilidadesCliente. A cast in the other
        /// direction from CONSUMIDOR_FINAL (67) gives an unnamed value here.
        /// </summary>
        public enum TiposDeResponsabilidadesImpresor
        {
            IF_RESPONSABLE_INSCRIPTO = 73,
            IF_RESPONSABLE_EXENTO = 69,
            IF_NO_RESPONSABLE = 65,
            IF_MONOTRIBUTO = 77,
            IF_MONOTRIBUTO_SOCIAL = 83,
        }

        /// <summary>
        /// Numbering starts at 1, so a default 0 is not a valid kind.
        /// </summary>
        public enum TiposHabilitacion
        {
            COMPROBANTES_A = 1,
            COMPROBANTES_A_CON_LEYENDA = 2,
            COMPROBANTES_M = 3,
        }

        /// <summary>
        /// INTERLINEADO_NO_DEFINIDO is 48, not 0, so an unset field of this type is not equal to
        /// it.
        /// </summary>
        public enum TiposInterlineado
        {
            INTERLINEADO_NO_DEFINIDO = 48,
            INTERLINEADO_MINIMO = 49,
            INTERLINEADO_NORMAL = 50,
            INTERLINEADO_MAXIMO = 51,
        }
    }
}
