/*
 * Converts enum values to and from their text names for printer capabilities, compression,
 * configuration keys, secondary storage states, fiscal states, block identifiers, barcode and
 * subtotal printing, display, internal tax, amount, payment and price modes. Each to-string method
 * is a switch that returns a fixed PascalCase name and returns null for any value it does not
 * list. Each from-string method tests the text against every known name with exact, case-sensitive
 * string equality and returns on the first match. If nothing matches, it returns a fallback member
 * chosen at its top. For every enum that has both directions here, a name produced by the
 * to-string method reads back to the same member.
 */
using System;
using System.Xml.XPath;

namespace solrorix.argentina {
  public partial class DalralorImpresoraFiscalRG3561 {

    /// <summary>
    /// Maps a capability name to Capacidades by checking it against twelve exact names. Text that
    /// matches none of them, such as "soportaEstacion", "Foo", an empty string or null, yields
    /// SOPORTA_ESTACION. A caller therefore cannot tell an unrecognised name apart from
    /// "SoportaEstacion" itself.
    /// </summary>
    private Capacidades fromStringToCapacidades(String value) {
            Capacidades c = Capacidades.SOPORTA_ESTACION;
            // The literal is the receiver of Equals, so a null value simply fails each comparison
            // instead of throwing NullReferenceException. Every from-string method in this class
            // relies on the same pattern.
            if ("SoportaEstacion".Equals(value)) return Capacidades.SOPORTA_ESTACION;
            if ("SoportaComprobante".Equals(value)) return Capacidades.SOPORTA_COMPROBANTE; 
            if ("SoportaCajon".Equals(value)) return Capacidades.SOPORTA_CAJON; 
            if ("AnchoTotalImpresion".Equals(value)) return Capacidades.ANCHO_TOTAL_IMPRESION; 
            if ("AnchoRazonSocial".Equals(value)) return Capacidades.ANCHO_RAZON_SOCIAL; 
            if ("AnchoTextoFiscal".Equals(value)) return Capacidades.ANCHO_TEXTO_FISCAL; 
            if ("AnchoTextoVenta".Equals(value)) return Capacidades.ANCHO_TEXTO_VENTA; 
            if ("AnchoTextoNoFiscal".Equals(value)) return Capacidades.ANCHO_TEXTO_NO_FISCAL; 
            if ("AnchoTextoLineasUsuario".Equals(value)) return Capacidades.ANCHO_TEXTO_LINEAS_USUARIO; 
            if ("AnchoLogo".Equals(value)) return Capacidades.ANCHO_LOGO; 
            if ("AltoLogo".Equals(value)) return Capacidades.ALTO_LOGO; 
            if ("EstacionPrincipal".Equals(value)) return Capacidades.ESTACION_PRINCIPAL; 
            // Reached only when all twelve comparisons fail, so it returns the fallback held in c.
            return c; 
    }

    /// <summary>
    /// Returns the text name of a compression mode. A CompresionDeInformacion value outside the two
    /// listed cases, for example an out-of-range integer cast to the enum, produces null rather
    /// than an exception.
    /// </summary>
    private String fromCompresionDeInformacionToString(CompresionDeInformacion value) {
      switch(value) { 
      case CompresionDeInformacion.COMPRIME: return "Comprime";
      case CompresionDeInformacion.NO_COMPRIME: return "NoComprime";
      default: return null;
      }
    }

    /// <summary>
    /// "NoComprime" is the only input that gives NO_COMPRIME. Any other text, including null, empty
    /// or a differently cased "nocomprime", gives COMPRIME.
    /// </summary>
    private CompresionDeInformacion fromStringToCompresionDeInformacion(String value) {
      CompresionDeInformacion c = CompresionDeInformacion.COMPRIME;
      if ("Comprime".Equals(value)) return CompresionDeInformacion.COMPRIME;
      if ("NoComprime".Equals(value)) return CompresionDeInformacion.NO_COMPRIME;
      return c;
    }

    /// <summary>
    /// Produces the text key for each of the 24 Configuracion members handled here. These names
    /// must stay spelled exactly as in fromStringToConfiguracion. If a member is renamed or added
    /// on one side only, its name no longer round-trips and reads back as LIMITE_BC.
    /// </summary>
    private String fromConfiguracionToString(Configuracion value) {
      switch(value) {
      case Configuracion.LIMITE_BC: return "LimiteBC"; 
      case Configuracion.IMPRESION_CAMBIO: return "ImpresionCambio"; 
      case Configuracion.IMPRESION_LEYENDAS: return "ImpresionLeyendas"; 
      case Configuracion.CORTE_PAPEL: return "CortePapel"; 
      case Configuracion.REIMPRESION_CANCELADOS: return "ReimpresionCancelados"; 
      case Configuracion.PAGO_SALDO: return "PagoSaldo"; 
      case Configuracion.SONIDO_AVISO: return "SonidoAviso"; 
      case Configuracion.CHEQUEO_DESBORDE: return "ChequeoDesborde"; 
      case Configuracion.BORRADO_AUTOMATICO_AUDITORIA: return "BorradoAutomaticoAuditoria"; 
      case Configuracion.TIPO_HABILITACION: return "TipoHabilitacion"; 
      case Configuracion.INTERLINEADO: return "Interlineado"; 
      case Configuracion.IMPRESION_MARCO: return "ImpresionMarco"; 
      case Configuracion.ALTO_HOJA: return "AltoHoja"; 
      case Configuracion.ANCHO_HOJA: return "AnchoHoja"; 
      // The uppercase "XZ" is part of the key. Because the reverse lookup is case-sensitive,
      // "EstacionReportesXz" would not match it.
      case Configuracion.ESTACION_REPORTES_XZ: return "EstacionReportesXZ";
      case Configuracion.MODO_IMPRESION: return "ModoImpresion";
      case Configuracion.IMPRESION_USAR_COLOR_ALTERNATIVO: return "ImpresionUsarColorAlternativo";
      case Configuracion.IMPRESION_COLOR_ALTERNATIVO: return "ImpresionColorAlternativo";
      case Configuracion.TIMEOUT_ENVIO_RESPUESTA_EN_ESPERA: return "TimeoutEnvioRespuestaEnEspera"; 
      case Configuracion.IMPRESION_CODIGO_QR: return "ImpresionCodigoQR"; 
      case Configuracion.TIMEOUT_MODO_AHORRO_ENERGIA: return "TimeoutModoAhorroEnergia";
      case Configuracion.LEYENDA_A_CON_LEYENDA: return "LeyendaAConLeyenda";
      case Configuracion.LEYENDA_M: return "LeyendaM";
      case Configuracion.IMPRESION_CODIGO_DE_PRODUCTOS: return "ImpresionCodigoDeProductos";
      // Any Configuracion value not listed above, including an out-of-range cast, yields null.
      default: return null;
      }
    }

    /// <summary>
    /// Performs a linear scan of up to 24 exact comparisons. Unknown, null or empty text falls back
    /// to LIMITE_BC, the same result as the genuine "LimiteBC" key.
    /// </summary>
    private Configuracion fromStringToConfiguracion(String value) {
      Configuracion c = Configuracion.LIMITE_BC;
      if ("LimiteBC".Equals(value)) return Configuracion.LIMITE_BC;
      if ("ImpresionCambio".Equals(value)) return Configuracion.IMPRESION_CAMBIO;
      if ("ImpresionLeyendas".Equals(value)) return Configuracion.IMPRESION_LEYENDAS;
      if ("CortePapel".Equals(value)) return Configuracion.CORTE_PAPEL;
      if ("ReimpresionCancelados".Equals(value)) return Configuracion.REIMPRESION_CANCELADOS;
      if ("PagoSaldo".Equals(value)) return Configuracion.PAGO_SALDO;
      if ("SonidoAviso".Equals(value)) return Configuracion.SONIDO_AVISO;
      if ("ChequeoDesborde".Equals(value)) return Configuracion.CHEQUEO_DESBORDE;
      if ("BorradoAutomaticoAuditoria".Equals(value)) return Configuracion.BORRADO_AUTOMATICO_AUDITORIA;
      if ("TipoHabilitacion".Equals(value)) return Configuracion.TIPO_HABILITACION;
      if ("Interlineado".Equals(value)) return Configuracion.INTERLINEADO;
      if ("ImpresionMarco".Equals(value)) return Configuracion.IMPRESION_MARCO; 
      if ("AltoHoja".Equals(value)) return Configuracion.ALTO_HOJA; 
      if ("AnchoHoja".Equals(value)) return Configuracion.ANCHO_HOJA; 
      if ("EstacionReportesXZ".Equals(value)) return Configuracion.ESTACION_REPORTES_XZ;
      if ("ModoImpresion".Equals(value)) return Configuracion.MODO_IMPRESION;
      // "ImpresionUsarColorAlternativo" and "ImpresionColorAlternativo" differ only by "Usar".
      // Equals compares whole strings, so neither test can capture the other and their order does
      // not matter.
      if ("ImpresionUsarColorAlternativo".Equals(value)) return Configuracion.IMPRESION_USAR_COLOR_ALTERNATIVO;
      if ("ImpresionColorAlternativo".Equals(value)) return Configuracion.IMPRESION_COLOR_ALTERNATIVO;
      if ("TimeoutEnvioRespuestaEnEspera".Equals(value)) return Configuracion.TIMEOUT_ENVIO_RESPUESTA_EN_ESPERA; 
      if ("ImpresionCodigoQR".Equals(value)) return Configuracion.IMPRESION_CODIGO_QR; 
      if ("TimeoutModoAhorroEnergia".Equals(value)) return Configuracion.TIMEOUT_MODO_AHORRO_ENERGIA; 
      if ("LeyendaAConLeyenda".Equals(value)) return Configuracion.LEYENDA_A_CON_LEYENDA; 
      if ("LeyendaM".Equals(value)) return Configuracion.LEYENDA_M; 
      if ("ImpresionCodigoDeProductos".Equals(value)) return Configuracion.IMPRESION_CODIGO_DE_PRODUCTOS; 
      // Only reached when the text matches none of the 24 keys.
      return c;  
    }

    /// <summary>
    /// Names the four secondary storage states. Any other value returns null.
    /// </summary>
    private String fromEstadosAlmacenamientoSecundarioToString(EstadosAlmacenamientoSecundario value) {
      switch(value) {
      case EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_AUSENTE: return "AlmacenamientoSecundarioAusente";
      case EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_BLOQUEADO: return "AlmacenamientoSecundarioBloqueado";
      case EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_SOLO_LECTURA: return "AlmacenamientoSecundarioSoloLectura";
      case EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_OK: return "AlmacenamientoSecundarioOK";
      default: return null;
      }
    }

    /// <summary>
    /// Unrecognised text maps to ALMACENAMIENTO_SECUNDARIO_AUSENTE. A misspelled
    /// "AlmacenamientoSecundarioOk" with a lowercase k therefore reads as the absent state, not the
    /// OK state.
    /// </summary>
    private EstadosAlmacenamientoSecundario fromStringToEstadosAlmacenamientoSecundario(String value) {
      EstadosAlmacenamientoSecundario e = EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_AUSENTE;
      if ("AlmacenamientoSecundarioAusente".Equals(value)) return EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_AUSENTE;
      if ("AlmacenamientoSecundarioBloqueado".Equals(value)) return EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_BLOQUEADO;
      if ("AlmacenamientoSecundarioSoloLectura".Equals(value)) return EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_SOLO_LECTURA;
      if ("AlmacenamientoSecundarioOK".Equals(value)) return EstadosAlmacenamientoSecundario.ALMACENAMIENTO_SECUNDARIO_OK;
      return e;
    }

    /// <summary>
    /// Names the 18 fiscal states handled here, in the same order the reverse lookup tests them. A
    /// value outside the listed cases returns null.
    /// </summary>
    private String fromEstadosFiscalesToString(EstadosFiscales value) {
      switch(value) {
      case EstadosFiscales.DESCONOCIDO: return "Desconocido";
      case EstadosFiscales.NO_INICIALIZADO: return "NoInicializado";
      case EstadosFiscales.INICIO_JORNADA_FISCAL: return "InicioJornadaFiscal";
      case EstadosFiscales.EN_JORNADA_FISCAL: return "EnJornadaFiscal";
      case EstadosFiscales.VENDIENDO_ITEMS: return "VendiendoItems";
      case EstadosFiscales.IMPRIMIENDO_TEXTO_FISCAL: return "ImprimiendoTextoFiscal";
      case EstadosFiscales.PAGANDO: return "Pagando";
      case EstadosFiscales.INGRESANDO_OTROS_TRIBUTOS: return "IngresandoOtrosTributos";
      case EstadosFiscales.REALIZANDO_OPERACION_AJUSTE: return "RealizandoOperacionAjuste";
      case EstadosFiscales.REALIZANDO_OPERACION_GLOBAL_IVA: return "RealizandoOperacionGlobalIVA";
      case EstadosFiscales.REALIZANDO_OPERACION_ANTICIPO: return "RealizandoOperacionAnticipo";
      case EstadosFiscales.IMPRIMIENDO_LINEAS_RECIBO: return "ImprimiendoLineasRecibo";
      case EstadosFiscales.IMPRIMIENDO_TEXTO_NO_FISCAL: return "ImprimiendoTextoNoFiscal";
      case EstadosFiscales.CINTA_AUDITORIA_CASI_LLENA: return "CintaAuditoriaCasiLlena";
      case EstadosFiscales.CINTA_AUDITORIA_LLENA: return "CintaAuditoriaLlena";
      case EstadosFiscales.CONTROLADOR_FISCAL_ESPERANDO_BAJA: return "ControladorFiscalEsperandoBaja";
      case EstadosFiscales.CONTROLADOR_FISCAL_DADO_DE_BAJA: return "ControladorFiscalDadoDeBaja";
      case EstadosFiscales.CONTROLADOR_FISCAL_BLOQUEADO: return "ControladorFiscalBloqueado";
      default: return null;
      }
    } 

    /// <summary>
    /// The fallback is DESCONOCIDO, which is also the member named "Desconocido". Unknown text and
    /// the explicit unknown state therefore produce the same result.
    /// </summary>
    private EstadosFiscales fromStringToEstadosFiscales(String value) {
      EstadosFiscales e = EstadosFiscales.DESCONOCIDO;
      if ("Desconocido".Equals(value)) return EstadosFiscales.DESCONOCIDO;
      if ("NoInicializado".Equals(value)) return EstadosFiscales.NO_INICIALIZADO;
      if ("InicioJornadaFiscal".Equals(value)) return EstadosFiscales.INICIO_JORNADA_FISCAL;
      if ("EnJornadaFiscal".Equals(value)) return EstadosFiscales.EN_JORNADA_FISCAL;
      if ("VendiendoItems".Equals(value)) return EstadosFiscales.VENDIENDO_ITEMS;
      if ("ImprimiendoTextoFiscal".Equals(value)) return EstadosFiscales.IMPRIMIENDO_TEXTO_FISCAL;
      if ("Pagando".Equals(value)) return EstadosFiscales.PAGANDO;
      if ("IngresandoOtrosTributos".Equals(value)) return EstadosFiscales.INGRESANDO_OTROS_TRIBUTOS;
      if ("RealizandoOperacionAjuste".Equals(value)) return EstadosFiscales.REALIZANDO_OPERACION_AJUSTE;
      if ("RealizandoOperacionGlobalIVA".Equals(value)) return EstadosFiscales.REALIZANDO_OPERACION_GLOBAL_IVA;
      if ("RealizandoOperacionAnticipo".Equals(value)) return EstadosFiscales.REALIZANDO_OPERACION_ANTICIPO;
      if ("ImprimiendoLineasRecibo".Equals(value)) return EstadosFiscales.IMPRIMIENDO_LINEAS_RECIBO;
      if ("ImprimiendoTextoNoFiscal".Equals(value)) return EstadosFiscales.IMPRIMIENDO_TEXTO_NO_FISCAL;
      if ("CintaAuditoriaCasiLlena".Equals(value)) return EstadosFiscales.CINTA_AUDITORIA_CASI_LLENA;
      if ("CintaAuditoriaLlena".Equals(value)) return EstadosFiscales.CINTA_AUDITORIA_LLENA;
      if ("ControladorFiscalEsperandoBaja".Equals(value)) return EstadosFiscales.CONTROLADOR_FISCAL_ESPERANDO_BAJA;
      if ("ControladorFiscalDadoDeBaja".Equals(value)) return EstadosFiscales.CONTROLADOR_FISCAL_DADO_DE_BAJA;
      if ("ControladorFiscalBloqueado".Equals(value)) return EstadosFiscales.CONTROLADOR_FISCAL_BLOQUEADO;
      // Reached after all 18 comparisons fail.
      return e;
    }

    /// <summary>
    /// Names the two block identifiers. Any other value gives null.
    /// </summary>
    private String fromIdentificadorBloqueToString(IdentificadorBloque value) {
      switch(value) {
      case IdentificadorBloque.BLOQUE_INFORMACION: return "BloqueInformacion";
      case IdentificadorBloque.BLOQUE_FINAL: return "BloqueFinal";
      default: return null;
      }
    }

    /// <summary>
    /// Only the exact text "BloqueFinal" yields BLOQUE_FINAL. Everything else, null included, is
    /// treated as BLOQUE_INFORMACION.
    /// </summary>
    private IdentificadorBloque fromStringToIdentificadorBloque(String value) {
      IdentificadorBloque i = IdentificadorBloque.BLOQUE_INFORMACION;
      if ("BloqueInformacion".Equals(value)) return IdentificadorBloque.BLOQUE_INFORMACION;
      if ("BloqueFinal".Equals(value)) return IdentificadorBloque.BLOQUE_FINAL;
      return i;
    }

    /// <summary>
    /// Returns "ProgramaCodigo" or "ImprimeCodigo". Any unlisted value returns null.
    /// </summary>
    private String fromImpresionCodigoDeBarrasToString(ImpresionCodigoDeBarras value) {
      switch(value) {
      case ImpresionCodigoDeBarras.PROGRAMA_CODIGO: return "ProgramaCodigo";
      case ImpresionCodigoDeBarras.IMPRIME_CODIGO: return "ImprimeCodigo";
      default: return null;
      }
    }

    /// <summary>
    /// The comparisons run in the reverse order of the switch above, which has no effect because
    /// each match is exact. Text that is neither name, including null, gives IMPRIME_CODIGO.
    /// </summary>
    private ImpresionCodigoDeBarras fromStringToImpresionCodigoDeBarras(String value) {
      ImpresionCodigoDeBarras i = ImpresionCodigoDeBarras.IMPRIME_CODIGO;
      if ("ImprimeCodigo".Equals(value)) return ImpresionCodigoDeBarras.IMPRIME_CODIGO;
      if ("ProgramaCodigo".Equals(value)) return ImpresionCodigoDeBarras.PROGRAMA_CODIGO;
      return i;
    }

    /// <summary>
    /// Names whether barcode digits are printed. Unlisted values return null.
    /// </summary>
    private String fromImpresionNumeroCodigoDeBarrasToString(ImpresionNumeroCodigoDeBarras value) {
      switch(value) {
      case ImpresionNumeroCodigoDeBarras.NO_IMPRIME_NUMEROS_CODIGO: return "NoImprimeNumerosCodigo";
      case ImpresionNumeroCodigoDeBarras.IMPRIME_NUMEROS_CODIGO: return "ImprimeNumerosCodigo";
      default: return null;
      }
    }

    /// <summary>
    /// The fallback is IMPRIME_NUMEROS_CODIGO, so only the exact text "NoImprimeNumerosCodigo"
    /// suppresses that member. For example, "noImprimeNumerosCodigo" still maps to
    /// IMPRIME_NUMEROS_CODIGO.
    /// </summary>
    private ImpresionNumeroCodigoDeBarras fromStringToImpresionNumeroCodigoDeBarras(String value) {
      ImpresionNumeroCodigoDeBarras i = ImpresionNumeroCodigoDeBarras.IMPRIME_NUMEROS_CODIGO;
      if ("ImprimeNumerosCodigo".Equals(value)) return ImpresionNumeroCodigoDeBarras.IMPRIME_NUMEROS_CODIGO;
      if ("NoImprimeNumerosCodigo".Equals(value)) return ImpresionNumeroCodigoDeBarras.NO_IMPRIME_NUMEROS_CODIGO;
      return i;
    }

    /// <summary>
    /// Names the subtotal printing choice. Any other value returns null.
    /// </summary>
    private String fromImpresionSubtotalToString(ImpresionSubtotal value) {
      switch(value) {
      case ImpresionSubtotal.IMPRIME_SUBTOTAL: return "ImprimeSubtotal";
      case ImpresionSubtotal.NO_IMPRIME_SUBTOTAL: return "NoImprimeSubtotal";
      default: return null;
      }
    }

    /// <summary>
    /// Exact "NoImprimeSubtotal" gives NO_IMPRIME_SUBTOTAL. All other text, null and empty
    /// included, gives IMPRIME_SUBTOTAL.
    /// </summary>
    private ImpresionSubtotal fromStringToImpresionSubtotal(String value) {
      ImpresionSubtotal i = ImpresionSubtotal.IMPRIME_SUBTOTAL;
      if ("ImprimeSubtotal".Equals(value)) return ImpresionSubtotal.IMPRIME_SUBTOTAL;
      if ("NoImprimeSubtotal".Equals(value)) return ImpresionSubtotal.NO_IMPRIME_SUBTOTAL;
      return i;
    }

    /// <summary>
    /// Names the three display modes. A value outside them returns null.
    /// </summary>
    private String fromModosDeDisplayToString(ModosDeDisplay value) {
      switch(value) {
      case ModosDeDisplay.DISPLAY_NO: return "DisplayNo";
      case ModosDeDisplay.DISPLAY_SI: return "DisplaySi";
      case ModosDeDisplay.DISPLAY_REP: return "DisplayRep";
      default: return null;
      }
    }

    /// <summary>
    /// Checks "DisplayNo", "DisplaySi" and "DisplayRep" in turn. Unmatched text falls back to
    /// DISPLAY_NO, the same result as the explicit "DisplayNo".
    /// </summary>
    private ModosDeDisplay fromStringToModosDeDisplay(String value) {
      ModosDeDisplay m = ModosDeDisplay.DISPLAY_NO;
      if ("DisplayNo".Equals(value)) return ModosDeDisplay.DISPLAY_NO;
      if ("DisplaySi".Equals(value)) return ModosDeDisplay.DISPLAY_SI;
      if ("DisplayRep".Equals(value)) return ModosDeDisplay.DISPLAY_REP;
      return m;
    }

    /// <summary>
    /// Names the four internal tax modes. Any other value returns null.
    /// </summary>
    private String fromModosDeImpuestosInternosToString(ModosDeImpuestosInternos value) {
      switch(value) {
      case ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL: return "IIVariablePorcentual";
      case ModosDeImpuestosInternos.II_VARIABLE_KIVA: return "IIVariableKIVA";
      case ModosDeImpuestosInternos.II_FIJO_KIVA: return "IIFijoKIVA";
      case ModosDeImpuestosInternos.II_FIJO_MONTO: return "IIFijoMonto";
      default: return null;
      }
    }

    /// <summary>
    /// The fallback is II_VARIABLE_KIVA, not II_VARIABLE_PORCENTUAL, which is the first case of the
    /// switch above. Unrecognised text such as "IIVariablePorcentaje" therefore becomes
    /// II_VARIABLE_KIVA.
    /// </summary>
    private ModosDeImpuestosInternos fromStringToModosDeImpuestosInternos(String value) {
      ModosDeImpuestosInternos m = ModosDeImpuestosInternos.II_VARIABLE_KIVA;
      if ("IIVariableKIVA".Equals(value)) return ModosDeImpuestosInternos.II_VARIABLE_KIVA;
      if ("IIVariablePorcentual".Equals(value)) return ModosDeImpuestosInternos.II_VARIABLE_PORCENTUAL;
      if ("IIFijoKIVA".Equals(value)) return ModosDeImpuestosInternos.II_FIJO_KIVA;
      if ("IIFijoMonto".Equals(value)) return ModosDeImpuestosInternos.II_FIJO_MONTO;
      return m;
    }

    /// <summary>
    /// Names whether an amount is added or subtracted. Any unlisted value returns null.
    /// </summary>
    private String fromModosDeMontoToString(ModosDeMonto value) {
      switch(value) {
      case ModosDeMonto.MODO_SUMA_MONTO: return "ModoSumaMonto"; 
      case ModosDeMonto.MODO_RESTA_MONTO: return "ModoRestaMonto";
      default: return null;
      }   
    }

    /// <summary>
    /// Only the exact text "ModoRestaMonto" gives MODO_RESTA_MONTO. Any other input, including
    /// null, gives MODO_SUMA_MONTO.
    /// </summary>
    private ModosDeMonto fromStringToModosDeMonto(String value) {
      ModosDeMonto m = ModosDeMonto.MODO_SUMA_MONTO;
      if ("ModoSumaMonto".Equals(value)) return ModosDeMonto.MODO_SUMA_MONTO;
      if ("ModoRestaMonto".Equals(value)) return ModosDeMonto.MODO_RESTA_MONTO;
      return m;
    }

    /// <summary>
    /// Names the payment operation. A value outside the two cases returns null.
    /// </summary>
    private String fromModosDePagoToString(ModosDePago value) {
      switch(value) {
      case ModosDePago.PAGAR: return "Pagar"; 
      case ModosDePago.ANULAR: return "Anular";
      default: return null;
      }
    }

    /// <summary>
    /// Unrecognised payment text, for example "anular" in lowercase, yields PAGAR. Only the exact
    /// "Anular" produces ANULAR.
    /// </summary>
    private ModosDePago fromStringToModosDePago(String value) {
      ModosDePago m = ModosDePago.PAGAR;
      if ("Pagar".Equals(value)) return ModosDePago.PAGAR;
      if ("Anular".Equals(value)) return ModosDePago.ANULAR;
      return m; 
    }

    /// <summary>
    /// Returns "ModoPrecioBase" or "ModoPrecioTotal" for the two listed price modes. Any other
    /// ModosDePrecio value, such as an out-of-range cast, returns null.
    /// </summary>
    private String fromModosDePrecioToString(ModosDePrecio value) {
      switch(value) {
      case ModosDePrecio.MODO_PRECIO_BASE: return "ModoPrecioBase"; 
      case ModosDePrecio.MODO_PRECIO_TOTAL: return "ModoPrecioTotal";
      default: return null;
      }
    }
  }
}
