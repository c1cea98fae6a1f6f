// Stand-in for the fiscal printer (a device): not a rebuilt printer. It answers the library's XML
// commands over HTTP on 127.0.0.1, from a plain state kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace solrorix.argentina.stubs
{
    /// <summary>Fields of one request: the root is the command, one child per field.</summary>
    public class Pedido
    {
        public string Comando;
        public Dictionary<string, string> Campos = new Dictionary<string, string>();
        public Dictionary<string, List<string>> Listas = new Dictionary<string, List<string>>();

        public string Texto(string campo)
        {
            string valor;
            return Campos.TryGetValue(campo, out valor) ? valor : "";
        }

        public int Entero(string campo)
        {
            int valor;
            if (int.TryParse(Texto(campo), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) || Texto(campo) == "") return valor;
            throw new Malformado(Comando, campo);
        }

        public double Decimal(string campo)
        {
            double valor;
            if (Texto(campo) == "") return 0;
            if (double.TryParse(Texto(campo), NumberStyles.Float, CultureInfo.InvariantCulture, out valor)
                && !double.IsNaN(valor) && !double.IsInfinity(valor)) return valor;
            throw new Malformado(Comando, campo);
        }

        public List<string> Lista(string campo)
        {
            List<string> valor;
            return Listas.TryGetValue(campo, out valor) ? valor : new List<string>();
        }
    }

    /// <summary>Answer tags and raised bits of one reply, in the order they are set.</summary>
    public class Respuesta
    {
        public List<KeyValuePair<string, string>> Tags = new List<KeyValuePair<string, string>>();
        public Dictionary<string, List<string>> Bits = new Dictionary<string, List<string>>();

        public void Poner(string tag, object valor)
        {
            string texto;
            if (valor is double) texto = Math.Round((double)valor, 4).ToString(CultureInfo.InvariantCulture);
            else if (valor is DateTime) texto = ((DateTime)valor).ToString("yyMMdd", CultureInfo.InvariantCulture);
            else if (valor is TimeSpan) texto = ((TimeSpan)valor).ToString("hhmmss", CultureInfo.InvariantCulture);
            else texto = Convert.ToString(valor, CultureInfo.InvariantCulture);
            Tags.Add(new KeyValuePair<string, string>(tag, texto));
        }

        /// <summary>Puts each tag with the plain value 0.</summary>
        public void Ceros(params string[] tags)
        {
            foreach (string tag in tags) Poner(tag, 0);
        }

        public void Bit(string grupo, string bit)
        {
            if (!Bits.ContainsKey(grupo)) Bits[grupo] = new List<string>();
            Bits[grupo].Add(bit);
        }
    }

    /// <summary>A command that does not fit the state: it is not applied.</summary>
    public class Rechazo : Exception
    {
        public string Numero, Contexto, NombreParametro;
        public int NumeroParametro;

        public Rechazo(string numero, string descripcion, string contexto, string nombreParametro = null, int numeroParametro = 0)
            : base(descripcion)
        {
            Numero = numero; Contexto = contexto; NombreParametro = nombreParametro; NumeroParametro = numeroParametro;
        }
    }

    /// <summary>A field that is not a number where one is due: the reply is an Error element.</summary>
    public class Malformado : Rechazo
    {
        public Malformado(string comando, string campo) : base("2", "Valor invalido en " + campo, comando) { }
    }

    public partial class ImpresoraFiscal : IDisposable
    {
        const string OCUPADO = "ControladorOcupado";
        const string ESPERA = "ConsultarEstadoEspera";

        public readonly int Puerto;
        public readonly int VersionProtocolo;

        readonly HttpListener oyente = new HttpListener();
        readonly Dictionary<string, Action<Pedido, Respuesta>> comandos = new Dictionary<string, Action<Pedido, Respuesta>>();
        // Commands that first answer busy, and are polled with ConsultarEstadoEspera.
        readonly HashSet<string> lentos = new HashSet<string> { "CerrarJornadaFiscal", "ReportarZetasPorFecha", "ReportarZetasPorNumeroZeta" };
        readonly object cerrojo = new object();

        Rechazo ultimoError;
        string ultimaRespuesta;
        string pendiente;

        public ImpresoraFiscal(int puerto, int versionProtocolo = 2)
        {
            Puerto = puerto;
            VersionProtocolo = versionProtocolo;
            comandos["ConsultarUltimoError"] = ConsultarUltimoError;
            RegistrarDocumentos();
            RegistrarJornada();
            RegistrarConfiguracion();
        }

        public static void Main(string[] args)
        {
            int puerto = 8080, version = 2;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--version" && i + 1 < args.Length) version = int.Parse(args[++i]);
                else puerto = int.Parse(args[i]);
            }
            using (ImpresoraFiscal impresora = new ImpresoraFiscal(puerto, version))
            {
                impresora.Iniciar();
                Console.WriteLine("Impresora fiscal simulada en http://127.0.0.1:" + puerto + "/fiscal.xml (protocolo " + version + ")");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Iniciar()
        {
            // The listener is bound only to the loopback address, whereas a real printer answers
            // on its own network address. The Red settings stored by ConfigurarRed do not change
            // this.
            oyente.Prefixes.Add("http://127.0.0.1:" + Puerto + "/");
            oyente.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (oyente.IsListening) oyente.Stop();
            oyente.Close();
        }

        void Atender()
        {
            while (oyente.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = oyente.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string pedido;
                    using (StreamReader lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                        pedido = lector.ReadToEnd();
                    byte[] cuerpo;
                    if (contexto.Request.HttpMethod != "POST" || contexto.Request.Url.AbsolutePath != "/fiscal.xml")
                    {
                        contexto.Response.StatusCode = 404;
                        cuerpo = new byte[0];
                    }
                    else
                    {
                        lock (cerrojo) cuerpo = Encoding.UTF8.GetBytes(Procesar(pedido));
                        contexto.Response.ContentType = "text/xml; charset=utf-8";
                    }
                    contexto.Response.ContentLength64 = cuerpo.Length;
                    contexto.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                    contexto.Response.Close();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { contexto.Response.Abort(); } catch (Exception) { }
                }
            }
        }

        /// <summary>Answers one request: the reply's root is the command's name.</summary>
        public string Procesar(string xml)
        {
            XmlDocument documento = new XmlDocument();
            documento.LoadXml(xml);
            Pedido pedido = new Pedido { Comando = documento.DocumentElement.Name };
            foreach (XmlNode nodo in documento.DocumentElement.ChildNodes)
            {
                XmlElement campo = nodo as XmlElement;
                if (campo == null) continue;
                if (campo.GetAttribute("type") == "list")
                {
                    List<string> valores = new List<string>();
                    foreach (XmlNode hijo in campo.ChildNodes) valores.Add(hijo.InnerText);
                    pedido.Listas[campo.Name] = valores;
                }
                else pedido.Campos[campo.Name] = campo.InnerText;
            }

            if (pedido.Comando == ESPERA)
            {
                if (pendiente != null) { ultimaRespuesta = pendiente; pendiente = null; }
                return ultimaRespuesta ?? Armar(ESPERA, new Respuesta(), null);
            }

            string respuesta;
            Action<Pedido, Respuesta> manejador;
            if (!comandos.TryGetValue(pedido.Comando, out manejador))
            {
                respuesta = Armar(pedido.Comando, null, new Rechazo("1", "Comando desconocido", pedido.Comando));
            }
            else
            {
                Respuesta r = new Respuesta();
                try
                {
                    manejador(pedido, r);
                    respuesta = Armar(pedido.Comando, r, null);
                }
                catch (Malformado malformado)
                {
                    respuesta = Armar(pedido.Comando, null, malformado);
                }
                catch (Rechazo rechazo)
                {
                    ultimoError = rechazo;
                    Respuesta vacia = new Respuesta();
                    vacia.Bit("Estado/Fiscal", "ErrorEjecucion");
                    respuesta = Armar(pedido.Comando, vacia, null);
                }
            }
            ultimaRespuesta = respuesta;
            if (lentos.Contains(pedido.Comando))
            {
                pendiente = respuesta;
                Respuesta ocupada = new Respuesta();
                ocupada.Bit("Estado/Impresora", "ImpresoraOcupada");
                return Armar(OCUPADO, ocupada, null);
            }
            return respuesta;
        }

        /// <summary>Builds the reply XML; with an error, an Error element stands under the root.</summary>
        string Armar(string raiz, Respuesta r, Rechazo error)
        {
            XmlDocument documento = new XmlDocument();
            documento.AppendChild(documento.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement elemento = documento.CreateElement(raiz);
            documento.AppendChild(elemento);
            if (error != null)
            {
                XmlElement nodo = Hijo(elemento, "Error");
                Hijo(nodo, "Identificador").InnerText = error.Numero;
                Hijo(nodo, "Contexto").InnerText = error.Contexto;
                Hijo(nodo, "Descripcion").InnerText = error.Message;
                return documento.OuterXml;
            }
            if (raiz != OCUPADO) EstadoFiscal(r);
            XmlElement estado = Hijo(elemento, "Estado");
            foreach (string grupo in new[] { "Estado/Impresora", "Estado/Fiscal" })
                if (!r.Bits.ContainsKey(grupo)) r.Bits[grupo] = new List<string>();
            foreach (KeyValuePair<string, List<string>> grupo in r.Bits)
            {
                XmlElement padre = grupo.Key.StartsWith("Estado/") ? Hijo(estado, grupo.Key.Substring(7)) : Hijo(elemento, grupo.Key);
                foreach (string bit in grupo.Value) Hijo(padre, "Bit").InnerText = bit;
            }
            foreach (KeyValuePair<string, string> tag in r.Tags) Hijo(elemento, tag.Key).InnerText = tag.Value;
            return documento.OuterXml;
        }

        static XmlElement Hijo(XmlElement padre, string nombre)
        {
            XmlElement hijo = padre.OwnerDocument.CreateElement(nombre);
            padre.AppendChild(hijo);
            return hijo;
        }

        void ConsultarUltimoError(Pedido p, Respuesta r)
        {
            Rechazo e = ultimoError ?? new Rechazo("0", "", "");
            r.Poner("UltimoError", e.Numero);
            r.Poner("NumeroParametro", e.NumeroParametro);
            r.Poner("Descripcion", e.Message);
            r.Poner("Contexto", e.Contexto);
            if (e.NombreParametro != null) r.Poner("NombreParametro", e.NombreParametro);
        }
    }
}
