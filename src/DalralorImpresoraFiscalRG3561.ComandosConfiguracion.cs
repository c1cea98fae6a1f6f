/*
 * Wraps each printer command of this group in a method that fills the shared CommandData request,
 * sends it with sendCommand and, for queries, copies named answer tags into a Respuesta object.
 * Every method keeps the same order: beginCommand with the command name, addCommandField for each
 * argument, endCommand, sendCommand, and only then getAnswerTagValue or getBitField, because the
 * answer is read back from the same CommandData after the exchange. Enums go through paired
 * from/To string converters, integers through Convert.ToString and int.Parse, and dates through
 * the instance's datePattern in both directions. Some fields are sent or read only when
 * currentProtocolVersion reaches VERSION_001 or VERSION_002. A DalralorException from any step is
 * rethrown as a new DalralorException that carries only its message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;



namespace solrorix.argentina
{
	public partial class DalralorImpresoraFiscalRG3561
	{
		#region Comandos
		//fiscales
		/// <summary>
		/// Consulta la capacidad y el estado de las memorias de zetas y de auditoria.
		/// </summary>
		public RespuestaConsultarCapacidadZetas ConsultarCapacidadZetas()
		{
			// The null start value is never what the method returns: every failure either
			// propagates or is rethrown from the catch block, so reaching the return means the
			// object was created and filled.
			RespuestaConsultarCapacidadZetas ObjetoRetornado = null;
			try
			{
				// The command has no input fields, so endCommand follows beginCommand directly.
				this.CommandData.beginCommand("ConsultarCapacidadZetas");
				this.CommandData.endCommand();
				// Answer tags are read only after this call, from the exchange it performs; the
				// response object is created only once the send has succeeded.
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarCapacidadZetas();
				String fechaConvertida = null;
				//Parametros Devueltos		
				ObjetoRetornado.setCantidadDeZetasRemanentes(int.Parse(this.CommandData.getAnswerTagValue("CantidadDeZetasRemanentes")));
				ObjetoRetornado.setUltimaZeta(int.Parse(this.CommandData.getAnswerTagValue("UltimaZeta")));

				// With currentProtocolVersion below VERSION_001, neither UltimaZetaBajada nor
				// UltimaZetaBorrable is read and their setters are never called. Each gated field
				// has its own test, even where consecutive tests share the same threshold.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 )
				{
					ObjetoRetornado.setUltimaZetaBajada(int.Parse(this.CommandData.getAnswerTagValue("UltimaZetaBajada")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 )
				{
					ObjetoRetornado.setUltimaZetaBorrable(int.Parse(this.CommandData.getAnswerTagValue("UltimaZetaBorrable")));
				}

				// From VERSION_002 on, the answer also carries dates, parsed with datePattern. The
				// return value of TryParseExact is not checked: when the text does not match,
				// fechaValor is DateTime.MinValue and that value is stored. A null provider makes
				// the parse use the current culture's format information.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					fechaConvertida = this.CommandData.getAnswerTagValue("FechaUltimaBajada");
					// Each date block declares its own fechaValor inside its own braces, so the
					// three date reads cannot pass a value on to one another.
					DateTime fechaValor;
					DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaValor);
					ObjetoRetornado.setFechaUltimaBajada(fechaValor);
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					fechaConvertida = this.CommandData.getAnswerTagValue("FechaUltimaZetaBajada");
					DateTime fechaValor;
					DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaValor);
					ObjetoRetornado.setFechaUltimaZetaBajada(fechaValor);
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					// The digest counts and the threshold values that follow are plain integers,
					// each read and parsed on its own.
					ObjetoRetornado.setDigestosGrabados(int.Parse(this.CommandData.getAnswerTagValue("DigestosGrabados")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setDigestosDisponibles(int.Parse(this.CommandData.getAnswerTagValue("DigestosDisponibles")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					fechaConvertida = this.CommandData.getAnswerTagValue("FechaJornadaActual");
					DateTime fechaValor;
					DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaValor);
					ObjetoRetornado.setFechaJornadaActual(fechaValor);
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setUmbralMemoriaFiscalLlena(int.Parse(this.CommandData.getAnswerTagValue("UmbralMemoriaFiscalLlena")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setUmbralMemoriaFiscalCasiLlena(int.Parse(this.CommandData.getAnswerTagValue("UmbralMemoriaFiscalCasiLlena")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setPrimeraZetaEnMemoriaAuditoria(int.Parse(this.CommandData.getAnswerTagValue("PrimeraZetaEnMemoriaAuditoria")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setUltimaZetaEnMemoriaAuditoria(int.Parse(this.CommandData.getAnswerTagValue("UltimaZetaEnMemoriaAuditoria")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setAlmacenamientoTotalMemoriaAuditoria(int.Parse(this.CommandData.getAnswerTagValue("AlmacenamientoTotalMemoriaAuditoria")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setAlmacenamientoLibreMemoriaAuditoria(int.Parse(this.CommandData.getAnswerTagValue("AlmacenamientoLibreMemoriaAuditoria")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setUmbralMemoriaAuditoriaLlena(int.Parse(this.CommandData.getAnswerTagValue("UmbralMemoriaAuditoriaLlena")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setUmbralMemoriaAuditoriaCasiLlena(int.Parse(this.CommandData.getAnswerTagValue("UmbralMemoriaAuditoriaCasiLlena")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					// AlmacenamientoSecundario is the only non-numeric field of the VERSION_002
					// group; its text is mapped through
					// fromStringToEstadosAlmacenamientoSecundario rather than int.Parse.
					ObjetoRetornado.setAlmacenamientoSecundario(fromStringToEstadosAlmacenamientoSecundario(this.CommandData.getAnswerTagValue("AlmacenamientoSecundario")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBajasAnteriores(int.Parse(this.CommandData.getAnswerTagValue("BajasAnteriores")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					// Dynamic memory and both storage areas arrive as separate used or total and
					// free tags, each parsed independently and stored as reported.
					ObjetoRetornado.setBytesMemoriaDinamicaUsada(int.Parse(this.CommandData.getAnswerTagValue("BytesMemoriaDinamicaUsada")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBytesMemoriaDinamicaLibre(int.Parse(this.CommandData.getAnswerTagValue("BytesMemoriaDinamicaLibre")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBytesAlmacenamientoPrincipal(int.Parse(this.CommandData.getAnswerTagValue("BytesAlmacenamientoPrincipal")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBytesAlmacenamientoPrincipalLibre(int.Parse(this.CommandData.getAnswerTagValue("BytesAlmacenamientoPrincipalLibre")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBytesAlmacenamientoSecundario(int.Parse(this.CommandData.getAnswerTagValue("BytesAlmacenamientoSecundario")));
				}

				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setBytesAlmacenamientoSecundarioLibre(int.Parse(this.CommandData.getAnswerTagValue("BytesAlmacenamientoSecundarioLibre")));
				}
			}
			catch(DalralorException exc)
			{
				// Only DalralorException is rewrapped, and only its message is kept, so the
				// original stack trace is lost. FormatException or OverflowException from
				// int.Parse and ArgumentNullException from a missing tag pass through unchanged.
				throw new DalralorException(exc.getMessage());
			}
			// Reached only when every read above has succeeded.
			return ObjetoRetornado;
		}
		//no fiscal
		/// <summary>
		/// Permite imprimir texto seleccionando atributos de impresion
		/// </summary>
		public void ImprimirTextoGenerico(solrorix.argentina.Dalralor_Funcs.AtributosDeTexto Atributos,String Texto, ModosDeDisplay ModoDisplay)
		{
			try
			{
				// Fields are added after beginCommand and before endCommand. Each field is keyed
				// by its protocol tag name.
				this.CommandData.beginCommand("ImprimirTextoGenerico");
				//Parametros Enviados
				List<string> lstAtributos = new List<string>();
				if (Atributos.getBorradoTexto() == true)
					lstAtributos.Add("BorradoTexto");
				if (Atributos.getDobleAncho() == true)
					lstAtributos.Add("DobleAncho");
				if (Atributos.getCentrado() == true)
					lstAtributos.Add("Centrado");
				if (Atributos.getNegrita() == true)
					lstAtributos.Add("Negrita");
				// The list itself, not a joined string, is handed to addCommandField, so
				// CommandData decides how the multi-valued field is encoded.
				this.CommandData.addCommandField("Atributos", lstAtributos);
				this.CommandData.addCommandField("Texto", Texto);
				// ModoDisplay is converted to its protocol text. It is the one field here that
				// ImprimirTextoPruebaPerifericos does not send.
				this.CommandData.addCommandField("ModoDisplay",fromModosDeDisplayToString(ModoDisplay));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite imprimir texto seleccionando atributos de impresion
		/// </summary>
		public void ImprimirTextoPruebaPerifericos(solrorix.argentina.Dalralor_Funcs.AtributosDeTexto Atributos, String Texto)
		{
			try
			{
				this.CommandData.beginCommand("ImprimirTextoPruebaPerifericos");
				//Parametros Enviados
				List<string> lstAtributos = new List<string>();
				if (Atributos.getBorradoTexto() == true)
					lstAtributos.Add("BorradoTexto");
				
				if (Atributos.getDobleAncho() == true)
					lstAtributos.Add("DobleAncho");
				
				if (Atributos.getCentrado() == true)
					lstAtributos.Add("Centrado");
				
				if (Atributos.getNegrita() == true)
					lstAtributos.Add("Negrita");
				
				this.CommandData.addCommandField("Atributos", lstAtributos);
				this.CommandData.addCommandField("Texto", Texto);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para obtener informacion sobre la última inicialización completada. Es uno de los pasos necesarios en la puesta en marcha de la impresora fiscal.
		/// </summary>
		public RespuestaConsultarDatosInicializacion ConsultarDatosInicializacion()
		{
			RespuestaConsultarDatosInicializacion ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarDatosInicializacion");
				this.CommandData.endCommand();
				sendCommand();
				// All fields of this answer are read with no version check except
				// FechaInicioActividadesCompleta.
				ObjetoRetornado = new RespuestaConsultarDatosInicializacion();
				String fechaConvertida = null;
				//Parametros Devueltos
				ObjetoRetornado.setCUIT(this.CommandData.getAnswerTagValue("CUIT"));
				ObjetoRetornado.setRazonSocial(this.CommandData.getAnswerTagValue("RazonSocial"));
				ObjetoRetornado.setRegistro(this.CommandData.getAnswerTagValue("Registro"));
				// NumeroPos is the only integer in this answer, and it is parsed with int.Parse.
				ObjetoRetornado.setNumeroPos(int.Parse(this.CommandData.getAnswerTagValue("NumeroPos")));
				fechaConvertida = this.CommandData.getAnswerTagValue("FechaInicioActividades");
				DateTime fechaInicioActividadesValor;
				// The parse result is not checked: an unmatched date leaves DateTime.MinValue,
				// which is stored as FechaInicioActividades.
				DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaInicioActividadesValor);
				ObjetoRetornado.setFechaInicioActividades(fechaInicioActividadesValor);
				ObjetoRetornado.setIngBrutos(this.CommandData.getAnswerTagValue("IngBrutos"));
				// Uses the printer-side responsibility converter, the counterpart of the one
				// CambiarCategoriaIVA uses to send it.
				ObjetoRetornado.setResponsabilidadIVA(fromStringToTiposDeResponsabilidadesImpresor(this.CommandData.getAnswerTagValue("ResponsabilidadIVA")));
				// From VERSION_001 on, the same DateTime variable is reused for the complete start
				// date. Because DateTime is a value type, the earlier setter already holds its own
				// copy, so a failed second parse, which yields MinValue, does not alter
				// FechaInicioActividades.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 )
				{
					fechaConvertida = this.CommandData.getAnswerTagValue("FechaInicioActividadesCompleta");
					DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaInicioActividadesValor);
					ObjetoRetornado.setFechaInicioActividadesCompleta(fechaInicioActividadesValor);
				}
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Permite la carga o eliminacion de logos de usuario
		/// </summary>
		public void CargarLogoAdicional(OperacionesCargaLogoUsuario Operacion,Int32 NumeroLogo,String Informacion)
		{
			try
			{
				this.CommandData.beginCommand("CargarLogoAdicional");
				//Parametros Enviados
				this.CommandData.addCommandField("Operacion", fromOperacionesCargaLogoUsuarioToString(Operacion));
				this.CommandData.addCommandField("NumeroLogo", Convert.ToString(NumeroLogo));
				this.CommandData.addCommandField("Informacion", Informacion);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite la eliminacion de logos de usuario
		/// </summary>
		public void EliminarLogoAdicional(Int32 NumeroLogo)
		{
			try
			{
				this.CommandData.beginCommand("EliminarLogoAdicional");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLogo", Convert.ToString(NumeroLogo));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para agregar el Logotipo del Cliente sobre la inserzona
		/// </summary>
		public void CambiarLogoUsuario(Int32 NumeroLogo)
		{
			try
			{
				this.CommandData.beginCommand("CambiarLogoUsuario");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLogo", Convert.ToString(NumeroLogo));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite la creacion de codigos QR
		/// </summary>
		public void CrearCodigoQR(String Informacion)
		{
			try
			{
				this.CommandData.beginCommand("CrearCodigoQR");
				//Parametros Enviados
				this.CommandData.addCommandField("Informacion", Informacion);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite la eliminacion de codigos QR
		/// </summary>
		public void EliminarCodigoQR()
		{
			try
			{
				// No fields are sent, so the command does not name which code to remove.
				this.CommandData.beginCommand("EliminarCodigoQR");
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite la carga o eliminacion del logo del emisor
		/// </summary>
		public void CargarLogoEmisor(OperacionesCargaLogoUsuario Operacion,String Informacion)
		{
			try
			{
				this.CommandData.beginCommand("CargarLogoEmisor");
				//Parametros Enviados
				this.CommandData.addCommandField("Operacion", fromOperacionesCargaLogoUsuarioToString(Operacion));
				this.CommandData.addCommandField("Informacion", Informacion);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite la eliminacion del logo del emisor
		/// </summary>
		public void EliminarLogoEmisor()
		{
			try
			{
				// No fields are sent; unlike CargarLogoEmisor, no Operacion is passed.
				this.CommandData.beginCommand("EliminarLogoEmisor");
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para imprimir el nombre, CUIT, dirección y datos adicionales del cliente
		/// </summary>
		public void CargarDatosCliente(String RazonSocial,String NumeroDocumento,TiposDeResponsabilidadesCliente ResponsabilidadIVA,TiposDeDocumentoCliente TipoDocumento,String Domicilio,String DatosAdicionales1,String DatosAdicionales2,String DatosAdicionales3)
		{
			try
			{
				this.CommandData.beginCommand("CargarDatosCliente");
				//Parametros Enviados
				this.CommandData.addCommandField("RazonSocial", RazonSocial);
				this.CommandData.addCommandField("NumeroDocumento", NumeroDocumento);
				this.CommandData.addCommandField("ResponsabilidadIVA", fromTiposDeResponsabilidadesClienteToString(ResponsabilidadIVA));
				this.CommandData.addCommandField("TipoDocumento", fromTiposDeDocumentoClienteToString(TipoDocumento));
				this.CommandData.addCommandField("Domicilio", Domicilio);
				this.CommandData.addCommandField("DatosAdicionales1", DatosAdicionales1);
				this.CommandData.addCommandField("DatosAdicionales2", DatosAdicionales2);
				this.CommandData.addCommandField("DatosAdicionales3", DatosAdicionales3);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para configurar la asociacion al documento padre.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public void CargarDocumentoAsociado(Int32 NumeroLinea, TiposComprobante CodigoComprobante, Int32 NumeroPos, Int32 NumeroComprobante)
		{
			try
			{
				this.CommandData.beginCommand("CargarDocumentoAsociado");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLinea", Convert.ToString(NumeroLinea));
				this.CommandData.addCommandField("CodigoComprobante", fromTiposComprobanteToString(CodigoComprobante));
				this.CommandData.addCommandField("NumeroPos", Convert.ToString(NumeroPos));
				this.CommandData.addCommandField("NumeroComprobante", Convert.ToString(NumeroComprobante));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para consultar el documento asociado cargado en la linea indicada.
		/// </summary>
		public RespuestaConsultarDocumentoAsociado ConsultarDocumentoAsociado(Int32 NumeroLinea)
		{
			RespuestaConsultarDocumentoAsociado ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarDocumentoAsociado");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLinea", Convert.ToString(NumeroLinea));
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarDocumentoAsociado();
				//Parametros Devueltos
				ObjetoRetornado.setCodigoComprobante(fromStringToTiposComprobante(this.CommandData.getAnswerTagValue("CodigoComprobante")));
				ObjetoRetornado.setNumeroPos(int.Parse(this.CommandData.getAnswerTagValue("NumeroPos")));
				ObjetoRetornado.setNumeroComprobante(int.Parse(this.CommandData.getAnswerTagValue("NumeroComprobante")));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Permite configurar una linea de usuario de una zona, con sus atributos de impresion
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public void ConfigurarZona(Int32 NumeroLinea, solrorix.argentina.Dalralor_Funcs.AtributosDeTexto Atributos, String Descripcion, TiposDeEstacion Estacion, ZonasDeLineasDeUsuario IdentificadorZona)
		{
			try
			{
				this.CommandData.beginCommand("ConfigurarZona");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLinea", Convert.ToString(NumeroLinea));
				// Same four-flag mapping as the printing methods: only true flags are listed,
				// always in the order BorradoTexto, DobleAncho, Centrado, Negrita.
				List<string> lstAtributos = new List<string>();
				if (Atributos.getBorradoTexto() == true)
					lstAtributos.Add("BorradoTexto");
				
				if (Atributos.getDobleAncho() == true)
					lstAtributos.Add("DobleAncho");
				
				if (Atributos.getCentrado() == true)
					lstAtributos.Add("Centrado");
				
				if (Atributos.getNegrita() == true)
					lstAtributos.Add("Negrita");
				
				this.CommandData.addCommandField("Atributos", lstAtributos);
				this.CommandData.addCommandField("Descripcion", Descripcion);
				// Estacion and IdentificadorZona are sent as text produced by their own
				// converters.
				this.CommandData.addCommandField("Estacion", fromTiposDeEstacionToString(Estacion));
				this.CommandData.addCommandField("IdentificadorZona", fromZonasDeLineasDeUsuarioToString(IdentificadorZona));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Consulta el contenido de las zonas imprimibles de la factura correspondiente y de la capacidad de lineas
		/// </summary>
		public RespuestaConsultarZona ConsultarZona(Int32 NumeroLinea, TiposDeEstacion Estacion, ZonasDeLineasDeUsuario IdentificadorZona)
		{
			RespuestaConsultarZona ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarZona");
				//Parametros Enviados
				this.CommandData.addCommandField("NumeroLinea", Convert.ToString(NumeroLinea));
				this.CommandData.addCommandField("Estacion", fromTiposDeEstacionToString(Estacion));
				this.CommandData.addCommandField("IdentificadorZona", fromZonasDeLineasDeUsuarioToString(IdentificadorZona));
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarZona();
				//Parametros Devueltos
				ObjetoRetornado.Atributos.setBorradoTexto(this.CommandData.getBitField("Atributos","BorradoTexto"));
				ObjetoRetornado.Atributos.setDobleAncho(this.CommandData.getBitField("Atributos","DobleAncho"));
				ObjetoRetornado.Atributos.setCentrado(this.CommandData.getBitField("Atributos","Centrado"));
				ObjetoRetornado.Atributos.setNegrita(this.CommandData.getBitField("Atributos","Negrita"));
				ObjetoRetornado.setDescripcion(this.CommandData.getAnswerTagValue("Descripcion"));
				// MaximaCantidadLineas is read only from VERSION_002 on; with an older protocol
				// its setter is never called.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_002 )
				{
					ObjetoRetornado.setMaximaCantidadLineas(int.Parse(this.CommandData.getAnswerTagValue("MaximaCantidadLineas")));
				}
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		//no fiscales
		/// <summary>
		/// Se utiliza para crear y agregar a la inserzona un código de barras al documento del paso de comandos
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public void CargarCodigoBarras(TiposDeCodigoDeBarras TipoCodigo,String Numero, ImpresionNumeroCodigoDeBarras ImprimeNumero, ImpresionCodigoDeBarras Almacena)
		{
			try
			{
				this.CommandData.beginCommand("CargarCodigoBarras");
				//Parametros Enviados
				this.CommandData.addCommandField("TipoCodigo", fromTiposDeCodigoDeBarrasToString(TipoCodigo));
				this.CommandData.addCommandField("Numero", Numero);
				this.CommandData.addCommandField("ImprimeNumero", fromImpresionNumeroCodigoDeBarrasToString(ImprimeNumero));
				this.CommandData.addCommandField("Almacena", fromImpresionCodigoDeBarrasToString(Almacena));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite configurar la fecha y hora del impresor fiscal
		/// </summary>
		public void ConfigurarFechaHora(DateTime Fecha, TimeSpan Hora)
		{
			try
			{
				this.CommandData.beginCommand("ConfigurarFechaHora");
				//Parametros Enviados
				this.CommandData.addCommandField("Fecha", Fecha.ToString(this.datePattern));
				// TimeSpan.ToString() gives "hh:mm:ss"; removing the colons yields hhmmss. For
				// example, 14:30:05 becomes "143005", the six-digit form ConsultarFechaHora
				// splits. A span of one day or more is formatted as "d.hh:mm:ss", and a span with
				// fractional seconds ends in ".fffffff", so those parts stay in the text.
				this.CommandData.addCommandField("Hora", Hora.ToString().Replace(":", ""));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite consultar la fecha y hora configurada en el impresor fiscal
		/// </summary>
		public RespuestaConsultarFechaHora ConsultarFechaHora()
		{
			RespuestaConsultarFechaHora ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarFechaHora");
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarFechaHora();
				String fechaConvertida = null;
				//Parametros Devueltos
				fechaConvertida = this.CommandData.getAnswerTagValue("Fecha");
				DateTime fechaValor;
				// The parse result is not checked: a date that does not match datePattern is
				// stored as DateTime.MinValue.
				DateTime.TryParseExact(fechaConvertida, this.datePattern, null, DateTimeStyles.None, out fechaValor);
				ObjetoRetornado.setFecha(fechaValor);
				fechaConvertida = this.CommandData.getAnswerTagValue("Hora");
				Int32 convertHora = 0;
				Int32 convertMin = 0;
				Int32 convertSeg = 0;
				// Hora is split as six digits hhmmss, so "143005" gives 14, 30 and 5 from the
				// substrings at 0, 2 and 4. Text shorter than six characters makes Substring throw
				// ArgumentOutOfRangeException. Neither that nor a FormatException from Int32.Parse
				// is a DalralorException, so both leave the method unwrapped.
				convertHora = Int32.Parse(fechaConvertida.Substring(0,2));
				convertMin = Int32.Parse(fechaConvertida.Substring(2,2));
				convertSeg = Int32.Parse(fechaConvertida.Substring(4,2));
				// The three-argument TimeSpan constructor normalizes values out of clock range
				// instead of rejecting them: 25, 0, 0 gives a span of one day and one hour.
				TimeSpan horaValor = new TimeSpan(convertHora, convertMin,convertSeg);
				ObjetoRetornado.setHora(horaValor);
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Permite configurar la responsabilidad frente al IVA del impresor fiscal
		/// </summary>
		public void CambiarCategoriaIVA(TiposDeResponsabilidadesImpresor ResponsabilidadIVA)
		{
			try
			{
				this.CommandData.beginCommand("CambiarCategoriaIVA");
				//Parametros Enviados
				this.CommandData.addCommandField("ResponsabilidadIVA", fromTiposDeResponsabilidadesImpresorToString(ResponsabilidadIVA));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite configurar el número de inscripción en Ingresos Brutos del impresor fiscal
		/// </summary>
		public void CambiarInscripIIBB(String IngBrutos)
		{
			try
			{
				this.CommandData.beginCommand("CambiarInscripIIBB");
				//Parametros Enviados
				this.CommandData.addCommandField("IngBrutos", IngBrutos);
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite configurar la fecha de inicio de actividades del Impresor Fiscal
		/// </summary>
		public void CambiarFechaInicioActividades(DateTime Fecha)
		{
			try
			{
				this.CommandData.beginCommand("CambiarFechaInicioActividades");
				//Parametros Enviados
				this.CommandData.addCommandField("Fecha", Fecha.ToString(this.datePattern));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para obtener la version de Firmware del equipo.
		/// </summary>
		public RespuestaConsultarVersion ConsultarVersion()
		{
			RespuestaConsultarVersion ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarVersion");
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarVersion();
				//Parametros Devueltos
				ObjetoRetornado.setVersion(this.CommandData.getAnswerTagValue("Version"));
				ObjetoRetornado.setMarca(this.CommandData.getAnswerTagValue("Marca"));
				ObjetoRetornado.setNombreProducto(this.CommandData.getAnswerTagValue("NombreProducto"));
				ObjetoRetornado.setVersionMotor(this.CommandData.getAnswerTagValue("VersionMotor"));
				ObjetoRetornado.setFechaFirmware(this.CommandData.getAnswerTagValue("FechaFirmware"));
				// Only this field is parsed as an integer. The method returns it but does not
				// assign currentProtocolVersion itself.
				ObjetoRetornado.setVersionProtocolo(int.Parse(this.CommandData.getAnswerTagValue("VersionProtocolo")));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Se utiliza para obtener información del último error ocurrido
		/// </summary>
		public RespuestaConsultarUltimoError ConsultarUltimoError()
		{
			RespuestaConsultarUltimoError ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarUltimoError");
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarUltimoError();
				//Parametros Devueltos
				ObjetoRetornado.setUltimoError(this.CommandData.getAnswerTagValue("UltimoError"));
				ObjetoRetornado.setNumeroParametro(int.Parse(this.CommandData.getAnswerTagValue("NumeroParametro")));
				ObjetoRetornado.setDescripcion(this.CommandData.getAnswerTagValue("Descripcion"));
				ObjetoRetornado.setContexto(this.CommandData.getAnswerTagValue("Contexto"));
				ObjetoRetornado.setNombreParametro(this.CommandData.getAnswerTagValue("NombreParametro"));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Se utiliza para cancelar el documento abierto
		/// </summary>
		public void Cancelar()
		{
			try
			{
				// No fields are sent and no answer is read; success is signalled only by
				// sendCommand not throwing.
				this.CommandData.beginCommand("Cancelar");
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para pedir la reimpresion del documento fiscal
		/// </summary>
		public RespuestaPedirReimpresion PedirReimpresion()
		{
			RespuestaPedirReimpresion ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("PedirReimpresion");
				this.CommandData.endCommand();
				sendCommand();
				// The answer carries a single tag, NumeroDeCopia, which is parsed as an integer.
				ObjetoRetornado = new RespuestaPedirReimpresion();
				//Parametros Devueltos
				ObjetoRetornado.setNumeroDeCopia(int.Parse(this.CommandData.getAnswerTagValue("NumeroDeCopia")));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Se utiliza para enviar un pulso de apertura para el cajón de dinero.
		/// </summary>
		public void AbrirCajonDinero()
		{
			try
			{
				// A command with no fields and no answer: the method returns normally when
				// sendCommand does not throw.
				this.CommandData.beginCommand("AbrirCajonDinero");
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite avanzar las lineas del rollo de la estación tique.
		/// </summary>
		public void AvanzarPapelEstacionTique(Int32 CantidadDeLineas)
		{
			try
			{
				this.CommandData.beginCommand("AvanzarPapelEstacionTique");
				//Parametros Enviados
				this.CommandData.addCommandField("CantidadDeLineas", Convert.ToString(CantidadDeLineas));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite avanzar las líneas del rollo de la estación auditoría
		/// </summary>
		public void AvanzarPapelEstacionAuditoria(Int32 CantidadDeLineas)
		{
			try
			{
				this.CommandData.beginCommand("AvanzarPapelEstacionAuditoria");
				//Parametros Enviados
				this.CommandData.addCommandField("CantidadDeLineas", Convert.ToString(CantidadDeLineas));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite avanzar las lineas de los rollos de ambas estaciones.
		/// </summary>
		public void AvanzarPapelAmbasEstaciones(Int32 CantidadDeLineas)
		{
			try
			{
				this.CommandData.beginCommand("AvanzarPapelAmbasEstaciones");
				//Parametros Enviados
				this.CommandData.addCommandField("CantidadDeLineas", Convert.ToString(CantidadDeLineas));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para cambiar la velocidad del puerto que estamos utilizando para la comunicación a valores por sobre 9600bps de ser necesario
		/// </summary>
		public void CambiarVelocidadPuerto(Baudios Baudios)
		{
			try
			{
				this.CommandData.beginCommand("CambiarVelocidadPuerto");
				//Parametros Enviados
				this.CommandData.addCommandField("Baudios", fromBaudiosToString(Baudios));
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Permite consultar el estado de espera del impresor fiscal
		/// </summary>
		public void ConsultarEstadoEspera()
		{
			try
			{
				// The answer is not read, so the caller learns only whether sendCommand raised an
				// exception.
				this.CommandData.beginCommand("ConsultarEstadoEspera");
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para configurar la IP, mascara de red, puerta de enlace y el uso de DHCP del impresor fiscal
		/// </summary>
		public void ConfigurarRed(String DireccionIP, String Mascara, String Gateway, SiNo DHCP)
		{
			try
			{
				this.CommandData.beginCommand("ConfigurarRed");
				//Parametros Enviados
				this.CommandData.addCommandField("DireccionIP", DireccionIP);
				this.CommandData.addCommandField("Mascara", Mascara);
				this.CommandData.addCommandField("Gateway", Gateway);
				// Below VERSION_001, the DHCP argument is accepted but never sent; the other three
				// addresses are sent for every version.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 )
				{
					this.CommandData.addCommandField("DHCP", fromSiNoToString(DHCP));
				}
				this.CommandData.endCommand();
				sendCommand();
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
		}
		/// <summary>
		/// Se utiliza para obtener informacion sobre la configuracion de la red presente en el impresor fiscal
		/// </summary>
		public RespuestaConsultarConfiguracionRed ConsultarConfiguracionRed()
		{
			RespuestaConsultarConfiguracionRed ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ConsultarConfiguracionRed");
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaConsultarConfiguracionRed();
				//Parametros Devueltos
				ObjetoRetornado.setDireccionIP(this.CommandData.getAnswerTagValue("DireccionIP"));
				ObjetoRetornado.setMascara(this.CommandData.getAnswerTagValue("Mascara"));
				ObjetoRetornado.setGateway(this.CommandData.getAnswerTagValue("Gateway"));
				// DHCP is read only from VERSION_001 on; otherwise setDHCP is never called.
				if ( currentProtocolVersion >= (int)ProtocolVersion.VERSION_001 )
				{
					ObjetoRetornado.setDHCP(fromStringToSiNo(this.CommandData.getAnswerTagValue("DHCP")));
				}
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Se utiliza para obtener el primer bloque de informacion de la auditoria.
		/// </summary>
		public RespuestaObtenerPrimerBloqueAuditoria ObtenerPrimerBloqueAuditoria(String ZetaFechaInicial, String ZetaFechaFinal, TipoReporteZ TipoReporte, CompresionDeInformacion Zipea, XMLsPorBajada XMLUnico)
		{
			RespuestaObtenerPrimerBloqueAuditoria ObjetoRetornado = null;
			try
			{
				this.CommandData.beginCommand("ObtenerPrimerBloqueAuditoria");
				//Parametros Enviados
				this.CommandData.addCommandField("ZetaFechaInicial", ZetaFechaInicial);
				this.CommandData.addCommandField("ZetaFechaFinal", ZetaFechaFinal);
				this.CommandData.addCommandField("TipoReporte", fromTipoReporteZToString(TipoReporte));
				this.CommandData.addCommandField("Zipea", fromCompresionDeInformacionToString(Zipea));
				this.CommandData.addCommandField("XMLUnico", fromXMLsPorBajadaToString(XMLUnico));
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaObtenerPrimerBloqueAuditoria();
				//Parametros Devueltos
				ObjetoRetornado.setRegistro(fromStringToIdentificadorBloque(this.CommandData.getAnswerTagValue("Registro")));
				ObjetoRetornado.setInformacion(this.CommandData.getAnswerTagValue("Informacion"));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		/// <summary>
		/// Se utiliza para obtener los siguientes bloques de informacion que indica el campo Registro del comando anterior.
		/// </summary>
		public RespuestaObtenerSiguienteBloqueAuditoria ObtenerSiguienteBloqueAuditoria()
		{
			RespuestaObtenerSiguienteBloqueAuditoria ObjetoRetornado = null;
			try
			{
				// Takes no parameters: what the next block contains depends on the request opened
				// by ObtenerPrimerBloqueAuditoria, so that call must come first.
				this.CommandData.beginCommand("ObtenerSiguienteBloqueAuditoria");
				this.CommandData.endCommand();
				sendCommand();
				ObjetoRetornado = new RespuestaObtenerSiguienteBloqueAuditoria();
				//Parametros Devueltos
				ObjetoRetornado.setRegistro(fromStringToIdentificadorBloque(this.CommandData.getAnswerTagValue("Registro")));
				ObjetoRetornado.setInformacion(this.CommandData.getAnswerTagValue("Informacion"));
			}
			catch(DalralorException exc)
			{
				throw new DalralorException(exc.getMessage());
			}
			return ObjetoRetornado;
		}
		#endregion
	}
}
