using System;
using System.Collections.Generic;
using System.Xml;

namespace solrorix.argentina
{
    /// <summary>
    /// Builds one XML request at a time, sends it over HTTP and reads the reply. The order is
    /// beginCommand, addCommandField, endCommand, then sendCommand; answers are read relative to
    /// the last command name.
    /// </summary>
    class DalralorDataContainer
    {
        private const string ERROR = "Error";
        private const string STAT_PRN = "ConsultarPersistenciaError";
        private const string BUSY_STATE = "ControladorOcupado";
        private const string QUERY_BUSY_STATE = "ConsultarEstadoEspera";
        private const string PRINTER_ERROR = "ImpresoraEnError";
        private const string DESCRIPCION = "Descripcion";
        private const string CONTEXTO = "Contexto";
        private const string IDENTIFICADOR = "Identificador";

        private const string CHARSETNAME = "UTF-8";

        /// <summary>
        /// Reused for every request; endCommand empties it so the next beginCommand can add a new
        /// declaration and root.
        /// </summary>
        private XmlDocument doc; // request XML document
        private XmlDocument responseDocument; // response XML document
        /// <summary>
        /// Reset at the start of each send; set when the reply has no element named after the last
        /// command.
        /// </summary>
        private bool receivedBusy = false;

        private string command; // request txt
        /// <summary>
        /// Never holds the busy-state query, so replies are still read under the command the caller
        /// issued.
        /// </summary>
        private string lastCommand; // last input command 

        /// <summary>
        /// Without a port this goes out as the plain host, so the port is 80 as the setter comments
        /// say.
        /// </summary>
        private string ipAddress = "127.0.0.1";

        private string filename = "comando.xml";

        private XmlElement root; // request XML document root

        private ProtocolHTTP sendHttp = new ProtocolHTTP();


        public DalralorDataContainer()
        {
            init();
        }

        public DalralorDataContainer(string filename)
        {
            this.filename = filename;
            init();
        }

        /**
         * Sets the filename to use in the file case.
         * @param filename The new filename to set.
         */
        public void setFilename(string filename)
        {
            this.filename = filename;
        }

        /**
         * Sets the log file to use in the proxy case.
         * @param filename The filename to log to.
         */
        public void setLogName(string filename)
        {
            sendHttp.setLogName(filename);
        }

        /**
         * Sets the proxy to send the commands to.
         * @param ipAddress ip address: ip (this sets the port to 80) or ip:port
         */
        public void setTarget(string ipAddress)
        {
            this.ipAddress = ipAddress;
        }

        /**
         * Sets the proxy port to send the commands to.
         * @param ipAddress ip address to set.
         * @param port to set.
         */
        public void setTarget(string ipAddress, int port)
        {
            this.ipAddress = ipAddress + ":" + port;
        }

        /**
         * Sets the proxy to send the commands to.
         * @param ipAddress ip address: ip (this sets the port to 80) or ip:port
         */
        public void setTarget(string ipAddress, string username, string password)
        {
            this.ipAddress = ipAddress;
        }

        /**
         * Sets the proxy port to send the commands to.
         * @param ipAddress ip address to set.
         * @param port to set.
         */
        public void setTarget(string ipAddress, int port, string username, string password)
        {
            this.ipAddress = ipAddress + ":" + port;
        }

        /**
         * @return the actual ip set.
         */
        public string getTarget()
        {
            return ipAddress;
        }

        public void setTimeout(int connTimeout)
        {
            sendHttp.setTimeout(connTimeout);
        }

        public void setReadWriteTimeout(int rwTimeout)
        {
            sendHttp.setReadWriteTimeout(rwTimeout);
        }

        /// <summary>
        /// Needs an empty document; a second call without endCommand in between would add a second
        /// declaration and root, which XmlDocument rejects.
        /// </summary>
        public void beginCommand(string command)
        {
            //Agrego el header base
            XmlNode DecNode = doc.CreateXmlDeclaration("1.0", CHARSETNAME, null);
            doc.AppendChild(DecNode);

            root = doc.CreateElement(command);
            doc.AppendChild(root);
            // The busy-state query leaves lastCommand alone, so its reply is parsed under the
            // previous command name.
            if (!command.Equals(QUERY_BUSY_STATE))
                lastCommand = command;
        }

        public void addCommandField(String fieldname, String fieldvalue)
        {
            // A null name or value becomes an empty string, but an empty element name is still not
            // a valid XML name.
            XmlNode node = doc.CreateElement(fieldname ?? "");
            node.AppendChild(doc.CreateTextNode(fieldvalue ?? ""));
            root.AppendChild(node);
        }

        /// <summary>
        /// Writes the field as a type="list" element with one Atributos child per value, for
        /// example ["a","b"] gives two children. A null list throws once iteration starts.
        /// </summary>
        public void addCommandField(String fieldname, List<String> fieldvalue)
        {
            XmlNode node = doc.CreateElement(fieldname ?? "");
            {
                XmlAttribute type = doc.CreateAttribute("type");
                type.Value = "list";
                node.Attributes.Append(type);
            }
            root.AppendChild(node);
            XmlNode textNode;
            foreach (String value in fieldvalue)
            {
                textNode = doc.CreateElement("Atributos");
                textNode.AppendChild(doc.CreateTextNode(value ?? ""));
                node.AppendChild(textNode);
            }
            // Appending a node that is already a child moves it, so this second append leaves only
            // one copy under root.
            root.AppendChild(node);
        }

        public void endCommand()
        {
            // The text is captured before RemoveAll, and RemoveAll lets the same document build
            // the next request.
            command = doc.OuterXml;
            doc.RemoveAll();
            Console.Out.WriteLine(command);
        }

        public void sendCommand()
        {
            // Cleared first so a busy flag from an earlier call cannot carry over into this reply.
            receivedBusy = false;

            sendHttp.sendCommand(ipAddress, command);
            string answer = sendHttp.getResponseXML();

            // The reply is parsed before any check, so a printer error comes out as a
            // DalralorException thrown from this call.
            answerXML(answer);
            parserResponse();
        }


        /**
         * Parse the response into an XML Document.
         * @param answer The text response to parse.
         */
        public void answerXML(string answer)
        {
            // A null answer means no reply came for this send; it is an error, so the previous
            // response document is never read as this command's reply.
            if (answer == null)
                throw new DalralorException("Sin respuesta de la impresora");

            responseDocument = new XmlDocument();
            // Turns off resolution of external entities and DTDs while the reply is loaded.
            responseDocument.XmlResolver = null;
            responseDocument.LoadXml(answer);
        }

        /**
         * Gets the value of the specified tag.
         * @param tag The name of the tag.
         * @return The tag value.
         */

        public string getAnswerTagValue(string tag)
        {
            string tagValue = "";

            if (responseDocument == null)
            {
                return tagValue;
            }

            // Looks only under the last command's element, so a busy reply gives an empty string
            // here.
            XmlNode node = responseDocument.SelectSingleNode(lastCommand);
            if (node == null)
            {
                return tagValue;
            }

            XmlNode value = node.SelectSingleNode(tag);
            if (value == null)
            {
                return tagValue;
            }
            return value.InnerText;
        }

        /**
        * Verifies if the specified bit of the given field is true in the
        * last command performed.
        * If the ControladorOcupado bit is on, we only need to look that bit.
        * @param field The response field to verify.
        * @param bitField The bit to verify that was on.
        * @return True if the bit was on, false otherwise.
        */

        public bool getAnswerBitField(string field, string bitField)
        {
            // After a busy reply the field is looked up under ControladorOcupado and not under the
            // command. A bit is on when any child's text matches bitField exactly.
            XmlNode node = responseDocument.SelectSingleNode((receivedBusy ? BUSY_STATE : lastCommand) + "/" + field);
            if (node == null)
            {
                return false;
            }
            foreach (XmlNode bitNode in node.ChildNodes)
                if (bitNode.InnerText.Equals(bitField))
                    return true;
            return false;
        }

        /**
        * Verifies if the specified bit of the given field is true in the
        * last command performed.
        * @param field The response field to verify.
        * @param bitField The bit to verify that was on.
        * @return True if the bit was on, false otherwise.
        */

        public bool getBitField(string field, string bitField)
        {
            // The lookup is the same as getAnswerBitField, and it throws if no response was ever
            // parsed.
            XmlNode node = responseDocument.SelectSingleNode((receivedBusy ? BUSY_STATE : lastCommand) + "/" + field);
            if (node == null)
            {
                return false;
            }
            foreach (XmlNode bitNode in node.ChildNodes)
                if (bitNode.InnerText.Equals(bitField))
                    return true;
            return false;
        }

        /**
        * Verifies a particular field of the Estado tag of the last command.
        * @param status The Estado field to verify.
        * @param fieldName The particular field of the Estado field.
        * @return True if true, false otherwise.
        */

        public bool getStatus(string status, string fieldName)
        {
            // For example getStatus("Impresora", "TapaAbierta") reads the path
            // <lastCommand>/Estado/Impresora.
            return getBitField("Estado/" + status, fieldName);
        }

        /**
        * @return The last executed command name.
        */

        public string getCommandName()
        {
            return lastCommand;
        }

        /**
        * @return True if the last command execution returned
        * a busy answer (ControladorOcupado tag).
        */

        public bool wasBusy()
        {
            return receivedBusy;
        }

        /// <summary>
        /// Runs a full begin, end and send cycle, which discards any request that was only partly
        /// built.
        /// </summary>
        public void queryBusyState()
        {
            beginCommand(QUERY_BUSY_STATE);
            endCommand();
            sendCommand();
        }

        /**
         * Extracts information from the XML response.
         */

        private void parserResponse()
        {
            // An Error element under the command is treated as a printer error and thrown as an
            // exception.
            XmlNode node = responseDocument.SelectSingleNode(lastCommand + "/" + ERROR);
            if (node == null)
            {
                node = responseDocument.SelectSingleNode(lastCommand);
                // No element named after the command means the reply is taken to be busy.
                if (node == null)
                {   //something wrong
                    receivedBusy = true;
                    return;
                }
                node = responseDocument.SelectSingleNode(lastCommand + "/" + ERROR);
                if (node != null)
                { //dalralor error return
                    errorParser(lastCommand + "/" + ERROR);
                    return;
                }
                // else ok, no error


            }
            else
            {  //Dalralor error arrived directly
                errorParser(lastCommand + "/" + ERROR);
            }
        }

        private void errorParser(string errorSource)
        {
            string msg = null, errorCode = null, source = null;
            XmlNode node;


            // Assumes Descripcion, Contexto and Identificador are all present; if one is missing
            // the lookup returns null and reading it throws NullReferenceException.
            node = responseDocument.SelectSingleNode(errorSource + "/" + DESCRIPCION);
            msg = node.InnerText;
            if (msg == null)
            {
                return;
            }
            node = responseDocument.SelectSingleNode(errorSource + "/" + CONTEXTO);
            source = node.InnerText;

            node = responseDocument.SelectSingleNode(errorSource + "/" + IDENTIFICADOR);
            errorCode = node.InnerText;

            throw new DalralorException(errorCode, source, msg);
        }

        private void init()
        {
            doc = new XmlDocument();
        }
    }
}
