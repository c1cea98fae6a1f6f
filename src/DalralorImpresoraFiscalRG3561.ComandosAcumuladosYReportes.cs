/*
 * Wraps printer commands for accumulated totals, beneficiary and carrier data, device
 * configuration, document copies, report blocks and date/Zeta range lookups as typed C# calls.
 * Every method goes through the shared CommandData object in one fixed order: beginCommand, then
 * addCommandField for each argument, then endCommand, then sendCommand, and only after that
 * getAnswerTagValue for each answer tag. Enum arguments are turned into wire text by the
 * fromXToString helpers, and answers come back through the matching fromStringToX helpers,
 * Int32.Parse, Double.Parse with the invariant culture, or TryParseExact with datePattern.
 * currentProtocolVersion and datePattern are shared state read by several methods. A
 * DalralorException raised inside any method is rethrown as a new one with the same message.
 */
using System;
using System.Globalization;

namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        /// <summary>
        /// Sends the document type and number, then fills the response according to the Registro
        /// tag. The number goes out through Convert.ToString, so 57 becomes "57". The catch always
        /// throws, so whenever this method returns normally it returns a non-null object.
        /// </summary>
        public RespuestaConsultarAcumuladosComprobante ConsultarAcumuladosComprobante(TiposComprobante CodigoComprobante, int NumeroComprobante)
        {
            // Starts as null only so the return after the try is definitely assigned. Every path
            // that reaches the return has already replaced it, because the catch never falls
            // through.
            RespuestaConsultarAcumuladosComprobante RespuestaComando = null;

            try
            {
                // The command name opens the request and fields follow in the order they are
                // added. Keep the beginCommand, addCommandField, endCommand, sendCommand order
                // when adding fields, since the answer is read from this same CommandData object.
                CommandData.beginCommand("ConsultarAcumuladosComprobante");
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.addCommandField("NumeroComprobante", System.Convert.ToString(NumeroComprobante));
                CommandData.endCommand();
                // All getAnswerTagValue calls below come after this call, because they read the
                // answer to the request built just above.
                sendCommand();

                // The response is built only after sendCommand returns, so a send that throws
                // leaves nothing partly filled for the caller.
                RespuestaComando = new RespuestaConsultarAcumuladosComprobante();
                // Registro chooses which of the four record groups below gets filled. If it
                // matches none of the four constants, only Registro is set and the object goes
                // back with its other members as the constructor left them.
                RespuestaComando.setRegistro(fromStringToTiposDeRegistroInforme(CommandData.getAnswerTagValue("Registro")));
                // This group reads 10 rate slots with three values each and 11 tribute code and
                // amount pairs. Nothing checks that a tag is present. The first tag that fails to
                // parse ends the whole method, and the setters that already ran were on an object
                // the caller never gets.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DF)
                {
                    // fromStringToTiposComprobante turns the answer text back into the enum, the
                    // reverse of the fromTiposComprobanteToString call used on the request.
                    RespuestaComando.RegDF.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    // Double.Parse takes the invariant culture, so a Total of "1234.50" reads as
                    // 1234.5 whatever the machine's decimal separator. The FormatException or
                    // OverflowException these calls raise is not a DalralorException, so it passes
                    // the catch below unwrapped.
                    RespuestaComando.RegDF.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    // Int32.Parse here uses the current culture with integer style. "  42 " and
                    // "-3" parse, "12.0" throws FormatException, and "2147483648" throws
                    // OverflowException. If a tag value is null it throws ArgumentNullException.
                    RespuestaComando.RegDF.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                    RespuestaComando.RegDF.setCantidadCancelados(System.Int32.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
                    RespuestaComando.RegDF.setTotal(System.Double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalExento(System.Double.Parse(CommandData.getAnswerTagValue("TotalExento"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalNoGravado(System.Double.Parse(CommandData.getAnswerTagValue("TotalNoGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalGravado(System.Double.Parse(CommandData.getAnswerTagValue("TotalGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalIVA(System.Double.Parse(CommandData.getAnswerTagValue("TotalIVA"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalTributos(System.Double.Parse(CommandData.getAnswerTagValue("TotalTributos"), CultureInfo.InvariantCulture));
                    // Each slot n from 1 to 10 is read as AlicuotaIVA_n, MontoIVA_n and
                    // MontoNetoSinIVA_n. The tag suffix and the setter suffix must match when a
                    // slot is added or renumbered.
                    RespuestaComando.RegDF.setAlicuotaIVA_1(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_1(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_1(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_2(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_2(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_2(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_3(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_3(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_3(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_4(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_4(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_4(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_5(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_5(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_5(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_6(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_6(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_6(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_7(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_7(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_7(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_8(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_8(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_8(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_9(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_9(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_9(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_10(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_10"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_10(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_10"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoNetoSinIVA_10(System.Double.Parse(CommandData.getAnswerTagValue("MontoNetoSinIVA_10"), CultureInfo.InvariantCulture));
                    // Tributes come in 11 numbered pairs: a code converted by
                    // fromStringToTiposTributos and an amount read with Double.Parse. Unlike the
                    // IVA tags, these have no underscore before the number, as in CodigoTributo1.
                    RespuestaComando.RegDF.setCodigoTributo1(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo1")));
                    RespuestaComando.RegDF.setImporteTributo1(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo2(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo2")));
                    RespuestaComando.RegDF.setImporteTributo2(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo3(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo3")));
                    RespuestaComando.RegDF.setImporteTributo3(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo4(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo4")));
                    RespuestaComando.RegDF.setImporteTributo4(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo5(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo5")));
                    RespuestaComando.RegDF.setImporteTributo5(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo6(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo6")));
                    RespuestaComando.RegDF.setImporteTributo6(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo7(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo7")));
                    RespuestaComando.RegDF.setImporteTributo7(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo8(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo8")));
                    RespuestaComando.RegDF.setImporteTributo8(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo9(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo9")));
                    RespuestaComando.RegDF.setImporteTributo9(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo10(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo10")));
                    RespuestaComando.RegDF.setImporteTributo10(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo10"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo11(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo11")));
                    RespuestaComando.RegDF.setImporteTributo11(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo11"), CultureInfo.InvariantCulture));
                }
                // This group reads four tags: document code, first and last number, and Total. It
                // has no cancelled count and no tax breakdown.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH)
                {
                    RespuestaComando.RegDNFH.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    RespuestaComando.RegDNFH.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    RespuestaComando.RegDNFH.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                    RespuestaComando.RegDNFH.setTotal(System.Double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
                }
                // This group reads the document code and the number range only. No Total tag is
                // read, so RegDNFH_NoAcum carries no amount.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM)
                {
                    RespuestaComando.RegDNFH_NoAcum.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    RespuestaComando.RegDNFH_NoAcum.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    RespuestaComando.RegDNFH_NoAcum.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                }
                // The global record uses DF_ and DNFH_ prefixed tag names. It reads two counts
                // with Int32.Parse and seven amounts with Double.Parse, and none of its tags is
                // shared with the detailed groups.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_GLOBAL)
                {
                    RespuestaComando.RegGlobal.setDF_CantidadCancelados(System.Int32.Parse(CommandData.getAnswerTagValue("DF_CantidadCancelados")));
                    RespuestaComando.RegGlobal.setDF_CantidadEmitidos(System.Int32.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
                    RespuestaComando.RegGlobal.setDF_Total(System.Double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalExento(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalExento"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalNoGravado(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalNoGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalGravado(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalIVA(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalTributos(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDNFH_Total(System.Double.Parse(CommandData.getAnswerTagValue("DNFH_Total"), CultureInfo.InvariantCulture));
                }
            }
            catch (DalralorException exception)
            {
                // Only DalralorException is caught. It is rethrown as a new DalralorException that
                // carries just the message, so the caller sees this method's stack trace and not
                // the one where it was first raised. Any other exception leaves the method as it
                // is.
                throw new DalralorException(exception.getMessage());
            }

            // Reached only when no exception left the try, so RespuestaComando is the filled
            // object here.
            return RespuestaComando;
        }

        /// <summary>
        /// Sends the command with no fields, so this code passes nothing that chooses which record
        /// comes back. The answer is parsed like ConsultarAcumuladosComprobante, with one
        /// difference in the DF group noted below.
        /// </summary>
        public RespuestaContinuarConsultaAcumulados ContinuarConsultaAcumulados()
        {
            RespuestaContinuarConsultaAcumulados RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ContinuarConsultaAcumulados");
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaContinuarConsultaAcumulados();
                // Registro again decides which group is filled. An unmatched value leaves only
                // Registro set.
                RespuestaComando.setRegistro(fromStringToTiposDeRegistroInforme(CommandData.getAnswerTagValue("Registro")));
                // In this DF group each rate slot reads only AlicuotaIVA_n and MontoIVA_n. No
                // MontoNetoSinIVA_n tag is read, so those RegDF values stay as the new response
                // object starts them. Keep this in mind before sharing parsing code with
                // ConsultarAcumuladosComprobante.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DF)
                {
                    RespuestaComando.RegDF.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    RespuestaComando.RegDF.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    RespuestaComando.RegDF.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                    RespuestaComando.RegDF.setCantidadCancelados(System.Int32.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
                    RespuestaComando.RegDF.setTotal(System.Double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalExento(System.Double.Parse(CommandData.getAnswerTagValue("TotalExento"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalNoGravado(System.Double.Parse(CommandData.getAnswerTagValue("TotalNoGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalGravado(System.Double.Parse(CommandData.getAnswerTagValue("TotalGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalIVA(System.Double.Parse(CommandData.getAnswerTagValue("TotalIVA"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setTotalTributos(System.Double.Parse(CommandData.getAnswerTagValue("TotalTributos"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_1(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_1(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_2(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_2(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_3(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_3(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_4(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_4(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_5(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_5(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_6(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_6(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_7(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_7(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_8(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_8(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_9(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_9(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setAlicuotaIVA_10(System.Double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_10"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setMontoIVA_10(System.Double.Parse(CommandData.getAnswerTagValue("MontoIVA_10"), CultureInfo.InvariantCulture));
                    // The 11 tribute pairs are read the same way and with the same tag names as in
                    // ConsultarAcumuladosComprobante.
                    RespuestaComando.RegDF.setCodigoTributo1(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo1")));
                    RespuestaComando.RegDF.setImporteTributo1(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo1"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo2(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo2")));
                    RespuestaComando.RegDF.setImporteTributo2(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo2"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo3(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo3")));
                    RespuestaComando.RegDF.setImporteTributo3(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo3"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo4(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo4")));
                    RespuestaComando.RegDF.setImporteTributo4(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo4"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo5(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo5")));
                    RespuestaComando.RegDF.setImporteTributo5(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo5"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo6(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo6")));
                    RespuestaComando.RegDF.setImporteTributo6(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo6"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo7(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo7")));
                    RespuestaComando.RegDF.setImporteTributo7(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo7"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo8(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo8")));
                    RespuestaComando.RegDF.setImporteTributo8(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo8"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo9(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo9")));
                    RespuestaComando.RegDF.setImporteTributo9(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo9"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo10(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo10")));
                    RespuestaComando.RegDF.setImporteTributo10(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo10"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegDF.setCodigoTributo11(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo11")));
                    RespuestaComando.RegDF.setImporteTributo11(System.Double.Parse(CommandData.getAnswerTagValue("ImporteTributo11"), CultureInfo.InvariantCulture));
                }
                // Same four DNFH tags as in ConsultarAcumuladosComprobante.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH)
                {
                    RespuestaComando.RegDNFH.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    RespuestaComando.RegDNFH.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    RespuestaComando.RegDNFH.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                    RespuestaComando.RegDNFH.setTotal(System.Double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
                }
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM)
                {
                    RespuestaComando.RegDNFH_NoAcum.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                    RespuestaComando.RegDNFH_NoAcum.setNumeroInicial(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
                    RespuestaComando.RegDNFH_NoAcum.setNumeroFinal(System.Int32.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
                }
                // Same nine global tags as in ConsultarAcumuladosComprobante, with the same
                // exception behaviour on a value that will not parse.
                if (RespuestaComando.getRegistro() == DalralorImpresoraFiscalRG3561.TiposDeRegistroInforme.REGISTRO_GLOBAL)
                {
                    RespuestaComando.RegGlobal.setDF_CantidadCancelados(System.Int32.Parse(CommandData.getAnswerTagValue("DF_CantidadCancelados")));
                    RespuestaComando.RegGlobal.setDF_CantidadEmitidos(System.Int32.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
                    RespuestaComando.RegGlobal.setDF_Total(System.Double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalExento(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalExento"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalNoGravado(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalNoGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalGravado(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalGravado"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalIVA(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDF_TotalTributos(System.Double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
                    RespuestaComando.RegGlobal.setDNFH_Total(System.Double.Parse(CommandData.getAnswerTagValue("DNFH_Total"), CultureInfo.InvariantCulture));
                }
            }
            catch (DalralorException exception)
            {
                // Same message-only rethrow as in ConsultarAcumuladosComprobante. Any other
                // exception type passes through unchanged.
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Sends four beneficiary fields and reads no answer tags. Success is shown only by
        /// returning without an exception. The string arguments go to addCommandField as given,
        /// with no trimming, length check or null check here.
        /// </summary>
        public void CargarBeneficiario(string RazonSocial, string NumeroDocumento,
            TiposDeDocumentoCliente TipoDocumento, string Domicilio)
        {
            try
            {
                CommandData.beginCommand("CargarBeneficiario");
                CommandData.addCommandField("RazonSocial", RazonSocial);
                CommandData.addCommandField("NumeroDocumento", NumeroDocumento);
                // TipoDocumento is the only argument converted. The other three travel as the
                // caller's own text.
                CommandData.addCommandField("TipoDocumento", fromTiposDeDocumentoClienteToString(TipoDocumento));
                CommandData.addCommandField("Domicilio", Domicilio);
                CommandData.endCommand();
                // Nothing is read after the send, so any data the device returns for this command
                // is ignored.
                sendCommand();
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }
        }

        /// <summary>
        /// Sends eight carrier fields in the order added and returns nothing. Apart from
        /// TipoDocumento, every value is a caller string passed through unchanged, including Cuit
        /// and the two Dominio values.
        /// </summary>
        public void CargarTransportista(string RazonSocial, string Cuit, string Domicilio,
            string NombreChofer, TiposDeDocumentoCliente TipoDocumento, string NumeroDocumento,
            string Dominio1, string Dominio2)
        {
            try
            {
                CommandData.beginCommand("CargarTransportista");
                CommandData.addCommandField("RazonSocial", RazonSocial);
                // Cuit is sent as text, not as a number, so leading zeros and any separators the
                // caller includes reach the device exactly as written.
                CommandData.addCommandField("Cuit", Cuit);
                CommandData.addCommandField("Domicilio", Domicilio);
                CommandData.addCommandField("NombreChofer", NombreChofer);
                CommandData.addCommandField("TipoDocumento", fromTiposDeDocumentoClienteToString(TipoDocumento));
                CommandData.addCommandField("NumeroDocumento", NumeroDocumento);
                CommandData.addCommandField("Dominio1", Dominio1);
                CommandData.addCommandField("Dominio2", Dominio2);
                CommandData.endCommand();
                sendCommand();
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }
        }

        /// <summary>
        /// Sets one device setting. Variable is converted through fromConfiguracionToString, while
        /// Valor is sent raw, so the caller must already format it the way the device expects for
        /// that setting.
        /// </summary>
        public void ConfigurarImpresoraFiscal(Configuracion Variable, string Valor)
        {
            try
            {
                CommandData.beginCommand("ConfigurarImpresoraFiscal");
                // ConsultarConfiguracionImpresoraFiscal uses the same converter, so one
                // Configuracion value names the same setting for both writing and reading.
                CommandData.addCommandField("Variable", fromConfiguracionToString(Variable));
                CommandData.addCommandField("Valor", Valor);
                CommandData.endCommand();
                sendCommand();
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }
        }

        /// <summary>
        /// Reads one setting back. Valor is returned as the raw answer string with no parsing, so
        /// converting it to a number or flag is left to the caller.
        /// </summary>
        public RespuestaConsultarConfiguracionImpresoraFiscal ConsultarConfiguracionImpresoraFiscal(Configuracion Variable)
        {
            RespuestaConsultarConfiguracionImpresoraFiscal RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ConsultarConfiguracionImpresoraFiscal");
                CommandData.addCommandField("Variable", fromConfiguracionToString(Variable));
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaConsultarConfiguracionImpresoraFiscal();
                // The only answer tag read. A setting whose value is numeric still comes back as
                // text.
                RespuestaComando.setValor(CommandData.getAnswerTagValue("Valor"));
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Asks the device to copy a document identified by type and number. The Imprimir argument,
        /// and the Zeta and Indice results, apply only when currentProtocolVersion is VERSION_001
        /// or later. Below that, Imprimir is ignored.
        /// </summary>
        public RespuestaCopiarComprobante CopiarComprobante(TiposComprobante CodigoComprobante,
            int NumeroComprobante, SiNo Imprimir)
        {
            RespuestaCopiarComprobante RespuestaComando = null;

            try
            {
                CommandData.beginCommand("CopiarComprobante");
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.addCommandField("NumeroComprobante", System.Convert.ToString(NumeroComprobante));
                // currentProtocolVersion holds an int, so the enum is cast before comparing.
                // Because of >=, versions above VERSION_001 take this branch too.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    CommandData.addCommandField("Imprimir", fromSiNoToString(Imprimir));
                }

                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaCopiarComprobante();
                // The two checks test the same condition, so Zeta and Indice are either both read
                // or both left as the constructor set them.
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    // Zeta is read before Indice. If Zeta fails to parse, Indice is never read.
                    RespuestaComando.setZeta(System.Int32.Parse(CommandData.getAnswerTagValue("Zeta")));
                }
                if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_001)
                {
                    RespuestaComando.setIndice(System.Int32.Parse(CommandData.getAnswerTagValue("Indice")));
                }
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Requests the first block of an electronic report for a date range and report type. Both
        /// dates are formatted with the shared datePattern, the same pattern
        /// ObtenerRangoFechasPorZetas uses to parse dates back. Any part of the DateTime the
        /// pattern does not include is not sent.
        /// </summary>
        public RespuestaObtenerPrimerBloqueReporteElectronico ObtenerPrimerBloqueReporteElectronico(
            System.DateTime FechaInicial, System.DateTime FechaFinal, TiposReporteAFIP TipoReporte)
        {
            RespuestaObtenerPrimerBloqueReporteElectronico RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ObtenerPrimerBloqueReporteElectronico");
                // DateTime.ToString with a custom pattern uses the current culture. If datePattern
                // contains '/' or ':', those characters are replaced by the culture's own date or
                // time separator.
                CommandData.addCommandField("FechaInicial", FechaInicial.ToString(datePattern));
                CommandData.addCommandField("FechaFinal", FechaFinal.ToString(datePattern));
                CommandData.addCommandField("TipoReporte", fromTiposReporteAFIPToString(TipoReporte));
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaObtenerPrimerBloqueReporteElectronico();
                // Registro is turned into a block identifier by fromStringToIdentificadorBloque.
                // Informacion is kept as the raw answer string, with no decoding here.
                RespuestaComando.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
                RespuestaComando.setInformacion(CommandData.getAnswerTagValue("Informacion"));
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Sends the command with no fields and reads the same Registro and Informacion pair as the
        /// first-block call. Nothing in this method tracks which block came before, and it does not
        /// check the Registro value.
        /// </summary>
        public RespuestaObtenerSiguienteBloqueReporteElectronico ObtenerSiguienteBloqueReporteElectronico()
        {
            RespuestaObtenerSiguienteBloqueReporteElectronico RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ObtenerSiguienteBloqueReporteElectronico");
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaObtenerSiguienteBloqueReporteElectronico();
                RespuestaComando.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
                RespuestaComando.setInformacion(CommandData.getAnswerTagValue("Informacion"));
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Asks about one capability for a given station and document type, sending all three as
        /// enum-converted fields. The answer comes back as a raw Valor string, as in
        /// ConsultarConfiguracionImpresoraFiscal.
        /// </summary>
        public RespuestaConsultarCapacidadesImpresoraFiscal ConsultarCapacidadesImpresoraFiscal(
            Capacidades Capacidad, TiposDeEstacion Estacion, TiposComprobante CodigoComprobante)
        {
            RespuestaConsultarCapacidadesImpresoraFiscal RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ConsultarCapacidadesImpresoraFiscal");
                CommandData.addCommandField("Capacidad", fromCapacidadesToString(Capacidad));
                CommandData.addCommandField("Estacion", fromTiposDeEstacionToString(Estacion));
                CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaConsultarCapacidadesImpresoraFiscal();
                // Valor is not interpreted here. Whether it means a number, a flag or a list
                // depends on the Capacidad that was asked about.
                RespuestaComando.setValor(CommandData.getAnswerTagValue("Valor"));
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Maps a date range to the first and last Zeta numbers. Both are read with Int32.Parse, so
        /// the exception rules noted in ConsultarAcumuladosComprobante apply.
        /// </summary>
        public RespuestaObtenerRangoZetasPorFechas ObtenerRangoZetasPorFechas(
            System.DateTime FechaInicial, System.DateTime FechaFinal)
        {
            RespuestaObtenerRangoZetasPorFechas RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ObtenerRangoZetasPorFechas");
                // The dates are formatted with datePattern, as in
                // ObtenerPrimerBloqueReporteElectronico, so the same culture-separator rule
                // applies.
                CommandData.addCommandField("FechaInicial", FechaInicial.ToString(datePattern));
                CommandData.addCommandField("FechaFinal", FechaFinal.ToString(datePattern));
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaObtenerRangoZetasPorFechas();
                // ZetaInicial is parsed before ZetaFinal. If ZetaFinal fails to parse, the method
                // throws and the already parsed ZetaInicial is lost along with the object.
                RespuestaComando.setZetaInicial(System.Int32.Parse(CommandData.getAnswerTagValue("ZetaInicial")));
                RespuestaComando.setZetaFinal(System.Int32.Parse(CommandData.getAnswerTagValue("ZetaFinal")));
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            return RespuestaComando;
        }

        /// <summary>
        /// Maps a range of Zeta numbers to dates. The two ints go out through Convert.ToString, and
        /// the two answer dates are parsed with datePattern, the same pattern used to send dates
        /// elsewhere in this class.
        /// </summary>
        public RespuestaObtenerRangoFechasPorZetas ObtenerRangoFechasPorZetas(
            int ZetaInicial, int ZetaFinal)
        {
            RespuestaObtenerRangoFechasPorZetas RespuestaComando = null;

            try
            {
                CommandData.beginCommand("ObtenerRangoFechasPorZetas");
                CommandData.addCommandField("ZetaInicial", System.Convert.ToString(ZetaInicial));
                CommandData.addCommandField("ZetaFinal", System.Convert.ToString(ZetaFinal));
                CommandData.endCommand();
                sendCommand();

                RespuestaComando = new RespuestaObtenerRangoFechasPorZetas();
                // strValue holds one answer tag at a time and is reused for both dates.
                System.String strValue = null;
                strValue = CommandData.getAnswerTagValue("FechaInicial");
                System.DateTime fecha;
                // A null format provider makes TryParseExact use the current culture, and
                // DateTimeStyles.None allows no surrounding whitespace. When the text does not
                // match, it returns false with no exception and sets fecha to DateTime.MinValue,
                // and that value is what gets stored.
                System.DateTime.TryParseExact(strValue, datePattern, null, System.Globalization.DateTimeStyles.None, out fecha);
                RespuestaComando.setFechaInicial(fecha);
                strValue = CommandData.getAnswerTagValue("FechaFinal");
                // The fecha variable is reused for the final date. This works only because
                // DateTime is a value type, so setFechaInicial above has already stored its own
                // copy. Keep that setter before this parse; moving it after would put the final
                // date in both fields.
                System.DateTime.TryParseExact(strValue, datePattern, null, System.Globalization.DateTimeStyles.None, out fecha);
                // Same parse rules as the initial date. A final date that does not match gives
                // DateTime.MinValue here, whatever the initial date was.
                RespuestaComando.setFechaFinal(fecha);
            }
            catch (DalralorException exception)
            {
                throw new DalralorException(exception.getMessage());
            }

            // When this returns normally, both dates have been set, either parsed or left at
            // DateTime.MinValue. Neither field is ever left unset.
            return RespuestaComando;
        }
    }
}
