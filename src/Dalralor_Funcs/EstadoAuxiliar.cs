/*
 * Stores seven auxiliary status flags as private bools, each reached only through its own set/get
 * pair. Nothing here reads a reply or derives one flag from another: a caller fills the object by
 * calling setters and later reads the same values back unchanged.
 */
namespace solrorix.argentina.Dalralor_Funcs
{
    public class EstadoAuxiliar
    {
        bool MemoriaAuditoriaLlena;
        /// <summary>
        /// Kept apart from MemoriaAuditoriaLlena, and no setter changes the other, so both can be
        /// true at once; a caller checking how full the memory is has to read each one.
        /// </summary>
        bool MemoriaAuditoriaCasiLlena;
        bool DatosClienteAlmacenados;
        bool CodigoBarrasAlmacenado;
        bool ModoEntrenamiento;
        bool UltimoComprobanteFueCancelado;
        bool CajeroActivo;
        
        /// <summary>
        /// Each setter only overwrites its field; calling it twice keeps the second value, and a
        /// flag never set reads false.
        /// </summary>
        public void setMemoriaAuditoriaLlena(bool MemoriaAuditoriaLlena)
        {
            this.MemoriaAuditoriaLlena = MemoriaAuditoriaLlena;
        }
        public bool getMemoriaAuditoriaLlena()
        {
            return MemoriaAuditoriaLlena;
        }
        
        public void setMemoriaAuditoriaCasiLlena(bool MemoriaAuditoriaCasiLlena)
        {
            this.MemoriaAuditoriaCasiLlena = MemoriaAuditoriaCasiLlena;
        }
        public bool getMemoriaAuditoriaCasiLlena()
        {
            return MemoriaAuditoriaCasiLlena;
        }
        
        public void setDatosClienteAlmacenados(bool DatosClienteAlmacenados)
        {
            this.DatosClienteAlmacenados = DatosClienteAlmacenados;
        }
        public bool getDatosClienteAlmacenados()
        {
            return DatosClienteAlmacenados;
        }
        
        public void setCodigoBarrasAlmacenado(bool CodigoBarrasAlmacenado)
        {
            this.CodigoBarrasAlmacenado = CodigoBarrasAlmacenado;
        }
        public bool getCodigoBarrasAlmacenado()
        {
            return CodigoBarrasAlmacenado;
        }
        
        public void setModoEntrenamiento(bool ModoEntrenamiento)
        {
            this.ModoEntrenamiento = ModoEntrenamiento;
        }
        public bool getModoEntrenamiento()
        {
            return ModoEntrenamiento;
        }
        
        
        /// <summary>
        /// Like the others, this flag holds only what was last passed in and is not reset when it
        /// is read.
        /// </summary>
        public void setUltimoComprobanteFueCancelado(bool UltimoComprobanteFueCancelado)
        {
            this.UltimoComprobanteFueCancelado = UltimoComprobanteFueCancelado;
        }
        public bool getUltimoComprobanteFueCancelado()
        {
            return UltimoComprobanteFueCancelado;
        }
        
        public void setCajeroActivo(bool CajeroActivo)
        {
            this.CajeroActivo = CajeroActivo;
        }
        public bool getCajeroActivo()
        {
            return CajeroActivo;
        }
    }
}
