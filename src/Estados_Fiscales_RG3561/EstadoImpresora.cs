/*
 * Holds eight printer status flags as private bools, one set/get pair each; values default to
 * false and change only through the setters, with no logic linking them.
 */
namespace solrorix.argentina.Estados_Fiscales_RG3561
{
    public class EstadoImpresora
    {
        /// <summary>
        /// A fresh object reads as not busy and without errors, since every field starts false
        /// until set.
        /// </summary>
        bool ImpresoraOcupada;
        bool ErrorImpresora;
        bool ImpresoraOffLine;
        /// <summary>
        /// FaltaPapelJournal and FaltaPapelReceipt are tracked separately and can be true together.
        /// </summary>
        bool FaltaPapelJournal;
        bool FaltaPapelReceipt;
        bool TapaAbierta;
        bool CajonAbierto;
        /// <summary>
        /// OrLogico is stored, not computed: getOrLogico returns the last value passed to
        /// setOrLogico and never looks at the other seven flags, so it stays false unless a caller
        /// sets it.
        /// </summary>
        bool OrLogico;

        public void setImpresoraOcupada(bool ImpresoraOcupada)
        {
            this.ImpresoraOcupada = ImpresoraOcupada;
        }
        public bool getImpresoraOcupada() { return ImpresoraOcupada; }
        
        public void setErrorImpresora(bool ErrorImpresora)
        {
            this.ErrorImpresora = ErrorImpresora;
        }
        public bool getErrorImpresora() { return ErrorImpresora; }
        
        public void setImpresoraOffLine(bool ImpresoraOffLine)
        {
            this.ImpresoraOffLine = ImpresoraOffLine;
        }
        public bool getImpresoraOffLine() { return ImpresoraOffLine; }
        
        public void setFaltaPapelJournal(bool FaltaPapelJournal)
        {
            this.FaltaPapelJournal = FaltaPapelJournal;
        }
        public bool getFaltaPapelJournal() { return FaltaPapelJournal; }
        
        public void setFaltaPapelReceipt(bool FaltaPapelReceipt)
        {
            this.FaltaPapelReceipt = FaltaPapelReceipt;
        }
        public bool getFaltaPapelReceipt() { return FaltaPapelReceipt; }
        
        public void setTapaAbierta(bool TapaAbierta)
        {
            this.TapaAbierta = TapaAbierta;
        }
        public bool getTapaAbierta() { return TapaAbierta; }
        
        public void setCajonAbierto(bool CajonAbierto)
        {
            this.CajonAbierto = CajonAbierto;
        }
        public bool getCajonAbierto() { return CajonAbierto; }
        
        public void setOrLogico(bool OrLogico)
        {
            this.OrLogico = OrLogico;
        }
        public bool getOrLogico() { return OrLogico; }
    }
}
