using System;

namespace solrorix.argentina
{

    // <summary>
    // Clase DalralorImpresoraFiscal3561 que implementa la Estructura y Protocolo de Comunicacion
    // para Impresoras Fiscales DALRALOR
    // </summary>
    public partial class DalralorImpresoraFiscalRG3561
    {

        // ################# ENUMERACIONES ###########################################

        // <summary>
        // TiposPago representa los metodos de Pago a través de los cuales se puede cerrar un
        // ticket con el/los Pago(s) a Usar
        // </summary>
        public enum TiposPago : int
        {
            /// <summary>
            /// Members without an explicit value number from 0 in order, so CAMBIO is 0 and
            /// TRANSFERENCIA_NO_BANCARIA is 24; inserting or reordering a member shifts every code
            /// after it.
            /// </summary>
            CAMBIO,
            CARTA_DE_CREDITO_DOCUMENTARIO,
            CARTA_DE_CREDITO_SIMPLE,
            CHEQUE,
            CHEQUE_CANCELATORIOS,
            CREDITO_DOCUMENTARIO,
            CUENTA_CORRIENTE,
            DEPOSITO,
            EFECTIVO,
            ENDOSO_DE_CHEQUE,
            FACTURA_DE_CREDITO,
            GARANTIA_BANCARIA,
            GIRO,
            LETRA_DE_CAMBIO,
            MEDIO_DE_PAGO_DE_COMERCIO_EXTERIOR,
            ORDEN_DE_PAGO_DOCUMENTARIA,
            ORDEN_DE_PAGO_SIMPLE,
            PAGO_CONTRA_REEMBOLSO,
            REMESA_DOCUMENTARIA,
            REMESA_SIMPLE,
            TARJETA_DE_CREDITO,
            TARJETA_DE_DEBITO,
            TICKET,
            TRANSFERENCIA_BANCARIA,
            TRANSFERENCIA_NO_BANCARIA,
            /// <summary>
            /// Explicit 99 leaves a gap between 24 and 99; casting any number in that gap gives a
            /// value with no named member.
            /// </summary>
            OTROS_MEDIOS_PAGO = 99,
        };

        // <summary>
        // Tipos Reporte representa la enumeración para tipos de reportes
        // </summary>
        public enum TiposReporteAFIP : int
        {
            /// <summary>
            /// The underlying int is the character code of the letter, so this member equals 80 and
            /// the next equals 78.
            /// </summary>
            REPORTE_AFIP_COMPLETO = 'P',
            REPORTE_AFIP_MEMORIA_FISCAL = 'N',
        };


        // <summary>
        //  Tipos Responsable representa las posiciones de memoria para tipo de Cliente
        // </summary>
        public enum TiposResponsable : int
        {
            /// <summary>
            /// Codes start at 1 and run without gaps to 14; there is no member for 0.
            /// </summary>
            IVA_RESPONSABLE_INSCRIPTO = 1,
            IVA_RESPONSABLE_NO_INSCRIPTO = 2,
            IVA_NO_RESPONSABLE = 3,
            IVA_SUJETO_EXENTO = 4,
            CONSUMIDOR_FINAL = 5,
            RESPONSABLE_MONOTRIBUTO = 6,
            SUJETO_NO_CATEGORIZADO = 7,
            PROVEEDOR_DEL_EXTERIOR = 8,
            CLIENTE_DEL_EXTERIOR = 9,
            IVA_LIBERADO_LEY_19640 = 10,
            IVA_RESPONSABLE_INSCRIPTO_AGENTE_PERCEPCION = 11,
            PEQUENO_CONTRIBUYENTE_EVENTUAL = 12,
            MONOTRIBUTISTA_SOCIAL = 13,
            PEQUENO_CONTRIBUYENTE_EVENTUAL_SOCIAL = 14,
        };


        // <summary>
        // Los Tipos de Tributo representan los posibles Códigos que indican el tipo de los ítems 
        // de usuario para discriminar el monto de Impuestos Adicionales 
        // </summary>
        public enum TiposTributos : int
        {
            /// <summary>
            /// Implicit numbering makes SIN_IMPUESTOS 0 and IMPUESTO_INTERNO_ITEM 10;
            /// OTROS_TRIBUTOS jumps to 99.
            /// </summary>
            SIN_IMPUESTOS,
            IMPUESTOS_NACIONALES,
            IMPUESTOS_PROVINCIALES,
            IMPUESTOS_MUNICIPALES,
            IMPUESTOS_INTERNOS,
            IIBB,
            PERCEPCION_IVA,
            PERCEPCION_IIBB,
            PERCEPCION_IMPUESTOS_MUNICIPALES,
            OTRAS_PERCEPCIONES,
            IMPUESTO_INTERNO_ITEM,
            OTROS_TRIBUTOS = 99
        };

        // <summary>
        // Las unidades representan la medida de los Productos 
        // </summary>
        public enum Unidades : int
        {
            /// <summary>
            /// Each value is the char code, so HORAS is 72; CORTES 'C' and CARACTERES 'c' differ
            /// only by case and are distinct values 67 and 99.
            /// </summary>
            HORAS = 'H',
            CORTES = 'C',
            MILIMETROS = 'M',
            PAGINAS = 'P',
            NIVEL_CARGA = 'N',
            ESTADO_BINARIO = 'B',
            CARACTERES = 'c'
        };

        // <summary>
        // Unidades Medida representa los códigos para unidades de Medidas
        // </summary>
        public enum UnidadesMedida : int
        {
            /// <summary>
            /// Counting restarts after each explicit value: MILIGRAMO is 41, MILILITRO 47 and CURIE
            /// 48, so reordering any member changes the code sent for every later one.
            /// </summary>
            SIN_DESCRIPCION,
            KILO,
            METRO,
            METRO_CUADRADO,
            METRO_CUBICO,
            LITRO,
            KWH,
            UNIDAD,
            PAR,
            DOCENA,
            QUILATE,
            MILLAR,
            MEGA_U_INTER_ACT_ANTIB,
            UNIDAD_INTERNA_ACT_INMUNG,
            GRAMO,
            MILIMETRO,
            MILIMETRO_CUBICO,
            KILOMETRO,
            HECTOLITRO,
            MEGA_UNIDAD_INT_ACT_INMUNG,
            CENTIMETRO,
            KILOGRAMO_ACTIVO,
            GRAMO_ACTIVO,
            GRAMO_BASE,
            UIACTHOR,
            JUEGO_PAQUETE_MAZO_NAIPES,
            MUIACTHOR,
            CENTIMETRO_CUBICO,
            UIACTANT,
            TONELADA,
            DECAMETRO_CUBICO,
            HECTOMETRO_CUBICO,
            KILOMETRO_CUBICO,
            MICROGRAMO,
            NANOGRAMO,
            PICOGRAMO,
            MUIACTANT,
            UIACTIG,
            /// <summary>
            /// The jump from UIACTIG, which is 37, to 41 leaves 38 to 40 unnamed.
            /// </summary>
            MILIGRAMO = 41,
            MILILITRO = 47,
            CURIE,
            MILICURIE,
            MICROCURIE,
            U_INTER_ACT_HORMONAL,
            MEGA_U_INTER_ACT_HOR,
            KILOGRAMO_BASE,
            GRUESA,
            MUIACTIG,
            KILOGRAMO_BRUTO = 61,
            PACK,
            HORMA,
            /// <summary>
            /// AJUSTES follows as 91, and after DEVOLUCION at 95 come ANULACION 96 up to
            /// BONIFICACION 99.
            /// </summary>
            DONACION = 90,
            AJUSTES,
            DEVOLUCION = 95,
            ANULACION,
            SENAS_ANTICIPOS,
            OTRAS_UNIDADES,
            BONIFICACION
        }


        // <summary>
        // ZonasDeLineasDeUsuario representa las posiciones de memoria que definen las zonas de las lineas de usuario.
        // </summary>
        // <remarks>
        // - En el caso de setear lineas de usuario de encabezado, el limite de zona es de 5 líneas y la de
        // - cola es de 8 líneas.
        // - Por cada ZONA sólo se permiten 30 caracteres.
        // </remarks>
        public enum ZonasDeLineasDeUsuario : int
        {
            /// <summary>
            /// Values are char codes that differ only by case between zones 1 and 2, such as 'H' 72
            /// and 'h' 104.
            /// </summary>
            ZONA_FANTASIA = 'F',
            ZONA_DOMICILIO_EMISOR = 'O',
            ZONA_1_ENCABEZADO = 'H',
            ZONA_2_ENCABEZADO = 'h',
            ZONA_1_COLA = 'T',
            ZONA_2_COLA = 't'
        }


        // <summary>
        // XMLsPorBajada representa las posibilidades de define como serán entregados los XMLs del reporte
        // </summary>
        public enum XMLsPorBajada : int
        {
            /// <summary>
            /// Same letters as TiposReporteAFIP, so XML_UNICO equals REPORTE_AFIP_COMPLETO
            /// numerically even though the types differ.
            /// </summary>
            XML_UNICO = 'P',
            VARIOS_XMLS = 'N'
        }


        // <summary>
        // ProtocolVersion representa las versiones del protocolo fiscal
        // </summary>
        public enum ProtocolVersion : int
        {
            VERSION_001 = 1,
            VERSION_002 = 2
        }


        // <summary>
        // Delegate que Avisa cuando el comando pasó a estar en proceso.
        // </summary>
        public delegate void setComandoEnProceso();


        // <summary>
        // Delegate que Avisa cuando el comando terminó de ejecutarse.
        // </summary>
        public delegate void setComandoProcesado();


        // <summary>
        // Delegate que Avisa cuando cambió el Estado de la Impresora
        // </summary>
        public delegate void setStatusPinter(Estados_Fiscales_RG3561.EstadoImpresora printer);
    }
}
