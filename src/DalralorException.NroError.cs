using System;
namespace solrorix.argentina {
    /// <summary>
    /// Excepcion disparada por el objeto DalralorImpresoraFiscalRG3561 ante cualquier error
    /// que se produzca al momento de comunicarse con la impresora.
    /// </summary>
    public partial class DalralorException : System.Exception {
        /// <summary>
        /// Codigo de error.
        /// </summary>
        public int NroError = 0;
        /// <summary>
        /// Codigo de error de la aplicacion.
        /// </summary>
        public int NroErrorApl = 0;
        /// <summary>
        /// Indica si el error es de aplicación.
        /// </summary>
        public bool errorAplicacion = false;
        /// <summary>
        /// Codigo y descripcion del error.
        /// </summary>
        public String ErrorComposicion = null;
        /// <summary>
        /// Inicializa una clase con el mensaje y el codigo de error recibidos.
        /// </summary>
        /// <param name="Message">Mensaje con el que se va a inicializar.</param>
        /// <param name="errNro">Codigo de error que va a contener.</param>
        public DalralorException(String Message, int errNro):this(Message) {
            // Chains through the single-argument constructor first, so ErrorComposicion is filled
            // before the code is stored; NroErrorApl and errorAplicacion keep their defaults of
            // zero and false.
            NroError = errNro;
        }
    }
}
