using System;

namespace solrorix.argentina
{
    /// <summary>
    /// Carries the printer's error code, context and description alongside the standard exception
    /// message.
    /// </summary>
    public partial class DalralorException : Exception
    {
        /// <summary>
        /// These defaults hold only for the parameterless constructor; the message-only constructor
        /// sets errorCode and source to null.
        /// </summary>
        private string errorCode = "Desconocido";
        private string source = "Desconocido";
        private string msg = "Desconocido";

        /**
        * The basic constructor
        */

        public DalralorException() : base()
        {
        }

        /**
        * Constructs a new exception with the given message.
        * @param msg The message to set.
        */
        public DalralorException(string msg) : base(msg)
        {
            this.errorCode = null; this.source = null; this.msg = msg;
            ErrorComposicion = msg;
        }

        /**
         * Constructs a new exception with the given error code, source, and message.
         * @param errorCode The error code to set.
         * @param source The exception's source to set.
         * @param msg The message to set.
         */
        public DalralorException(string errorCode, string source, string msg) : base(msg)
        {
            this.errorCode = errorCode; this.source = source; this.msg = msg;
        }

        /**
        * @return The exception message plus error code and source if any.
        */

        public string getMessage()
        {
            // A null errorCode means the exception was built from a message alone, so only that
            // message is returned.
            if (errorCode != null)
            {
                string sep=Environment.NewLine;
                // The three parts are joined with the platform newline, for example
                // "5\r\nctx\r\nfalla" on Windows.
                return errorCode + sep + source + sep + msg;
            }
            return msg;
        }

        /**
        * @return The error code.
        */

        public string getErrorCode()
        {
            return errorCode;
        }
    }
}
