/*
 * Translates between the driver's enumeration values and fixed text names, with one pair of
 * private methods for each enumeration type. One method of each pair maps a value to its name
 * through a switch, and the other maps a name back through a chain of exact string comparisons.
 * Going to text, a value the switch does not list yields null. Coming back, any text that matches
 * no name, including null, yields a fixed default instead of an error. The methods keep no state,
 * so they can be called in any order.
 */
using System;

namespace solrorix.argentina {
    /// <summary>
    /// Implementación de la interface para comunicación con la impresora fiscal RG3561 de Dalralor.
    /// </summary>
    public partial class DalralorImpresoraFiscalRG3561 {
        /// <summary>
        /// Returns MODO_PRECIO_BASE both for "ModoPrecioBase" and for any text it does not
        /// recognise, so only "ModoPrecioTotal" produces the other mode, and a caller cannot tell
        /// bad input from a real base-mode answer.
        /// </summary>
        private ModosDePrecio fromStringToModosDePrecio(String value) {
            // This initial value is also the fallback for unmatched input, so changing it changes
            // what every unknown string turns into.
            ModosDePrecio ret = ModosDePrecio.MODO_PRECIO_BASE;
            // The literal is the receiver of Equals, so a null value compares false and falls
            // through to the default instead of throwing. The comparison is ordinal and
            // case-sensitive, so "modoprecioBase" also falls through.
            if ("ModoPrecioBase".Equals(value))
                return ModosDePrecio.MODO_PRECIO_BASE;
            if ("ModoPrecioTotal".Equals(value))
                return ModosDePrecio.MODO_PRECIO_TOTAL;
            return ret;
        }
        /// <summary>
        /// Returns null for any value outside the three listed cases, such as an integer cast to
        /// the enum, so callers that concatenate or transmit the result must handle that null.
        /// </summary>
        private String fromOperacionesCargaLogoUsuarioToString(OperacionesCargaLogoUsuario value) {
            switch (value) {
                case OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO: return "ComienzoCargaLogo";
                case OperacionesCargaLogoUsuario.CARGA_LOGO_EN_CURSO: return "CargaLogoEnCurso";
                case OperacionesCargaLogoUsuario.FIN_CARGA_LOGO: return "FinCargaLogo";
            }
            return null;
        }
        /// <summary>
        /// Inverse of the method above for the three listed operations. FIN_CARGA_LOGO becomes
        /// "FinCargaLogo" there and maps back to FIN_CARGA_LOGO here, while an unrecognised string
        /// such as "Fin" yields COMIENZO_CARGA_LOGO.
        /// </summary>
        private OperacionesCargaLogoUsuario fromStringToOperacionesCargaLogoUsuario(String value) {
            OperacionesCargaLogoUsuario ret = OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO;
            if ("ComienzoCargaLogo".Equals(value))
                return OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO;
            if ("CargaLogoEnCurso".Equals(value))
                return OperacionesCargaLogoUsuario.CARGA_LOGO_EN_CURSO;
            if ("FinCargaLogo".Equals(value))
                return OperacionesCargaLogoUsuario.FIN_CARGA_LOGO;
            return ret;
        }
        /// <summary>
        /// Covers six hardware parameters. Any other value of the enum type produces null rather
        /// than a name.
        /// </summary>
        private String fromParametrosHardwareToString(ParametrosHardware value) {
            switch (value) {
                case ParametrosHardware.CARGANDO_BATERIA: return "CargandoBateria";
                case ParametrosHardware.NIVEL_BATERIA: return "NivelBateria";
                case ParametrosHardware.USO_CABEZAL: return "UsoCabezal";
                case ParametrosHardware.USO_PAPEL: return "UsoPapel";
                case ParametrosHardware.USO_CUCHILLA: return "UsoCuchilla";
                case ParametrosHardware.TIEMPO_OPERACION: return "TiempoOperacion";
            }
            return null;
        }
        /// <summary>
        /// Unknown or null text becomes CARGANDO_BATERIA. Each name is distinct, so the order of
        /// the checks affects only how many comparisons run, not the result.
        /// </summary>
        private ParametrosHardware fromStringToParametrosHardware(String value) {
            ParametrosHardware ret = ParametrosHardware.CARGANDO_BATERIA;
            if ("CargandoBateria".Equals(value))
                return ParametrosHardware.CARGANDO_BATERIA;
            if ("NivelBateria".Equals(value))
                return ParametrosHardware.NIVEL_BATERIA;
            if ("UsoCabezal".Equals(value))
                return ParametrosHardware.USO_CABEZAL;
            if ("UsoPapel".Equals(value))
                return ParametrosHardware.USO_PAPEL;
            if ("UsoCuchilla".Equals(value))
                return ParametrosHardware.USO_CUCHILLA;
            // Last recognised name. Anything that reaches past this check gets the default from
            // the start of the method.
            if ("TiempoOperacion".Equals(value))
                return ParametrosHardware.TIEMPO_OPERACION;
            return ret;
        }
        /// <summary>
        /// The names carry no accent, so "Si" is the exact text that the reverse method expects for
        /// SI.
        /// </summary>
        private String fromSiNoToString(SiNo value) {
            switch (value) {
                case SiNo.NO: return "No";
                case SiNo.SI: return "Si";
            }
            return null;
        }
        /// <summary>
        /// The fallback is SI, not NO. Because the comparison is case-sensitive, "No" gives NO, but
        /// "no", "NO" or null all come back as SI.
        /// </summary>
        private SiNo fromStringToSiNo(String value) {
            SiNo ret = SiNo.SI;
            if ("Si".Equals(value))
                return SiNo.SI;
            if ("No".Equals(value))
                return SiNo.NO;
            return ret;
        }
        /// <summary>
        /// Only the X and Z report types have names. Any other value yields null.
        /// </summary>
        private String fromTipoReporteToString(TipoReporte value) {
            switch (value) {
                case TipoReporte.REPORTE_X: return "ReporteX";
                case TipoReporte.REPORTE_Z: return "ReporteZ";
            }
            return null;
        }
        /// <summary>
        /// Unmatched text defaults to REPORTE_X, so a misspelt "Reportez" selects the X report
        /// rather than the Z report.
        /// </summary>
        private TipoReporte fromStringToTipoReporte(String value) {
            TipoReporte ret = TipoReporte.REPORTE_X;
            if ("ReporteX".Equals(value))
                return TipoReporte.REPORTE_X;
            if ("ReporteZ".Equals(value))
                return TipoReporte.REPORTE_Z;
            return ret;
        }
        /// <summary>
        /// Maps the global and the itemised audit report types. Any other value yields null.
        /// </summary>
        private String fromTipoReporteAuditoriaToString(TipoReporteAuditoria value) {
            switch (value) {
                case TipoReporteAuditoria.REPORTE_AUDITORIA_GLOBAL: return "ReporteAuditoriaGlobal";
                case TipoReporteAuditoria.REPORTE_AUDITORIA_DISCRIMINADO: return "ReporteAuditoriaDiscriminado";
            }
            return null;
        }
        /// <summary>
        /// Anything other than the exact itemised name, including null, gives
        /// REPORTE_AUDITORIA_GLOBAL.
        /// </summary>
        private TipoReporteAuditoria fromStringToTipoReporteAuditoria(String value) {
            TipoReporteAuditoria ret = TipoReporteAuditoria.REPORTE_AUDITORIA_GLOBAL;
            if ("ReporteAuditoriaGlobal".Equals(value))
                return TipoReporteAuditoria.REPORTE_AUDITORIA_GLOBAL;
            if ("ReporteAuditoriaDiscriminado".Equals(value))
                return TipoReporteAuditoria.REPORTE_AUDITORIA_DISCRIMINADO;
            return ret;
        }
        /// <summary>
        /// Names the two ways a Z report can be selected, by date or by number. Any other value
        /// yields null.
        /// </summary>
        private String fromTipoReporteZToString(TipoReporteZ value) {
            switch (value) {
                case TipoReporteZ.REPORTE_Z_FECHA: return "ReporteZFecha";
                case TipoReporteZ.REPORTE_Z_NUMERO: return "ReporteZNumero";
            }
            return null;
        }
        /// <summary>
        /// Unmatched text falls back to REPORTE_Z_FECHA, the by-date variant.
        /// </summary>
        private TipoReporteZ fromStringToTipoReporteZ(String value) {
            TipoReporteZ ret = TipoReporteZ.REPORTE_Z_FECHA;
            if ("ReporteZFecha".Equals(value))
                return TipoReporteZ.REPORTE_Z_FECHA;
            if ("ReporteZNumero".Equals(value))
                return TipoReporteZ.REPORTE_Z_NUMERO;
            return ret;
        }
        /// <summary>
        /// Three adjustment kinds have names. Any other value yields null.
        /// </summary>
        private String fromTiposDeAjustesToString(TiposDeAjustes value) {
            switch (value) {
                case TiposDeAjustes.AJUSTE_NEG: return "AjusteNeg";
                case TiposDeAjustes.AJUSTE_POS: return "AjustePos";
                case TiposDeAjustes.BONIFICACION_GENERAL: return "BonificacionGeneral";
            }
            return null;
        }
        /// <summary>
        /// A string that matches none of the three names becomes AJUSTE_NEG, so an unknown
        /// adjustment is read as negative.
        /// </summary>
        private TiposDeAjustes fromStringToTiposDeAjustes(String value) {
            TiposDeAjustes ret = TiposDeAjustes.AJUSTE_NEG;
            if ("AjusteNeg".Equals(value))
                return TiposDeAjustes.AJUSTE_NEG;
            if ("AjustePos".Equals(value))
                return TiposDeAjustes.AJUSTE_POS;
            if ("BonificacionGeneral".Equals(value))
                return TiposDeAjustes.BONIFICACION_GENERAL;
            return ret;
        }
        /// <summary>
        /// Maps the erase code and four barcode symbologies. The name keeps the symbology in
        /// capitals, for example CODIGO_TIPO_EAN13 becomes "CodigoTipoEAN13".
        /// </summary>
        private String fromTiposDeCodigoDeBarrasToString(TiposDeCodigoDeBarras value) {
            switch (value) {
                case TiposDeCodigoDeBarras.CODIGO_DE_BORRADO: return "CodigoDeBorrado";
                case TiposDeCodigoDeBarras.CODIGO_TIPO_EAN13: return "CodigoTipoEAN13";
                case TiposDeCodigoDeBarras.CODIGO_TIPO_EAN8: return "CodigoTipoEAN8";
                case TiposDeCodigoDeBarras.CODIGO_TIPO_UPCA: return "CodigoTipoUPCA";
                case TiposDeCodigoDeBarras.CODIGO_TIPO_I2OF5: return "CodigoTipoI2OF5";
            }
            return null;
        }
        /// <summary>
        /// Matching is exact, so "CodigoTipoEan13" does not match and returns CODIGO_DE_BORRADO,
        /// the erase code, rather than any barcode type.
        /// </summary>
        private TiposDeCodigoDeBarras fromStringToTiposDeCodigoDeBarras(String value) {
            TiposDeCodigoDeBarras ret = TiposDeCodigoDeBarras.CODIGO_DE_BORRADO;
            if ("CodigoDeBorrado".Equals(value))
                return TiposDeCodigoDeBarras.CODIGO_DE_BORRADO;
            if ("CodigoTipoEAN13".Equals(value))
                return TiposDeCodigoDeBarras.CODIGO_TIPO_EAN13;
            if ("CodigoTipoEAN8".Equals(value))
                return TiposDeCodigoDeBarras.CODIGO_TIPO_EAN8;
            if ("CodigoTipoUPCA".Equals(value))
                return TiposDeCodigoDeBarras.CODIGO_TIPO_UPCA;
            if ("CodigoTipoI2OF5".Equals(value))
                return TiposDeCodigoDeBarras.CODIGO_TIPO_I2OF5;
            return ret;
        }
        /// <summary>
        /// Eight customer document types are named, including TIPO_NINGUNO for no document. Any
        /// value outside these returns null.
        /// </summary>
        private String fromTiposDeDocumentoClienteToString(TiposDeDocumentoCliente value) {
            switch (value) {
                case TiposDeDocumentoCliente.TIPO_CUIT: return "TipoCUIT";
                case TiposDeDocumentoCliente.TIPO_CUIL: return "TipoCUIL";
                case TiposDeDocumentoCliente.TIPO_LE: return "TipoLE";
                case TiposDeDocumentoCliente.TIPO_LC: return "TipoLC";
                case TiposDeDocumentoCliente.TIPO_DNI: return "TipoDNI";
                case TiposDeDocumentoCliente.TIPO_PASAPORTE: return "TipoPasaporte";
                case TiposDeDocumentoCliente.TIPO_CI: return "TipoCI";
                case TiposDeDocumentoCliente.TIPO_NINGUNO: return "TipoNinguno";
            }
            return null;
        }
        /// <summary>
        /// Null or unknown text yields TIPO_CUIT. An unmatched string therefore does not become
        /// TIPO_NINGUNO, even though that member exists to mean no document.
        /// </summary>
        private TiposDeDocumentoCliente fromStringToTiposDeDocumentoCliente(String value) {
            TiposDeDocumentoCliente ret = TiposDeDocumentoCliente.TIPO_CUIT;
            if ("TipoCUIT".Equals(value))
                return TiposDeDocumentoCliente.TIPO_CUIT;
            if ("TipoCUIL".Equals(value))
                return TiposDeDocumentoCliente.TIPO_CUIL;
            if ("TipoLE".Equals(value))
                return TiposDeDocumentoCliente.TIPO_LE;
            if ("TipoLC".Equals(value))
                return TiposDeDocumentoCliente.TIPO_LC;
            if ("TipoDNI".Equals(value))
                return TiposDeDocumentoCliente.TIPO_DNI;
            if ("TipoPasaporte".Equals(value))
                return TiposDeDocumentoCliente.TIPO_PASAPORTE;
            if ("TipoCI".Equals(value))
                return TiposDeDocumentoCliente.TIPO_CI;
            if ("TipoNinguno".Equals(value))
                return TiposDeDocumentoCliente.TIPO_NINGUNO;
            return ret;
        }
        /// <summary>
        /// Names the ticket and slip stations and the default-station choice. Any other value
        /// yields null.
        /// </summary>
        private String fromTiposDeEstacionToString(TiposDeEstacion value) {
            switch (value) {
                case TiposDeEstacion.ESTACION_TICKET: return "EstacionTicket";
                case TiposDeEstacion.ESTACION_SLIP: return "EstacionSlip";
                case TiposDeEstacion.ESTACION_POR_DEFECTO: return "EstacionPorDefecto";
            }
            return null;
        }
        /// <summary>
        /// The fallback is ESTACION_TICKET, not ESTACION_POR_DEFECTO, so unknown text selects a
        /// specific station.
        /// </summary>
        private TiposDeEstacion fromStringToTiposDeEstacion(String value) {
            TiposDeEstacion ret = TiposDeEstacion.ESTACION_TICKET;
            if ("EstacionTicket".Equals(value))
                return TiposDeEstacion.ESTACION_TICKET;
            if ("EstacionSlip".Equals(value))
                return TiposDeEstacion.ESTACION_SLIP;
            if ("EstacionPorDefecto".Equals(value))
                return TiposDeEstacion.ESTACION_POR_DEFECTO;
            return ret;
        }
        /// <summary>
        /// Five global VAT operations are named. Any other value yields null.
        /// </summary>
        private String fromTiposDeOperacionesGlobalesIVAToString(TiposDeOperacionesGlobalesIVA value) {
            switch (value) {
                case TiposDeOperacionesGlobalesIVA.BONIFICACION_IVA: return "BonificacionIVA";
                case TiposDeOperacionesGlobalesIVA.RECARGO_IVA: return "RecargoIVA";
                case TiposDeOperacionesGlobalesIVA.DEVOLUCION_ENVASES: return "DevolucionEnvases";
                case TiposDeOperacionesGlobalesIVA.COBRO_ANTICIPO: return "CobroAnticipo";
                case TiposDeOperacionesGlobalesIVA.DESCUENTO_ANTICIPO: return "DescuentoAnticipo";
            }
            return null;
        }
        /// <summary>
        /// Unmatched text becomes BONIFICACION_IVA. For example, "RecargoIva", with a lower-case a,
        /// misses the case-sensitive check and is read as a discount instead of a surcharge.
        /// </summary>
        private TiposDeOperacionesGlobalesIVA fromStringToTiposDeOperacionesGlobalesIVA(String value) {
            TiposDeOperacionesGlobalesIVA ret = TiposDeOperacionesGlobalesIVA.BONIFICACION_IVA;
            if ("BonificacionIVA".Equals(value))
                return TiposDeOperacionesGlobalesIVA.BONIFICACION_IVA;
            if ("RecargoIVA".Equals(value))
                return TiposDeOperacionesGlobalesIVA.RECARGO_IVA;
            if ("DevolucionEnvases".Equals(value))
                return TiposDeOperacionesGlobalesIVA.DEVOLUCION_ENVASES;
            if ("CobroAnticipo".Equals(value))
                return TiposDeOperacionesGlobalesIVA.COBRO_ANTICIPO;
            if ("DescuentoAnticipo".Equals(value))
                return TiposDeOperacionesGlobalesIVA.DESCUENTO_ANTICIPO;
            return ret;
        }
        /// <summary>
        /// Maps five report record kinds to names. The DNFH non-accumulating kind gets the longest
        /// name, "RegistroDetalladoDNFHNoAcum".
        /// </summary>
        private String fromTiposDeRegistroInformeToString(TiposDeRegistroInforme value) {
            switch (value) {
                case TiposDeRegistroInforme.REGISTRO_FINAL: return "RegistroFinal";
                case TiposDeRegistroInforme.REGISTRO_DETALLADO_DF: return "RegistroDetalladoDF";
                case TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH: return "RegistroDetalladoDNFH";
                case TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM: return "RegistroDetalladoDNFHNoAcum";
                case TiposDeRegistroInforme.REGISTRO_GLOBAL: return "RegistroGlobal";
            }
            return null;
        }
        /// <summary>
        /// "RegistroDetalladoDNFH" and "RegistroDetalladoDNFHNoAcum" share a prefix, but Equals
        /// compares whole strings, so neither can be mistaken for the other whatever the order of
        /// the checks.
        /// </summary>
        private TiposDeRegistroInforme fromStringToTiposDeRegistroInforme(String value) {
            TiposDeRegistroInforme ret = TiposDeRegistroInforme.REGISTRO_FINAL;
            if ("RegistroFinal".Equals(value))
                return TiposDeRegistroInforme.REGISTRO_FINAL;
            if ("RegistroDetalladoDF".Equals(value))
                return TiposDeRegistroInforme.REGISTRO_DETALLADO_DF;
            if ("RegistroDetalladoDNFH".Equals(value))
                return TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH;
            // Must match the full name. A truncated "RegistroDetalladoDNFHNo" falls through to the
            // REGISTRO_FINAL default.
            if ("RegistroDetalladoDNFHNoAcum".Equals(value))
                return TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM;
            if ("RegistroGlobal".Equals(value))
                return TiposDeRegistroInforme.REGISTRO_GLOBAL;
            return ret;
        }
        /// <summary>
        /// Covers nine customer tax categories. Any value outside them yields null.
        /// </summary>
        private String fromTiposDeResponsabilidadesClienteToString(TiposDeResponsabilidadesCliente value) {
            switch (value) {
                case TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO: return "ResponsableInscripto";
                case TiposDeResponsabilidadesCliente.RESPONSABLE_EXENTO: return "ResponsableExento";
                case TiposDeResponsabilidadesCliente.NO_RESPONSABLE: return "NoResponsable";
                case TiposDeResponsabilidadesCliente.CONSUMIDOR_FINAL: return "ConsumidorFinal";
                case TiposDeResponsabilidadesCliente.NO_CATEGORIZADO: return "NoCategorizado";
                case TiposDeResponsabilidadesCliente.MONOTRIBUTO: return "Monotributo";
                case TiposDeResponsabilidadesCliente.MONOTRIBUTO_SOCIAL: return "MonotributoSocial";
                case TiposDeResponsabilidadesCliente.EVENTUAL: return "Eventual";
                case TiposDeResponsabilidadesCliente.EVENTUAL_SOCIAL: return "EventualSocial";
            }
            return null;
        }
        /// <summary>
        /// Unknown or null text becomes RESPONSABLE_INSCRIPTO. "Monotributo" and
        /// "MonotributoSocial" are told apart because each check compares the whole string.
        /// </summary>
        private TiposDeResponsabilidadesCliente fromStringToTiposDeResponsabilidadesCliente(String value) {
            TiposDeResponsabilidadesCliente ret = TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO;
            if ("ResponsableInscripto".Equals(value))
                return TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO;
            if ("ResponsableExento".Equals(value))
                return TiposDeResponsabilidadesCliente.RESPONSABLE_EXENTO;
            if ("NoResponsable".Equals(value))
                return TiposDeResponsabilidadesCliente.NO_RESPONSABLE;
            if ("ConsumidorFinal".Equals(value))
                return TiposDeResponsabilidadesCliente.CONSUMIDOR_FINAL;
            if ("NoCategorizado".Equals(value))
                return TiposDeResponsabilidadesCliente.NO_CATEGORIZADO;
            if ("Monotributo".Equals(value))
                return TiposDeResponsabilidadesCliente.MONOTRIBUTO;
            if ("MonotributoSocial".Equals(value))
                return TiposDeResponsabilidadesCliente.MONOTRIBUTO_SOCIAL;
            if ("Eventual".Equals(value))
                return TiposDeResponsabilidadesCliente.EVENTUAL;
            if ("EventualSocial".Equals(value))
                return TiposDeResponsabilidadesCliente.EVENTUAL_SOCIAL;
            return ret;
        }
        /// <summary>
        /// Printer-owner categories use names prefixed with "IF", which keeps them distinct from
        /// the customer category names above. For example, IF_MONOTRIBUTO becomes "IFMonotributo",
        /// not "Monotributo".
        /// </summary>
        private String fromTiposDeResponsabilidadesImpresorToString(TiposDeResponsabilidadesImpresor value) {
            switch (value) {
                case TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_INSCRIPTO: return "IFResponsableInscripto";
                case TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_EXENTO: return "IFResponsableExento";
                case TiposDeResponsabilidadesImpresor.IF_NO_RESPONSABLE: return "IFNoResponsable";
                case TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO: return "IFMonotributo";
                case TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO_SOCIAL: return "IFMonotributoSocial";
            }
            return null;
        }
        /// <summary>
        /// Passing a customer-side name such as "Monotributo" here matches nothing and returns
        /// IF_RESPONSABLE_INSCRIPTO, because only the "IF"-prefixed names are recognised.
        /// </summary>
        private TiposDeResponsabilidadesImpresor fromStringToTiposDeResponsabilidadesImpresor(String value) {
            TiposDeResponsabilidadesImpresor ret = TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_INSCRIPTO;
            if ("IFResponsableInscripto".Equals(value))
                return TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_INSCRIPTO;
            if ("IFResponsableExento".Equals(value))
                return TiposDeResponsabilidadesImpresor.IF_RESPONSABLE_EXENTO;
            if ("IFNoResponsable".Equals(value))
                return TiposDeResponsabilidadesImpresor.IF_NO_RESPONSABLE;
            if ("IFMonotributo".Equals(value))
                return TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO;
            if ("IFMonotributoSocial".Equals(value))
                return TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO_SOCIAL;
            return ret;
        }
        /// <summary>
        /// Four line-spacing settings have names, including the undefined setting. Any other value
        /// yields null.
        /// </summary>
        private String fromTiposInterlineadoToString(TiposInterlineado value) {
            switch (value) {
                case TiposInterlineado.INTERLINEADO_NO_DEFINIDO: return "InterlineadoNoDefinido";
                case TiposInterlineado.INTERLINEADO_MINIMO: return "InterlineadoMinimo";
                case TiposInterlineado.INTERLINEADO_NORMAL: return "InterlineadoNormal";
                case TiposInterlineado.INTERLINEADO_MAXIMO: return "InterlineadoMaximo";
            }
            return null;
        }
        /// <summary>
        /// Here the fallback, INTERLINEADO_NO_DEFINIDO, is the same member as the first named case,
        /// so unknown text reads as an undefined spacing rather than a concrete one.
        /// </summary>
        private TiposInterlineado fromStringToTiposInterlineado(String value) {
            TiposInterlineado ret = TiposInterlineado.INTERLINEADO_NO_DEFINIDO;
            if ("InterlineadoNoDefinido".Equals(value))
                return TiposInterlineado.INTERLINEADO_NO_DEFINIDO;
            if ("InterlineadoMinimo".Equals(value))
                return TiposInterlineado.INTERLINEADO_MINIMO;
            if ("InterlineadoNormal".Equals(value))
                return TiposInterlineado.INTERLINEADO_NORMAL;
            if ("InterlineadoMaximo".Equals(value))
                return TiposInterlineado.INTERLINEADO_MAXIMO;
            return ret;
        }
        /// <summary>
        /// Names the complete report and the fiscal-memory-only report. Any other value yields
        /// null.
        /// </summary>
        private String fromTiposReporteAFIPToString(TiposReporteAFIP value) {
            switch (value) {
                case TiposReporteAFIP.REPORTE_AFIP_COMPLETO: return "ReporteAFIPCompleto";
                case TiposReporteAFIP.REPORTE_AFIP_MEMORIA_FISCAL: return "ReporteAFIPMemoriaFiscal";
            }
            return null;
        }
        /// <summary>
        /// Unmatched text gives REPORTE_AFIP_COMPLETO, so an unrecognised request selects the
        /// complete report rather than the fiscal-memory one.
        /// </summary>
        private TiposReporteAFIP fromStringToTiposReporteAFIP(String value) {
            TiposReporteAFIP ret = TiposReporteAFIP.REPORTE_AFIP_COMPLETO;
            if ("ReporteAFIPCompleto".Equals(value))
                return TiposReporteAFIP.REPORTE_AFIP_COMPLETO;
            if ("ReporteAFIPMemoriaFiscal".Equals(value))
                return TiposReporteAFIP.REPORTE_AFIP_MEMORIA_FISCAL;
            return ret;
        }
    }
}
