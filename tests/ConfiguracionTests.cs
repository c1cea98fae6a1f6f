/*
 * Round-trips the printer's settings: each test sets values through DalralorImpresoraFiscalRG3561
 * against the ImpresoraFiscal that ConImpresora starts on a free loopback port and connects with
 * protocol 2, then reads them back and compares. xUnit builds a new instance, and so a new printer
 * and connection, for every test and disposes it afterwards, so no setting carries over from one
 * test to another. The last test also starts a second printer on protocol 1 to see which fields
 * that version leaves out.
 */
using System;
using solrorix.argentina.Dalralor_Funcs;
using solrorix.argentina.stubs;
using Xunit;
using static solrorix.argentina.DalralorImpresoraFiscalRG3561;

namespace solrorix.argentina.tests
{
    public class ConfiguracionTests : ConImpresora
    {
        [Fact]
        public void AjustesDeLaImpresoraSeConsultanComoSeConfiguraron()
        {
            // The time is set to a whole second, and any read-back from that moment up to five
            // seconds later passes, so a clock that keeps running between the two calls still
            // matches.
            DateTime momento = new DateTime(2024, 3, 15, 10, 20, 30);
            fiscal.ConfigurarFechaHora(momento.Date, momento.TimeOfDay);
            RespuestaConsultarFechaHora fechaHora = fiscal.ConsultarFechaHora();
            // Date and time come back separately; the TimeSpan is added to the date to get one
            // DateTime to compare.
            Assert.InRange(fechaHora.getFecha() + fechaHora.getHora(), momento, momento.AddSeconds(5));

            AtributosDeTexto atributos = new AtributosDeTexto();
            atributos.setNegrita(true);
            atributos.setCentrado(true);
            fiscal.ConfigurarZona(2, atributos, "Sucursal Centro", TiposDeEstacion.ESTACION_TICKET, ZonasDeLineasDeUsuario.ZONA_1_ENCABEZADO);
            RespuestaConsultarZona zona = fiscal.ConsultarZona(2, TiposDeEstacion.ESTACION_TICKET, ZonasDeLineasDeUsuario.ZONA_1_ENCABEZADO);
            Assert.Equal("Sucursal Centro", zona.getDescripcion());
            Assert.True(zona.Atributos.getNegrita() && zona.Atributos.getCentrado());
            Assert.False(zona.Atributos.getDobleAncho() || zona.Atributos.getBorradoTexto());
            // The zone is expected to hold three lines on protocol 2; the protocol 1 test below
            // expects 0 for the fantasy zone.
            Assert.Equal(3, zona.getMaximaCantidadLineas());

            // The limit is passed and read back as text, not as a number.
            fiscal.ConfigurarImpresoraFiscal(Configuracion.LIMITE_BC, "5000");
            Assert.Equal("5000", fiscal.ConsultarConfiguracionImpresoraFiscal(Configuracion.LIMITE_BC).getValor());

            // Four initialization settings change before a single ConsultarDatosInicializacion
            // reads them back; the port speed is set but never checked.
            fiscal.CambiarCategoriaIVA(TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO);
            fiscal.CambiarInscripIIBB("901-123456-7");
            fiscal.CambiarFechaInicioActividades(new DateTime(2019, 7, 1));
            fiscal.CambiarVelocidadPuerto(Baudios.BAUDRATE_115200);
            RespuestaConsultarDatosInicializacion datos = fiscal.ConsultarDatosInicializacion();
            Assert.Equal(TiposDeResponsabilidadesImpresor.IF_MONOTRIBUTO, datos.getResponsabilidadIVA());
            Assert.Equal("901-123456-7", datos.getIngBrutos());
            Assert.Equal(new DateTime(2019, 7, 1), datos.getFechaInicioActividades());
            // The short and the complete start dates must both equal the date that was set.
            Assert.Equal(new DateTime(2019, 7, 1), datos.getFechaInicioActividadesCompleta());
        }

        [Fact]
        public void RedYCorreoSeConsultanComoSeConfiguraron()
        {
            fiscal.ConfigurarRed("192.168.1.50", "255.255.255.0", "192.168.1.1", SiNo.SI);
            RespuestaConsultarConfiguracionRed red = fiscal.ConsultarConfiguracionRed();
            Assert.Equal("192.168.1.50", red.getDireccionIP());
            Assert.Equal("255.255.255.0", red.getMascara());
            Assert.Equal("192.168.1.1", red.getGateway());
            Assert.Equal(SiNo.SI, red.getDHCP());
            // With no arguments, ConfigurarRed is expected to clear the address to empty text and
            // turn DHCP off.
            fiscal.ConfigurarRed();
            red = fiscal.ConsultarConfiguracionRed();
            Assert.Equal("", red.getDireccionIP());
            Assert.Equal(SiNo.NO, red.getDHCP());

            fiscal.ConfigurarServidorCorreo("10.0.0.9", 587, "caja@comercio.com.ar", "caja", "secreto");
            RespuestaConsultarConfiguracionServidorCorreo correo = fiscal.ConsultarConfiguracionServidorCorreo();
            Assert.Equal("10.0.0.9", correo.getDireccionIP());
            Assert.Equal(587, correo.getPuerto());
            Assert.Equal("caja@comercio.com.ar", correo.getDireccionRemitente());
            Assert.Equal("caja", correo.getUsuario());
            Assert.Equal("secreto", correo.getClave());
            // With no arguments, the mail settings are expected to go back to port 25, the
            // standard SMTP port, and an empty user.
            fiscal.ConfigurarServidorCorreo();
            correo = fiscal.ConsultarConfiguracionServidorCorreo();
            Assert.Equal(25, correo.getPuerto());
            Assert.Equal("", correo.getUsuario());
        }

        [Fact]
        public void InformacionDeLaImpresora()
        {
            // A new connection is expected to report identifier 1, timestamped within the last ten
            // seconds. The upper bound is the moment of the check, so a printer clock running
            // ahead of the test machine's fails.
            RespuestaConsultarUltimaConexion conexion = fiscal.ConsultarUltimaConexion();
            Assert.Equal("1", conexion.getIdentificadorConexion());
            Assert.InRange(conexion.getFecha() + conexion.getHora(), DateTime.Now.AddSeconds(-10), DateTime.Now);

            // ObtenerVersionProtocolo must agree with the version a ConsultarVersion query
            // returns.
            Assert.Equal(fiscal.ObtenerVersionProtocolo(), fiscal.ConsultarVersion().getVersionProtocolo());
            Assert.Equal(160, fiscal.ObtenerRevision());

            // Capacities come back as text: a print width of 48 for a ticket on the ticket
            // station, and the main station as its protocol word.
            Assert.Equal("48", fiscal.ConsultarCapacidadesImpresoraFiscal(Capacidades.ANCHO_TOTAL_IMPRESION,
                TiposDeEstacion.ESTACION_TICKET, TiposComprobante.TIQUE).getValor());
            Assert.Equal("EstacionTicket", fiscal.ConsultarCapacidadesImpresoraFiscal(Capacidades.ESTACION_PRINCIPAL).getValor());

            RespuestaConsultarCantidadIvasOtrosTributos cantidades = fiscal.ConsultarCantidadIvasOtrosTributos();
            // These counts match the ten IVA rate slots and eleven tax slots that Registro in
            // Jornada fills for each accumulator record.
            Assert.Equal(10, cantidades.getCantidadAlicuotasIVA());
            Assert.Equal(11, cantidades.getCantidadOtrosTributos());

            Assert.Equal(Unidades.CORTES, fiscal.ConsultarParametroHardware(ParametrosHardware.USO_CUCHILLA).getUnidades());

            // Certificates must be valid for exactly one year, starting and ending at the same
            // time of day, with both the certificate and the AFIP chain flagged valid.
            RespuestaConsultarVigenciaCertificados vigencia = fiscal.ConsultarVigenciaCertificados();
            Assert.Equal(vigencia.getFechaDesde().AddYears(1), vigencia.getFechaHasta());
            Assert.Equal(vigencia.getHoraDesde(), vigencia.getHoraHasta());
            Assert.Equal(SiNo.SI, vigencia.getCRTValido());
            Assert.Equal(SiNo.SI, vigencia.getCadenaAFIPValida());

            RespuestaConsultarInformacionBloqueo bloqueo = fiscal.ConsultarInformacionBloqueo();
            Assert.Equal("", bloqueo.getCodigoBloqueo());
            Assert.Equal(0, bloqueo.getBloqueosAnteriores());
        }

        [Fact]
        public void LogosYCodigoQRSeCarganUsanYEliminan()
        {
            // Logo 1 is loaded in three steps, start, in progress and end, each with a chunk of
            // data, and is then selected. After it is deleted, selecting it again must fail.
            fiscal.CargarLogoAdicional(OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO, 1, "AAAA");
            fiscal.CargarLogoAdicional(OperacionesCargaLogoUsuario.CARGA_LOGO_EN_CURSO, 1, "BBBB");
            fiscal.CargarLogoAdicional(OperacionesCargaLogoUsuario.FIN_CARGA_LOGO, 1, "CCCC");
            fiscal.CambiarLogoUsuario(1);
            fiscal.EliminarLogoAdicional(1);
            Assert.Throws<DalralorException>(() => fiscal.CambiarLogoUsuario(1));
            // Logo 2 is loaded with only the start and end steps and no data, and can still be
            // deleted.
            fiscal.CargarLogoAdicional(OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO, 2);
            fiscal.CargarLogoAdicional(OperacionesCargaLogoUsuario.FIN_CARGA_LOGO, 2);
            fiscal.EliminarLogoAdicional(2);

            fiscal.CargarLogoEmisor(OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO, "DDDD");
            fiscal.CargarLogoEmisor(OperacionesCargaLogoUsuario.FIN_CARGA_LOGO, "EEEE");
            fiscal.EliminarLogoEmisor();
            // The issuer logo likewise goes through a load with data and a load without, each
            // followed by a delete.
            fiscal.CargarLogoEmisor(OperacionesCargaLogoUsuario.COMIENZO_CARGA_LOGO);
            fiscal.CargarLogoEmisor(OperacionesCargaLogoUsuario.FIN_CARGA_LOGO);
            fiscal.EliminarLogoEmisor();

            fiscal.CrearCodigoQR("https://comercio.com.ar/comprobante/1");
            fiscal.EliminarCodigoQR();
            // The second delete must fail because no QR code is left.
            Assert.Throws<DalralorException>(() => fiscal.EliminarCodigoQR());
        }

        [Fact]
        public void CajonYPapel()
        {
            // A new printer starts with the drawer closed, and one command opens it.
            Assert.False(fiscal.ObtenerUltimoEstadoImpresora().getCajonAbierto());
            fiscal.AbrirCajonDinero();
            Assert.True(fiscal.ObtenerUltimoEstadoImpresora().getCajonAbierto());

            fiscal.AvanzarPapelEstacionTique(2);
            fiscal.AvanzarPapelEstacionAuditoria(3);
            fiscal.AvanzarPapelAmbasEstaciones(1);
            RespuestaConsultarParametroHardware papel = fiscal.ConsultarParametroHardware(ParametrosHardware.USO_PAPEL);
            Assert.Equal(Unidades.MILIMETROS, papel.getUnidades());
            // 7 is 2 + 3 plus the advance on both stations counted once for each, so the expected
            // value reads as four millimetres for each line advanced.
            Assert.Equal(7 * 4, papel.getActual());
        }

        [Fact]
        public void CajeroEntraYSaleDeLaImpresora()
        {
            // Logging a cashier in shows its number and name in the ECR state and sets the
            // CajeroActivo flag. Logging out sets the number back to 0 and clears the flag.
            fiscal.OperacionCajero(7, "Ana", OperacionesCajero.ENTRADA);
            RespuestaConsultarEstadoECR ecr = fiscal.ConsultarEstadoECR();
            Assert.Equal(7, ecr.getNumeroCajero());
            Assert.Equal("Ana", ecr.getNombreCajero());
            Assert.True(fiscal.ConsultarEstado().EstadoAuxiliar.getCajeroActivo());

            fiscal.OperacionCajero(7, "Ana", OperacionesCajero.SALIDA);
            Assert.Equal(0, fiscal.ConsultarEstadoECR().getNumeroCajero());
            Assert.False(fiscal.ConsultarEstado().EstadoAuxiliar.getCajeroActivo());

            // With only a number, OperacionCajero is expected to leave cashier 3 current with an
            // empty name.
            fiscal.OperacionCajero(3);
            ecr = fiscal.ConsultarEstadoECR();
            Assert.Equal(3, ecr.getNumeroCajero());
            Assert.Equal("", ecr.getNombreCajero());
        }

        [Fact]
        public void ComandoRechazadoLlegaComoDalralorExceptionConElErrorDeLaImpresora()
        {
            // The message joins the printer's error code, the command name and the description
            // with Environment.NewLine, which are the same pieces Jornada hands to each Rechazo.
            // When the rejection names a parameter, the description starts with that parameter's
            // name.
            string sep = Environment.NewLine;
            DalralorException e = Assert.Throws<DalralorException>(() => fiscal.EliminarLogoAdicional(4));
            Assert.Equal("46" + sep + "EliminarLogoAdicional" + sep + "NumeroLogo: Logo inexistente (EliminarLogoAdicional)", e.getMessage());
            // Without a parameter name in the error, the description carries no prefix.
            e = Assert.Throws<DalralorException>(() => fiscal.EliminarLogoEmisor());
            Assert.EndsWith(sep + "Logo inexistente (EliminarLogoEmisor)", e.getMessage());
        }

        [Fact]
        public void CamposOpcionalesSegunLaVersionDelProtocolo()
        {
            // A second printer on protocol 1 runs beside the protocol 2 one from ConImpresora; the
            // using block disposes only this second printer.
            using (ImpresoraFiscal anterior = new ImpresoraFiscal(PuertoLibre(), 1))
            {
                anterior.Iniciar();
                DalralorImpresoraFiscalRG3561 viejo = new DalralorImpresoraFiscalRG3561();
                viejo.conectar("127.0.0.1", anterior.Puerto);

                viejo.ConfigurarServidorCorreo("10.0.0.9", 587, "caja@comercio.com.ar", "caja", "secreto");
                RespuestaConsultarConfiguracionServidorCorreo correo = viejo.ConsultarConfiguracionServidorCorreo();
                Assert.Equal(587, correo.getPuerto());
                // User and password come back null here, whereas the protocol 2 test gets empty
                // text after a reset.
                Assert.Null(correo.getUsuario());
                Assert.Null(correo.getClave());

                // The commands still succeed on protocol 1. DHCP round-trips, but the fantasy zone
                // reports no lines and the paper counter stays at 0.
                viejo.AvanzarPapelEstacionTique(1);
                viejo.ConfigurarRed("192.168.1.50", "255.255.255.0", "192.168.1.1", SiNo.SI);
                Assert.Equal(SiNo.SI, viejo.ConsultarConfiguracionRed().getDHCP());
                Assert.Equal(0, viejo.ConsultarZona(1, TiposDeEstacion.ESTACION_TICKET, ZonasDeLineasDeUsuario.ZONA_FANTASIA).getMaximaCantidadLineas());
                Assert.Equal(0, viejo.ConsultarParametroHardware(ParametrosHardware.USO_PAPEL).getActual());
            }
        }
    }
}
