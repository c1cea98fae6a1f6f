/*
 * Holds four independent text-attribute flags, each behind its own set/get pair; every flag starts
 * false and keeps whatever value was last set, with no checks between flags.
 */
namespace solrorix.argentina.Dalralor_Funcs
{
    public class AtributosDeTexto
    {
        /// <summary>
        /// Fields are private by default, so the setters and getters are the only way to reach
        /// these values.
        /// </summary>
        bool BorradoTexto;
        bool DobleAncho;
        bool Centrado;
        bool Negrita;
        
        public void setBorradoTexto(bool BorradoTexto)
        {
            this.BorradoTexto = BorradoTexto;
        }
        public bool getBorradoTexto() { return BorradoTexto; }
        
        public void setDobleAncho(bool DobleAncho)
        {
            this.DobleAncho = DobleAncho;
        }
        public bool getDobleAncho() { return DobleAncho; }
        
        public void setCentrado(bool Centrado)
        {
            this.Centrado = Centrado;
        }
        public bool getCentrado() { return Centrado; }
        
        public void setNegrita(bool Negrita)
        {
            this.Negrita = Negrita;
        }
        public bool getNegrita() { return Negrita; }
    }
}
