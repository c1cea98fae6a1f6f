/*
 * Holds thirteen fiscal status flags as private bools behind set/get pairs. Every flag defaults to
 * false and changes only when its setter is called, so an object that has not been filled reads as
 * no errors and no open document. No method combines the flags or checks them against each other.
 */
namespace solrorix.argentina.Estados_Fiscales_RG3561
{
    public class EstadoFiscal
    {
        /// <summary>
        /// The error flags are separate and there is no summary flag here, so a caller that needs
        /// to know whether any error is set must test each getter in turn.
        /// </summary>
        bool ErrorMemoriaFiscal;
        bool ErrorMemoriaTrabajo;
        bool ErrorMemoriaAuditoria;
        bool ErrorGeneral;
        bool ErrorParametro;
        bool ErrorEstado;
        bool ErrorAritmetico;
        /// <summary>
        /// Llena and CasiLlena are stored independently, so both, either or neither may be true; no
        /// setter keeps them consistent.
        /// </summary>
        bool MemoriaFiscalLlena;
        bool MemoriaFiscalCasiLlena;
        /// <summary>
        /// False here is also what a never-filled object returns, so false alone does not show the
        /// flag was ever set.
        /// </summary>
        bool MemoriaFiscalInicializada;
        /// <summary>
        /// DocumentoFiscalAbierto and DocumentoAbierto are likewise independent; setting one does
        /// not touch the other.
        /// </summary>
        bool DocumentoFiscalAbierto;
        bool DocumentoAbierto;
        bool ErrorEjecucion;


        public void setErrorMemoriaFiscal(bool ErrorMemoriaFiscal)
        {
            this.ErrorMemoriaFiscal = ErrorMemoriaFiscal;
        }
        public bool getErrorMemoriaFiscal() { return ErrorMemoriaFiscal; }
        public void setErrorMemoriaTrabajo(bool ErrorMemoriaTrabajo)
        {
            this.ErrorMemoriaTrabajo = ErrorMemoriaTrabajo;
        }
        public bool getErrorMemoriaTrabajo() { return ErrorMemoriaTrabajo; }
        public void setErrorMemoriaAuditoria(bool ErrorMemoriaAuditoria)
        {
            this.ErrorMemoriaAuditoria = ErrorMemoriaAuditoria;
        }
        public bool getErrorMemoriaAuditoria() { return ErrorMemoriaAuditoria; }
        public void setErrorGeneral(bool ErrorGeneral)
        {
            this.ErrorGeneral = ErrorGeneral;
        }
        public bool getErrorGeneral() { return ErrorGeneral; }
        public void setErrorParametro(bool ErrorParametro)
        {
            this.ErrorParametro = ErrorParametro;
        }
        public bool getErrorParametro() { return ErrorParametro; }
        public void setErrorEstado(bool ErrorEstado)
        {
            this.ErrorEstado = ErrorEstado;
        }
        public bool getErrorEstado() { return ErrorEstado; }
        public void setErrorAritmetico(bool ErrorAritmetico)
        {
            this.ErrorAritmetico = ErrorAritmetico;
        }
        public bool getErrorAritmetico() { return ErrorAritmetico; }
        public void setMemoriaFiscalLlena(bool MemoriaFiscalLlena)
        {
            this.MemoriaFiscalLlena = MemoriaFiscalLlena;
        }
        public bool getMemoriaFiscalLlena() { return MemoriaFiscalLlena; }
        public void setMemoriaFiscalCasiLlena(bool MemoriaFiscalCasiLlena)
        {
            this.MemoriaFiscalCasiLlena = MemoriaFiscalCasiLlena;
        }
        public bool getMemoriaFiscalCasiLlena() { return MemoriaFiscalCasiLlena; }
        public void setMemoriaFiscalInicializada(bool MemoriaFiscalInicializada)
        {
            this.MemoriaFiscalInicializada = MemoriaFiscalInicializada;
        }
        public bool getMemoriaFiscalInicializada() { return MemoriaFiscalInicializada; }
        public void setDocumentoFiscalAbierto(bool DocumentoFiscalAbierto)
        {
            this.DocumentoFiscalAbierto = DocumentoFiscalAbierto;
        }
        public bool getDocumentoFiscalAbierto() { return DocumentoFiscalAbierto; }
        public void setDocumentoAbierto(bool DocumentoAbierto)
        {
            this.DocumentoAbierto = DocumentoAbierto;
        }
        public bool getDocumentoAbierto() { return DocumentoAbierto; }

        /// <summary>
        /// Setters just assign the passed value, so passing false clears a flag set earlier.
        /// </summary>
        public void setErrorEjecucion(bool ErrorEjecucion)
        {
            this.ErrorEjecucion = ErrorEjecucion;
        }

        public bool getErrorEjecucion() { return ErrorEjecucion; }
    }
}
