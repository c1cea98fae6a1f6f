// Stand-in for the fiscal printer (a device): not a rebuilt printer. Settings that are kept and
// answered back, printer information, logos, drawer, paper and cashiers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace solrorix.argentina.stubs
{
    public partial class ImpresoraFiscal
    {
        const int LINEAS_ZONA = 3, MM_POR_LINEA = 4;

        // The stand-in's own limits, by the names the library asks them with.
        static readonly Dictionary<string, string> capacidades = new Dictionary<string, string>
        {
            { "SoportaEstacion", "Si" }, { "SoportaComprobante", "Si" }, { "SoportaCajon", "Si" },
            { "AnchoTotalImpresion", "48" }, { "AnchoRazonSocial", "40" }, { "AnchoTextoFiscal", "40" },
            { "AnchoTextoVenta", "40" }, { "AnchoTextoNoFiscal", "48" }, { "AnchoTextoLineasUsuario", "40" },
            { "AnchoLogo", "384" }, { "AltoLogo", "192" }, { "EstacionPrincipal", "EstacionTicket" },
            { "CantidadAlicuotasIVA", "10" }, { "CantidadOtrosTributos", "11" }
        };

        static readonly Dictionary<string, string> unidades = new Dictionary<string, string>
        {
            { "CargandoBateria", "EstadoBinario" }, { "NivelBateria", "NivelCarga" }, { "UsoCabezal", "Milimetros" },
            { "UsoPapel", "Milimetros" }, { "UsoCuchilla", "Cortes" }, { "TiempoOperacion", "Horas" }
        };

        // Settings as "Grupo/Campo" -> the text last sent; these plain values stand until then.
        readonly Dictionary<string, string> ajustes = new Dictionary<string, string>
        {
            { "Red/DireccionIP", "127.0.0.1" }, { "Red/Mascara", "255.0.0.0" }, { "Red/DHCP", "No" },
            { "ServidorCorreo/Puerto", "0" }, { "DatosInicializacion/NumeroPos", "0" },
            { "DatosInicializacion/ResponsabilidadIVA", "IFResponsableInscripto" }, { "EstadoECR/NumeroCajero", "0" }
        };

        // Logos and the QR code: the finished ones, and those still being loaded.
        readonly Dictionary<string, string> logos = new Dictionary<string, string>();
        readonly Dictionary<string, string> cargando = new Dictionary<string, string>();
        readonly DateTime encendido = DateTime.Now;
        TimeSpan desfase;
        DateTime ultimaConexion;
        int conexiones, lineasPapel;

        /// <summary>The printer's clock, as ConfigurarFechaHora last set it.</summary>
        DateTime Ahora { get { return DateTime.Now + desfase; } }

        void RegistrarConfiguracion()
        {
            comandos["ConsultarVersion"] = (p, r) =>
            {
                // conectar asks the version first: each such query is taken as a connection.
                conexiones++;
                ultimaConexion = Ahora;
                // The version, brand and product texts are fixed here and the firmware date is
                // always today, whereas a real printer reports its own.
                r.Poner("Version", "1.00");
                r.Poner("Marca", "Simulada");
                r.Poner("NombreProducto", "Impresora fiscal simulada");
                r.Poner("VersionMotor", "1.00");
                r.Poner("FechaFirmware", DateTime.Today);
                r.Poner("VersionProtocolo", VersionProtocolo);
            };
            comandos["ConfigurarFechaHora"] = (p, r) =>
            {
                DateTime fecha;
                if (!DateTime.TryParseExact(p.Texto("Fecha") + p.Texto("Hora"), "yyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                    throw new Rechazo("40", "Fecha u hora invalida", p.Comando, "Hora", 2);
                desfase = fecha - DateTime.Now;
            };
            comandos["ConsultarFechaHora"] = (p, r) => { DateTime ahora = Ahora; r.Poner("Fecha", ahora); r.Poner("Hora", ahora.TimeOfDay); };
            comandos["ConfigurarZona"] = (p, r) =>
            {
                Anotar(Zona(p), p);
                ajustes[Zona(p) + "/Atributos"] = string.Join(",", p.Lista("Atributos"));
            };
            comandos["ConsultarZona"] = (p, r) =>
            {
                foreach (string bit in Ajuste(Zona(p) + "/Atributos").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    r.Bit("Atributos", bit);
                Devolver(Zona(p), r, "Descripcion");
                r.Poner("MaximaCantidadLineas", LINEAS_ZONA);
            };
            comandos["ConfigurarImpresoraFiscal"] = (p, r) => Anotar("Configuracion/" + p.Texto("Variable"), p);
            comandos["ConsultarConfiguracionImpresoraFiscal"] = (p, r) => Devolver("Configuracion/" + p.Texto("Variable"), r, "Valor");
            comandos["CambiarCategoriaIVA"] = (p, r) => Anotar("DatosInicializacion", p);
            comandos["CambiarInscripIIBB"] = (p, r) => Anotar("DatosInicializacion", p);
            comandos["CambiarFechaInicioActividades"] = (p, r) =>
                ajustes["DatosInicializacion/FechaInicioActividades"] = ajustes["DatosInicializacion/FechaInicioActividadesCompleta"] = p.Texto("Fecha");
            comandos["ConsultarDatosInicializacion"] = (p, r) => Devolver("DatosInicializacion", r, "CUIT", "RazonSocial", "Registro",
                "NumeroPos", "FechaInicioActividades", "IngBrutos", "ResponsabilidadIVA", "FechaInicioActividadesCompleta");
            comandos["CambiarVelocidadPuerto"] = (p, r) => Anotar("Puerto", p);
            comandos["ConfigurarRed"] = (p, r) => Anotar("Red", p);
            comandos["ConsultarConfiguracionRed"] = (p, r) => Devolver("Red", r, "DireccionIP", "Mascara", "Gateway", "DHCP");
            comandos["ConfigurarServidorCorreo"] = (p, r) => Anotar("ServidorCorreo", p);
            comandos["ConsultarConfiguracionServidorCorreo"] = (p, r) =>
                Devolver("ServidorCorreo", r, "DireccionIP", "Puerto", "DireccionRemitente", "Usuario", "Clave");

            comandos["ConsultarCapacidadesImpresoraFiscal"] = (p, r) => r.Poner("Valor", Capacidad(p, p.Texto("Capacidad")));
            comandos["ConsultarCantidadIvasOtrosTributos"] = (p, r) =>
            {
                r.Poner("CantidadAlicuotasIVA", Capacidad(p, "CantidadAlicuotasIVA"));
                r.Poner("CantidadOtrosTributos", Capacidad(p, "CantidadOtrosTributos"));
            };
            comandos["ConsultarParametroHardware"] = (p, r) =>
            {
                string parametro = p.Texto("Parametro"), unidad;
                if (!unidades.TryGetValue(parametro, out unidad)) throw new Rechazo("41", "Parametro desconocido", p.Comando, "Parametro", 1);
                // Every hardware parameter except UsoPapel reads 0 here, and UsoPapel counts only
                // the lines fed by the AvanzarPapel commands, whereas a real printer reports the
                // measured use of its battery, head, paper and cutter.
                int valor = parametro == "UsoPapel" ? lineasPapel * MM_POR_LINEA : 0;
                r.Poner("Unidades", unidad);
                r.Poner("Actual", valor);
                r.Poner("Acumulado", valor);
                r.Poner("Referencia", 0);
            };
            // The certificates are reported as valid from the creation of this object until one
            // year later, with fixed validity flags, rather than read from certificates held in
            // the printer.
            comandos["ConsultarVigenciaCertificados"] = (p, r) =>
            {
                r.Poner("Nombre", "Impresora fiscal simulada");
                r.Poner("FechaDesde", encendido);
                r.Poner("HoraDesde", encendido.TimeOfDay);
                r.Poner("FechaHasta", encendido.AddYears(1));
                r.Poner("HoraHasta", encendido.TimeOfDay);
                r.Poner("CRTValido", "Si");
                r.Poner("CadenaAFIPValida", "Si");
            };
            comandos["ConsultarInformacionBloqueo"] = (p, r) =>
            {
                Devolver("Bloqueo", r, "CodigoBloqueo", "Descripcion", "Contexto");
                r.Ceros("BloqueosAnteriores", "MaximaCantidadBloqueos");
            };
            comandos["ConsultarUltimaConexion"] = (p, r) =>
            {
                r.Poner("IdentificadorConexion", conexiones);
                r.Poner("Fecha", ultimaConexion);
                r.Poner("Hora", ultimaConexion.TimeOfDay);
            };

            comandos["CargarLogoAdicional"] = (p, r) => CargarLogo(p, "Adicional" + p.Entero("NumeroLogo"));
            comandos["CargarLogoEmisor"] = (p, r) => CargarLogo(p, "Emisor");
            comandos["EliminarLogoAdicional"] = (p, r) => Logo(p, "Adicional" + p.Entero("NumeroLogo"), true);
            comandos["EliminarLogoEmisor"] = (p, r) => Logo(p, "Emisor", true);
            comandos["CambiarLogoUsuario"] = (p, r) => Logo(p, "Adicional" + p.Entero("NumeroLogo"), false);
            comandos["CrearCodigoQR"] = (p, r) => logos["QR"] = p.Texto("Informacion");
            comandos["EliminarCodigoQR"] = (p, r) => Logo(p, "QR", true);

            // Only a status bit is raised here, whereas a real printer opens the drawer.
            comandos["AbrirCajonDinero"] = (p, r) => r.Bit("Estado/Impresora", "CajonAbierto");
            foreach (string comando in new[] { "AvanzarPapelEstacionTique", "AvanzarPapelEstacionAuditoria", "AvanzarPapelAmbasEstaciones" })
            {
                int rollos = comando.EndsWith("Estaciones") ? 2 : 1;
                comandos[comando] = (p, r) =>
                {
                    if (p.Entero("CantidadDeLineas") < 1) throw new Rechazo("42", "Cantidad de lineas invalida", p.Comando, "CantidadDeLineas", 1);
                    lineasPapel += rollos * p.Entero("CantidadDeLineas");
                };
            }

            comandos["OperacionCajero"] = (p, r) =>
            {
                bool entrada = p.Texto("Operacion") == "Entrada";
                if (!entrada && (!auxiliares.Contains("CajeroActivo") || Ajuste("EstadoECR/NumeroCajero") != p.Texto("NumeroCajero")))
                    throw new Rechazo("43", "El cajero no esta activo", p.Comando, "NumeroCajero", 1);
                ajustes["EstadoECR/NumeroCajero"] = entrada ? p.Texto("NumeroCajero") : "0";
                ajustes["EstadoECR/NombreCajero"] = entrada ? p.Texto("NombreCajero") : "";
                if (entrada) auxiliares.Add("CajeroActivo"); else auxiliares.Remove("CajeroActivo");
            };
            comandos["ConsultarEstadoECR"] = (p, r) => Devolver("EstadoECR", r, "NumeroCajero", "NombreCajero");
        }

        string Ajuste(string clave)
        {
            string valor;
            return ajustes.TryGetValue(clave, out valor) ? valor : "";
        }

        /// <summary>Keeps every field of the request under the group.</summary>
        void Anotar(string grupo, Pedido p)
        {
            foreach (KeyValuePair<string, string> campo in p.Campos) ajustes[grupo + "/" + campo.Key] = campo.Value;
        }

        void Devolver(string grupo, Respuesta r, params string[] tags)
        {
            foreach (string tag in tags) r.Poner(tag, Ajuste(grupo + "/" + tag));
        }

        /// <summary>The group of one zone line; a line past the zone's last is refused.</summary>
        string Zona(Pedido p)
        {
            if (p.Entero("NumeroLinea") < 1 || p.Entero("NumeroLinea") > LINEAS_ZONA)
                throw new Rechazo("44", "Linea fuera de la zona", p.Comando, "NumeroLinea", 1);
            return "Zona/" + p.Entero("NumeroLinea") + "/" + p.Texto("Estacion") + "/" + p.Texto("IdentificadorZona");
        }

        string Capacidad(Pedido p, string nombre)
        {
            string valor;
            if (!capacidades.TryGetValue(nombre, out valor)) throw new Rechazo("41", "Capacidad desconocida", p.Comando, "Capacidad", 1);
            return valor;
        }

        /// <summary>A logo comes in parts: a start, parts in progress and an end; a part with no start is refused.</summary>
        void CargarLogo(Pedido p, string logo)
        {
            string operacion = p.Texto("Operacion");
            if (operacion == "ComienzoCargaLogo") cargando[logo] = p.Texto("Informacion");
            else if (!cargando.ContainsKey(logo)) throw new Rechazo("45", "Carga de logo no comenzada", p.Comando, "Operacion", 1);
            else cargando[logo] += p.Texto("Informacion");
            if (operacion != "FinCargaLogo") return;
            logos[logo] = cargando[logo];
            cargando.Remove(logo);
        }

        /// <summary>Uses or removes a loaded logo; one never loaded, or removed, is refused.</summary>
        void Logo(Pedido p, string logo, bool quitar)
        {
            if (!logos.ContainsKey(logo)) throw new Rechazo("46", "Logo inexistente", p.Comando, p.Campos.ContainsKey("NumeroLogo") ? "NumeroLogo" : null, 1);
            if (quitar) logos.Remove(logo);
        }
    }
}
