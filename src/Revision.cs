namespace solrorix.argentina
{
    /// <summary>
    /// Identifica el número de revisión de la librería.
    /// </summary>
    class Revision
    {
        /// <summary>
        /// Número de revisión de la librería. Debe coincidir con los
        /// valores en las constantes LIB_REVISION de los archivos
        /// SOLRORIX.R3561 y HFLwR3561 (uno para el lenguaje C y el otro
        /// acompaña a la versión Windows de la misma).
        /// </summary>
        public const int SOLRORIX_REVISION = 160;
    }
}
