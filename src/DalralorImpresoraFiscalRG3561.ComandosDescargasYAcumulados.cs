/*
 * Sends fiscal printer commands that download documents and the log in blocks, set and read the
 * mail server, ask the printer to mail a document, set and read a Z number, and read Z-closure and
 * working-memory totals. Every method follows the same path through the shared CommandData object.
 * It calls beginCommand with the command name, then addCommandField for each argument turned into
 * text, then endCommand, then sendCommand. After that it reads the answer tag by tag with
 * getAnswerTagValue. The reads belong to the reply of the command just sent, so they come after
 * sendCommand, and all fields go in between beginCommand and endCommand. Some fields are sent or
 * read only when currentProtocolVersion is at least VERSION_002, and the two totals queries choose
 * which sub-record to fill from the Registro tag of the answer.
 */
using System;
using System.Globalization;
using solrorix;
using Microsoft.VisualBasic;

namespace solrorix.argentina
{
	public partial class DalralorImpresoraFiscalRG3561
	{
		
	/// <summary>
	/// Starts a block download of the documents of one type numbered from NumeroInicial to
	/// NumeroFinal. The three enum arguments are turned into protocol text by their from...ToString
	/// helpers before sending. The answer gives a block identifier in Registro and the block
	/// content in Informacion, and ObtenerSiguienteBloqueDocumento returns answers of the same
	/// shape.
	/// </summary>
	public RespuestaObtenerPrimerBloqueDocumento ObtenerPrimerBloqueDocumento(int NumeroInicial, int NumeroFinal, TiposComprobante CodigoComprobante, CompresionDeInformacion Zipea, XMLsPorBajada XMLUnico)
	{
		// Stays null until the answer is parsed, and the method returns only when no exception was
		// raised, so a successful call never returns null.
		RespuestaObtenerPrimerBloqueDocumento functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ObtenerPrimerBloqueDocumento");

			// Integers go out as their decimal text, e.g. 25 becomes "25". No check is made that
			// NumeroInicial is not above NumeroFinal, so any range reaches the printer as given.
			CommandData.addCommandField("NumeroInicial", Convert.ToString(NumeroInicial));
			CommandData.addCommandField("NumeroFinal", Convert.ToString(NumeroFinal));
			CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
			CommandData.addCommandField("Zipea", fromCompresionDeInformacionToString(Zipea));
			CommandData.addCommandField("XMLUnico", fromXMLsPorBajadaToString(XMLUnico));

			// All fields must be added before the command is closed here, and sendCommand comes
			// only after it is closed.
			CommandData.endCommand();

			// sendCommand takes no arguments: it sends what was built in CommandData, and the
			// answer tags read below belong to this reply.
			sendCommand();

			// Created only after sendCommand returns, so a failed send leaves no half-filled
			// response for the caller.
			functionReturnValue = new RespuestaObtenerPrimerBloqueDocumento();
            // Registro is turned from text into a block identifier by
            // fromStringToIdentificadorBloque, while Informacion is kept as the raw text the
            // printer returned, with no decoding here.
            functionReturnValue.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
            functionReturnValue.setInformacion(CommandData.getAnswerTagValue("Informacion"));
		}
		catch (DalralorException e)
		{
			// Only the message is carried into the new DalralorException. Other exception types
			// are not caught here and reach the caller unchanged.
			throw new DalralorException(e.getMessage());
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Asks for the next document block with a command that sends no fields, so it carries no
	/// range, type or compression option of its own. Its answer is parsed exactly like
	/// ObtenerPrimerBloqueDocumento, as a Registro block identifier and raw Informacion text.
	/// </summary>
	public RespuestaObtenerSiguienteBloqueDocumento ObtenerSiguienteBloqueDocumento()
	{
		RespuestaObtenerSiguienteBloqueDocumento functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ObtenerSiguienteBloqueDocumento");

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaObtenerSiguienteBloqueDocumento();
            functionReturnValue.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
            functionReturnValue.setInformacion(CommandData.getAnswerTagValue("Informacion"));
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Starts a block read of the log. Unlike the document download it takes no range, type or
	/// compression option, so what comes back is chosen by the printer alone. The answer has the
	/// same Registro and Informacion pair as the document blocks.
	/// </summary>
	public RespuestaObtenerPrimerBloqueLog ObtenerPrimerBloqueLog()
	{
		RespuestaObtenerPrimerBloqueLog functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ObtenerPrimerBloqueLog");

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaObtenerPrimerBloqueLog();
            functionReturnValue.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
            functionReturnValue.setInformacion(CommandData.getAnswerTagValue("Informacion"));
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Continues the log read with a command that sends no fields. Its answer is parsed exactly
	/// like ObtenerPrimerBloqueLog, so code that loops over blocks can treat first and later
	/// answers alike by their Registro.
	/// </summary>
	public RespuestaObtenerSiguienteBloqueLog ObtenerSiguienteBloqueLog()
	{
		RespuestaObtenerSiguienteBloqueLog functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ObtenerSiguienteBloqueLog");

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaObtenerSiguienteBloqueLog();
            functionReturnValue.setRegistro(fromStringToIdentificadorBloque(CommandData.getAnswerTagValue("Registro")));
            functionReturnValue.setInformacion(CommandData.getAnswerTagValue("Informacion"));
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Sends the mail server settings. Puerto becomes its decimal text, and the address strings go
	/// as given, with no format check here.
	/// </summary>
	public void ConfigurarServidorCorreo(string DireccionIP, int Puerto, string DireccionRemitente, string Usuario, string Clave)
	{
		try
		{
			CommandData.beginCommand("ConfigurarServidorCorreo");

			CommandData.addCommandField("DireccionIP", DireccionIP);
			CommandData.addCommandField("Puerto", Convert.ToString(Puerto));
			CommandData.addCommandField("DireccionRemitente", DireccionRemitente);
			// Usuario is sent only from VERSION_002 on. With a lower currentProtocolVersion the
			// command carries only DireccionIP, Puerto and DireccionRemitente, and the Usuario and
			// Clave arguments are ignored without notice.
			if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
				{
				CommandData.addCommandField("Usuario", Usuario);
			}
			// Clave follows the same version test as Usuario, so the two are sent together or not
			// at all.
			if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
			{
				CommandData.addCommandField("Clave", Clave);
			}

			CommandData.endCommand();

			sendCommand();
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}
	}

	/// <summary>
	/// Reads back the mail server settings. Puerto goes through int.Parse, so a missing or
	/// non-numeric value throws outside the DalralorException handler.
	/// </summary>
	public RespuestaConsultarConfiguracionServidorCorreo ConsultarConfiguracionServidorCorreo()
	{
		// Assigned and returned inside the try, so the only way out without a value is an
		// exception.
		RespuestaConsultarConfiguracionServidorCorreo functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ConsultarConfiguracionServidorCorreo");

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaConsultarConfiguracionServidorCorreo();
            functionReturnValue.setDireccionIP(CommandData.getAnswerTagValue("DireccionIP"));
            functionReturnValue.setPuerto(int.Parse(CommandData.getAnswerTagValue("Puerto")));
            functionReturnValue.setDireccionRemitente(CommandData.getAnswerTagValue("DireccionRemitente"));
			// Below VERSION_002, Usuario and Clave are not read and the response keeps whatever
			// values it had when built. This matches ConfigurarServidorCorreo, which does not send
			// them on those versions.
			if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
			{
                functionReturnValue.setUsuario(CommandData.getAnswerTagValue("Usuario"));
			}
			if (currentProtocolVersion >= (int)ProtocolVersion.VERSION_002)
			{
                functionReturnValue.setClave(CommandData.getAnswerTagValue("Clave"));
			}
			return functionReturnValue;
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}
	}

	/// <summary>
	/// Asks the printer to mail one document, named by its type and number, to DireccionEMail.
	/// Nothing is read from the answer, so success means only that no exception was raised.
	/// </summary>
	public void EnviarDocumentoCorreo(TiposComprobante CodigoComprobante, int NumeroComprobante, string DireccionEMail)
	{
		try
		{
			CommandData.beginCommand("EnviarDocumentoCorreo");

			CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
			CommandData.addCommandField("NumeroComprobante", Convert.ToString(NumeroComprobante));
			CommandData.addCommandField("DireccionEMail", DireccionEMail);

			CommandData.endCommand();

			sendCommand();
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}
	}

	/// <summary>
	/// Sends a Z number as decimal text. No range check is made here, so zero or a negative value
	/// goes out as is, e.g. -1 becomes "-1".
	/// </summary>
	public void ConfigurarZetaBorrable(int NumeroZeta)
	{
		try
		{
			CommandData.beginCommand("ConfigurarZetaBorrable");

			CommandData.addCommandField("NumeroZeta", Convert.ToString(NumeroZeta));

			CommandData.endCommand();

			sendCommand();
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}
	}

	/// <summary>
	/// Sends a command with no fields and reads the single NumeroZeta tag of the answer as an int.
	/// </summary>
	public RespuestaConsultarZetaBorrable ConsultarZetaBorrable()
	{
		RespuestaConsultarZetaBorrable functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ConsultarZetaBorrable");

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaConsultarZetaBorrable();
            // int.Parse takes no culture argument here, unlike the double values read elsewhere.
            // An empty or non-numeric tag raises FormatException, and a value beyond the int range
            // raises OverflowException, and the DalralorException handler catches neither.
            functionReturnValue.setNumeroZeta(int.Parse(CommandData.getAnswerTagValue("NumeroZeta")));
		}
		catch (DalralorException e)
		{
			throw new DalralorException(e.getMessage());
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Queries the totals for one Z report selection. TipoReporte goes through its conversion
	/// helper, NumeroZetaFecha is sent as the caller's text unchanged, and CodigoComprobante names
	/// the voucher type. The answer's Registro tag decides which one of four sub-records is filled
	/// (RegDF, RegDNFH, RegDNFH_NoAcum or RegGlobal), and the rest are left as built.
	/// </summary>
	public RespuestaConsultarAcumuladosCierreZeta ConsultarAcumuladosCierreZeta(TipoReporteZ TipoReporte, string NumeroZetaFecha, TiposComprobante CodigoComprobante)
	{
		RespuestaConsultarAcumuladosCierreZeta functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ConsultarAcumuladosCierreZeta");

			CommandData.addCommandField("TipoReporte", fromTipoReporteZToString(TipoReporte));
			// No parsing or format check is applied to NumeroZetaFecha, so whatever the caller
			// passes is what the printer receives.
			CommandData.addCommandField("NumeroZetaFecha", NumeroZetaFecha);
			CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaConsultarAcumuladosCierreZeta();
			// Registro must be parsed first because every branch below tests it. A value that
			// matches none of the four constants leaves all sub-records untouched, and the
			// response carries only Registro.
			functionReturnValue.setRegistro(fromStringToTiposDeRegistroInforme(CommandData.getAnswerTagValue("Registro")));


			// The four tests compare against different constants, so at most one branch runs per
			// answer. RegDF is written through without being created here, so it must already
			// exist once the response is constructed.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DF)
			{
                // CodigoComprobante is taken from the answer, not copied from the argument, so it
                // holds what the printer reports for this record.
                functionReturnValue.RegDF.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                // The number range and CantidadCancelados are parsed with int.Parse. A non-numeric
                // tag ends the call with an exception before any of the amounts are read.
                functionReturnValue.RegDF.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDF.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
				functionReturnValue.RegDF.setCantidadCancelados(int.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
				// double.Parse reads the printer's point as the decimal separator, whatever the
				// current culture. A malformed value throws a FormatException that escapes the catch.
				functionReturnValue.RegDF.setTotal(double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
				// With the invariant culture, "1234.56" parses as 1234.56, but a comma counts as a
				// thousands separator, so "1234,56" would parse as 123456 instead of failing.
				functionReturnValue.RegDF.setTotalExento(double.Parse(CommandData.getAnswerTagValue("TotalExento"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalNoGravado(double.Parse(CommandData.getAnswerTagValue("TotalNoGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalGravado(double.Parse(CommandData.getAnswerTagValue("TotalGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalIVA(double.Parse(CommandData.getAnswerTagValue("TotalIVA"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalTributos(double.Parse(CommandData.getAnswerTagValue("TotalTributos"), CultureInfo.InvariantCulture));
                // Ten rate and amount pairs follow, AlicuotaIVA_n with MontoIVA_n for n from 1 to
                // 10. Every pair is read unconditionally, so the answer must carry all twenty tags
                // with parseable numbers.
                functionReturnValue.RegDF.setAlicuotaIVA_1(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_1(double.Parse(CommandData.getAnswerTagValue("MontoIVA_1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_2(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_2(double.Parse(CommandData.getAnswerTagValue("MontoIVA_2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_3(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_3(double.Parse(CommandData.getAnswerTagValue("MontoIVA_3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_4(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_4(double.Parse(CommandData.getAnswerTagValue("MontoIVA_4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_5(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_5(double.Parse(CommandData.getAnswerTagValue("MontoIVA_5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_6(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_6(double.Parse(CommandData.getAnswerTagValue("MontoIVA_6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_7(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_7(double.Parse(CommandData.getAnswerTagValue("MontoIVA_7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_8(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_8(double.Parse(CommandData.getAnswerTagValue("MontoIVA_8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_9(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_9(double.Parse(CommandData.getAnswerTagValue("MontoIVA_9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_10(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_10"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_10(double.Parse(CommandData.getAnswerTagValue("MontoIVA_10"), CultureInfo.InvariantCulture));
                // Eleven tax code and amount pairs follow, CodigoTributo1 to 11 with
                // ImporteTributo1 to 11. Codes go through fromStringToTiposTributos and amounts
                // through double.Parse, and the first bad tag aborts the whole call, so no partial
                // response is returned.
                functionReturnValue.RegDF.setCodigoTributo1(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo1")));
                functionReturnValue.RegDF.setImporteTributo1(double.Parse(CommandData.getAnswerTagValue("ImporteTributo1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo2(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo2")));
                functionReturnValue.RegDF.setImporteTributo2(double.Parse(CommandData.getAnswerTagValue("ImporteTributo2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo3(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo3")));
                functionReturnValue.RegDF.setImporteTributo3(double.Parse(CommandData.getAnswerTagValue("ImporteTributo3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo4(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo4")));
                functionReturnValue.RegDF.setImporteTributo4(double.Parse(CommandData.getAnswerTagValue("ImporteTributo4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo5(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo5")));
                functionReturnValue.RegDF.setImporteTributo5(double.Parse(CommandData.getAnswerTagValue("ImporteTributo5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo6(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo6")));
                functionReturnValue.RegDF.setImporteTributo6(double.Parse(CommandData.getAnswerTagValue("ImporteTributo6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo7(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo7")));
                functionReturnValue.RegDF.setImporteTributo7(double.Parse(CommandData.getAnswerTagValue("ImporteTributo7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo8(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo8")));
                functionReturnValue.RegDF.setImporteTributo8(double.Parse(CommandData.getAnswerTagValue("ImporteTributo8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo9(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo9")));
                functionReturnValue.RegDF.setImporteTributo9(double.Parse(CommandData.getAnswerTagValue("ImporteTributo9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo10(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo10")));
                functionReturnValue.RegDF.setImporteTributo10(double.Parse(CommandData.getAnswerTagValue("ImporteTributo10"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo11(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo11")));
                functionReturnValue.RegDF.setImporteTributo11(double.Parse(CommandData.getAnswerTagValue("ImporteTributo11"), CultureInfo.InvariantCulture));
			}

			// This record carries only its type, its number range and one Total, and none of the
			// IVA or tax tags are read for it.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH)
			{
                functionReturnValue.RegDNFH.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                functionReturnValue.RegDNFH.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDNFH.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
				functionReturnValue.RegDNFH.setTotal(double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
			}

			// This record has no amounts at all, only its type and number range.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM)
			{
                functionReturnValue.RegDNFH_NoAcum.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                functionReturnValue.RegDNFH_NoAcum.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDNFH_NoAcum.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
			}

			// The global record reads the DF_CantidadCancelados and DF_CantidadEmitidos counts,
			// six DF_ totals and a single DNFH_Total. Its tags carry DF_ and DNFH_ prefixes,
			// unlike the detailed records, so the same tag names cannot be shared between the
			// branches.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_GLOBAL)
			{
                functionReturnValue.RegGlobal.setDF_CantidadCancelados(int.Parse(CommandData.getAnswerTagValue("DF_CantidadCancelados")));
				functionReturnValue.RegGlobal.setDF_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
				functionReturnValue.RegGlobal.setDF_Total(double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
				functionReturnValue.RegGlobal.setDF_TotalExento(double.Parse(CommandData.getAnswerTagValue("DF_TotalExento"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalNoGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalNoGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalIVA(double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalTributos(double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
				functionReturnValue.RegGlobal.setDNFH_Total(double.Parse(CommandData.getAnswerTagValue("DNFH_Total"), CultureInfo.InvariantCulture));
			}
		}
		catch (DalralorException e)
		{
			// As in the other methods, only the message survives the rethrow. A FormatException or
			// OverflowException from the parsing above passes through unwrapped.
			throw new DalralorException(e.getMessage());
		}

		// Reached only when no exception was raised, so the value returned here is never null.
		return functionReturnValue;
	}

	/// <summary>
	/// Reads the totals held for one voucher type outside a Z report selection: only
	/// CodigoComprobante is sent, with no report type or Z number. The answer is parsed with the
	/// same four-way choice on Registro as ConsultarAcumuladosCierreZeta, field for field, so any
	/// change to one record layout has to be made in both methods.
	/// </summary>
	public RespuestaConsultarAcumuladosMemoriaDeTrabajo ConsultarAcumuladosMemoriaDeTrabajo(TiposComprobante CodigoComprobante)
	{
		RespuestaConsultarAcumuladosMemoriaDeTrabajo functionReturnValue = null;
		try
		{
			CommandData.beginCommand("ConsultarAcumuladosMemoriaDeTrabajo");

			CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));

			CommandData.endCommand();

			sendCommand();

			functionReturnValue = new RespuestaConsultarAcumuladosMemoriaDeTrabajo();
			// Registro is parsed before any branch tests it. A value outside the four handled
			// constants returns a response with no sub-record filled.
			functionReturnValue.setRegistro(fromStringToTiposDeRegistroInforme(CommandData.getAnswerTagValue("Registro")));


			// Same layout as in ConsultarAcumuladosCierreZeta: the range, the cancelled count, six
			// totals, ten IVA rate and amount pairs, and eleven tax code and amount pairs. All of
			// them must be present and numeric for the call to succeed.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DF)
			{
                // The voucher type is again read from the answer and may be compared by callers
                // against the CodigoComprobante they asked for.
                functionReturnValue.RegDF.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                functionReturnValue.RegDF.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDF.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
				functionReturnValue.RegDF.setCantidadCancelados(int.Parse(CommandData.getAnswerTagValue("CantidadCancelados")));
				// These values also go through double.Parse with the point separator. Any malformed
				// value ends the call with a FormatException.
				functionReturnValue.RegDF.setTotal(double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
				functionReturnValue.RegDF.setTotalExento(double.Parse(CommandData.getAnswerTagValue("TotalExento"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalNoGravado(double.Parse(CommandData.getAnswerTagValue("TotalNoGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalGravado(double.Parse(CommandData.getAnswerTagValue("TotalGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalIVA(double.Parse(CommandData.getAnswerTagValue("TotalIVA"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setTotalTributos(double.Parse(CommandData.getAnswerTagValue("TotalTributos"), CultureInfo.InvariantCulture));
                // All twenty IVA tags are read in order whether their values are zero or not, so a
                // printer answer that omits a pair ends the call with an exception.
                functionReturnValue.RegDF.setAlicuotaIVA_1(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_1(double.Parse(CommandData.getAnswerTagValue("MontoIVA_1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_2(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_2(double.Parse(CommandData.getAnswerTagValue("MontoIVA_2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_3(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_3(double.Parse(CommandData.getAnswerTagValue("MontoIVA_3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_4(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_4(double.Parse(CommandData.getAnswerTagValue("MontoIVA_4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_5(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_5(double.Parse(CommandData.getAnswerTagValue("MontoIVA_5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_6(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_6(double.Parse(CommandData.getAnswerTagValue("MontoIVA_6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_7(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_7(double.Parse(CommandData.getAnswerTagValue("MontoIVA_7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_8(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_8(double.Parse(CommandData.getAnswerTagValue("MontoIVA_8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_9(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_9(double.Parse(CommandData.getAnswerTagValue("MontoIVA_9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setAlicuotaIVA_10(double.Parse(CommandData.getAnswerTagValue("AlicuotaIVA_10"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setMontoIVA_10(double.Parse(CommandData.getAnswerTagValue("MontoIVA_10"), CultureInfo.InvariantCulture));
                // The tax codes go through fromStringToTiposTributos, while their amounts use the
                // invariant-culture double.Parse like every other amount in this method.
                functionReturnValue.RegDF.setCodigoTributo1(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo1")));
                functionReturnValue.RegDF.setImporteTributo1(double.Parse(CommandData.getAnswerTagValue("ImporteTributo1"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo2(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo2")));
                functionReturnValue.RegDF.setImporteTributo2(double.Parse(CommandData.getAnswerTagValue("ImporteTributo2"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo3(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo3")));
                functionReturnValue.RegDF.setImporteTributo3(double.Parse(CommandData.getAnswerTagValue("ImporteTributo3"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo4(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo4")));
                functionReturnValue.RegDF.setImporteTributo4(double.Parse(CommandData.getAnswerTagValue("ImporteTributo4"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo5(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo5")));
                functionReturnValue.RegDF.setImporteTributo5(double.Parse(CommandData.getAnswerTagValue("ImporteTributo5"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo6(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo6")));
                functionReturnValue.RegDF.setImporteTributo6(double.Parse(CommandData.getAnswerTagValue("ImporteTributo6"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo7(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo7")));
                functionReturnValue.RegDF.setImporteTributo7(double.Parse(CommandData.getAnswerTagValue("ImporteTributo7"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo8(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo8")));
                functionReturnValue.RegDF.setImporteTributo8(double.Parse(CommandData.getAnswerTagValue("ImporteTributo8"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo9(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo9")));
                functionReturnValue.RegDF.setImporteTributo9(double.Parse(CommandData.getAnswerTagValue("ImporteTributo9"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo10(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo10")));
                functionReturnValue.RegDF.setImporteTributo10(double.Parse(CommandData.getAnswerTagValue("ImporteTributo10"), CultureInfo.InvariantCulture));
                functionReturnValue.RegDF.setCodigoTributo11(fromStringToTiposTributos(CommandData.getAnswerTagValue("CodigoTributo11")));
                functionReturnValue.RegDF.setImporteTributo11(double.Parse(CommandData.getAnswerTagValue("ImporteTributo11"), CultureInfo.InvariantCulture));
			}

			// The DNFH record carries only its type, number range and one Total, as in the
			// Z-closure query.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH)
			{
                functionReturnValue.RegDNFH.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                functionReturnValue.RegDNFH.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDNFH.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
				functionReturnValue.RegDNFH.setTotal(double.Parse(CommandData.getAnswerTagValue("Total"), CultureInfo.InvariantCulture));
			}

			// Only the type and number range are read for this record, with no amounts.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM)
			{
                functionReturnValue.RegDNFH_NoAcum.setCodigoComprobante(fromStringToTiposComprobante(CommandData.getAnswerTagValue("CodigoComprobante")));
                functionReturnValue.RegDNFH_NoAcum.setNumeroInicial(int.Parse(CommandData.getAnswerTagValue("NumeroInicial")));
				functionReturnValue.RegDNFH_NoAcum.setNumeroFinal(int.Parse(CommandData.getAnswerTagValue("NumeroFinal")));
			}

			// The global totals use the same DF_ and DNFH_ tags as the Z-closure query, so both
			// methods depend on the printer naming these tags identically.
			if (functionReturnValue.getRegistro() == TiposDeRegistroInforme.REGISTRO_GLOBAL)
			{
                functionReturnValue.RegGlobal.setDF_CantidadCancelados(int.Parse(CommandData.getAnswerTagValue("DF_CantidadCancelados")));
				functionReturnValue.RegGlobal.setDF_CantidadEmitidos(int.Parse(CommandData.getAnswerTagValue("DF_CantidadEmitidos")));
				functionReturnValue.RegGlobal.setDF_Total(double.Parse(CommandData.getAnswerTagValue("DF_Total"), CultureInfo.InvariantCulture));
				functionReturnValue.RegGlobal.setDF_TotalExento(double.Parse(CommandData.getAnswerTagValue("DF_TotalExento"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalNoGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalNoGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalGravado(double.Parse(CommandData.getAnswerTagValue("DF_TotalGravado"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalIVA(double.Parse(CommandData.getAnswerTagValue("DF_TotalIVA"), CultureInfo.InvariantCulture));
                functionReturnValue.RegGlobal.setDF_TotalTributos(double.Parse(CommandData.getAnswerTagValue("DF_TotalTributos"), CultureInfo.InvariantCulture));
				functionReturnValue.RegGlobal.setDNFH_Total(double.Parse(CommandData.getAnswerTagValue("DNFH_Total"), CultureInfo.InvariantCulture));
			}
		}
		catch (DalralorException e)
		{
			// Only the message is carried over, and parsing exceptions raised above escape this
			// handler unchanged.
			throw new DalralorException(e.getMessage());
		}

		// Reached only when no exception was raised, so the response returned here is never null.
		return functionReturnValue;
	}
	
	
    }
}
