/*
 * Builds printer commands and reads their answers, one public method per command, all on a
 * CommandData object the class shares. Each method starts a named command, adds its fields, closes
 * it, calls sendCommand, and only then reads answer tags into a new response object, so the order
 * of those steps within a method must be kept. Many methods fix some request fields to constant
 * values, such as NO_DOCUMENTO, SI, an empty string or zero, so callers pass fewer arguments. Each
 * try block catches only DalralorException and throws a new one built from its message. The two
 * private helpers at the end map CodigosMatrixDefault values to and from their wire strings.
 */
using System;
using System.Globalization;

namespace solrorix.argentina{
public partial class DalralorImpresoraFiscalRG3561
{
	/// <summary>
	/// Sends a closing report query with a caller-chosen report kind and number or date string,
	/// then fills one of four record shapes depending on the Registro tag in the answer. When it
	/// returns normally the result is never null, because outResponse is assigned right after
	/// sendCommand and every exception path throws.
	/// </summary>
	public RespuestaConsultarAcumuladosCierreZeta
 ConsultarAcumuladosCierreZeta( TipoReporteZ TipoReporte, String NumeroZetaFecha)
	{
		RespuestaConsultarAcumuladosCierreZeta outResponse = null;
		// Only DalralorException is caught; it is rethrown as a new one built from its message
		// alone.
		try {
			// The document code is not a parameter here. It is always sent as NO_DOCUMENTO, so
			// callers of this method cannot choose it.
			TiposComprobante CodigoComprobante = TiposComprobante.NO_DOCUMENTO;
			CommandData.beginCommand("ConsultarAcumuladosCierreZeta");
			// TipoReporte goes through fromTipoReporteZToString, while NumeroZetaFecha is passed
			// through unchanged with no formatting or checks. The caller must therefore supply it
			// already in the form the printer accepts.
			CommandData.addCommandField( "TipoReporte", fromTipoReporteZToString( TipoReporte ) );
			CommandData.addCommandField( "NumeroZetaFecha", NumeroZetaFecha );
			CommandData.addCommandField( "CodigoComprobante", fromTiposComprobanteToString( CodigoComprobante ) );
			CommandData.endCommand();
			// Answer tags only hold this command's values after sendCommand returns, so every
			// getAnswerTagValue call below must stay after it.
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaConsultarAcumuladosCierreZeta();
			// Registro is parsed first because its value alone decides which of the blocks below
			// reads further tags. The other record holders on the response are left as the
			// response constructor made them.
			outResponse.setRegistro( fromStringToTiposDeRegistroInforme( CommandData.getAnswerTagValue( "Registro" ) ) );

			// The four checks compare the same Registro value against different enum members, so
			// at most one block runs. If Registro matches none of them, only Registro is set on
			// the returned object.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DF )
			{
			// Every tag in this block is parsed without a presence check, so the answer must carry
			// all ten rate and amount pairs and all eleven tax code and amount pairs. A missing or
			// non-numeric value makes int.Parse or double.Parse throw, and that exception is not a
			// DalralorException, so it is not caught here.
			outResponse.RegDF.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );
			// NumeroInicial and NumeroFinal are read as int with no culture argument, unlike the
			// double fields below. They therefore expect plain digits, for example "120" and
			// "245".
			outResponse.RegDF.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDF.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			outResponse.RegDF.setCantidadCancelados( int.Parse( CommandData.getAnswerTagValue( "CantidadCancelados" ) ) );

			// InvariantCulture fixes '.' as the decimal separator whatever the machine locale, so
			// "1234.56" gives 1234.56. Because the default double.Parse style also allows
			// thousands separators, "1234,56" would parse as 123456.
			outResponse.RegDF.setTotal( double.Parse( CommandData.getAnswerTagValue( "Total" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalExento( double.Parse( CommandData.getAnswerTagValue( "TotalExento" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalNoGravado( double.Parse( CommandData.getAnswerTagValue( "TotalNoGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalGravado( double.Parse( CommandData.getAnswerTagValue( "TotalGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalIVA( double.Parse( CommandData.getAnswerTagValue( "TotalIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalTributos( double.Parse( CommandData.getAnswerTagValue( "TotalTributos" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_1( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_1( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_2( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_2( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_3( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_3( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_4( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_4( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_5( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_5( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_6( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_6( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_7( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_7( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_8( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_8( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_9( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_9( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_10( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_10" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_10( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_10" ), CultureInfo.InvariantCulture ) );

			// Each tax slot is a pair of tags, a code mapped through fromStringToTiposTributos and
			// an amount parsed as double. Slots 1 to 11 are read in pairs in this order.
			outResponse.RegDF.setCodigoTributo1( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo1" ) ) );

			outResponse.RegDF.setImporteTributo1( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo2( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo2" ) ) );

			outResponse.RegDF.setImporteTributo2( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo3( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo3" ) ) );

			outResponse.RegDF.setImporteTributo3( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo4( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo4" ) ) );

			outResponse.RegDF.setImporteTributo4( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo5( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo5" ) ) );

			outResponse.RegDF.setImporteTributo5( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo6( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo6" ) ) );

			outResponse.RegDF.setImporteTributo6( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo7( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo7" ) ) );

			outResponse.RegDF.setImporteTributo7( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo8( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo8" ) ) );

			outResponse.RegDF.setImporteTributo8( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo9( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo9" ) ) );

			outResponse.RegDF.setImporteTributo9( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo10( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo10" ) ) );

			outResponse.RegDF.setImporteTributo10( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo10" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo11( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo11" ) ) );

			outResponse.RegDF.setImporteTributo11( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo11" ), CultureInfo.InvariantCulture ) );

			}

			// The DNFH record reads only the document code, the number range and a single Total.
			// It has no cancelled count, no rate breakdown and no tax slots.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH )
			{
			outResponse.RegDNFH.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );

			outResponse.RegDNFH.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDNFH.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			outResponse.RegDNFH.setTotal( double.Parse( CommandData.getAnswerTagValue( "Total" ), CultureInfo.InvariantCulture ) );

			}

			// The non-accumulating DNFH record reads only the document code and the number range.
			// No amount tag is read for it.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM )
			{
			outResponse.RegDNFH_NoAcum.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );

			outResponse.RegDNFH_NoAcum.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDNFH_NoAcum.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			}

			// The global record uses tag names with DF_ and DNFH_ prefixes, not the unprefixed
			// names used by the detailed records. It holds emitted and cancelled counts plus
			// totals.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_GLOBAL )
			{
			outResponse.RegGlobal.setDF_CantidadCancelados( int.Parse( CommandData.getAnswerTagValue( "DF_CantidadCancelados" ) ) );

			outResponse.RegGlobal.setDF_CantidadEmitidos( int.Parse( CommandData.getAnswerTagValue( "DF_CantidadEmitidos" ) ) );

			outResponse.RegGlobal.setDF_Total( double.Parse( CommandData.getAnswerTagValue( "DF_Total" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalExento( double.Parse( CommandData.getAnswerTagValue( "DF_TotalExento" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalNoGravado( double.Parse( CommandData.getAnswerTagValue( "DF_TotalNoGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalGravado( double.Parse( CommandData.getAnswerTagValue( "DF_TotalGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalIVA( double.Parse( CommandData.getAnswerTagValue( "DF_TotalIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalTributos( double.Parse( CommandData.getAnswerTagValue( "DF_TotalTributos" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDNFH_Total( double.Parse( CommandData.getAnswerTagValue( "DNFH_Total" ), CultureInfo.InvariantCulture ) );

			}

		} catch( DalralorException exc ){
		// The new exception keeps only the message. Any other data on the caught exception is not
		// carried over.
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Sends a working-memory accumulator query that carries only the fixed NO_DOCUMENTO code, then
	/// parses the answer with the same Registro dispatch and the same tag names as
	/// ConsultarAcumuladosCierreZeta. A tag change on one path has no effect on the other, since
	/// each keeps its own parsing code.
	/// </summary>
	public RespuestaConsultarAcumuladosMemoriaDeTrabajo
 ConsultarAcumuladosMemoriaDeTrabajo()
	{
		RespuestaConsultarAcumuladosMemoriaDeTrabajo outResponse = null;
		try {
			TiposComprobante CodigoComprobante = TiposComprobante.NO_DOCUMENTO;
			CommandData.beginCommand("ConsultarAcumuladosMemoriaDeTrabajo");
			// This is the only request field, and it is fixed. The method takes no arguments.
			CommandData.addCommandField( "CodigoComprobante", fromTiposComprobanteToString( CodigoComprobante ) );
			CommandData.endCommand();
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaConsultarAcumuladosMemoriaDeTrabajo();
			// As in the closing report query, Registro picks the record block. An unmatched value
			// yields a response with only Registro set.
			outResponse.setRegistro( fromStringToTiposDeRegistroInforme( CommandData.getAnswerTagValue( "Registro" ) ) );

			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DF )
			{
			// Every tag in this block is parsed with no check that it is present. A missing or
			// non-numeric value throws from int.Parse or double.Parse, and that exception is not a
			// DalralorException, so it escapes the handler below.
			outResponse.RegDF.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );

			outResponse.RegDF.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDF.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			outResponse.RegDF.setCantidadCancelados( int.Parse( CommandData.getAnswerTagValue( "CantidadCancelados" ) ) );

			outResponse.RegDF.setTotal( double.Parse( CommandData.getAnswerTagValue( "Total" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalExento( double.Parse( CommandData.getAnswerTagValue( "TotalExento" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalNoGravado( double.Parse( CommandData.getAnswerTagValue( "TotalNoGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalGravado( double.Parse( CommandData.getAnswerTagValue( "TotalGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalIVA( double.Parse( CommandData.getAnswerTagValue( "TotalIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setTotalTributos( double.Parse( CommandData.getAnswerTagValue( "TotalTributos" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_1( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_1( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_2( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_2( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_3( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_3( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_4( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_4( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_5( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_5( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_6( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_6( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_7( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_7( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_8( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_8( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_9( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_9( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setAlicuotaIVA_10( double.Parse( CommandData.getAnswerTagValue( "AlicuotaIVA_10" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setMontoIVA_10( double.Parse( CommandData.getAnswerTagValue( "MontoIVA_10" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo1( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo1" ) ) );

			outResponse.RegDF.setImporteTributo1( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo1" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo2( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo2" ) ) );

			outResponse.RegDF.setImporteTributo2( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo2" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo3( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo3" ) ) );

			outResponse.RegDF.setImporteTributo3( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo3" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo4( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo4" ) ) );

			outResponse.RegDF.setImporteTributo4( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo4" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo5( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo5" ) ) );

			outResponse.RegDF.setImporteTributo5( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo5" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo6( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo6" ) ) );

			outResponse.RegDF.setImporteTributo6( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo6" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo7( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo7" ) ) );

			outResponse.RegDF.setImporteTributo7( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo7" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo8( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo8" ) ) );

			outResponse.RegDF.setImporteTributo8( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo8" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo9( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo9" ) ) );

			outResponse.RegDF.setImporteTributo9( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo9" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo10( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo10" ) ) );

			outResponse.RegDF.setImporteTributo10( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo10" ), CultureInfo.InvariantCulture ) );

			outResponse.RegDF.setCodigoTributo11( fromStringToTiposTributos( CommandData.getAnswerTagValue( "CodigoTributo11" ) ) );

			outResponse.RegDF.setImporteTributo11( double.Parse( CommandData.getAnswerTagValue( "ImporteTributo11" ), CultureInfo.InvariantCulture ) );

			}

			// Reads the same four DNFH tags as the closing report path: the code, the number range
			// and Total.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH )
			{
			outResponse.RegDNFH.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );

			outResponse.RegDNFH.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDNFH.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			outResponse.RegDNFH.setTotal( double.Parse( CommandData.getAnswerTagValue( "Total" ), CultureInfo.InvariantCulture ) );

			}

			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_DETALLADO_DNFH_NO_ACUM )
			{
			outResponse.RegDNFH_NoAcum.setCodigoComprobante( fromStringToTiposComprobante( CommandData.getAnswerTagValue( "CodigoComprobante" ) ) );

			outResponse.RegDNFH_NoAcum.setNumeroInicial( int.Parse( CommandData.getAnswerTagValue( "NumeroInicial" ) ) );

			outResponse.RegDNFH_NoAcum.setNumeroFinal( int.Parse( CommandData.getAnswerTagValue( "NumeroFinal" ) ) );

			}

			// Global totals come from the DF_ and DNFH_ prefixed tags, parsed with
			// InvariantCulture like the other amounts.
			if ( outResponse.getRegistro() == TiposDeRegistroInforme.REGISTRO_GLOBAL )
			{
			outResponse.RegGlobal.setDF_CantidadCancelados( int.Parse( CommandData.getAnswerTagValue( "DF_CantidadCancelados" ) ) );

			outResponse.RegGlobal.setDF_CantidadEmitidos( int.Parse( CommandData.getAnswerTagValue( "DF_CantidadEmitidos" ) ) );

			outResponse.RegGlobal.setDF_Total( double.Parse( CommandData.getAnswerTagValue( "DF_Total" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalExento( double.Parse( CommandData.getAnswerTagValue( "DF_TotalExento" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalNoGravado( double.Parse( CommandData.getAnswerTagValue( "DF_TotalNoGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalGravado( double.Parse( CommandData.getAnswerTagValue( "DF_TotalGravado" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalIVA( double.Parse( CommandData.getAnswerTagValue( "DF_TotalIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDF_TotalTributos( double.Parse( CommandData.getAnswerTagValue( "DF_TotalTributos" ), CultureInfo.InvariantCulture ) );

			outResponse.RegGlobal.setDNFH_Total( double.Parse( CommandData.getAnswerTagValue( "DNFH_Total" ), CultureInfo.InvariantCulture ) );

			}

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Loads beneficiary data with a name, a document number and a document type, while the address
	/// field is always sent empty. The answer is not read.
	/// </summary>
	public void CargarBeneficiario(String RazonSocial,String NumeroDocumento,TiposDeDocumentoCliente TipoDocumento)
	{
		try {
			// Domicilio is not a parameter. The empty string is sent as the address field value.
			String Domicilio = "";
			CommandData.beginCommand("CargarBeneficiario");
			CommandData.addCommandField( "RazonSocial", RazonSocial );
			CommandData.addCommandField( "NumeroDocumento", NumeroDocumento );
			CommandData.addCommandField( "TipoDocumento", fromTiposDeDocumentoClienteToString( TipoDocumento ) );
			CommandData.addCommandField( "Domicilio", Domicilio );
			CommandData.endCommand();
			// No answer tag is read afterwards, so sendCommand is the only step that can report a
			// failure to the caller.
			sendCommand();
			
			/* All answer params are optional and/or not reversible. */

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return;
	}
	/// <summary>
	/// Loads carrier data from seven caller values and adds a second Dominio field that is always
	/// empty. Fields are added in the order they appear here, and the document type is the only one
	/// converted through a mapping helper.
	/// </summary>
	public void CargarTransportista( String RazonSocial,String Cuit,String Domicilio,String NombreChofer,TiposDeDocumentoCliente TipoDocumento,String NumeroDocumento,String Dominio1)
	{
		try {
			// Only the first Dominio value comes from the caller. Dominio2 is always sent as an
			// empty string.
			String Dominio2 = "";
			CommandData.beginCommand("CargarTransportista");
			CommandData.addCommandField( "RazonSocial", RazonSocial );
			CommandData.addCommandField( "Cuit", Cuit );
			CommandData.addCommandField( "Domicilio", Domicilio );
			CommandData.addCommandField( "NombreChofer", NombreChofer );
			CommandData.addCommandField( "TipoDocumento", fromTiposDeDocumentoClienteToString( TipoDocumento ) );
			CommandData.addCommandField( "NumeroDocumento", NumeroDocumento );
			CommandData.addCommandField( "Dominio1", Dominio1 );
			CommandData.addCommandField( "Dominio2", Dominio2 );
			CommandData.endCommand();
			sendCommand();
			
			/* All answer params are optional and/or not reversible. */

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return;
	}
	/// <summary>
	/// Requests a copy of a given document by code and number. The Imprimir field and the Zeta and
	/// Indice answers are used only when currentProtocolVersion is at least VERSION_001.
	/// </summary>
	public RespuestaCopiarComprobante
 CopiarComprobante( TiposComprobante CodigoComprobante,int NumeroComprobante)
	{
		RespuestaCopiarComprobante outResponse = null;
		try {
			// Imprimir is fixed to SI, and it is sent only on newer protocol versions.
			SiNo Imprimir = SiNo.SI;
			CommandData.beginCommand("CopiarComprobante");
			CommandData.addCommandField( "CodigoComprobante", fromTiposComprobanteToString( CodigoComprobante ) );
			// System.Convert.ToString renders the int in decimal, so 42 becomes "42" and -5
			// becomes "-5". No range check is done before sending.
			CommandData.addCommandField( "NumeroComprobante", System.Convert.ToString( NumeroComprobante ) );
			// On a protocol version below VERSION_001, the request carries only the code and the
			// number.
			if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 ) {
				CommandData.addCommandField( "Imprimir", fromSiNoToString( Imprimir ) );
			}
			CommandData.endCommand();
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaCopiarComprobante();
			// Below VERSION_001 both version checks are false, so the response is still returned,
			// but Zeta and Indice are left at whatever the response constructor sets.
			if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 ) {
				outResponse.setZeta( int.Parse( CommandData.getAnswerTagValue( "Zeta" ) ) );
			}
			if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 ) {
				outResponse.setIndice( int.Parse( CommandData.getAnswerTagValue( "Indice" ) ) );
			}

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Asks for an electronic report over a date range with the report type fixed to
	/// REPORTE_AFIP_COMPLETO. It returns the block identifier parsed from Registro and the raw
	/// Informacion text.
	/// </summary>
	public RespuestaObtenerPrimerBloqueReporteElectronico
 ObtenerPrimerBloqueReporteElectronico( DateTime FechaInicial,DateTime FechaFinal)
	{
		RespuestaObtenerPrimerBloqueReporteElectronico outResponse = null;
		try {
			TiposReporteAFIP TipoReporte = TiposReporteAFIP.REPORTE_AFIP_COMPLETO;
			CommandData.beginCommand("ObtenerPrimerBloqueReporteElectronico");
			// Both dates are formatted with the class field datePattern. Only the parts of the
			// DateTime that the pattern includes are sent.
			CommandData.addCommandField( "FechaInicial", FechaInicial.ToString( datePattern ) );
			CommandData.addCommandField( "FechaFinal", FechaFinal.ToString( datePattern ) );
			CommandData.addCommandField( "TipoReporte", fromTiposReporteAFIPToString( TipoReporte ) );
			CommandData.endCommand();
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaObtenerPrimerBloqueReporteElectronico();
			// Registro is mapped through fromStringToIdentificadorBloque. Informacion is stored as
			// the unparsed answer string.
			outResponse.setRegistro( fromStringToIdentificadorBloque( CommandData.getAnswerTagValue( "Registro" ) ) );

			outResponse.setInformacion( CommandData.getAnswerTagValue( "Informacion" ) );

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Asks for one printer capacity with the station fixed to ESTACION_POR_DEFECTO and the
	/// document code fixed to NO_DOCUMENTO. The result is a single string.
	/// </summary>
	public RespuestaConsultarCapacidadesImpresoraFiscal
 ConsultarCapacidadesImpresoraFiscal( Capacidades Capacidad)
	{
		RespuestaConsultarCapacidadesImpresoraFiscal outResponse = null;
		try {
			TiposDeEstacion Estacion = TiposDeEstacion.ESTACION_POR_DEFECTO;
			TiposComprobante CodigoComprobante = TiposComprobante.NO_DOCUMENTO;
			CommandData.beginCommand("ConsultarCapacidadesImpresoraFiscal");
			CommandData.addCommandField( "Capacidad", fromCapacidadesToString( Capacidad ) );
			CommandData.addCommandField( "Estacion", fromTiposDeEstacionToString( Estacion ) );
			CommandData.addCommandField( "CodigoComprobante", fromTiposComprobanteToString( CodigoComprobante ) );
			CommandData.endCommand();
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaConsultarCapacidadesImpresoraFiscal();
			// Valor is stored as returned, without any numeric or enum parsing, so the caller must
			// interpret it for the capacity it asked about.
			outResponse.setValor( CommandData.getAnswerTagValue( "Valor" ) );

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Sends a cashier operation for the given cashier number. The name is always empty and the
	/// operation is always ENTRADA.
	/// </summary>
	public void OperacionCajero( int NumeroCajero)
	{
		try {
			// NombreCajero and Operacion are fixed here and cannot be changed by callers of this
			// method.
			String NombreCajero = "";
			OperacionesCajero Operacion = OperacionesCajero.ENTRADA;
			CommandData.beginCommand("OperacionCajero");
			CommandData.addCommandField( "NumeroCajero", System.Convert.ToString( NumeroCajero ) );
			CommandData.addCommandField( "NombreCajero", NombreCajero );
			CommandData.addCommandField( "Operacion", fromOperacionesCajeroToString( Operacion ) );
			CommandData.endCommand();
			sendCommand();
			
			/* All answer params are optional and/or not reversible. */

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return;
	}
	/// <summary>
	/// Asks for the arithmetic detail for one audit index with the VAT breakdown index fixed at 0.
	/// It reads fourteen answer tags into the response.
	/// </summary>
	public RespuestaConsultarInformacionAritmetica
 ConsultarInformacionAritmetica( int IndiceAuditoria)
	{
		RespuestaConsultarInformacionAritmetica outResponse = null;
		try {
			// The breakdown index is always sent as "0", through System.Convert.ToString.
			int IndiceDiscriminacionIVA = 0;
			CommandData.beginCommand("ConsultarInformacionAritmetica");
			CommandData.addCommandField( "IndiceAuditoria", System.Convert.ToString( IndiceAuditoria ) );
			CommandData.addCommandField( "IndiceDiscriminacionIVA", System.Convert.ToString( IndiceDiscriminacionIVA ) );
			CommandData.endCommand();
			sendCommand();
			
			/* Ok. All answer params can be assigned now. */
			outResponse = new RespuestaConsultarInformacionAritmetica();
			// The parsed values and the Impreso values are kept side by side, so the computed
			// amounts and the printed amounts can be compared. Each must be a number, or
			// double.Parse throws outside the DalralorException handler.
			outResponse.setCantidad( double.Parse( CommandData.getAnswerTagValue( "Cantidad" ), CultureInfo.InvariantCulture ) );

			outResponse.setPrecioUnitarioBase( double.Parse( CommandData.getAnswerTagValue( "PrecioUnitarioBase" ), CultureInfo.InvariantCulture ) );

			outResponse.setPrecioUnitarioTotal( double.Parse( CommandData.getAnswerTagValue( "PrecioUnitarioTotal" ), CultureInfo.InvariantCulture ) );

			// CondicionIVA is mapped through fromStringToCondicionesIVA rather than parsed as a
			// number, and ImpuestosInternosFijos is mapped through fromStringToSiNo.
			outResponse.setCondicionIVA( fromStringToCondicionesIVA( CommandData.getAnswerTagValue( "CondicionIVA" ) ) );

			outResponse.setTasaIVA( double.Parse( CommandData.getAnswerTagValue( "TasaIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoIVA( double.Parse( CommandData.getAnswerTagValue( "MontoIVA" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoImpuestosInternos( double.Parse( CommandData.getAnswerTagValue( "MontoImpuestosInternos" ), CultureInfo.InvariantCulture ) );

			outResponse.setImpuestosInternosFijos( fromStringToSiNo( CommandData.getAnswerTagValue( "ImpuestosInternosFijos" ) ) );

			outResponse.setMontoBase( double.Parse( CommandData.getAnswerTagValue( "MontoBase" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoTotal( double.Parse( CommandData.getAnswerTagValue( "MontoTotal" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoIVAImpreso( double.Parse( CommandData.getAnswerTagValue( "MontoIVAImpreso" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoImpuestosInternosImpreso( double.Parse( CommandData.getAnswerTagValue( "MontoImpuestosInternosImpreso" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoBaseImpreso( double.Parse( CommandData.getAnswerTagValue( "MontoBaseImpreso" ), CultureInfo.InvariantCulture ) );

			outResponse.setMontoTotalImpreso( double.Parse( CommandData.getAnswerTagValue( "MontoTotalImpreso" ), CultureInfo.InvariantCulture ) );

		} catch( DalralorException exc ){
		throw new DalralorException( exc.getMessage() );
		}
		return outResponse;
	}
	/// <summary>
	/// Maps each of the four named CodigosMatrixDefault members to its wire string. Any other
	/// value, such as a cast integer outside those four, falls to the default branch and yields
	/// null.
	/// </summary>
	private String fromCodigosMatrixDefaultToString( CodigosMatrixDefault value )
	{
	switch ( value )
	{
	case CodigosMatrixDefault.CONCEPTOS_FINANCIEROS:
	return "ConceptosFinancieros";
	case CodigosMatrixDefault.DESCUENTOS_BONIFICACIONES_COMERCIALES:
	return "DescuentosBonificacionesComerciales";
	case CodigosMatrixDefault.AJUSTES_IMPOSITIVOS:
	return "AjustesImpositivos";
	case CodigosMatrixDefault.ANTICIPOS:
	return "Anticipos";
	default:
	return null;
	}
	}
	/// <summary>
	/// Maps a wire string back to CodigosMatrixDefault using string.Equals, which is ordinal and
	/// case-sensitive. Each of the four strings from fromCodigosMatrixDefaultToString comes back to
	/// the member it came from.
	/// </summary>
	private CodigosMatrixDefault fromStringToCodigosMatrixDefault( String value )
	{
	// This fallback is returned for any string that matches none of the four, including null,
	// since Equals on a literal with null gives false. For example, "anticipos" in lower case
	// yields CONCEPTOS_FINANCIEROS, not ANTICIPOS.
	CodigosMatrixDefault result = CodigosMatrixDefault.CONCEPTOS_FINANCIEROS;
	
	if ( "ConceptosFinancieros".Equals( value ) )
	{
	return CodigosMatrixDefault.CONCEPTOS_FINANCIEROS;
	}
	if ( "DescuentosBonificacionesComerciales".Equals( value ) )
	{
	return CodigosMatrixDefault.DESCUENTOS_BONIFICACIONES_COMERCIALES;
	}
	if ( "AjustesImpositivos".Equals( value ) )
	{
	return CodigosMatrixDefault.AJUSTES_IMPOSITIVOS;
	}
	if ( "Anticipos".Equals( value ) )
	{
	return CodigosMatrixDefault.ANTICIPOS;
	}
	return result;
	}
}}
