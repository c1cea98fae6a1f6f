/*
 * Holds the answers the fiscal-printer class hands back to callers, as plain data objects nested
 * inside DalralorImpresoraFiscalRG3561. Each response type keeps its values in private fields and
 * exposes them through Java-style getX/setX method pairs rather than C# properties. No method
 * validates, converts or derives anything: a setter stores its argument unchanged and the matching
 * getter returns it. Instances share no state. Reading before writing is allowed and yields the
 * field's default: null for strings, 0 for numbers, DateTime.MinValue for dates, TimeSpan.Zero for
 * times and the zero value for enums.
 */
using System;



namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        public partial class RespuestaConsultarCapacidadZetas
        {
            /// <summary>
            /// DateTime is a value type, so the argument's date, time of day and Kind are all kept
            /// as passed. Nothing trims it to midnight. A value carrying 10:15 keeps 10:15, and
            /// anything that compares journeys by date alone must take .Date itself.
            /// </summary>
            public void setFechaJornadaActual(DateTime FechaJornadaActual)
            {
                this.FechaJornadaActual = FechaJornadaActual;
            }

            /// <summary>
            /// Returns 0 until setUmbralMemoriaFiscalLlena has been called, so a caller cannot tell
            /// "threshold is zero" from "never filled in" through this getter alone.
            /// </summary>
            public int getUmbralMemoriaFiscalLlena()
            {
                return this.UmbralMemoriaFiscalLlena;
            }

            /// <summary>
            /// Any int is accepted, including negatives. No ordering with the near-full threshold
            /// is enforced: storing Llena = 90 and CasiLlena = 95 is allowed, and each getter
            /// returns exactly those numbers.
            /// </summary>
            public void setUmbralMemoriaFiscalLlena(int UmbralMemoriaFiscalLlena)
            {
                this.UmbralMemoriaFiscalLlena = UmbralMemoriaFiscalLlena;
            }

            /// <summary>
            /// Kept independently of the full threshold. Code that raises a warning when the
            /// near-full value is reached must do that comparison itself, because this class has no
            /// method that does it.
            /// </summary>
            public int getUmbralMemoriaFiscalCasiLlena()
            {
                return this.UmbralMemoriaFiscalCasiLlena;
            }

            public void setUmbralMemoriaFiscalCasiLlena(int UmbralMemoriaFiscalCasiLlena)
            {
                this.UmbralMemoriaFiscalCasiLlena = UmbralMemoriaFiscalCasiLlena;
            }

            /// <summary>
            /// The first and last Zeta numbers are stored separately, with no check that the first
            /// is not greater than the last. For a span of 5 to 12, the getters return 5 and 12. A
            /// count a caller derives as 12 - 5 + 1 = 8 depends on the values arriving in that
            /// order; reversed values would give -6.
            /// </summary>
            public int getPrimeraZetaEnMemoriaAuditoria()
            {
                return this.PrimeraZetaEnMemoriaAuditoria;
            }

            public void setPrimeraZetaEnMemoriaAuditoria(int PrimeraZetaEnMemoriaAuditoria)
            {
                this.PrimeraZetaEnMemoriaAuditoria = PrimeraZetaEnMemoriaAuditoria;
            }

            /// <summary>
            /// Unset, this returns 0, the same as a genuine Zeta number of zero, so a caller that
            /// needs to tell the two apart must track whether the setter ran.
            /// </summary>
            public int getUltimaZetaEnMemoriaAuditoria()
            {
                return this.UltimaZetaEnMemoriaAuditoria;
            }

            public void setUltimaZetaEnMemoriaAuditoria(int UltimaZetaEnMemoriaAuditoria)
            {
                this.UltimaZetaEnMemoriaAuditoria = UltimaZetaEnMemoriaAuditoria;
            }

            /// <summary>
            /// Total and free audit storage are two independent ints. Nothing keeps free at or
            /// below total: setting total 100 and free 150 is accepted. A used figure worked out as
            /// total minus free would then come out as -50.
            /// </summary>
            public int getAlmacenamientoTotalMemoriaAuditoria()
            {
                return this.AlmacenamientoTotalMemoriaAuditoria;
            }

            public void setAlmacenamientoTotalMemoriaAuditoria(int AlmacenamientoTotalMemoriaAuditoria)
            {
                this.AlmacenamientoTotalMemoriaAuditoria = AlmacenamientoTotalMemoriaAuditoria;
            }

            /// <summary>
            /// The free figure is returned as stored. It is not recomputed from the Zeta range or
            /// from the total when either of those changes.
            /// </summary>
            public int getAlmacenamientoLibreMemoriaAuditoria()
            {
                return this.AlmacenamientoLibreMemoriaAuditoria;
            }

            public void setAlmacenamientoLibreMemoriaAuditoria(int AlmacenamientoLibreMemoriaAuditoria)
            {
                this.AlmacenamientoLibreMemoriaAuditoria = AlmacenamientoLibreMemoriaAuditoria;
            }

            /// <summary>
            /// The audit-memory thresholds mirror the fiscal-memory pair above, with the same lack
            /// of ordering or range checks between full and near-full.
            /// </summary>
            public int getUmbralMemoriaAuditoriaLlena()
            {
                return this.UmbralMemoriaAuditoriaLlena;
            }

            public void setUmbralMemoriaAuditoriaLlena(int UmbralMemoriaAuditoriaLlena)
            {
                this.UmbralMemoriaAuditoriaLlena = UmbralMemoriaAuditoriaLlena;
            }

            public int getUmbralMemoriaAuditoriaCasiLlena()
            {
                return this.UmbralMemoriaAuditoriaCasiLlena;
            }

            public void setUmbralMemoriaAuditoriaCasiLlena(int UmbralMemoriaAuditoriaCasiLlena)
            {
                this.UmbralMemoriaAuditoriaCasiLlena = UmbralMemoriaAuditoriaCasiLlena;
            }

            /// <summary>
            /// If setAlmacenamientoSecundario was never called, this returns the enum's zero value.
            /// That value may or may not be one of the named members of
            /// EstadosAlmacenamientoSecundario.
            /// </summary>
            public EstadosAlmacenamientoSecundario getAlmacenamientoSecundario()
            {
                return this.AlmacenamientoSecundario;
            }

            public void setAlmacenamientoSecundario(EstadosAlmacenamientoSecundario AlmacenamientoSecundario)
            {
                this.AlmacenamientoSecundario = AlmacenamientoSecundario;
            }

            /// <summary>
            /// A plain int count that is stored and returned unchanged. A negative value passed to
            /// the setter is kept as is.
            /// </summary>
            public int getBajasAnteriores()
            {
                return this.BajasAnteriores;
            }

            public void setBajasAnteriores(int BajasAnteriores)
            {
                this.BajasAnteriores = BajasAnteriores;
            }

            /// <summary>
            /// Byte counts are held as int, so the largest representable size is 2,147,483,647
            /// bytes. Code that fills these from a wider number must narrow it before calling the
            /// setter, since the setter takes only int.
            /// </summary>
            public int getBytesMemoriaDinamicaUsada()
            {
                return this.BytesMemoriaDinamicaUsada;
            }

            public void setBytesMemoriaDinamicaUsada(int BytesMemoriaDinamicaUsada)
            {
                this.BytesMemoriaDinamicaUsada = BytesMemoriaDinamicaUsada;
            }

            /// <summary>
            /// Used and free dynamic memory are not tied together. Their sum is whatever the two
            /// setters were given and is not checked against any total.
            /// </summary>
            public int getBytesMemoriaDinamicaLibre()
            {
                return this.BytesMemoriaDinamicaLibre;
            }

            public void setBytesMemoriaDinamicaLibre(int BytesMemoriaDinamicaLibre)
            {
                this.BytesMemoriaDinamicaLibre = BytesMemoriaDinamicaLibre;
            }

            /// <summary>
            /// The main-storage size and its free space follow the same pattern: two independent
            /// ints, with no check that free does not exceed the size.
            /// </summary>
            public int getBytesAlmacenamientoPrincipal()
            {
                return this.BytesAlmacenamientoPrincipal;
            }

            public void setBytesAlmacenamientoPrincipal(int BytesAlmacenamientoPrincipal)
            {
                this.BytesAlmacenamientoPrincipal = BytesAlmacenamientoPrincipal;
            }

            public int getBytesAlmacenamientoPrincipalLibre()
            {
                return this.BytesAlmacenamientoPrincipalLibre;
            }

            public void setBytesAlmacenamientoPrincipalLibre(int BytesAlmacenamientoPrincipalLibre)
            {
                this.BytesAlmacenamientoPrincipalLibre = BytesAlmacenamientoPrincipalLibre;
            }

            /// <summary>
            /// No check ties these secondary-storage byte counts to the state returned by
            /// getAlmacenamientoSecundario. A state and nonzero byte counts can be stored side by
            /// side in any combination.
            /// </summary>
            public int getBytesAlmacenamientoSecundario()
            {
                return this.BytesAlmacenamientoSecundario;
            }

            public void setBytesAlmacenamientoSecundario(int BytesAlmacenamientoSecundario)
            {
                this.BytesAlmacenamientoSecundario = BytesAlmacenamientoSecundario;
            }

            /// <summary>
            /// Returns the last value passed to setBytesAlmacenamientoSecundarioLibre, or 0 if it
            /// was never set.
            /// </summary>
            public int getBytesAlmacenamientoSecundarioLibre()
            {
                return this.BytesAlmacenamientoSecundarioLibre;
            }

            public void setBytesAlmacenamientoSecundarioLibre(int BytesAlmacenamientoSecundarioLibre)
            {
                this.BytesAlmacenamientoSecundarioLibre = BytesAlmacenamientoSecundarioLibre;
            }
        }

        /// <summary>
        /// Carries the initialization data as eight private fields behind get/set pairs. There is
        /// no constructor, so every field starts at its default until a setter runs.
        /// </summary>
        public class RespuestaConsultarDatosInicializacion
        {
            /// <summary>
            /// CUIT, Registro and IngBrutos are kept as strings, so any leading zeros, separators
            /// or spacing survive exactly as given. No format or length check is applied.
            /// </summary>
            private string CUIT;
            private string RazonSocial;
            private string Registro;
            /// <summary>
            /// NumeroPos is an int here and in RespuestaConsultarDocumentoAsociado. The two classes
            /// hold their copies separately and share nothing.
            /// </summary>
            private int NumeroPos;
            /// <summary>
            /// FechaInicioActividades and FechaInicioActividadesCompleta are two separate DateTime
            /// fields. Neither is derived from the other, so each must be set on its own.
            /// </summary>
            private DateTime FechaInicioActividades;
            private string IngBrutos;
            /// <summary>
            /// An unset ResponsabilidadIVA reads back as the zero value of
            /// TiposDeResponsabilidadesImpresor.
            /// </summary>
            private TiposDeResponsabilidadesImpresor ResponsabilidadIVA;
            private DateTime FechaInicioActividadesCompleta;

            public string getCUIT()
            {
                return this.CUIT;
            }

            /// <summary>
            /// A null argument is stored, and getCUIT then returns null. Callers formatting the
            /// value should allow for that.
            /// </summary>
            public void setCUIT(string CUIT)
            {
                this.CUIT = CUIT;
            }

            public string getRazonSocial()
            {
                return this.RazonSocial;
            }

            /// <summary>
            /// Any string is kept, including empty or whitespace-only text. Strings are immutable,
            /// so later changes to a caller's variable do not alter what is held here.
            /// </summary>
            public void setRazonSocial(string RazonSocial)
            {
                this.RazonSocial = RazonSocial;
            }

            public string getRegistro()
            {
                return this.Registro;
            }

            public void setRegistro(string Registro)
            {
                this.Registro = Registro;
            }

            public int getNumeroPos()
            {
                return this.NumeroPos;
            }

            /// <summary>
            /// Stores the int unchanged. Zero or negative numbers are not rejected.
            /// </summary>
            public void setNumeroPos(int NumeroPos)
            {
                this.NumeroPos = NumeroPos;
            }

            /// <summary>
            /// Before setFechaInicioActividades runs, this returns DateTime.MinValue, the earliest
            /// value DateTime can hold, not null.
            /// </summary>
            public DateTime getFechaInicioActividades()
            {
                return this.FechaInicioActividades;
            }

            public void setFechaInicioActividades(DateTime FechaInicioActividades)
            {
                this.FechaInicioActividades = FechaInicioActividades;
            }

            public string getIngBrutos()
            {
                return this.IngBrutos;
            }

            public void setIngBrutos(string IngBrutos)
            {
                this.IngBrutos = IngBrutos;
            }

            public TiposDeResponsabilidadesImpresor getResponsabilidadIVA()
            {
                return this.ResponsabilidadIVA;
            }

            /// <summary>
            /// Stores the enum as given. An int cast to the enum type that matches no named member
            /// is kept too.
            /// </summary>
            public void setResponsabilidadIVA(TiposDeResponsabilidadesImpresor ResponsabilidadIVA)
            {
                this.ResponsabilidadIVA = ResponsabilidadIVA;
            }

            /// <summary>
            /// Returns DateTime.MinValue if only the shorter FechaInicioActividades was ever set,
            /// because the two fields are not synchronized.
            /// </summary>
            public DateTime getFechaInicioActividadesCompleta()
            {
                return this.FechaInicioActividadesCompleta;
            }

            public void setFechaInicioActividadesCompleta(DateTime FechaInicioActividadesCompleta)
            {
                this.FechaInicioActividadesCompleta = FechaInicioActividadesCompleta;
            }
        }

        /// <summary>
        /// Holds the three values that together name an associated document: CodigoComprobante,
        /// NumeroPos and NumeroComprobante. Each is stored independently, with no check that the
        /// combination is consistent.
        /// </summary>
        public class RespuestaConsultarDocumentoAsociado
        {
            private TiposComprobante CodigoComprobante;
            private int NumeroPos;
            private int NumeroComprobante;

            /// <summary>
            /// If unset, this returns the zero value of TiposComprobante.
            /// </summary>
            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroPos()
            {
                return this.NumeroPos;
            }

            public void setNumeroPos(int NumeroPos)
            {
                this.NumeroPos = NumeroPos;
            }

            /// <summary>
            /// Both numbers are plain ints. A document whose NumeroPos and NumeroComprobante were
            /// never set reads back as 0 and 0.
            /// </summary>
            public int getNumeroComprobante()
            {
                return this.NumeroComprobante;
            }

            public void setNumeroComprobante(int NumeroComprobante)
            {
                this.NumeroComprobante = NumeroComprobante;
            }
        }

        /// <summary>
        /// Carries a zone's description, its line limit and a set of text attributes. The
        /// attributes are a public field rather than a get/set pair.
        /// </summary>
        public class RespuestaConsultarZona
        {
            private string Descripcion;
            private int MaximaCantidadLineas;
            /// <summary>
            /// A fresh AtributosDeTexto is created for each response, so two instances never share
            /// one attributes object unless a caller assigns the same one to both. Because the
            /// field is public and not readonly, callers can replace it, including with null.
            /// </summary>
            public Dalralor_Funcs.AtributosDeTexto Atributos = new Dalralor_Funcs.AtributosDeTexto();

            public string getDescripcion()
            {
                return this.Descripcion;
            }

            public void setDescripcion(string Descripcion)
            {
                this.Descripcion = Descripcion;
            }

            /// <summary>
            /// Returns 0 until set. A caller looping up to this limit would then do no iterations.
            /// </summary>
            public int getMaximaCantidadLineas()
            {
                return this.MaximaCantidadLineas;
            }

            /// <summary>
            /// No check that the limit is positive. A negative value is stored and returned as is.
            /// </summary>
            public void setMaximaCantidadLineas(int MaximaCantidadLineas)
            {
                this.MaximaCantidadLineas = MaximaCantidadLineas;
            }
        }

        /// <summary>
        /// Keeps the date and the time as two separate values, a DateTime and a TimeSpan, with no
        /// method that combines them.
        /// </summary>
        public class RespuestaConsultarFechaHora
        {
            /// <summary>
            /// Fecha may itself carry a time of day, because it is a full DateTime. To build one
            /// instant, use Fecha.Date + Hora. With Hora = 14:30, that gives the day at 14:30.
            /// Adding Hora to a Fecha already at 08:00 instead of to Fecha.Date would give 22:30.
            /// </summary>
            private DateTime Fecha;
            private TimeSpan Hora;

            public DateTime getFecha()
            {
                return this.Fecha;
            }

            public void setFecha(DateTime Fecha)
            {
                this.Fecha = Fecha;
            }

            /// <summary>
            /// Returns TimeSpan.Zero if unset, which is indistinguishable from midnight.
            /// </summary>
            public TimeSpan getHora()
            {
                return this.Hora;
            }

            /// <summary>
            /// Any TimeSpan is accepted, including negative spans and spans longer than a day.
            /// Nothing limits the value to a time of day.
            /// </summary>
            public void setHora(TimeSpan Hora)
            {
                this.Hora = Hora;
            }
        }

        /// <summary>
        /// Stores version and identification text for the device. Everything except
        /// VersionProtocolo is a string, so none of those values are parsed.
        /// </summary>
        public class RespuestaConsultarVersion
        {
            private string Version;
            private string Marca;
            private string NombreProducto;
            private string VersionMotor;
            private string FechaFirmware;
            private int VersionProtocolo;

            /// <summary>
            /// Version is text, so ordering it with string comparison is character by character:
            /// ordinally "9" sorts after "10" because '9' &gt; '1'. Numeric ordering needs parsing
            /// by the caller.
            /// </summary>
            public string getVersion()
            {
                return this.Version;
            }

            public void setVersion(string Version)
            {
                this.Version = Version;
            }

            public string getMarca()
            {
                return this.Marca;
            }

            public void setMarca(string Marca)
            {
                this.Marca = Marca;
            }

            public string getNombreProducto()
            {
                return this.NombreProducto;
            }

            public void setNombreProducto(string NombreProducto)
            {
                this.NombreProducto = NombreProducto;
            }

            public string getVersionMotor()
            {
                return this.VersionMotor;
            }

            public void setVersionMotor(string VersionMotor)
            {
                this.VersionMotor = VersionMotor;
            }

            /// <summary>
            /// FechaFirmware is held as raw text, not as a DateTime. Its format is whatever the
            /// setter received, and no parsing or validation happens here.
            /// </summary>
            public string getFechaFirmware()
            {
                return this.FechaFirmware;
            }

            public void setFechaFirmware(string FechaFirmware)
            {
                this.FechaFirmware = FechaFirmware;
            }

            /// <summary>
            /// VersionProtocolo is the one numeric field in this class, so it can be compared with
            /// ordinary integer operators. It returns 0 when never set.
            /// </summary>
            public int getVersionProtocolo()
            {
                return this.VersionProtocolo;
            }

            public void setVersionProtocolo(int VersionProtocolo)
            {
                this.VersionProtocolo = VersionProtocolo;
            }
        }

        /// <summary>
        /// Holds the parts of a last-error report: an error string, the offending parameter's
        /// number and name, a description and a context. Each is set and read independently.
        /// </summary>
        public class RespuestaConsultarUltimoError
        {
            private string UltimoError;
            private int NumeroParametro;
            private string Descripcion;
            private string Contexto;
            private string NombreParametro;

            public string getUltimoError()
            {
                return this.UltimoError;
            }

            public void setUltimoError(string UltimoError)
            {
                this.UltimoError = UltimoError;
            }

            /// <summary>
            /// NumeroParametro and NombreParametro are separate fields with no link. Setting one
            /// does not fill or check the other, and an unset number reads as 0.
            /// </summary>
            public int getNumeroParametro()
            {
                return this.NumeroParametro;
            }

            public void setNumeroParametro(int NumeroParametro)
            {
                this.NumeroParametro = NumeroParametro;
            }

            /// <summary>
            /// Returns null if setDescripcion was never called. Code that shows the text should
            /// handle null as well as empty.
            /// </summary>
            public string getDescripcion()
            {
                return this.Descripcion;
            }

            public void setDescripcion(string Descripcion)
            {
                this.Descripcion = Descripcion;
            }

            /// <summary>
            /// Contexto is stored as free text, with no structure imposed.
            /// </summary>
            public string getContexto()
            {
                return this.Contexto;
            }

            public void setContexto(string Contexto)
            {
                this.Contexto = Contexto;
            }

            public string getNombreParametro()
            {
                return this.NombreParametro;
            }

            public void setNombreParametro(string NombreParametro)
            {
                this.NombreParametro = NombreParametro;
            }
        }

        /// <summary>
        /// Wraps a single copy number for a reprint request. The value is stored unchanged, with no
        /// range check.
        /// </summary>
        public class RespuestaPedirReimpresion
        {
            private int NumeroDeCopia;

            public int getNumeroDeCopia()
            {
                return this.NumeroDeCopia;
            }

            public void setNumeroDeCopia(int NumeroDeCopia)
            {
                this.NumeroDeCopia = NumeroDeCopia;
            }
        }

        /// <summary>
        /// Holds a network configuration: address, mask and gateway as strings, plus the DHCP flag
        /// as a SiNo value.
        /// </summary>
        public class RespuestaConsultarConfiguracionRed
        {
            /// <summary>
            /// The address strings are not parsed or validated. An empty or malformed address is
            /// stored and returned exactly as given.
            /// </summary>
            private string DireccionIP;
            private string Mascara;
            private string Gateway;
            private SiNo DHCP;

            public string getDireccionIP()
            {
                return this.DireccionIP;
            }

            public void setDireccionIP(string DireccionIP)
            {
                this.DireccionIP = DireccionIP;
            }

            public string getMascara()
            {
                return this.Mascara;
            }

            public void setMascara(string Mascara)
            {
                this.Mascara = Mascara;
            }

            public string getGateway()
            {
                return this.Gateway;
            }

            public void setGateway(string Gateway)
            {
                this.Gateway = Gateway;
            }

            /// <summary>
            /// Returns the zero value of SiNo when setDHCP was never called. Whether that zero
            /// value corresponds to a named member depends on the enum's definition.
            /// </summary>
            public SiNo getDHCP()
            {
                return this.DHCP;
            }

            /// <summary>
            /// Nothing clears or checks the address fields when the DHCP flag changes. They keep
            /// whatever values were last set.
            /// </summary>
            public void setDHCP(SiNo DHCP)
            {
                this.DHCP = DHCP;
            }
        }

        /// <summary>
        /// Six response classes share this same shape: a Registro of type IdentificadorBloque plus
        /// an Informacion string, one class for each first/next and audit/document/log combination.
        /// They have no common base type or interface, so code handling them must refer to each
        /// class by name.
        /// </summary>
        public class RespuestaObtenerPrimerBloqueAuditoria
        {
            private IdentificadorBloque Registro;
            /// <summary>
            /// Informacion is held as a string exactly as set. No length limit or encoding step is
            /// applied here.
            /// </summary>
            private string Informacion;

            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            /// <summary>
            /// IdentificadorBloque is stored as given.
            /// </summary>
            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            /// <summary>
            /// Returns null until setInformacion is called.
            /// </summary>
            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// Same layout as the first-block audit response. It is a separate type, so instances of
        /// one cannot be passed where the other is expected.
        /// </summary>
        public class RespuestaObtenerSiguienteBloqueAuditoria
        {
            private IdentificadorBloque Registro;
            private string Informacion;

            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            /// <summary>
            /// Stores the given IdentificadorBloque in Registro. Nothing here compares it with the
            /// identifier held by any other response object.
            /// </summary>
            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// The document pair of block responses, with the same two fields as the audit pair.
        /// </summary>
        public class RespuestaObtenerPrimerBloqueDocumento
        {
            private IdentificadorBloque Registro;
            private string Informacion;

            /// <summary>
            /// Returns the stored IdentificadorBloque, or that type's default if setRegistro was
            /// never called.
            /// </summary>
            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// The next-block variant for documents. Each instance holds only its own block, and no
        /// list of earlier blocks is kept.
        /// </summary>
        public class RespuestaObtenerSiguienteBloqueDocumento
        {
            private IdentificadorBloque Registro;
            private string Informacion;

            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            /// <summary>
            /// Returns the text last given to setInformacion on this instance.
            /// </summary>
            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// The log pair of block responses, shaped like the audit and document pairs.
        /// </summary>
        public class RespuestaObtenerPrimerBloqueLog
        {
            private IdentificadorBloque Registro;
            private string Informacion;

            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// The next-block variant for logs, with the same Registro and Informacion fields.
        /// </summary>
        public class RespuestaObtenerSiguienteBloqueLog
        {
            private IdentificadorBloque Registro;
            private string Informacion;

            public IdentificadorBloque getRegistro()
            {
                return this.Registro;
            }

            public void setRegistro(IdentificadorBloque Registro)
            {
                this.Registro = Registro;
            }

            /// <summary>
            /// Returns null if no text was ever stored.
            /// </summary>
            public string getInformacion()
            {
                return this.Informacion;
            }

            public void setInformacion(string Informacion)
            {
                this.Informacion = Informacion;
            }
        }

        /// <summary>
        /// Holds a mail server configuration: address, port, sender address, user name and the
        /// Clave string. All of them are set and read through plain get/set pairs.
        /// </summary>
        public class RespuestaConsultarConfiguracionServidorCorreo
        {
            private string DireccionIP;
            /// <summary>
            /// Puerto is an int with no range check, so values outside 0 to 65535 are stored
            /// without complaint.
            /// </summary>
            private int Puerto;
            private string DireccionRemitente;
            private string Usuario;
            private string Clave;

            public string getDireccionIP()
            {
                return this.DireccionIP;
            }

            public void setDireccionIP(string DireccionIP)
            {
                this.DireccionIP = DireccionIP;
            }

            public int getPuerto()
            {
                return this.Puerto;
            }

            public void setPuerto(int Puerto)
            {
                this.Puerto = Puerto;
            }

            public string getDireccionRemitente()
            {
                return this.DireccionRemitente;
            }

            public void setDireccionRemitente(string DireccionRemitente)
            {
                this.DireccionRemitente = DireccionRemitente;
            }

            public string getUsuario()
            {
                return this.Usuario;
            }

            public void setUsuario(string Usuario)
            {
                this.Usuario = Usuario;
            }

            /// <summary>
            /// Returns Clave exactly as stored, with no transformation.
            /// </summary>
            public string getClave()
            {
                return this.Clave;
            }

            public void setClave(string Clave)
            {
                this.Clave = Clave;
            }
        }

        /// <summary>
        /// Wraps one Zeta number. It reads as 0 until setNumeroZeta runs.
        /// </summary>
        public class RespuestaConsultarZetaBorrable
        {
            private int NumeroZeta;

            public int getNumeroZeta()
            {
                return this.NumeroZeta;
            }

            public void setNumeroZeta(int NumeroZeta)
            {
                this.NumeroZeta = NumeroZeta;
            }
        }

        public partial class ConsultarAcumuladosCierreZetaRegDF
        {
            /// <summary>
            /// Each field is filled through its own setter. Nothing computes one field from
            /// another, so the totals, the per-rate slots and the tribute slots can disagree unless
            /// the code filling them keeps them consistent.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// NumeroInicial and NumeroFinal bound a range, but no order is enforced. A range of
            /// 101 to 150 is read back as those two numbers, and any count derived from them (150 -
            /// 101 + 1 = 50) assumes the first is not greater than the last.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;
            private int CantidadCancelados;
            /// <summary>
            /// Amounts are binary double values stored as passed, with no rounding. Summing them
            /// can show tiny differences: 0.1 + 0.2 yields 0.30000000000000004, not 0.3.
            /// Comparisons against a total should use a tolerance or round first.
            /// </summary>
            private double Total;
            private double TotalExento;
            private double TotalNoGravado;
            private double TotalGravado;
            private double TotalIVA;
            private double TotalTributos;
            /// <summary>
            /// The VAT data occupies ten numbered slots, each pairing AlicuotaIVA_n with MontoIVA_n
            /// by index. Unused slots read as 0.0, so a rate of 0 and an empty slot look the same.
            /// </summary>
            private double AlicuotaIVA_1;
            private double MontoIVA_1;
            private double AlicuotaIVA_2;
            private double MontoIVA_2;
            private double AlicuotaIVA_3;
            private double MontoIVA_3;
            private double AlicuotaIVA_4;
            private double MontoIVA_4;
            private double AlicuotaIVA_5;
            private double MontoIVA_5;
            private double AlicuotaIVA_6;
            private double MontoIVA_6;
            private double AlicuotaIVA_7;
            private double MontoIVA_7;
            private double AlicuotaIVA_8;
            private double MontoIVA_8;
            private double AlicuotaIVA_9;
            private double MontoIVA_9;
            private double AlicuotaIVA_10;
            private double MontoIVA_10;
            /// <summary>
            /// Tribute data occupies eleven numbered slots, each pairing CodigoTributo_n with
            /// ImporteTributo_n. An unset code reads as the zero value of TiposTributos.
            /// </summary>
            private TiposTributos CodigoTributo1;
            private double ImporteTributo1;
            private TiposTributos CodigoTributo2;
            private double ImporteTributo2;
            private TiposTributos CodigoTributo3;
            private double ImporteTributo3;
            private TiposTributos CodigoTributo4;
            private double ImporteTributo4;
            private TiposTributos CodigoTributo5;
            private double ImporteTributo5;
            private TiposTributos CodigoTributo6;
            private double ImporteTributo6;
            private TiposTributos CodigoTributo7;
            private double ImporteTributo7;
            private TiposTributos CodigoTributo8;
            private double ImporteTributo8;
            private TiposTributos CodigoTributo9;
            private double ImporteTributo9;
            private TiposTributos CodigoTributo10;
            private double ImporteTributo10;
            private TiposTributos CodigoTributo11;
            private double ImporteTributo11;

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            /// <summary>
            /// Returns the start of the range, or 0 if unset.
            /// </summary>
            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }

            /// <summary>
            /// A count of cancelled items. No relation to the NumeroInicial..NumeroFinal span is
            /// checked, so it may exceed the span's size.
            /// </summary>
            public int getCantidadCancelados()
            {
                return this.CantidadCancelados;
            }

            public void setCantidadCancelados(int CantidadCancelados)
            {
                this.CantidadCancelados = CantidadCancelados;
            }

            /// <summary>
            /// Total is returned as set. It is not recomputed from TotalExento, TotalNoGravado,
            /// TotalGravado, TotalIVA or TotalTributos.
            /// </summary>
            public double getTotal()
            {
                return this.Total;
            }

            public void setTotal(double Total)
            {
                this.Total = Total;
            }

            public double getTotalExento()
            {
                return this.TotalExento;
            }

            public void setTotalExento(double TotalExento)
            {
                this.TotalExento = TotalExento;
            }

            public double getTotalNoGravado()
            {
                return this.TotalNoGravado;
            }

            public void setTotalNoGravado(double TotalNoGravado)
            {
                this.TotalNoGravado = TotalNoGravado;
            }

            public double getTotalGravado()
            {
                return this.TotalGravado;
            }

            public void setTotalGravado(double TotalGravado)
            {
                this.TotalGravado = TotalGravado;
            }

            /// <summary>
            /// TotalIVA is independent of the ten MontoIVA slots. With MontoIVA_1 = 21 and
            /// MontoIVA_2 = 10.5, this still returns whatever setTotalIVA stored, not 31.5.
            /// </summary>
            public double getTotalIVA()
            {
                return this.TotalIVA;
            }

            public void setTotalIVA(double TotalIVA)
            {
                this.TotalIVA = TotalIVA;
            }

            /// <summary>
            /// TotalTributos likewise does not follow the ImporteTributo slots. Changing any slot
            /// leaves this value as it was.
            /// </summary>
            public double getTotalTributos()
            {
                return this.TotalTributos;
            }

            public void setTotalTributos(double TotalTributos)
            {
                this.TotalTributos = TotalTributos;
            }

            /// <summary>
            /// Slot 1 of the rate/amount pairs. The rate is stored in whatever scale the setter
            /// received, whether as a percentage such as 21 or as a fraction such as 0.21, because
            /// no conversion is applied.
            /// </summary>
            public double getAlicuotaIVA_1()
            {
                return this.AlicuotaIVA_1;
            }

            public void setAlicuotaIVA_1(double AlicuotaIVA_1)
            {
                this.AlicuotaIVA_1 = AlicuotaIVA_1;
            }

            public double getMontoIVA_1()
            {
                return this.MontoIVA_1;
            }

            public void setMontoIVA_1(double MontoIVA_1)
            {
                this.MontoIVA_1 = MontoIVA_1;
            }

            /// <summary>
            /// Slot 2 follows the same rules as slot 1. The index is the only thing linking
            /// AlicuotaIVA_2 to MontoIVA_2.
            /// </summary>
            public double getAlicuotaIVA_2()
            {
                return this.AlicuotaIVA_2;
            }

            public void setAlicuotaIVA_2(double AlicuotaIVA_2)
            {
                this.AlicuotaIVA_2 = AlicuotaIVA_2;
            }

            public double getMontoIVA_2()
            {
                return this.MontoIVA_2;
            }

            public void setMontoIVA_2(double MontoIVA_2)
            {
                this.MontoIVA_2 = MontoIVA_2;
            }

            public double getAlicuotaIVA_3()
            {
                return this.AlicuotaIVA_3;
            }

            public void setAlicuotaIVA_3(double AlicuotaIVA_3)
            {
                this.AlicuotaIVA_3 = AlicuotaIVA_3;
            }

            public double getMontoIVA_3()
            {
                return this.MontoIVA_3;
            }

            public void setMontoIVA_3(double MontoIVA_3)
            {
                this.MontoIVA_3 = MontoIVA_3;
            }

            /// <summary>
            /// Slot 4. Nothing stops two slots from holding the same rate, so a caller grouping by
            /// rate must merge such duplicates itself.
            /// </summary>
            public double getAlicuotaIVA_4()
            {
                return this.AlicuotaIVA_4;
            }

            public void setAlicuotaIVA_4(double AlicuotaIVA_4)
            {
                this.AlicuotaIVA_4 = AlicuotaIVA_4;
            }

            public double getMontoIVA_4()
            {
                return this.MontoIVA_4;
            }

            public void setMontoIVA_4(double MontoIVA_4)
            {
                this.MontoIVA_4 = MontoIVA_4;
            }

            public double getAlicuotaIVA_5()
            {
                return this.AlicuotaIVA_5;
            }

            public void setAlicuotaIVA_5(double AlicuotaIVA_5)
            {
                this.AlicuotaIVA_5 = AlicuotaIVA_5;
            }

            public double getMontoIVA_5()
            {
                return this.MontoIVA_5;
            }

            public void setMontoIVA_5(double MontoIVA_5)
            {
                this.MontoIVA_5 = MontoIVA_5;
            }

            /// <summary>
            /// Slot 6, a getter for the stored rate, returning 0.0 when unset.
            /// </summary>
            public double getAlicuotaIVA_6()
            {
                return this.AlicuotaIVA_6;
            }

            public void setAlicuotaIVA_6(double AlicuotaIVA_6)
            {
                this.AlicuotaIVA_6 = AlicuotaIVA_6;
            }

            public double getMontoIVA_6()
            {
                return this.MontoIVA_6;
            }

            public void setMontoIVA_6(double MontoIVA_6)
            {
                this.MontoIVA_6 = MontoIVA_6;
            }

            public double getAlicuotaIVA_7()
            {
                return this.AlicuotaIVA_7;
            }

            public void setAlicuotaIVA_7(double AlicuotaIVA_7)
            {
                this.AlicuotaIVA_7 = AlicuotaIVA_7;
            }

            public double getMontoIVA_7()
            {
                return this.MontoIVA_7;
            }

            public void setMontoIVA_7(double MontoIVA_7)
            {
                this.MontoIVA_7 = MontoIVA_7;
            }

            /// <summary>
            /// Slot 8. Slots need not be filled in order, so a gap such as slot 8 set while slot 7
            /// is empty is allowed.
            /// </summary>
            public double getAlicuotaIVA_8()
            {
                return this.AlicuotaIVA_8;
            }

            public void setAlicuotaIVA_8(double AlicuotaIVA_8)
            {
                this.AlicuotaIVA_8 = AlicuotaIVA_8;
            }

            public double getMontoIVA_8()
            {
                return this.MontoIVA_8;
            }

            public void setMontoIVA_8(double MontoIVA_8)
            {
                this.MontoIVA_8 = MontoIVA_8;
            }

            public double getAlicuotaIVA_9()
            {
                return this.AlicuotaIVA_9;
            }

            public void setAlicuotaIVA_9(double AlicuotaIVA_9)
            {
                this.AlicuotaIVA_9 = AlicuotaIVA_9;
            }

            public double getMontoIVA_9()
            {
                return this.MontoIVA_9;
            }

            public void setMontoIVA_9(double MontoIVA_9)
            {
                this.MontoIVA_9 = MontoIVA_9;
            }

            /// <summary>
            /// Slot 10 is the last rate slot.
            /// </summary>
            public double getAlicuotaIVA_10()
            {
                return this.AlicuotaIVA_10;
            }

            public void setAlicuotaIVA_10(double AlicuotaIVA_10)
            {
                this.AlicuotaIVA_10 = AlicuotaIVA_10;
            }

            public double getMontoIVA_10()
            {
                return this.MontoIVA_10;
            }

            public void setMontoIVA_10(double MontoIVA_10)
            {
                this.MontoIVA_10 = MontoIVA_10;
            }

            /// <summary>
            /// Tribute slot 1 returns the stored code, or the zero value of TiposTributos if never
            /// set.
            /// </summary>
            public TiposTributos getCodigoTributo1()
            {
                return this.CodigoTributo1;
            }

            public void setCodigoTributo1(TiposTributos CodigoTributo1)
            {
                this.CodigoTributo1 = CodigoTributo1;
            }

            /// <summary>
            /// The amount in tribute slot 1 is a double stored without rounding, and it is
            /// independent of TotalTributos.
            /// </summary>
            public double getImporteTributo1()
            {
                return this.ImporteTributo1;
            }

            public void setImporteTributo1(double ImporteTributo1)
            {
                this.ImporteTributo1 = ImporteTributo1;
            }

            public TiposTributos getCodigoTributo2()
            {
                return this.CodigoTributo2;
            }

            public void setCodigoTributo2(TiposTributos CodigoTributo2)
            {
                this.CodigoTributo2 = CodigoTributo2;
            }

            public double getImporteTributo2()
            {
                return this.ImporteTributo2;
            }

            public void setImporteTributo2(double ImporteTributo2)
            {
                this.ImporteTributo2 = ImporteTributo2;
            }

            /// <summary>
            /// Tribute slot 3 follows the same pattern as slot 1. Its code and amount are set by
            /// separate calls, so one can be filled without the other.
            /// </summary>
            public TiposTributos getCodigoTributo3()
            {
                return this.CodigoTributo3;
            }

            public void setCodigoTributo3(TiposTributos CodigoTributo3)
            {
                this.CodigoTributo3 = CodigoTributo3;
            }

            public double getImporteTributo3()
            {
                return this.ImporteTributo3;
            }

            public void setImporteTributo3(double ImporteTributo3)
            {
                this.ImporteTributo3 = ImporteTributo3;
            }

            public TiposTributos getCodigoTributo4()
            {
                return this.CodigoTributo4;
            }

            public void setCodigoTributo4(TiposTributos CodigoTributo4)
            {
                this.CodigoTributo4 = CodigoTributo4;
            }

            public double getImporteTributo4()
            {
                return this.ImporteTributo4;
            }

            public void setImporteTributo4(double ImporteTributo4)
            {
                this.ImporteTributo4 = ImporteTributo4;
            }

            /// <summary>
            /// Tribute slot 5. Duplicate codes across slots are not detected.
            /// </summary>
            public TiposTributos getCodigoTributo5()
            {
                return this.CodigoTributo5;
            }

            public void setCodigoTributo5(TiposTributos CodigoTributo5)
            {
                this.CodigoTributo5 = CodigoTributo5;
            }

            public double getImporteTributo5()
            {
                return this.ImporteTributo5;
            }

            public void setImporteTributo5(double ImporteTributo5)
            {
                this.ImporteTributo5 = ImporteTributo5;
            }

            public TiposTributos getCodigoTributo6()
            {
                return this.CodigoTributo6;
            }

            public void setCodigoTributo6(TiposTributos CodigoTributo6)
            {
                this.CodigoTributo6 = CodigoTributo6;
            }

            public double getImporteTributo6()
            {
                return this.ImporteTributo6;
            }

            public void setImporteTributo6(double ImporteTributo6)
            {
                this.ImporteTributo6 = ImporteTributo6;
            }

            /// <summary>
            /// Tribute slot 7. As with every slot, an unset code and the enum's zero value cannot
            /// be told apart.
            /// </summary>
            public TiposTributos getCodigoTributo7()
            {
                return this.CodigoTributo7;
            }

            public void setCodigoTributo7(TiposTributos CodigoTributo7)
            {
                this.CodigoTributo7 = CodigoTributo7;
            }

            public double getImporteTributo7()
            {
                return this.ImporteTributo7;
            }

            public void setImporteTributo7(double ImporteTributo7)
            {
                this.ImporteTributo7 = ImporteTributo7;
            }

            public TiposTributos getCodigoTributo8()
            {
                return this.CodigoTributo8;
            }

            public void setCodigoTributo8(TiposTributos CodigoTributo8)
            {
                this.CodigoTributo8 = CodigoTributo8;
            }

            public double getImporteTributo8()
            {
                return this.ImporteTributo8;
            }

            public void setImporteTributo8(double ImporteTributo8)
            {
                this.ImporteTributo8 = ImporteTributo8;
            }

            /// <summary>
            /// Tribute slot 9, returning the stored code.
            /// </summary>
            public TiposTributos getCodigoTributo9()
            {
                return this.CodigoTributo9;
            }

            public void setCodigoTributo9(TiposTributos CodigoTributo9)
            {
                this.CodigoTributo9 = CodigoTributo9;
            }

            public double getImporteTributo9()
            {
                return this.ImporteTributo9;
            }

            public void setImporteTributo9(double ImporteTributo9)
            {
                this.ImporteTributo9 = ImporteTributo9;
            }

            /// <summary>
            /// Tribute slot 10, returning the code stored through setCodigoTributo10.
            /// </summary>
            public TiposTributos getCodigoTributo10()
            {
                return this.CodigoTributo10;
            }

            public void setCodigoTributo10(TiposTributos CodigoTributo10)
            {
                this.CodigoTributo10 = CodigoTributo10;
            }

            public double getImporteTributo10()
            {
                return this.ImporteTributo10;
            }

            public void setImporteTributo10(double ImporteTributo10)
            {
                this.ImporteTributo10 = ImporteTributo10;
            }

            /// <summary>
            /// Tribute slot 11 is the last code slot. It returns the zero value of TiposTributos
            /// unless a value has been assigned to CodigoTributo11.
            /// </summary>
            public TiposTributos getCodigoTributo11()
            {
                return this.CodigoTributo11;
            }
        }
    }
}
