using System;
using System.Collections.Generic;
using System.Globalization;

namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        //Este comando permite consultar la información de bloqueo de la Impresora Fiscal.
        public RespuestaConsultarInformacionBloqueo ConsultarInformacionBloqueo()
        {
            RespuestaConsultarInformacionBloqueo respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarInformacionBloqueo");
                CommandData.endCommand();
                sendCommand();

                respuesta = new RespuestaConsultarInformacionBloqueo();

                // The answer tags are read only after sendCommand has returned, because
                // CommandData holds the reply of the last command that was sent.
                respuesta.setCodigoBloqueo(CommandData.getAnswerTagValue("CodigoBloqueo"));
                respuesta.setDescripcion(CommandData.getAnswerTagValue("Descripcion"));
                respuesta.setContexto(CommandData.getAnswerTagValue("Contexto"));

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    // BloqueosAnteriores and MaximaCantidadBloqueos are read only from protocol
                    // version 2, so on older printers they keep the response object's default
                    // values.
                    respuesta.setBloqueosAnteriores(Int32.Parse(CommandData.getAnswerTagValue("BloqueosAnteriores")));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setMaximaCantidadBloqueos(Int32.Parse(CommandData.getAnswerTagValue("MaximaCantidadBloqueos")));
                }
            }
            catch(DalralorException exc)
            {
                // Only DalralorException is rewrapped here. FormatException or OverflowException
                // from Int32.Parse on a malformed tag pass through to the caller unchanged.
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite realizar una operación administrativa sobre cajeros.
        public void OperacionCajero(int NumeroCajero, string NombreCajero, OperacionesCajero Operacion)
        {
            try
            {
                CommandData.beginCommand("OperacionCajero");
                CommandData.addCommandField("NumeroCajero", Convert.ToString(NumeroCajero));
                CommandData.addCommandField("NombreCajero", NombreCajero);
                CommandData.addCommandField("Operacion", fromOperacionesCajeroToString(Operacion));
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando permite consultar el cajero que se encuentra activo en la Impresora Fiscal.
        public RespuestaConsultarEstadoECR ConsultarEstadoECR()
        {
            RespuestaConsultarEstadoECR respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarEstadoECR");
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarEstadoECR();

                // Int32.Parse throws if the printer returns an empty or non-numeric NumeroCajero,
                // and that exception is not caught by the DalralorException handler.
                respuesta.setNumeroCajero(Int32.Parse(CommandData.getAnswerTagValue("NumeroCajero")));
                respuesta.setNombreCajero(CommandData.getAnswerTagValue("NombreCajero"));
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar la información aritmética del último ítem impreso o consultado
        //Para los ítems de tipo EnExento los campos MontoBase y MontoBaseImpreso estarán llenos con el valor FFFFFFFFFFFF.
        //Para los ítems de tipo NoGravado los campos MontoIVA, MontoImpuestosInternos, MontoIVAImpreso y
        //MontoImpuestosInternosImpreso estarán llenos con el valor FFFFFFFFFFFF.
        public RespuestaConsultarInformacionAritmetica ConsultarInformacionAritmetica(int IndiceAuditoria,
            int IndiceDiscriminacionIVA)
        {
            RespuestaConsultarInformacionAritmetica respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarInformacionAritmetica");
                // IndiceAuditoria selects which printed item is queried and
                // IndiceDiscriminacionIVA selects the VAT breakdown entry within it. Both are sent
                // as plain decimal text.
                CommandData.addCommandField("IndiceAuditoria", Convert.ToString(IndiceAuditoria));
                CommandData.addCommandField("IndiceDiscriminacionIVA", Convert.ToString(IndiceDiscriminacionIVA));
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarInformacionAritmetica();

                // Each amount is parsed with Double.Parse and the invariant culture, so the
                // printer's point is the decimal separator on any machine.
                respuesta.setCantidad(Double.Parse(CommandData.getAnswerTagValue("Cantidad"), CultureInfo.InvariantCulture));
                respuesta.setPrecioUnitarioBase(Double.Parse(CommandData.getAnswerTagValue("PrecioUnitarioBase"), CultureInfo.InvariantCulture));
                respuesta.setPrecioUnitarioTotal(Double.Parse(CommandData.getAnswerTagValue("PrecioUnitarioTotal"), CultureInfo.InvariantCulture));

                // CondicionIVA comes back as text and is mapped to the enum by
                // fromStringToCondicionesIVA before it is stored.
                respuesta.setCondicionIVA(fromStringToCondicionesIVA(CommandData.getAnswerTagValue("CondicionIVA")));

                respuesta.setTasaIVA(Double.Parse(CommandData.getAnswerTagValue("TasaIVA"), CultureInfo.InvariantCulture));
                respuesta.setMontoIVA(Double.Parse(CommandData.getAnswerTagValue("MontoIVA"), CultureInfo.InvariantCulture));
                respuesta.setMontoImpuestosInternos(Double.Parse(CommandData.getAnswerTagValue("MontoImpuestosInternos"), CultureInfo.InvariantCulture));
                // ImpuestosInternosFijos arrives as a yes or no tag and is converted with
                // fromStringToSiNo.
                respuesta.setImpuestosInternosFijos(fromStringToSiNo(CommandData.getAnswerTagValue("ImpuestosInternosFijos")));
                respuesta.setMontoBase(Double.Parse(CommandData.getAnswerTagValue("MontoBase"), CultureInfo.InvariantCulture));
                respuesta.setMontoTotal(Double.Parse(CommandData.getAnswerTagValue("MontoTotal"), CultureInfo.InvariantCulture));

                // The Impreso fields hold the amounts as printed on paper, kept separately from
                // the computed amounts read above.
                respuesta.setMontoIVAImpreso(Double.Parse(CommandData.getAnswerTagValue("MontoIVAImpreso"), CultureInfo.InvariantCulture));
                respuesta.setMontoImpuestosInternosImpreso(Double.Parse(CommandData.getAnswerTagValue("MontoImpuestosInternosImpreso"), CultureInfo.InvariantCulture));
                respuesta.setMontoBaseImpreso(Double.Parse(CommandData.getAnswerTagValue("MontoBaseImpreso"), CultureInfo.InvariantCulture));
                respuesta.setMontoTotalImpreso(Double.Parse(CommandData.getAnswerTagValue("MontoTotalImpreso"), CultureInfo.InvariantCulture));
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar el identificador, la fecha y la hora de la última conexión.
        public RespuestaConsultarUltimaConexion ConsultarUltimaConexion()
        {
            RespuestaConsultarUltimaConexion respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarUltimaConexion");
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarUltimaConexion();

                string temp_ = null;

                respuesta.setIdentificadorConexion(CommandData.getAnswerTagValue("IdentificadorConexion"));

                temp_ = CommandData.getAnswerTagValue("Fecha");
                DateTime fecha_;
                // If the text does not match datePattern, TryParseExact returns false and fecha_
                // is left as DateTime.MinValue, so the caller gets that value instead of an
                // exception.
                DateTime.TryParseExact(temp_, datePattern, null, DateTimeStyles.None, out fecha_);
                respuesta.setFecha(fecha_);

                temp_ = CommandData.getAnswerTagValue("Hora");
                int hh_ = 0, mm_ = 0, ss_ = 0;
                // The time arrives as six digits in hours, minutes and seconds order, for example
                // "143005" gives 14:30:05. A value shorter than six characters makes Substring
                // throw.
                hh_ = Int32.Parse(temp_.Substring(0, 2));
                mm_ = Int32.Parse(temp_.Substring(2, 2));
                ss_ = Int32.Parse(temp_.Substring(4, 2));
                // new TimeSpan throws ArgumentOutOfRangeException only if the total exceeds the
                // TimeSpan range, so values such as 25 hours or 61 minutes are not rejected here
                // and roll over into the next unit.
                TimeSpan hora_ = new TimeSpan(hh_, mm_, ss_);
                respuesta.setHora(hora_);
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite realizar la anulación de un ítem en un documento fiscal en curso.
        //Si se invoca para un ítem que ya tiene asociado un ajuste o una anulación, la misma se deniega.
        //Si se invoca para un ítem en cuyo periodo de 'borrable' (tiempo máximo de borrable igual a 03:00 minutos),
        //no se ingresa ningún dato al documento, la impresora se ubica exactamente en todos sus estados anteriores a ese ítem,
        //como si el mismo nunca hubiera sido ingresado.
        public RespuestaAnularItem AnularItem(int IndiceAuditoria)
        {
            RespuestaAnularItem respuesta = null;

            try
            {
                CommandData.beginCommand("AnularItem");
                // The audit index identifies the item to be voided. It is the value returned by
                // ImprimirItem as IndiceAuditoria.
                CommandData.addCommandField("IndiceAuditoria", Convert.ToString(IndiceAuditoria));
                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaAnularItem();

                // From protocol version 1 the printer echoes the audit index of the void. Before
                // that the response carries only its default value.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    respuesta.setIndiceAuditoria(Int32.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar la cantidad de alícuotas soportadas por la Impresora Fiscal.
        public RespuestaConsultarCantidadIvasOtrosTributos ConsultarCantidadIvasOtrosTributos()
        {
            RespuestaConsultarCantidadIvasOtrosTributos respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarCantidadIvasOtrosTributos");
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarCantidadIvasOtrosTributos();

                // Both counts are required tags in every protocol version, and a missing one makes
                // Int32.Parse throw.
                respuesta.setCantidadAlicuotasIVA(Int32.Parse(CommandData.getAnswerTagValue("CantidadAlicuotasIVA")));
                respuesta.setCantidadOtrosTributos(Int32.Parse(CommandData.getAnswerTagValue("CantidadOtrosTributos")));
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar el valor de un parámetro de hardware determinado.
        public RespuestaConsultarParametroHardware ConsultarParametroHardware(ParametrosHardware Parametro)
        {
            RespuestaConsultarParametroHardware respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarParametroHardware");
                // The hardware parameter is sent as the text given by
                // fromParametrosHardwareToString, so the enum and that mapping must be kept in
                // step.
                CommandData.addCommandField("Parametro", fromParametrosHardwareToString(Parametro));
                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaConsultarParametroHardware();

                // Unidades, Actual, Acumulado and Referencia exist only from protocol version 2.
                // On older printers the command is still sent, but the response stays at its
                // defaults.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setUnidades(fromStringToUnidades(CommandData.getAnswerTagValue("Unidades")));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setActual(Int32.Parse(CommandData.getAnswerTagValue("Actual")));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setAcumulado(Int32.Parse(CommandData.getAnswerTagValue("Acumulado")));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setReferencia(Int32.Parse(CommandData.getAnswerTagValue("Referencia")));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando retorna los resultados de la validación del Módulo Agente de Retención al chequear el Certificado Digital.
        //Como si el certificado fuera válido posteriormente a su carga, del resultado es consistente.
        //Si el Certificado fuera inválido posteriormente a su carga, se reportaría el último resultado conocido.
        //Si la Función Fiscal está bloqueada, comprende los casos en que la
        //Función Fiscal esté bloqueada con certificado inválido y por fallo en la memoria fiscal, no contempla
        //los casos en que la impresora esté en modo auditada o reportada.
        public RespuestaConsultarVigenciaCertificados ConsultarVigenciaCertificados()
        {
            RespuestaConsultarVigenciaCertificados respuesta = null;

            try
            {
                CommandData.beginCommand("ConsultarVigenciaCertificados");
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarVigenciaCertificados();

                string temp_ = null;

                // Every certificate field is gated on protocol version 2, so on earlier printers
                // this method returns an empty response after a successful send.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setNombre(CommandData.getAnswerTagValue("Nombre"));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    temp_ = CommandData.getAnswerTagValue("FechaDesde");
                    DateTime fechaDesde_;
                    // As with the connection date, a value that fails to parse leaves fechaDesde_
                    // as DateTime.MinValue rather than failing the call.
                    DateTime.TryParseExact(temp_, datePattern, null, DateTimeStyles.None, out fechaDesde_);
                    respuesta.setFechaDesde(fechaDesde_);
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    temp_ = CommandData.getAnswerTagValue("HoraDesde");
                    int hh_ = 0, mm_ = 0, ss_ = 0;
                    // HoraDesde uses the same six-digit hours, minutes and seconds layout, for
                    // example "000000" gives midnight.
                    hh_ = Int32.Parse(temp_.Substring(0, 2));
                    mm_ = Int32.Parse(temp_.Substring(2, 2));
                    ss_ = Int32.Parse(temp_.Substring(4, 2));
                    TimeSpan horaDesde_ = new TimeSpan(hh_, mm_, ss_);
                    respuesta.setHoraDesde(horaDesde_);
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    temp_ = CommandData.getAnswerTagValue("FechaHasta");
                    DateTime fechaHasta_;
                    // A FechaHasta that fails to parse is reported as DateTime.MinValue, so a
                    // caller comparing validity ranges must treat that value as unknown.
                    DateTime.TryParseExact(temp_, datePattern, null, DateTimeStyles.None, out fechaHasta_);
                    respuesta.setFechaHasta(fechaHasta_);
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    temp_ = CommandData.getAnswerTagValue("HoraHasta");
                    int hh_ = 0, mm_ = 0, ss_ = 0;
                    // HoraHasta is split the same way, for example "235959" gives 23:59:59.
                    hh_ = Int32.Parse(temp_.Substring(0, 2));
                    mm_ = Int32.Parse(temp_.Substring(2, 2));
                    ss_ = Int32.Parse(temp_.Substring(4, 2));
                    TimeSpan horaHasta_ = new TimeSpan(hh_, mm_, ss_);
                    respuesta.setHoraHasta(horaHasta_);
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    // CRTValido and CadenaAFIPValida are yes or no tags converted through
                    // fromStringToSiNo.
                    respuesta.setCRTValido(fromStringToSiNo(CommandData.getAnswerTagValue("CRTValido")));
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    respuesta.setCadenaAFIPValida(fromStringToSiNo(CommandData.getAnswerTagValue("CadenaAFIPValida")));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar el estado actual de la Impresora Fiscal y las estructuras de control que posee.
        public RespuestaConsultarEstado ConsultarEstado()
        {
            RespuestaConsultarEstado respuesta = null;

            try
            {
                // The state query is always sent with NO_DOCUMENTO, so the caller cannot ask about
                // a specific document type through this method.
                TiposComprobante CodigoComprobante = TiposComprobante.NO_DOCUMENTO;

                CommandData.beginCommand("ConsultarEstado");
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.endCommand();

                sendCommand();

                respuesta = new RespuestaConsultarEstado();

                //respuesta.EstadoAuxiliar *************************************
                respuesta.EstadoAuxiliar.setMemoriaAuditoriaLlena(CommandData.getBitField("EstadoAuxiliar", "MemoriaAuditoriaLlena"));
                respuesta.EstadoAuxiliar.setMemoriaAuditoriaCasiLlena(CommandData.getBitField("EstadoAuxiliar", "MemoriaAuditoriaCasiLlena"));
                respuesta.EstadoAuxiliar.setDatosClienteAlmacenados(CommandData.getBitField("EstadoAuxiliar", "DatosClienteAlmacenados"));
                respuesta.EstadoAuxiliar.setCodigoBarrasAlmacenado(CommandData.getBitField("EstadoAuxiliar", "CodigoBarrasAlmacenado"));
                respuesta.EstadoAuxiliar.setModoEntrenamiento(CommandData.getBitField("EstadoAuxiliar", "ModoEntrenamiento"));
                respuesta.EstadoAuxiliar.setUltimoComprobanteFueCancelado(CommandData.getBitField("EstadoAuxiliar", "UltimoComprobanteFueCancelado"));
                respuesta.EstadoAuxiliar.setCajeroActivo(CommandData.getBitField("EstadoAuxiliar", "CajeroActivo"));
                // EstadoInterno and the two document codes are converted from text into enums.
                // NumeroUltimoComprobante and the counters are parsed as integers.
                respuesta.setEstadoInterno(fromStringToEstadosFiscales(CommandData.getAnswerTagValue("EstadoInterno")));
                respuesta.setComprobanteEnCurso(fromStringToTiposComprobante(CommandData.getAnswerTagValue("ComprobanteEnCurso")));
                respuesta.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                respuesta.setNumeroUltimoComprobante(Int32.Parse(CommandData.getAnswerTagValue("NumeroUltimoComprobante")));
                respuesta.setCantidadEmitidos(Int32.Parse(CommandData.getAnswerTagValue("CantidadEmitidos")));
                respuesta.setCantidadCancelados(Int32.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando imprime el texto destacado entre gionado (líneas de guiones) en un comprobante fiscal
        //abierto con algún ítem ya cargado por ejemplo, u imprime un comprobante fiscal abierto y vacío de
        //Items y lo deja listo para imprimir información variable. Cuando se utiliza en esta última situación se
        //pueden imprimir, los descriptivos requeridos en el RG 3419, tal como el concepto del tèrmino
        //“NO COMPUTABLE” y el de los tèrminos “LIQUIDACIÓN PRIMARIA DE GRANOS”.
        //Es importante notar que los atributos hacen referencia a un modo de impresión diferente a los modos
        //utilizados durante la impresión de items, y durante los cuales esos atributos son propios de la región
        //del ítem.
        //Importante: El largo máximo de texto del campo “Texto” del comando es de 48 caracteres, de existir
        //caracteres extra los mismos son ignorados.
        public void ImprimirTextoFiscal(Dalralor_Funcs.AtributosDeTexto Atributos, string Texto)
        {
            try
            {
                // Texts are always sent with the display off, since this method exposes no display
                // mode.
                ModosDeDisplay ModoDisplay = ModosDeDisplay.DISPLAY_NO;

                CommandData.beginCommand("ImprimirTextoFiscal");

                // Only the attributes that are true are added, in this order. An empty list sends
                // the text with no special attributes.
                List<string> attr_ = new List<string>();

                if (Atributos.getBorradoTexto() == true)
                    attr_.Add("BorradoTexto");

                if (Atributos.getDobleAncho() == true)
                    attr_.Add("DobleAncho");

                if (Atributos.getCentrado() == true)
                    attr_.Add("Centrado");

                if (Atributos.getNegrita() == true)
                    attr_.Add("Negrita");

                // The attribute list is added as a single multi-valued field, not as one field per
                // attribute.
                CommandData.addCommandField("Atributos", attr_);

                // The printer keeps at most 48 characters of Texto and ignores the rest, so no
                // error is raised for longer strings.
                CommandData.addCommandField("Texto", Texto);
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));

                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando imprime un ítem, y opcionalmente recupera una cantidad de parámetros de la Impresora Fiscal
        //y luego los inserta en el Documento No Fiscal, imprime información de documentos anteriores o realiza
        //cambios en el texto de la Impresora Fiscal. Esto es para los Comprobantes No Fiscales Homologados y
        //documentos NO fiscales, accesibles después de la impresión de campos fijos de comprobantes fiscales y no fiscales
        //homologados y no homologados.
        //Es importante notar que el parámetro de hardware, más allá de ser impreso en el documento no fiscal, no altera
        //el mismo si el ítem NO FISCAL es cancelado. Ídem para informaciones de documentos anteriores o cambios en el
        //texto de la Impresora Fiscal.
        //Si el ítem es un ajuste del tipo "descuento", el mismo afectará al ítem no-fiscal (o parámetro de hardware) impreso anterior.
        //Además, un ajuste no-fiscal no podrá ser el primer ítem de un No Fiscal.
        //Si se invoca por error fuera de los documentos NO FISCAL, dará error de documento NO FISCAL abierto,
        //inexistencia de ítems o documento NO FISCAL cerrado.
        public RespuestaImprimirItem ImprimirItem(string Descripcion, double Cantidad, double PrecioUnitario,
            CondicionesIVA CondicionIVA, double AlicuotaIVA, ModosDeMonto OperacionMonto, ModosDeImpuestosInternos TipoImpuestoInterno,
            double MagnitudImpuestoInterno, ModosDeDisplay ModoDisplay, ModosDePrecio ModoBaseTotal, string CodigoInterno)
        {
            RespuestaImprimirItem respuesta = null;

            try
            {
                // UnidadReferencia, CodigoProducto and UnidadMedida are fixed at 1, an empty code
                // and UNIDAD, because the signature does not expose them.
                int UnidadReferencia = 1;
                string CodigoProducto = "";
                UnidadesMedida UnidadMedida = UnidadesMedida.UNIDAD;

                CommandData.beginCommand("ImprimirItem");
                CommandData.addCommandField("Descripcion", Descripcion);
                // Amounts go through Convert.ToString with the invariant culture, so 1.5
                // is sent as "1.5" even on a machine that uses a comma as the decimal separator.
                CommandData.addCommandField("Cantidad", Convert.ToString(Cantidad, CultureInfo.InvariantCulture));
                CommandData.addCommandField("PrecioUnitario", Convert.ToString(PrecioUnitario, CultureInfo.InvariantCulture));
                CommandData.addCommandField("CondicionIVA", fromCondicionesIVAToString(CondicionIVA));
                CommandData.addCommandField("AlicuotaIVA", Convert.ToString(AlicuotaIVA, CultureInfo.InvariantCulture));
                CommandData.addCommandField("OperacionMonto", fromModosDeMontoToString(OperacionMonto));
                CommandData.addCommandField("TipoImpuestoInterno", fromModosDeImpuestosInternosToString(TipoImpuestoInterno));
                CommandData.addCommandField("MagnitudImpuestoInterno", Convert.ToString(MagnitudImpuestoInterno, CultureInfo.InvariantCulture));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("ModoBaseTotal", fromModosDePrecioToString(ModoBaseTotal));
                CommandData.addCommandField("UnidadReferencia", Convert.ToString(UnidadReferencia));
                CommandData.addCommandField("CodigoProducto", CodigoProducto);
                CommandData.addCommandField("CodigoInterno", CodigoInterno);
                CommandData.addCommandField("UnidadMedida", fromUnidadesMedidaToString(UnidadMedida));
                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaImprimirItem();

                // The audit index of the printed item is returned only from protocol version 1. It
                // is the value later passed to AnularItem or ConsultarInformacionAritmetica.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    respuesta.setIndiceAuditoria(Int32.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite consultar el subtotal del documento fiscal actual.
        public RespuestaConsultarSubtotal ConsultarSubtotal()
        {
            RespuestaConsultarSubtotal respuesta = null;

            try
            {
                // The subtotal is only queried. It is neither printed nor shown on the display.
                ImpresionSubtotal Impresion = ImpresionSubtotal.NO_IMPRIME_SUBTOTAL;
                ModosDeDisplay ModoDisplay = ModosDeDisplay.DISPLAY_NO;

                CommandData.beginCommand("ConsultarSubtotal");
                CommandData.addCommandField("Impresion", fromImpresionSubtotalToString(Impresion));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaConsultarSubtotal();

                respuesta.setCantidadItems(Double.Parse(CommandData.getAnswerTagValue("CantidadItems"), CultureInfo.InvariantCulture));
                respuesta.setSubtotal(Double.Parse(CommandData.getAnswerTagValue("Subtotal"), CultureInfo.InvariantCulture));
                respuesta.setMontoIVA(Double.Parse(CommandData.getAnswerTagValue("MontoIVA"), CultureInfo.InvariantCulture));
                respuesta.setMontoPagado(Double.Parse(CommandData.getAnswerTagValue("MontoPagado"), CultureInfo.InvariantCulture));
                respuesta.setMontoOtrosTributos(Double.Parse(CommandData.getAnswerTagValue("MontoOtrosTributos"), CultureInfo.InvariantCulture));
                respuesta.setMontoImpInternos(Double.Parse(CommandData.getAnswerTagValue("MontoImpInternos"), CultureInfo.InvariantCulture));
                respuesta.setMontoBase(Double.Parse(CommandData.getAnswerTagValue("MontoBase"), CultureInfo.InvariantCulture));

                // AjusteRedondeo is reported only from protocol version 1.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    respuesta.setAjusteRedondeo(Double.Parse(CommandData.getAnswerTagValue("AjusteRedondeo"), CultureInfo.InvariantCulture));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando permite imprimir un pago e incrementa el número de pagos en 1 en el caso de que el mismo
        //no supere los MAXPAGOS, caso contrario devuelve un código de error.
        public RespuestaImprimirPago ImprimirPago(string Descripcion, double Monto, ModosDePago Operacion)
        {
            RespuestaImprimirPago respuesta = null;

            try
            {
                // Every payment is sent as cash, with no installments, coupons or extra
                // description, so only Descripcion, Monto and Operacion vary.
                ModosDeDisplay ModoDisplay = ModosDeDisplay.DISPLAY_NO;
                string DescripcionAdicional = "";
                TiposPago CodigoFormaPago = TiposPago.EFECTIVO;
                int Cuotas = 0;
                string Cupones = "";
                string Referencia = "";

                CommandData.beginCommand("ImprimirPago");
                CommandData.addCommandField("Descripcion", Descripcion);
                CommandData.addCommandField("Monto", Convert.ToString(Monto, CultureInfo.InvariantCulture));
                CommandData.addCommandField("Operacion", fromModosDePagoToString(Operacion));
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));
                CommandData.addCommandField("DescripcionAdicional", DescripcionAdicional);
                CommandData.addCommandField("CodigoFormaPago", fromTiposPagoToString(CodigoFormaPago));
                CommandData.addCommandField("Cuotas", Convert.ToString(Cuotas));
                CommandData.addCommandField("Cupones", Cupones);

                // The Referencia field is accepted only from protocol version 1. Sending it to an
                // older printer would add an unknown field.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    CommandData.addCommandField("Referencia", Referencia);
                }

                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaImprimirPago();

                // Saldo is the amount still owed after this payment, as reported by the printer.
                respuesta.setSaldo(Double.Parse(CommandData.getAnswerTagValue("Saldo"), CultureInfo.InvariantCulture));
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando es obligatorio en casos que estén abiertos documentos fiscales no finalizados con el siguiente
        //número de documento a ser emitido y recién se puede liberar la impresora para ser utilizada por otro cajero o
        //finalizar un periodo de entrenamiento.
        //Es importante notar que por defecto el cierre de un comprobante fiscal emite el segundo original del documento.
        //Este comando imprime el logo predefinido como Logo Informativo de Pie de Comprobante (en caso de no haber
        //sido previamente alterado a Logo Informativo de Cabecera) y a requerimiento, el logo USUARIO predefinido
        //como Logo Adicional Informativo de Cabecera, si es que fueron indicados en el
        //comando.
        public RespuestaCerrarDocumento CerrarDocumento()
        {
            RespuestaCerrarDocumento respuesta = null;

            try
            {
                // Copias is 0 and the e-mail address is empty, so closing prints no extra copies
                // and sends no mail.
                int Copias = 0;
                string DireccionEMail = "";

                CommandData.beginCommand("CerrarDocumento");
                CommandData.addCommandField("Copias", Convert.ToString(Copias));
                CommandData.addCommandField("DireccionEMail", DireccionEMail);
                CommandData.endCommand();

                sendCommand();
                respuesta = new RespuestaCerrarDocumento();

                // NumeroComprobante is the number assigned to the document that was just closed.
                respuesta.setNumeroComprobante(Int32.Parse(CommandData.getAnswerTagValue("NumeroComprobante")));
                respuesta.setCantidadDePaginas(Int32.Parse(CommandData.getAnswerTagValue("CantidadDePaginas")));

                // The closing audit index is read only on protocol version 1 or later.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    respuesta.setIndiceAuditoria(Int32.Parse(CommandData.getAnswerTagValue("IndiceAuditoria")));
                }
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }

            return respuesta;
        }

        //Este comando imprime El Texto declarado como "Texto Adicional de Comprobante" en el Comprobante No Fiscal
        //Homologado. Esto es cuando no hay ningún comprobante abierto (con algún ítem ya cargado por ejemplo), e
        //imprime un Comprobante No Fiscal Homologado de tickets promocionales. En esta situación y con este comando se
        //puede imprimir información variable, tal como asteriscos, un número de cupón o el campo “Texto” del comando.
        //Es importante notar que:
        //- Los atributos hacen referencia a un modo de impresión el cual puede ser diferente a los modos utilizados
        //durante la impresión de ítems, y durante los cuales esos atributos son propios de la región del ítem.
        //- Los primeros caracteres del literal del campo texto, en caso de ser los siguientes, realizan lo siguiente:
        //Caracteres Efecto
        //“(asterisco)” Reemplaza la cantidad de asteriscos impresos en un Comprobante No Fiscal Homologado, por la cantidad de asteriscos del campo “Texto”.
        //“P” Permite incorporar un parámetro cargado con este comando, en una posición deseada del comprobante, según lo definido declarado en el campo texto.
        public void ImprimirTextoGenerico(Dalralor_Funcs.AtributosDeTexto Atributos, string Texto)
        {
            try
            {

                // The display is always off for generic text. The leading-character effects
                // described above are applied by the printer and not here.
                ModosDeDisplay ModoDisplay = ModosDeDisplay.DISPLAY_NO;

                CommandData.beginCommand("ImprimirTextoGenerico");

                List<string> attr_ = new List<string>();

                if (Atributos.getBorradoTexto() == true)
                    attr_.Add("BorradoTexto");

                if (Atributos.getDobleAncho() == true)
                    attr_.Add("DobleAncho");

                if (Atributos.getCentrado() == true)
                    attr_.Add("Centrado");

                if (Atributos.getNegrita() == true)
                    attr_.Add("Negrita");

                CommandData.addCommandField("Atributos", attr_);

                CommandData.addCommandField("Texto", Texto);
                CommandData.addCommandField("ModoDisplay", fromModosDeDisplayToString(ModoDisplay));

                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando permite cargar el Logo Adicional del Usuario o su Pie de Página, respetando las características
        //estipuladas en el Anexo II Ítem B.8 de la RG 3561.
        public void CargarLogoAdicional(OperacionesCargaLogoUsuario Operacion, int NumeroLogo)
        {
            try
            {
                // Informacion is always sent empty, so these commands carry only the operation and
                // the logo number, not any image data.
                string Informacion = "";
                CommandData.beginCommand("CargarLogoAdicional");
                CommandData.addCommandField("Operacion", fromOperacionesCargaLogoUsuarioToString(Operacion));
                CommandData.addCommandField("NumeroLogo", Convert.ToString(NumeroLogo));
                CommandData.addCommandField("Informacion", Informacion);
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando permite cargar el Logo Principal del Usuario, respetando las características estipuladas en el
        //Anexo II Ítem B.8 de la RG 3561.
        public void CargarLogoEmisor(OperacionesCargaLogoUsuario Operacion)
        {
            try
            {
                // As with the additional logo, the logo data field is sent empty.
                string Informacion = "";
                CommandData.beginCommand("CargarLogoEmisor");
                CommandData.addCommandField("Operacion", fromOperacionesCargaLogoUsuarioToString(Operacion));
                CommandData.addCommandField("Informacion", Informacion);
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //12.15. CargarDatosCliente
        //Este comando permite la configuración de los datos de cabecera o inicio del cliente, principalmente a ser
        //utilizados posteriormente en los campos de cierre del documento fiscal.
        public void CargarDatosCliente(String RazonSocial, String NumeroDocumento, TiposDeResponsabilidadesCliente ResponsabilidadIVA)
        {
            try
            {
                // The document type is fixed at TIPO_NINGUNO and the address and extra lines are
                // sent empty, so only the name, document number and VAT status vary.
                TiposDeDocumentoCliente TipoDocumento = TiposDeDocumentoCliente.TIPO_NINGUNO;
                String Domicilio = "";
                String DatosAdicionales1 = "";
                String DatosAdicionales2 = "";
                String DatosAdicionales3 = "";

                CommandData.beginCommand("CargarDatosCliente");
                CommandData.addCommandField("RazonSocial", RazonSocial);
                CommandData.addCommandField("NumeroDocumento", NumeroDocumento);
                CommandData.addCommandField("ResponsabilidadIVA", fromTiposDeResponsabilidadesClienteToString(ResponsabilidadIVA));
                CommandData.addCommandField("TipoDocumento", fromTiposDeDocumentoClienteToString(TipoDocumento));
                CommandData.addCommandField("Domicilio", Domicilio);
                CommandData.addCommandField("DatosAdicionales1", DatosAdicionales1);
                CommandData.addCommandField("DatosAdicionales2", DatosAdicionales2);
                CommandData.addCommandField("DatosAdicionales3", DatosAdicionales3);
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando permite cargar una línea de documento asociado al comprobante en curso.
        public void CargarDocumentoAsociado(int NumeroLinea)
        {
            try
            {
                // The associated document is sent with NO_DOCUMENTO and zero POS and document
                // numbers, so only the line number varies.
                TiposComprobante CodigoComprobante = TiposComprobante.NO_DOCUMENTO;
                int NumeroPos = 0;
                int NumeroComprobante = 0;

                CommandData.beginCommand("CargarDocumentoAsociado");
                CommandData.addCommandField("NumeroLinea", Convert.ToString(NumeroLinea));
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.addCommandField("NumeroPos", Convert.ToString(NumeroPos));
                CommandData.addCommandField("NumeroComprobante", Convert.ToString(NumeroComprobante));
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando prepara un código de barras a imprimirse en el próximo Texto Genérico, y opcionalmente
        //almacena toda la información de los campos Items de uno o varios códigos de un comprobante a ser
        //utilizada posteriormente, permitiendo la carga completa de los datos del comprobante con solo poder
        //imprimir el código de barras.
        public void CargarCodigoBarras(TiposDeCodigoDeBarras TipoCodigo, string Numero)
        {
            try
            {
                // The barcode is always stored for later use and printed with its digits, and it
                // takes effect on the next generic text.
                ImpresionNumeroCodigoDeBarras ImprimeNumero = ImpresionNumeroCodigoDeBarras.IMPRIME_NUMEROS_CODIGO;
                ImpresionCodigoDeBarras Almacena = ImpresionCodigoDeBarras.PROGRAMA_CODIGO;

                CommandData.beginCommand("CargarCodigoBarras");
                CommandData.addCommandField("TipoCodigo", fromTiposDeCodigoDeBarrasToString(TipoCodigo));
                CommandData.addCommandField("Numero", Numero);
                CommandData.addCommandField("ImprimeNumero", fromImpresionNumeroCodigoDeBarrasToString(ImprimeNumero));
                CommandData.addCommandField("Almacena", fromImpresionCodigoDeBarrasToString(Almacena));
                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //Este comando se utiliza principalmente cuando se requiere cambiar la configuración de red, para ser aplicada
        //de forma inmediata.
        //Se desaconseja la utilización de puertos de red para protocolos tales como telnet, HTTP y NETBIOS,
        //junto con pilas de IP o rúters sin diferenciación de prioridad de paquetes (QoS).
        public void ConfigurarRed()
        {
            try
            {
                // The IP address, mask and gateway are sent empty and DHCP is set to NO, so
                // calling this applies those values immediately.
                string DireccionIP = "";
                string Mascara = "";
                string Gateway = "";
                SiNo DHCP = SiNo.NO;

                CommandData.beginCommand("ConfigurarRed");
                CommandData.addCommandField("DireccionIP", DireccionIP);
                CommandData.addCommandField("Mascara", Mascara);
                CommandData.addCommandField("Gateway", Gateway);

                // The DHCP field exists only from protocol version 1.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    CommandData.addCommandField("DHCP", fromSiNoToString(DHCP));
                }

                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }

        //12.24. ConfigurarServidorCorreo
        //Este comando se utiliza para modificar la información de servidor de correo si es que existe en la impresora y siempre que su función fiscal esté desbloqueada.
        //En aquella implementación que no utilice un servidor de correo, ejecutar este comando solo alterará la información
        //sobre dicho servidor que sea precargada en la impresora, no teniendo impacto en la impresora un cambio efectuado en el mismo.
        public void ConfigurarServidorCorreo()
        {
            try
            {
                String DireccionIP = "";
                // Port 25 is the standard SMTP port. The server address and sender are sent empty.
                int Puerto = 25;
                String DireccionRemitente = "";
                string Usuario = "";
                string Clave = "";

                CommandData.beginCommand("ConfigurarServidorCorreo");
                CommandData.addCommandField("DireccionIP", DireccionIP);                
                CommandData.addCommandField("Puerto", Convert.ToString(Puerto));
                CommandData.addCommandField("DireccionRemitente", DireccionRemitente);

                // Usuario and Clave are accepted only from protocol version 2. Older printers
                // receive just the address, port and sender.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    CommandData.addCommandField("Usuario", Usuario);
                }

                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
                {
                    CommandData.addCommandField("Clave", Clave);
                }

                CommandData.endCommand();

                sendCommand();
            }
            catch (DalralorException exc)
            {
                throw new DalralorException(exc.getMessage());
            }
        }
    }
}
