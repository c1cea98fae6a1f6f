/*
 * Drives a fiscal printer through a text command protocol. Each command method builds one named
 * command in the shared CommandData container: beginCommand, then addCommandField once per
 * parameter, then endCommand. It sends the command with sendCommand and copies the answer tags it
 * needs into a new response object. conectar has to run first: it sets the target, probes the
 * printer with a status query and stores the printer's protocol version in currentProtocolVersion.
 * Later methods compare that version with VERSION_001 to decide whether to send or read the newer
 * fields. Doubles travel in invariant-culture form, dates use the six-character yyMMdd layout, and
 * every caught DalralorException is rethrown as a new one carrying only its message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Globalization;

namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        #region Eventos y Propiedades

        public event setComandoEnProceso eventoComandoEnProceso;
        public event setComandoProcesado eventoComandoProcesado;
        public event setStatusPinter eventoImpresora;

        #endregion

        #region Constantes

        /// <summary>
        /// Six-character date layout: two-digit year, month, then day. ReportarZetasPorFecha uses
        /// it to format outgoing dates and CerrarJornadaFiscal uses it to parse the date tags of
        /// its answer.
        /// </summary>
        private string datePattern = "yyMMdd";
        private string hourPattern = "HHmmss";
        bool aborted = false;
        /// <summary>
        /// Starts at 0 and changes only in conectar, and only when the printer's version is
        /// accepted. Until then every VERSION_001 check below compares 0 with that constant, so the
        /// optional fields depend on that comparison alone.
        /// </summary>
        int currentProtocolVersion = 0;

        #endregion

        #region Objetos

        /// <summary>
        /// One container serves every command. It holds the target, log name and timeouts set by
        /// the operative primitives, and the command being built. Once a command is sent, it also
        /// yields the answer tags and bit fields. Each method reads its answer right after
        /// sendCommand, before another command is started on this same instance.
        /// </summary>
        DalralorDataContainer CommandData = new DalralorDataContainer();
        Estados_Fiscales_RG3561.EstadoFiscal UltimoEstadoFiscal =
            new  Estados_Fiscales_RG3561.EstadoFiscal();
        Estados_Fiscales_RG3561.EstadoImpresora UltimoEstadoImpresora =
            new Estados_Fiscales_RG3561.EstadoImpresora();
        /// <summary>
        /// Last target given to conectar. The two-argument overload stores host and port joined by
        /// a colon.
        /// </summary>
        private string ipAddress = "127.0.0.1";

        #endregion

        // Constructor
        public DalralorImpresoraFiscalRG3561()
        {
        }

        #region Primitivas Operativas

        // Conectar
        public void conectar (string ipAddress)
        {
            // The field and the container both receive the target before the probe, so both stay
            // set even if the probe then throws.
            this.ipAddress = ipAddress;
            CommandData.setTarget(ipAddress);

            // Por las dudas... vemos si la impresora andará
            try
            {
                // The parameterless ConsultarEstado overload acts as a probe. If it throws a
                // DalralorException, the version check is skipped and currentProtocolVersion keeps
                // whatever value it had before.
                this.ConsultarEstado();

                // Verificamos la versión del protocolo
                RespuestaConsultarVersion versionProtocolo =
                    this.ConsultarVersion();

                // The printer's version is compared with ObtenerVersionProtocolo(). A printer
                // reporting 2 when that returns 1 is refused. A printer reporting 1 or lower is
                // accepted, and its own version is what gets stored.
                if (versionProtocolo.getVersionProtocolo() > this.ObtenerVersionProtocolo())
                {
                    // Por motivos se salga de control, bloqueamos cualquier
                    // intento de comunicación, pues no sabemos como interpretará
                    // los mensajes de la impresora
                    throw new DalralorException("Modelo no soportado");
                }
                else
                {
                    // Storing the printer's version, not the class's, lets every later VERSION_001
                    // check follow the field set this particular printer uses, so an older printer
                    // gets the older set.
                    this.currentProtocolVersion = versionProtocolo.getVersionProtocolo();
                }
            }
            catch (DalralorException e)
            {
                // Only DalralorException is caught and then raised again with the same message.
                // Parse errors such as FormatException propagate unchanged.
                throw new DalralorException(e.getMessage());
            }
        }

        // Conectar
        public void conectar (string ipAddress , int port)
        {
            // The joined form is kept only in the field. For example, host h with port 9100
            // becomes "h:9100", while the container receives host and port as separate values.
            this.ipAddress = ipAddress + ":" + Convert.ToString(port);
            CommandData.setTarget(ipAddress, port);

            // Por las dudas... vemos si la impresora andará
            try
            {
                // Same probe and version check as the one-argument overload, with the same effect
                // on currentProtocolVersion.
                this.ConsultarEstado();

                // Verificamos la versión del protocolo
                RespuestaConsultarVersion versionProtocolo =
                    this.ConsultarVersion();

                if (versionProtocolo.getVersionProtocolo() > this.ObtenerVersionProtocolo())
                {
                    // Por motivos se salga de control, bloqueamos cualquier
                    // intento de comunicación, pues no sabemos como interpretará
                    // los mensajes de la impresora
                    throw new DalralorException("Modelo no soportado");
                }
                else
                {
                    this.currentProtocolVersion = versionProtocolo.getVersionProtocolo();
                }
            }
            catch (DalralorException e)
            {
                // Rethrows with only the message. This also covers the "Modelo no soportado"
                // exception thrown inside this try, since it is a DalralorException too.
                throw new DalralorException(e.getMessage());
            }
        }

        // ArchivoRegistro
        public void archivoRegistro (string nombreArchivo)
        {
            // Only forwards the name to the shared container that every command goes through.
            CommandData.setLogName(nombreArchivo);
        }

        // EstablecerTiempoDeEspera
        public void establecerTiempoDeEspera (int timeout)
        {
            // Forwards the value unchanged. No range check is made here, so zero or negative
            // values reach the container as given.
            CommandData.setTimeout(timeout);
        }

        // EstablecerTiempoDeEsperaLecturaEscritura
        public void establecerTiempoDeEsperaLecturaEscritura(int rwTimeout)
        {
            // Like establecerTiempoDeEspera, the value goes to the container without any check.
            CommandData.setReadWriteTimeout(rwTimeout);
        }

        #endregion

        #region Primitivas de Impresión de Comprobantes

        // ConsultarEstado
        public RespuestaConsultarEstado ConsultarEstado (TiposComprobante CodigoComprobante)
        {
            // Stays null only when an exception escapes, and then nothing is returned. A normal
            // return always yields the object built after sendCommand.
            RespuestaConsultarEstado presp = null;

            try
            {
                // The command name, each field name and each answer tag are plain strings that
                // must match the protocol exactly; the compiler cannot catch a misspelt one.
                CommandData.beginCommand("ConsultarEstado");
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                // endCommand closes the field list. sendCommand has to follow it, and the answer
                // reads have to follow sendCommand.
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaConsultarEstado();
                // Each auxiliary flag comes from one named bit inside the EstadoAuxiliar answer
                // tag, read through getBitField rather than as a whole tag value.
                presp.EstadoAuxiliar.setMemoriaAuditoriaLlena(CommandData.getBitField("EstadoAuxiliar", "MemoriaAuditoriaLlena"));
                presp.EstadoAuxiliar.setMemoriaAuditoriaCasiLlena(CommandData.getBitField("EstadoAuxiliar","MemoriaAuditoriaCasiLlena"));
                presp.EstadoAuxiliar.setDatosClienteAlmacenados(CommandData.getBitField("EstadoAuxiliar","DatosClienteAlmacenados"));
                presp.EstadoAuxiliar.setCodigoBarrasAlmacenado(CommandData.getBitField("EstadoAuxiliar","CodigoBarrasAlmacenado"));
                presp.EstadoAuxiliar.setModoEntrenamiento(CommandData.getBitField("EstadoAuxiliar","ModoEntrenamiento"));
                presp.EstadoAuxiliar.setUltimoComprobanteFueCancelado(CommandData.getBitField("EstadoAuxiliar","UltimoComprobanteFueCancelado"));
                presp.EstadoAuxiliar.setCajeroActivo(CommandData.getBitField("EstadoAuxiliar","CajeroActivo"));

                // The internal state and both document codes arrive as strings and are turned back
                // into enums by the fromStringTo helpers.
                presp.setEstadoInterno(this.fromStringToEstadosFiscales(CommandData.getAnswerTagValue("EstadoInterno")));
                presp.setComprobanteEnCurso(this.fromStringToTiposComprobante(CommandData.getAnswerTagValue("ComprobanteEnCurso")));
                presp.setCodigoComprobante(this.fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                // int.Parse uses no explicit culture. A missing or non-numeric tag throws
                // ArgumentNullException or FormatException, which is not a DalralorException and
                // so leaves the method unwrapped.
                presp.setNumeroUltimoComprobante(int.Parse(CommandData.getAnswerTagValue("NumeroUltimoComprobante")));
                presp.setCantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("CantidadEmitidos")));
                presp.setCantidadCancelados(int.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
            }
            catch (DalralorException e)
            {
                // The new exception carries only the message of the caught one; the caught
                // exception itself is not attached.
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // AbrirDocumento
        public RespuestaAbrirDocumento AbrirDocumento (TiposComprobante CodigoComprobante)
        {
            RespuestaAbrirDocumento presp = null;

            try
            {
                CommandData.beginCommand("AbrirDocumento");
                // The document type goes out as its protocol code, produced by
                // fromTiposComprobanteToString.
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.endCommand();

                this.sendCommand();

                presp = new RespuestaAbrirDocumento();
                // The number of the opened document is read on every printer version.
                presp.setNumeroComprobante(int.Parse(CommandData.getAnswerTagValue("NumeroComprobante")));

                // Below VERSION_001 the IndiceAuditoria tag is not read, so the response keeps its
                // own initial value for that field.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirTextoFiscal
        public void ImprimirTextoFiscal (Dalralor_Funcs.AtributosDeTexto Atributos, string Texto, ModosDeDisplay ModoDisplay)
        {
            try
            {
                CommandData.beginCommand("ImprimirTextoFiscal");

                // Attribute names are added in a fixed order. With DobleAncho and Negrita set, the
                // list holds DobleAncho then Negrita. With none set, an empty list is still sent
                // as the Atributos field.
                List<string> ListAtributos = new List<string>();
                if (Atributos.getBorradoTexto()) { ListAtributos.Add("BorradoTexto"); }
                if (Atributos.getDobleAncho()) { ListAtributos.Add("DobleAncho"); }
                if (Atributos.getCentrado()) { ListAtributos.Add("Centrado"); }
                if (Atributos.getNegrita()) { ListAtributos.Add("Negrita"); }
                CommandData.addCommandField("Atributos", ListAtributos);

                // The text goes out as given; no length or content check is made here.
                CommandData.addCommandField("Texto", Texto);
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.endCommand();

                // Nothing is read back; success is shown only by the absence of an exception.
                sendCommand();
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }
        }

        // ImprimirItem
        public RespuestaImprimirItem ImprimirItem (
            string Descripcion,
            double Cantidad,
            double PrecioUnitario,
            CondicionesIVA CondicionIVA,
            double AlicuotaIVA,
            ModosDeMonto OperacionMonto,
            ModosDeImpuestosInternos TipoImpuestoInterno,
            double MagnitudImpuestoInterno,
            ModosDeDisplay ModoDisplay,
            ModosDePrecio ModoBaseTotal,
            int UnidadReferencia,
            string CodigoProducto,
            string CodigoInterno,
            UnidadesMedida UnidadMedida)
        {
            RespuestaImprimirItem presp = null;

            try
            {
                // Fields follow the parameter order, and all fourteen are sent whatever the
                // printer's protocol version.
                CommandData.beginCommand("ImprimirItem");
                CommandData.addCommandField("Descripcion", Descripcion);
                // Convert.ToString(double) formats with the invariant culture. A 1.5 quantity
                // is sent as "1.5" under a comma-decimal culture too.
                CommandData.addCommandField("Cantidad", Convert.ToString(Cantidad, CultureInfo.InvariantCulture));
                CommandData.addCommandField("PrecioUnitario", Convert.ToString(PrecioUnitario, CultureInfo.InvariantCulture));
                CommandData.addCommandField("CondicionIVA", fromCondicionesIVAToString(CondicionIVA));
                // The rate is sent as given in invariant form, so 21 goes out as "21" and 10.5 as
                // "10.5".
                CommandData.addCommandField("AlicuotaIVA", Convert.ToString(AlicuotaIVA, CultureInfo.InvariantCulture));
                CommandData.addCommandField("OperacionMonto", fromModosDeMontoToString(OperacionMonto));
                CommandData.addCommandField("TipoImpuestoInterno", fromModosDeImpuestosInternosToString(TipoImpuestoInterno));
                CommandData.addCommandField("MagnitudImpuestoInterno", Convert.ToString(MagnitudImpuestoInterno, CultureInfo.InvariantCulture));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("ModoBaseTotal", fromModosDePrecioToString(ModoBaseTotal));
                // Integer fields use Convert.ToString without an explicit culture.
                CommandData.addCommandField("UnidadReferencia", Convert.ToString(UnidadReferencia));
                // Product and internal codes are passed through unchanged.
                CommandData.addCommandField("CodigoProducto", CodigoProducto);
                CommandData.addCommandField("CodigoInterno", CodigoInterno);
                CommandData.addCommandField("UnidadMedida", fromUnidadesMedidaToString(UnidadMedida));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaImprimirItem();
                // Only the audit index is read back. Below VERSION_001 the response is returned
                // with no field set by this method.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirDescuentoItem
        public RespuestaImprimirDescuentoItem ImprimirDescuentoItem (
            string Descripcion,
            double Monto,
            ModosDeDisplay ModoDisplay,
            ModosDePrecio ModoBaseTotal)
        {
            RespuestaImprimirDescuentoItem presp = null;

            try
            {
                // The amount and both mode fields are sent as given; no sign or range is adjusted
                // here.
                CommandData.beginCommand("ImprimirDescuentoItem");
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.addCommandField("Monto", Convert.ToString(Monto, CultureInfo.InvariantCulture));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("ModoBaseTotal", fromModosDePrecioToString(ModoBaseTotal));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaImprimirDescuentoItem();
                // As in ImprimirItem, IndiceAuditoria is the only answer tag, and it is read only
                // from VERSION_001 on.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirAnticipoBonificacionEnvases
        public RespuestaImprimirAnticipoBonificacionEnvases ImprimirAnticipoBonificacionEnvases (
            string Descripcion,
            double Monto,
            CondicionesIVA CondicionIVA,
            double AlicuotaIVA,
            ModosDeImpuestosInternos TipoImpuestoInterno,
            double MagnitudImpuestoInterno,
            ModosDeDisplay ModoDisplay,
            ModosDePrecio ModoBaseTotal,
            string CodigoProducto,
            TiposDeOperacionesGlobalesIVA Operacion)
        {
            RespuestaImprimirAnticipoBonificacionEnvases presp = null;

            try
            {
                // The tax fields mirror ImprimirItem's. Operacion adds the kind of global
                // operation, coded by fromTiposDeOperacionesGlobalesIVAToString.
                CommandData.beginCommand("ImprimirAnticipoBonificacionEnvases");
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.addCommandField("Monto", Convert.ToString(Monto, CultureInfo.InvariantCulture));
                CommandData.addCommandField("CondicionIVA", fromCondicionesIVAToString(CondicionIVA));
                CommandData.addCommandField("AlicuotaIVA", Convert.ToString(AlicuotaIVA, CultureInfo.InvariantCulture));
                CommandData.addCommandField("TipoImpuestoInterno", fromModosDeImpuestosInternosToString(TipoImpuestoInterno));
                CommandData.addCommandField("MagnitudImpuestoInterno", Convert.ToString(MagnitudImpuestoInterno, CultureInfo.InvariantCulture));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("ModoBaseTotal", fromModosDePrecioToString(ModoBaseTotal));
                CommandData.addCommandField("CodigoProducto", CodigoProducto);
                CommandData.addCommandField("Operacion", fromTiposDeOperacionesGlobalesIVAToString(Operacion));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaImprimirAnticipoBonificacionEnvases();
                // The audit index is read only for printers at VERSION_001 or later.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirAjuste
        public RespuestaImprimirAjuste ImprimirAjuste(
            string Descripcion,
            double Monto,
            ModosDeDisplay ModoDisplay,
            ModosDePrecio ModoBaseTotal,
            string CodigoProducto,
            TiposDeAjustes Operacion)
        {
            RespuestaImprimirAjuste presp = null;

            try
            {
                CommandData.beginCommand("ImprimirAjuste");
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.addCommandField("Monto", Convert.ToString(Monto, CultureInfo.InvariantCulture));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("ModoBaseTotal", fromModosDePrecioToString(ModoBaseTotal));
                CommandData.addCommandField("CodigoProducto", CodigoProducto);
                // The adjustment kind goes out as the code from fromTiposDeAjustesToString.
                CommandData.addCommandField("Operacion", fromTiposDeAjustesToString(Operacion));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaImprimirAjuste();
                // Both answer tags depend on the same version check, written as two separate
                // blocks. An older printer yields a response with neither tag read.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
                // CantidadIVAs is parsed with int.Parse, so a non-numeric value escapes as
                // FormatException.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setCantidadIVAs(int.Parse(CommandData.getAnswerTagValue("CantidadIVAs")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirOtrosTributos
        public void ImprimirOtrosTributos(TiposTributos Codigo, string Descripcion, double BaseImponible, double Importe)
        {
            try
            {
                // Both amounts are sent with a point separator, like every other double field.
                CommandData.beginCommand("ImprimirOtrosTributos");
                // The tax type goes out as the code from fromTiposTributosToString.
                CommandData.addCommandField("Codigo", fromTiposTributosToString(Codigo));
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.addCommandField("BaseImponible", Convert.ToString(BaseImponible, CultureInfo.InvariantCulture));
                CommandData.addCommandField("Importe", Convert.ToString(Importe, CultureInfo.InvariantCulture));
                CommandData.endCommand();

                this.sendCommand();
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }
        }

        // ImprimirConceptoRecibo
        public void ImprimirConceptoRecibo(string Descripcion)
        {
            try
            {
                // Only a description is sent, and nothing is read back.
                CommandData.beginCommand("ImprimirConceptoRecibo");
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.endCommand();

                this.sendCommand();
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }
        }

        // ConsultarSubtotal
        public RespuestaConsultarSubtotal ConsultarSubtotal(ImpresionSubtotal Impresion, ModosDeDisplay ModoDisplay)
        {
            RespuestaConsultarSubtotal presp = null;

            try
            {
                CommandData.beginCommand("ConsultarSubtotal");
                // Impresion is coded by fromImpresionSubtotalToString. The answer tags are read
                // the same way whichever value is chosen.
                CommandData.addCommandField("Impresion", fromImpresionSubtotalToString(Impresion));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaConsultarSubtotal();
                // double.Parse uses the invariant culture, so "12.50" from the printer reads as
                // 12.5 under a comma-decimal culture too.
                presp.setCantidadItems(double.Parse(CommandData.getAnswerTagValue("CantidadItems"), CultureInfo.InvariantCulture));
                // Every amount is parsed with the invariant culture, so a tag such as "1234.56"
                // becomes 1234.56.
                presp.setSubtotal(double.Parse(CommandData.getAnswerTagValue("Subtotal"), CultureInfo.InvariantCulture));
                presp.setMontoIVA(double.Parse(CommandData.getAnswerTagValue("MontoIVA"), CultureInfo.InvariantCulture));
                presp.setMontoPagado(double.Parse(CommandData.getAnswerTagValue("MontoPagado"), CultureInfo.InvariantCulture));
                presp.setMontoOtrosTributos(double.Parse(CommandData.getAnswerTagValue("MontoOtrosTributos"), CultureInfo.InvariantCulture));
                presp.setMontoImpInternos(double.Parse(CommandData.getAnswerTagValue("MontoImpInternos"), CultureInfo.InvariantCulture));
                presp.setMontoBase(double.Parse(CommandData.getAnswerTagValue("MontoBase"), CultureInfo.InvariantCulture));
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    // The rounding adjustment exists only from VERSION_001 on. On older printers
                    // the response keeps its initial value for it.
                    presp.setAjusteRedondeo(double.Parse(CommandData.getAnswerTagValue("AjusteRedondeo"), CultureInfo.InvariantCulture));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ImprimirPago
        public RespuestaImprimirPago ImprimirPago(
            string Descripcion,
            double Monto,
            ModosDePago Operacion,
            ModosDeDisplay ModoDisplay,
            string DescripcionAdicional,
            TiposPago CodigoFormaPago,
            int Cuotas,
            string Cupones,
            string Referencia)
        {
            RespuestaImprimirPago presp = null;

            try
            {
                CommandData.beginCommand("ImprimirPago");
                CommandData.addCommandField("Descripcion", Descripcion);
                // The amount is sent in invariant form; for example, 100.5 goes out as "100.5".
                CommandData.addCommandField("Monto", Convert.ToString(Monto, CultureInfo.InvariantCulture));
                CommandData.addCommandField("Operacion", fromModosDePagoToString(Operacion));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("DescripcionAdicional", DescripcionAdicional);
                CommandData.addCommandField("CodigoFormaPago", fromTiposPagoToString(CodigoFormaPago));
                // Instalments go out as plain integer text, so 3 becomes "3".
                CommandData.addCommandField("Cuotas", Convert.ToString(Cuotas));
                CommandData.addCommandField("Cupones", Cupones);
                // Referencia is added only for printers at VERSION_001 or later. On older ones the
                // argument is dropped without any error.
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    CommandData.addCommandField("Referencia", Referencia);
                }
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaImprimirPago();
                // Saldo is the only answer tag read here, parsed with the invariant culture.
                presp.setSaldo(double.Parse(CommandData.getAnswerTagValue("Saldo"), CultureInfo.InvariantCulture));
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // CerrarDocumento
        public RespuestaCerrarDocumento CerrarDocumento (int Copias, string DireccionEMail)
        {
            RespuestaCerrarDocumento presp = null;

            try
            {
                CommandData.beginCommand("CerrarDocumento");
                // Copies go out as integer text and the e-mail address as given; neither is
                // checked here.
                CommandData.addCommandField("Copias", Convert.ToString(Copias));
                CommandData.addCommandField("DireccionEMail", DireccionEMail);
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaCerrarDocumento();
                // Number and page count are read on every version; the audit index is read only
                // from VERSION_001.
                presp.setNumeroComprobante(int.Parse(CommandData.getAnswerTagValue("NumeroComprobante")));
                presp.setCantidadDePaginas(int.Parse(CommandData.getAnswerTagValue("CantidadDePaginas")));
                if (this.currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    presp.setIndiceAuditoria(int.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        #endregion

        #region Primitivas de Reporte

        // CerrarJornadaFiscal
        public RespuestaCerrarJornadaFiscal CerrarJornadaFiscal (TipoReporte Reporte)
        {
            RespuestaCerrarJornadaFiscal presp = null;
            // Reused for each date and time tag read below.
            String value = null;

            try
            {
                CommandData.beginCommand("CerrarJornadaFiscal");
                CommandData.addCommandField("Reporte", fromTipoReporteToString(Reporte));
                CommandData.endCommand();

                this.sendCommand();

                // Copiamos los datos resultantes en la estructura
                presp = new RespuestaCerrarJornadaFiscal();

                // The branch is chosen by the Reporte tag in the answer, not by the argument. If
                // the tag matches neither REPORTE_X nor REPORTE_Z, only Reporte is set on the
                // returned object.
                presp.setReporte(this.fromStringToTipoReporte(CommandData.getAnswerTagValue("Reporte")));

                if (presp.getReporte() == TipoReporte.REPORTE_X)
                {
                    presp.X.setNumero(int.Parse(CommandData.getAnswerTagValue("Numero")));
                    value = CommandData.getAnswerTagValue("FechaInicio");
                    DateTime fecha;
                    // The boolean from TryParseExact is ignored. A tag that does not match yyMMdd
                    // leaves fecha at default(DateTime), and no error is raised.
                    DateTime.TryParseExact(value, this.datePattern, null, DateTimeStyles.None, out fecha);
                    presp.X.setFechaInicio(fecha);

                    value = CommandData.getAnswerTagValue("HoraInicio");
                    int hora = 0;
                    int minutos = 0;
                    int segundos = 0;
                    // The time tag is split by position, so "143005" gives 14 hours, 30 minutes
                    // and 5 seconds. A tag shorter than six characters throws
                    // ArgumentOutOfRangeException, which is not caught here.
                    hora = int.Parse(value.Substring(0, 2));
                    minutos = int.Parse(value.Substring(2, 2));
                    segundos = int.Parse(value.Substring(4, 2));
                    TimeSpan hora_span = new TimeSpan(hora, minutos, segundos);
                    presp.X.setHoraInicio(hora_span);

                    value = CommandData.getAnswerTagValue("FechaCierre");
                    // fecha is reused; a bad closing date again leaves it at default(DateTime)
                    // instead of throwing.
                    DateTime.TryParseExact(value, this.datePattern, null, DateTimeStyles.None, out fecha);
                    presp.X.setFechaCierre(fecha);

                    value = CommandData.getAnswerTagValue("HoraCierre");
                    // The closing time is split the same way as the opening time, with the same
                    // six-character requirement.
                    hora = int.Parse(value.Substring(0, 2));
                    minutos = int.Parse(value.Substring(2, 2));
                    segundos = int.Parse(value.Substring(4, 2));
                    hora_span = new TimeSpan(hora, minutos, segundos);
                    presp.X.setHoraCierre(hora_span);

                    // X amounts are parsed with the invariant culture and the counts with
                    // int.Parse. A missing tag throws and is not wrapped.
                    presp.X.setDF_Total(double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
                    presp.X.setDF_TotalIVA(double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                    presp.X.setDF_TotalTributos(double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
                    presp.X.setDF_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
                    presp.X.setNC_Total(double.Parse(CommandData.getAnswerTagValue("NC_Total"), CultureInfo.InvariantCulture));
                    presp.X.setNC_TotalIVA(double.Parse(CommandData.getAnswerTagValue("NC_TotalIVA"), CultureInfo.InvariantCulture));
                    presp.X.setNC_TotalTributos(double.Parse(CommandData.getAnswerTagValue("NC_TotalTributos"), CultureInfo.InvariantCulture));
                    presp.X.setNC_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("NC_CantidadEmitidos")));
                    presp.X.setDNFH_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DNFH_CantidadEmitidos")));
                }

                if (presp.getReporte() == TipoReporte.REPORTE_Z)
                {
                    // The Z branch reads a single Fecha tag and no time tags, then the totals and
                    // counts.
                    presp.Z.setNumero(int.Parse(CommandData.getAnswerTagValue("Numero")));
                    value = CommandData.getAnswerTagValue("Fecha");
                    DateTime fecha;
                    // As in the X branch, a date that fails to parse silently becomes
                    // default(DateTime).
                    DateTime.TryParseExact(value, this.datePattern, null, DateTimeStyles.None, out fecha);
                    presp.Z.setFecha(fecha);
                    presp.Z.setDF_Total(double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_TotalGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalGravado"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_TotalNoGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalNoGravado"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_TotalExento(double.Parse(CommandData.getAnswerTagValue("DF_TotalExento"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_TotalIVA(double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_TotalTributos(double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
                    presp.Z.setDF_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
                    presp.Z.setDF_CantidadCancelados(int.Parse(CommandData.getAnswerTagValue("DF_CantidadCancelados")));
                    presp.Z.setNC_Total(double.Parse(CommandData.getAnswerTagValue("NC_Total"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_TotalGravado(double.Parse(CommandData.getAnswerTagValue("NC_TotalGravado"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_TotalNoGravado(double.Parse(CommandData.getAnswerTagValue("NC_TotalNoGravado"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_TotalExento(double.Parse(CommandData.getAnswerTagValue("NC_TotalExento"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_TotalIVA(double.Parse(CommandData.getAnswerTagValue("NC_TotalIVA"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_TotalTributos(double.Parse(CommandData.getAnswerTagValue("NC_TotalTributos"), CultureInfo.InvariantCulture));
                    presp.Z.setNC_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("NC_CantidadEmitidos")));
                    presp.Z.setNC_CantidadCancelados(int.Parse(CommandData.getAnswerTagValue("NC_CantidadCancelados")));
                    presp.Z.setDNFH_Total(double.Parse(CommandData.getAnswerTagValue("DNFH_Total"), CultureInfo.InvariantCulture));
                    presp.Z.setDNFH_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DNFH_CantidadEmitidos")));
                }
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }

            return presp;
        }

        // ReportarZetasPorFecha
        public void ReportarZetasPorFecha (DateTime FechaInicial, DateTime FechaFinal, TipoReporteAuditoria Reporte)
        {
            try
            {
                CommandData.beginCommand("ReportarZetasPorFecha");
                // Formatting with yyMMdd keeps only two year digits, month and day, so the century
                // and the time of day are not sent.
                CommandData.addCommandField("FechaInicial", FechaInicial.ToString(this.datePattern));
                CommandData.addCommandField("FechaFinal", FechaFinal.ToString(this.datePattern));
                CommandData.addCommandField("Reporte", fromTipoReporteAuditoriaToString(Reporte));
                CommandData.endCommand();

                this.sendCommand();
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }
        }

        // ReportarZetasPorNumeroZeta
        public void ReportarZetasPorNumeroZeta(int ZetaInicial, int ZetaFinal, TipoReporteAuditoria Reporte)
        {
            try
            {
                CommandData.beginCommand("ReportarZetasPorNumeroZeta");
                // Both numbers go out as plain integer text. No check is made here that
                // ZetaInicial is not above ZetaFinal.
                CommandData.addCommandField("ZetaInicial", Convert.ToString(ZetaInicial));
                CommandData.addCommandField("ZetaFinal", Convert.ToString(ZetaFinal));
                CommandData.addCommandField("Reporte", fromTipoReporteAuditoriaToString(Reporte));
                CommandData.endCommand();

                // Nothing is read back; the method returns once sendCommand completes without an
                // exception.
                this.sendCommand();
            }
            catch (DalralorException e)
            {
                throw new DalralorException(e.getMessage());
            }
        }

        #endregion
    }
}
