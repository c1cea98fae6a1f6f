using System;
using System.Net;
using System.Text;
using System.Reflection;
using System.Threading;
using System.IO;

namespace solrorix.argentina
{
    /// <summary>
    /// Holds only the last reply, so one instance serves one exchange at a time; a second
    /// sendCommand overwrites responseXml before it is read.
    /// </summary>
    internal class ProtocolHTTP
    {

        // <summary>
        // Este es el logger privado que se usará para 
        // dejar registro en el archivo fiscal.log de las transaciones
        // </summary>
        private Logger logger;

        // <summary>
        // Recibe la Respuesta Asincrónica en una variable local
        // </summary>
        private string responseXml;

        // <summary>
        // Guarda el path al log file. Default es "fiscal.log"
        // </summary>
        private string filename = "fiscal.log";


        // <summary>
        // Crea un objeto ProtocolHTTP, uno por puerto handle
        // </summary>
        public ProtocolHTTP()
        {
            // The logger has to exist before sendCommand, which logs before it opens the
            // connection.
            this.initLogger();
        }

        /// <summary>
        /// Both values are in milliseconds: 10 s for the request timeout and 15 s for reading and
        /// writing the streams.
        /// </summary>
        private int connTimeout = 10000;
        private int rwTimeout = 15000;

        // <summary>
        // Asigna el path al log file 
        //</ summary>
        // <param name="filename">path al log file</param>
        public void setLogName(string filename)
        {
            // A null name keeps the current file and the current logger.
            if (filename == null)
                return;
            this.filename = filename;
            // A new Logger replaces the old one, so later entries go to the new path.
            this.initLogger();
        }


        // <summary>
        // Este método envia los Commandos y Parámetros a la IF
        // </summary>
        // <param name="command">Commando y Parámetros para ser enviados

        public int sendCommand(string http, int port, string command)
        {
            return this.sendCommand(http + ":" + Convert.ToString(port, 10), command);
        }


        // <summary>
        // Este método envia los Commandos y Parámetros a la IF
        // </summary>
        // <param name="command">Commando y Parámetros para ser enviados</param>
        // <exception cref="DalralorException">Alguna posible excepción en la comunicación</exception>
        public int sendCommand(string http, string command)
        {
            this.logger.info("Iniciando conexión: " + http);
            this.logger.info(command);
            
            // Runs before every request and changes a process-wide setting, so it affects every
            // HttpWebRequest in the application, not only this one.
            SetAllowUnsafeHeaderParsing();
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create("http://" + http + "/fiscal.xml");
            request.KeepAlive = true;
            // Without this the body would wait for a 100-Continue reply before being sent.
            request.ServicePoint.Expect100Continue = false;
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.Timeout = this.connTimeout;
            request.ReadWriteTimeout = this.rwTimeout;
            request.UserAgent = ".NET Framework Example Client";
            // ContentLength has to be the UTF-8 byte count, not the string length, or accented
            // characters in the command would cut the body short.
            byte[] array = Encoding.UTF8.GetBytes(command);
            request.ContentLength = array.Length;

            try
            {
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(array, 0, array.Length);
                }
            }
            catch (WebException ex)
            {
                Console.WriteLine("Conexión connect:");
                Console.WriteLine(ex.Message);
                this.logger.info(ex.Message);
                // The WebException is replaced by DalralorException carrying only its message, so
                // callers see the same exception type for connect and response failures.
                throw new DalralorException(ex.Message);
            }
             
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    if (response == null)
                    {
                        // A null response returns 0 and clears responseXml, so the previous
                        // reply is not read as this one.
                        this.responseXml = null;
                        return 0;
                    }
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        // The reply is trimmed and kept until the next call; getResponseXML
                        // returns it and logs it each time it is read.
                        this.responseXml = sr.ReadToEnd().Trim();
                    }
                }
            }
            catch (WebException ex2)
            {
                Console.WriteLine("Respuesta response:");
                Console.WriteLine(ex2.Message);
                this.logger.info(ex2.Message);
                throw new DalralorException(ex2.Message);
            }
            // Returns the number of bytes sent, not the size of the reply.
            return array.Length;
        }


        // <summary>
        // Obtiene la respuesta XML del puerto http.
        // </summary>
        // <returns>XML Respuesta</returns>
        public String getResponseXML()
        {
            this.logger.info("*** Respuesta ***");
            this.logger.info(this.responseXml);
            return this.responseXml;
        }

        public void setTimeout(int connTimeout)
        {
            this.connTimeout = connTimeout;
        }

        public void setReadWriteTimeout(int readWriteTimeout)
        {
            this.rwTimeout = readWriteTimeout;
        }

        public static bool SetAllowUnsafeHeaderParsing()
        {
            // Reflection on internal framework members; each lookup is null-checked and the method
            // returns false if any of them is missing.
            Assembly aNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (aNetAssembly != null)
            {
                Type aSettingsType = aNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (aSettingsType != null)
                {
                    object anInstance = aSettingsType.InvokeMember("Section",
                      BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });

                    if (anInstance != null)
                    {
                        FieldInfo aUseUnsafeHeaderParsing = aSettingsType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            // This sets the internal field on the shared configuration instance,
                            // which has the same effect as enabling useUnsafeHeaderParsing in the
                            // application config.
                            aUseUnsafeHeaderParsing.SetValue(anInstance, true);
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        // <summary>
        // Este método inicializa el Log para impresión de la transacción.
        // </summary>
        private void initLogger()
        {
            this.logger = new Logger(this.filename);
        }
    }
}
