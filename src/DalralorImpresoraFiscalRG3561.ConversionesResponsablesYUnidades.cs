/*
 * Translates between the class's enumerations (responsible-party types, tax types, units of
 * measure, cashier operations, baud rates and capabilities) and fixed text tokens. Each
 * enum-to-text method is a switch that returns the token for a listed member and null for any
 * other value, such as an integer cast to the enum. Each text-to-enum method tests the input
 * against every token in turn with exact, case-sensitive string equality. It returns the member
 * for the first match, or a fixed fallback member when nothing matches. The methods keep no state
 * and need no call order. A token written by one side of a pair must be spelled identically in the
 * other, or a round trip quietly lands on the fallback.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;

namespace solrorix.argentina
{
    /// <summary>
    /// Todas las funciones relacionadas a una impresora fiscal Dalralor RG3561.
    /// Se respetó el espíritu del lenguaje elegido (Csharp) con respecto a su convención
    /// de nombramiento de funciones y eventos.
    /// </summary>
    public partial class DalralorImpresoraFiscalRG3561
    {
         // Convierte: de Enumerador TiposResponsable de la Clase DalralorImpresoraFiscalRG3561, al String asociado.
        private string fromTiposResponsableToString(TiposResponsable value)
        {
            // Each case pairs one TiposResponsable member with its token, for example
            // CONSUMIDOR_FINAL with "ConsumidorFinal". These strings must match those tested in
            // fromStringToTiposResponsable character for character, because the reverse lookup
            // uses exact equality and does no trimming or case folding.
            switch (value)
            {
                case TiposResponsable.IVA_RESPONSABLE_INSCRIPTO:
                    return "IVAResponsableInscripto";
                case TiposResponsable.IVA_RESPONSABLE_NO_INSCRIPTO:
                    return "IVAResponsableNoInscripto";
                case TiposResponsable.IVA_NO_RESPONSABLE:
                    return "IVANoResponsable";
                case TiposResponsable.IVA_SUJETO_EXENTO:
                    return "IVASujetoExento";
                case TiposResponsable.CONSUMIDOR_FINAL:
                    return "ConsumidorFinal";
                case TiposResponsable.RESPONSABLE_MONOTRIBUTO:
                    return "ResponsableMonotributo";
                case TiposResponsable.SUJETO_NO_CATEGORIZADO:
                    return "SujetoNoCategorizado";
                case TiposResponsable.PROVEEDOR_DEL_EXTERIOR:
                    return "ProveedorDelExterior";
                case TiposResponsable.CLIENTE_DEL_EXTERIOR:
                    return "ClienteDelExterior";
                case TiposResponsable.IVA_LIBERADO_LEY_19640:
                    return "IVALiberadoLey19640";
                case TiposResponsable.IVA_RESPONSABLE_INSCRIPTO_AGENTE_PERCEPCION:
                    return "IVAResponsableInscriptoAgentePercepcion";
                case TiposResponsable.PEQUENO_CONTRIBUYENTE_EVENTUAL:
                    return "PequenoContribuyenteEventual";
                case TiposResponsable.MONOTRIBUTISTA_SOCIAL:
                    return "MonotributistaSocial";
                case TiposResponsable.PEQUENO_CONTRIBUYENTE_EVENTUAL_SOCIAL:
                    return "PequenoContribuyenteEventualSocial";
                // Reached only for a value outside the listed members, for example
                // (TiposResponsable)999. The caller gets null rather than an exception.
                // Concatenating that null into a larger string adds nothing, while calling a
                // member on it throws NullReferenceException.
                default:
                    return null;
            }
        }

        // Convierte: de String ... al Enumerador TiposResponsable de la Clase DalralorImpresoraFiscalRG3561 asociado.
        private TiposResponsable fromStringToTiposResponsable(string value)
        {
            // IVA_RESPONSABLE_INSCRIPTO is both the fallback and the result of an exact match on
            // its own token. So a caller cannot tell "IVAResponsableInscripto" apart from an
            // unrecognised string such as "ivaresponsableinscripto", an empty string or null.
            TiposResponsable retorno = TiposResponsable.IVA_RESPONSABLE_INSCRIPTO;
            // Equals is called on the literal rather than on value, so a null input simply fails
            // every test and reaches the fallback instead of throwing. string.Equals(string)
            // compares ordinally, so case, accents and surrounding spaces must all match.
            if ("IVAResponsableInscripto".Equals(value))
                return TiposResponsable.IVA_RESPONSABLE_INSCRIPTO;
            if ("IVAResponsableNoInscripto".Equals(value))
                return TiposResponsable.IVA_RESPONSABLE_NO_INSCRIPTO;
            if ("IVANoResponsable".Equals(value))
                return TiposResponsable.IVA_NO_RESPONSABLE;
            if ("IVASujetoExento".Equals(value))
                return TiposResponsable.IVA_SUJETO_EXENTO;
            if ("ConsumidorFinal".Equals(value))
                return TiposResponsable.CONSUMIDOR_FINAL;
            if ("ResponsableMonotributo".Equals(value))
                return TiposResponsable.RESPONSABLE_MONOTRIBUTO;
            if ("SujetoNoCategorizado".Equals(value))
                return TiposResponsable.SUJETO_NO_CATEGORIZADO;
            if ("ProveedorDelExterior".Equals(value))
                return TiposResponsable.PROVEEDOR_DEL_EXTERIOR;
            if ("ClienteDelExterior".Equals(value))
                return TiposResponsable.CLIENTE_DEL_EXTERIOR;
            if ("IVALiberadoLey19640".Equals(value))
                return TiposResponsable.IVA_LIBERADO_LEY_19640;
            if ("IVAResponsableInscriptoAgentePercepcion".Equals(value))
                return TiposResponsable.IVA_RESPONSABLE_INSCRIPTO_AGENTE_PERCEPCION;
            if ("PequenoContribuyenteEventual".Equals(value))
                return TiposResponsable.PEQUENO_CONTRIBUYENTE_EVENTUAL;
            if ("MonotributistaSocial".Equals(value))
                return TiposResponsable.MONOTRIBUTISTA_SOCIAL;
            if ("PequenoContribuyenteEventualSocial".Equals(value))
                return TiposResponsable.PEQUENO_CONTRIBUYENTE_EVENTUAL_SOCIAL;
            // Worked example: "ConsumidorFinal" matches at the fifth test and returns
            // CONSUMIDOR_FINAL. "Consumidor Final", with a space, fails all fourteen tests and
            // comes back here as IVA_RESPONSABLE_INSCRIPTO.
            return retorno;
        }

        // Convierte: de Enumerador TiposTributos de la Clase DalralorImpresoraFiscalRG3561, al String asociado.
        private string fromTiposTributosToString(TiposTributos value)
        {
            // Same switch pattern for tax types. Each token is the one that
            // fromStringToTiposTributos checks for, so renaming a string here without also
            // renaming it there makes the round trip fall back to SIN_IMPUESTOS.
            switch (value)
            {
                case TiposTributos.SIN_IMPUESTOS:
                    return "SinImpuestos";
                case TiposTributos.IMPUESTOS_NACIONALES:
                    return "ImpuestosNacionales";
                case TiposTributos.IMPUESTOS_PROVINCIALES:
                    return "ImpuestosProvinciales";
                case TiposTributos.IMPUESTOS_MUNICIPALES:
                    return "ImpuestosMunicipales";
                case TiposTributos.IMPUESTOS_INTERNOS:
                    return "ImpuestosInternos";
                case TiposTributos.IIBB:
                    return "IIBB";
                case TiposTributos.PERCEPCION_IVA:
                    return "PercepcionIVA";
                case TiposTributos.PERCEPCION_IIBB:
                    return "PercepcionIIBB";
                case TiposTributos.PERCEPCION_IMPUESTOS_MUNICIPALES:
                    return "PercepcionImpuestosMunicipales";
                case TiposTributos.OTRAS_PERCEPCIONES:
                    return "OtrasPercepciones";
                case TiposTributos.IMPUESTO_INTERNO_ITEM:
                    return "ImpuestoInternoItem";
                case TiposTributos.OTROS_TRIBUTOS:
                    return "OtrosTributos";
                // Only a value outside the twelve listed members gets here; null is returned
                // instead of throwing.
                default:
                    return null;
            }
        }

        // Convierte: de String ... al Enumerador TiposTributos de la Clase DalralorImpresoraFiscalRG3561 asociado.
        private TiposTributos fromStringToTiposTributos(string value)
        {
            // SIN_IMPUESTOS is the fallback, so an unrecognised or misspelled string is read as
            // "no taxes" rather than reported as an error. A typo can therefore silently drop a
            // tax type.
            TiposTributos retorno = TiposTributos.SIN_IMPUESTOS;
            if ("SinImpuestos".Equals(value))
                return TiposTributos.SIN_IMPUESTOS;
            if ("ImpuestosNacionales".Equals(value))
                return TiposTributos.IMPUESTOS_NACIONALES;
            if ("ImpuestosProvinciales".Equals(value))
                return TiposTributos.IMPUESTOS_PROVINCIALES;
            if ("ImpuestosMunicipales".Equals(value))
                return TiposTributos.IMPUESTOS_MUNICIPALES;
            if ("ImpuestosInternos".Equals(value))
                return TiposTributos.IMPUESTOS_INTERNOS;
            // "IIBB" is written entirely in capitals and matched exactly, so "Iibb" or "iibb"
            // falls through every test and returns SIN_IMPUESTOS, not IIBB.
            if ("IIBB".Equals(value))
                return TiposTributos.IIBB;
            if ("PercepcionIVA".Equals(value))
                return TiposTributos.PERCEPCION_IVA;
            if ("PercepcionIIBB".Equals(value))
                return TiposTributos.PERCEPCION_IIBB;
            if ("PercepcionImpuestosMunicipales".Equals(value))
                return TiposTributos.PERCEPCION_IMPUESTOS_MUNICIPALES;
            if ("OtrasPercepciones".Equals(value))
                return TiposTributos.OTRAS_PERCEPCIONES;
            if ("ImpuestoInternoItem".Equals(value))
                return TiposTributos.IMPUESTO_INTERNO_ITEM;
            if ("OtrosTributos".Equals(value))
                return TiposTributos.OTROS_TRIBUTOS;
            // Worked example: "PercepcionIVA" returns PERCEPCION_IVA at the seventh test.
            // "percepcionIVA", with a lowercase first letter, matches nothing and returns
            // SIN_IMPUESTOS here.
            return retorno;
        }

        // Convierte: de Enumerador UnidadesMedida de la Clase DalralorImpresoraFiscalRG3561, al String asociado.
        private string fromUnidadesMedidaToString(UnidadesMedida value)
        {
            // Units of measure map to tokens that are mostly PascalCase words. A few are
            // all-capital abbreviations kept exactly as written, such as "KWH", "UIACTHOR" and
            // "MUIACTIG". fromStringToUnidadesMedida expects the same spelling, so editing a token
            // here means editing it there too.
            switch (value)
            {
                case UnidadesMedida.SIN_DESCRIPCION:
                    return "SinDescripcion";
                case UnidadesMedida.KILO:
                    return "Kilo";
                case UnidadesMedida.METRO:
                    return "Metro";
                case UnidadesMedida.METRO_CUADRADO:
                    return "MetroCuadrado";
                case UnidadesMedida.METRO_CUBICO:
                    return "MetroCubico";
                case UnidadesMedida.LITRO:
                    return "Litro";
                case UnidadesMedida.KWH:
                    return "KWH";
                case UnidadesMedida.UNIDAD:
                    return "Unidad";
                case UnidadesMedida.PAR:
                    return "Par";
                case UnidadesMedida.DOCENA:
                    return "Docena";
                case UnidadesMedida.QUILATE:
                    return "Quilate";
                case UnidadesMedida.MILLAR:
                    return "Millar";
                case UnidadesMedida.MEGA_U_INTER_ACT_ANTIB:
                    return "MegaUInterActAntib";
                case UnidadesMedida.UNIDAD_INTERNA_ACT_INMUNG:
                    return "UnidadInternaActInmung";
                case UnidadesMedida.GRAMO:
                    return "Gramo";
                case UnidadesMedida.MILIMETRO:
                    return "Milimetro";
                case UnidadesMedida.MILIMETRO_CUBICO:
                    return "MilimetroCubico";
                case UnidadesMedida.KILOMETRO:
                    return "Kilometro";
                case UnidadesMedida.HECTOLITRO:
                    return "Hectolitro";
                case UnidadesMedida.MEGA_UNIDAD_INT_ACT_INMUNG:
                    return "MegaUnidadIntActInmung";
                case UnidadesMedida.CENTIMETRO:
                    return "Centimetro";
                case UnidadesMedida.KILOGRAMO_ACTIVO:
                    return "KilogramoActivo";
                case UnidadesMedida.GRAMO_ACTIVO:
                    return "GramoActivo";
                case UnidadesMedida.GRAMO_BASE:
                    return "GramoBase";
                case UnidadesMedida.UIACTHOR:
                    return "UIACTHOR";
                case UnidadesMedida.JUEGO_PAQUETE_MAZO_NAIPES:
                    return "JuegoPaqueteMazoNaipes";
                case UnidadesMedida.MUIACTHOR:
                    return "MUIACTHOR";
                case UnidadesMedida.CENTIMETRO_CUBICO:
                    return "CentimetroCubico";
                case UnidadesMedida.UIACTANT:
                    return "UIACTANT";
                case UnidadesMedida.TONELADA:
                    return "Tonelada";
                case UnidadesMedida.DECAMETRO_CUBICO:
                    return "DecametroCubico";
                case UnidadesMedida.HECTOMETRO_CUBICO:
                    return "HectometroCubico";
                case UnidadesMedida.KILOMETRO_CUBICO:
                    return "KilometroCubico";
                case UnidadesMedida.MICROGRAMO:
                    return "Microgramo";
                case UnidadesMedida.NANOGRAMO:
                    return "Nanogramo";
                case UnidadesMedida.PICOGRAMO:
                    return "Picogramo";
                case UnidadesMedida.MUIACTANT:
                    return "MUIACTANT";
                case UnidadesMedida.UIACTIG:
                    return "UIACTIG";
                case UnidadesMedida.MILIGRAMO:
                    return "Miligramo";
                case UnidadesMedida.MILILITRO:
                    return "Mililitro";
                case UnidadesMedida.CURIE:
                    return "Curie";
                case UnidadesMedida.MILICURIE:
                    return "Milicurie";
                case UnidadesMedida.MICROCURIE:
                    return "Microcurie";
                case UnidadesMedida.U_INTER_ACT_HORMONAL:
                    return "UInterActHormonal";
                case UnidadesMedida.MEGA_U_INTER_ACT_HOR:
                    return "MegaUInterActHor";
                case UnidadesMedida.KILOGRAMO_BASE:
                    return "KilogramoBase";
                case UnidadesMedida.GRUESA:
                    return "Gruesa";
                case UnidadesMedida.MUIACTIG:
                    return "MUIACTIG";
                case UnidadesMedida.KILOGRAMO_BRUTO:
                    return "KilogramoBruto";
                case UnidadesMedida.PACK:
                    return "Pack";
                case UnidadesMedida.HORMA:
                    return "Horma";
                case UnidadesMedida.DONACION:
                    return "Donacion";
                case UnidadesMedida.AJUSTES:
                    return "Ajustes";
                case UnidadesMedida.DEVOLUCION:
                    return "Devolucion";
                case UnidadesMedida.ANULACION:
                    return "Anulacion";
                case UnidadesMedida.SENAS_ANTICIPOS:
                    return "SenasAnticipos";
                case UnidadesMedida.OTRAS_UNIDADES:
                    return "OtrasUnidades";
                case UnidadesMedida.BONIFICACION:
                    return "Bonificacion";
                // A value outside the listed units yields null. Any caller that puts this result
                // into a printer command line must handle the null case itself.
                default:
                    return null;
            }
        }

        // Convierte: de String ... al Enumerador UnidadesMedida de la Clase DalralorImpresoraFiscalRG3561 asociado.
        private UnidadesMedida fromStringToUnidadesMedida(string value)
        {
            // SIN_DESCRIPCION is the fallback, so any unrecognised unit string becomes "no
            // description" rather than an error. A trailing space, as in "Kilo ", is enough to
            // reach it.
            UnidadesMedida retorno = UnidadesMedida.SIN_DESCRIPCION;
            // The tests run in sequence, but their order does not change the result. Every token
            // is distinct and equality is exact, with no prefix matching, so "Metro" never matches
            // "MetroCuadrado" or "MetroCubico".
            if ("SinDescripcion".Equals(value))
                return UnidadesMedida.SIN_DESCRIPCION;
            if ("Kilo".Equals(value))
                return UnidadesMedida.KILO;
            if ("Metro".Equals(value))
                return UnidadesMedida.METRO;
            if ("MetroCuadrado".Equals(value))
                return UnidadesMedida.METRO_CUADRADO;
            if ("MetroCubico".Equals(value))
                return UnidadesMedida.METRO_CUBICO;
            if ("Litro".Equals(value))
                return UnidadesMedida.LITRO;
            if ("KWH".Equals(value))
                return UnidadesMedida.KWH;
            if ("Unidad".Equals(value))
                return UnidadesMedida.UNIDAD;
            if ("Par".Equals(value))
                return UnidadesMedida.PAR;
            if ("Docena".Equals(value))
                return UnidadesMedida.DOCENA;
            if ("Quilate".Equals(value))
                return UnidadesMedida.QUILATE;
            if ("Millar".Equals(value))
                return UnidadesMedida.MILLAR;
            if ("MegaUInterActAntib".Equals(value))
                return UnidadesMedida.MEGA_U_INTER_ACT_ANTIB;
            if ("UnidadInternaActInmung".Equals(value))
                return UnidadesMedida.UNIDAD_INTERNA_ACT_INMUNG;
            if ("Gramo".Equals(value))
                return UnidadesMedida.GRAMO;
            if ("Milimetro".Equals(value))
                return UnidadesMedida.MILIMETRO;
            if ("MilimetroCubico".Equals(value))
                return UnidadesMedida.MILIMETRO_CUBICO;
            if ("Kilometro".Equals(value))
                return UnidadesMedida.KILOMETRO;
            if ("Hectolitro".Equals(value))
                return UnidadesMedida.HECTOLITRO;
            if ("MegaUnidadIntActInmung".Equals(value))
                return UnidadesMedida.MEGA_UNIDAD_INT_ACT_INMUNG;
            if ("Centimetro".Equals(value))
                return UnidadesMedida.CENTIMETRO;
            if ("KilogramoActivo".Equals(value))
                return UnidadesMedida.KILOGRAMO_ACTIVO;
            if ("GramoActivo".Equals(value))
                return UnidadesMedida.GRAMO_ACTIVO;
            if ("GramoBase".Equals(value))
                return UnidadesMedida.GRAMO_BASE;
            // "UIACTHOR" and "MUIACTHOR" differ only by a leading letter. Exact equality keeps
            // them apart, which a prefix or contains test would not.
            if ("UIACTHOR".Equals(value))
                return UnidadesMedida.UIACTHOR;
            if ("JuegoPaqueteMazoNaipes".Equals(value))
                return UnidadesMedida.JUEGO_PAQUETE_MAZO_NAIPES;
            if ("MUIACTHOR".Equals(value))
                return UnidadesMedida.MUIACTHOR;
            if ("CentimetroCubico".Equals(value))
                return UnidadesMedida.CENTIMETRO_CUBICO;
            if ("UIACTANT".Equals(value))
                return UnidadesMedida.UIACTANT;
            if ("Tonelada".Equals(value))
                return UnidadesMedida.TONELADA;
            if ("DecametroCubico".Equals(value))
                return UnidadesMedida.DECAMETRO_CUBICO;
            if ("HectometroCubico".Equals(value))
                return UnidadesMedida.HECTOMETRO_CUBICO;
            if ("KilometroCubico".Equals(value))
                return UnidadesMedida.KILOMETRO_CUBICO;
            if ("Microgramo".Equals(value))
                return UnidadesMedida.MICROGRAMO;
            if ("Nanogramo".Equals(value))
                return UnidadesMedida.NANOGRAMO;
            if ("Picogramo".Equals(value))
                return UnidadesMedida.PICOGRAMO;
            if ("MUIACTANT".Equals(value))
                return UnidadesMedida.MUIACTANT;
            if ("UIACTIG".Equals(value))
                return UnidadesMedida.UIACTIG;
            if ("Miligramo".Equals(value))
                return UnidadesMedida.MILIGRAMO;
            if ("Mililitro".Equals(value))
                return UnidadesMedida.MILILITRO;
            if ("Curie".Equals(value))
                return UnidadesMedida.CURIE;
            if ("Milicurie".Equals(value))
                return UnidadesMedida.MILICURIE;
            if ("Microcurie".Equals(value))
                return UnidadesMedida.MICROCURIE;
            if ("UInterActHormonal".Equals(value))
                return UnidadesMedida.U_INTER_ACT_HORMONAL;
            if ("MegaUInterActHor".Equals(value))
                return UnidadesMedida.MEGA_U_INTER_ACT_HOR;
            if ("KilogramoBase".Equals(value))
                return UnidadesMedida.KILOGRAMO_BASE;
            if ("Gruesa".Equals(value))
                return UnidadesMedida.GRUESA;
            if ("MUIACTIG".Equals(value))
                return UnidadesMedida.MUIACTIG;
            if ("KilogramoBruto".Equals(value))
                return UnidadesMedida.KILOGRAMO_BRUTO;
            if ("Pack".Equals(value))
                return UnidadesMedida.PACK;
            if ("Horma".Equals(value))
                return UnidadesMedida.HORMA;
            if ("Donacion".Equals(value))
                return UnidadesMedida.DONACION;
            if ("Ajustes".Equals(value))
                return UnidadesMedida.AJUSTES;
            if ("Devolucion".Equals(value))
                return UnidadesMedida.DEVOLUCION;
            if ("Anulacion".Equals(value))
                return UnidadesMedida.ANULACION;
            if ("SenasAnticipos".Equals(value))
                return UnidadesMedida.SENAS_ANTICIPOS;
            if ("OtrasUnidades".Equals(value))
                return UnidadesMedida.OTRAS_UNIDADES;
            if ("Bonificacion".Equals(value))
                return UnidadesMedida.BONIFICACION;
            // Worked example: "Docena" matches and returns DOCENA. "DOCENA" in capitals fails
            // every test and returns SIN_DESCRIPCION from this line.
            return retorno;
        }

        // Convierte: de Enumerador OperacionesCajero de la Clase DalralorImpresoraFiscalRG3561, al String asociado.
        private string fromOperacionesCajeroToString(OperacionesCajero value)
        {
            // Only two cashier operations are mapped, each to a one-word token that
            // fromStringToOperacionesCajero checks for.
            switch (value)
            {
                case OperacionesCajero.ENTRADA:
                    return "Entrada";
                case OperacionesCajero.SALIDA:
                    return "Salida";
                // Any other value, such as an integer cast to OperacionesCajero, returns null.
                default:
                    return null;
            }
        }

        // Convierte: de String ... al Enumerador OperacionesCajero de la Clase DalralorImpresoraFiscalRG3561 asociado.
        private OperacionesCajero fromStringToOperacionesCajero(string value)
        {
            // ENTRADA is the fallback. An unrecognised string is therefore treated as an entry,
            // even when it was meant as the opposite: "salida" in lowercase fails the exact test
            // against "Salida" and returns ENTRADA.
            OperacionesCajero retorno = OperacionesCajero.ENTRADA;
            if ("Entrada".Equals(value))
                return OperacionesCajero.ENTRADA;
            if ("Salida".Equals(value))
                return OperacionesCajero.SALIDA;
            // Reached for null, empty or unmatched input. It returns the same member as a
            // successful "Entrada" match, so the two cases cannot be told apart from the result.
            return retorno;
        }

        /// <summary>
        /// Converts a baud-rate member to a text token such as "Baudrate9600". The result is a name
        /// with the rate embedded in it, not a bare number, so it cannot be parsed as an integer
        /// without stripping the prefix. fromStringToBaudios expects exactly these tokens back.
        /// </summary>
        private string fromBaudiosToString(Baudios value)
        {
            switch (value)
            {
                case Baudios.BAUDRATE_1200:
                    return "Baudrate1200";
                case Baudios.BAUDRATE_2400:
                    return "Baudrate2400";
                case Baudios.BAUDRATE_4800:
                    return "Baudrate4800";
                case Baudios.BAUDRATE_9600:
                    return "Baudrate9600";
                case Baudios.BAUDRATE_19200:
                    return "Baudrate19200";
                case Baudios.BAUDRATE_38400:
                    return "Baudrate38400";
                case Baudios.BAUDRATE_57600:
                    return "Baudrate57600";
                case Baudios.BAUDRATE_115200:
                    return "Baudrate115200";
                // Values outside the eight listed rates return null instead of a token.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reverse of fromBaudiosToString, using the same exact, case-sensitive comparison as the
        /// other text-to-enum methods. A null input does not throw; it fails every test.
        /// </summary>
        private Baudios fromStringToBaudios(string value)
        {
            // BAUDRATE_1200, the first listed rate, is the fallback. A plain number such as
            // "9600", or "baudrate9600" in a different case, returns BAUDRATE_1200 rather than
            // failing. A configuration typo therefore selects the lowest rate without any warning.
            Baudios retorno = Baudios.BAUDRATE_1200;
            if ("Baudrate1200".Equals(value))
                return Baudios.BAUDRATE_1200;
            if ("Baudrate2400".Equals(value))
                return Baudios.BAUDRATE_2400;
            if ("Baudrate4800".Equals(value))
                return Baudios.BAUDRATE_4800;
            if ("Baudrate9600".Equals(value))
                return Baudios.BAUDRATE_9600;
            if ("Baudrate19200".Equals(value))
                return Baudios.BAUDRATE_19200;
            if ("Baudrate38400".Equals(value))
                return Baudios.BAUDRATE_38400;
            if ("Baudrate57600".Equals(value))
                return Baudios.BAUDRATE_57600;
            if ("Baudrate115200".Equals(value))
                return Baudios.BAUDRATE_115200;
            // Worked example: "Baudrate115200" matches the last test and returns BAUDRATE_115200.
            // "Baudrate 115200", with a space, matches nothing and ends here with BAUDRATE_1200.
            return retorno;
        }

        /// <summary>
        /// Converts a capability member to its text token. The members cover yes/no support flags
        /// (station, voucher, drawer), width values for different kinds of printed text and for the
        /// logo, the logo height and the main station. Only the token is produced here; this method
        /// does not read or interpret the capability value itself.
        /// </summary>
        private string fromCapacidadesToString(Capacidades value)
        {
            // Each case returns the PascalCase form of the member name, for example
            // ANCHO_TEXTO_FISCAL becomes "AnchoTextoFiscal". Keep this spelling consistent with
            // whatever text the rest of the class expects for these capabilities.
            switch (value)
            {
                case Capacidades.SOPORTA_ESTACION:
                    return "SoportaEstacion";
                case Capacidades.SOPORTA_COMPROBANTE:
                    return "SoportaComprobante";
                case Capacidades.SOPORTA_CAJON:
                    return "SoportaCajon";
                case Capacidades.ANCHO_TOTAL_IMPRESION:
                    return "AnchoTotalImpresion";
                case Capacidades.ANCHO_RAZON_SOCIAL:
                    return "AnchoRazonSocial";
                case Capacidades.ANCHO_TEXTO_FISCAL:
                    return "AnchoTextoFiscal";
                case Capacidades.ANCHO_TEXTO_VENTA:
                    return "AnchoTextoVenta";
                case Capacidades.ANCHO_TEXTO_NO_FISCAL:
                    return "AnchoTextoNoFiscal";
                case Capacidades.ANCHO_TEXTO_LINEAS_USUARIO:
                    return "AnchoTextoLineasUsuario";
                case Capacidades.ANCHO_LOGO:
                    return "AnchoLogo";
                case Capacidades.ALTO_LOGO:
                    return "AltoLogo";
                case Capacidades.ESTACION_PRINCIPAL:
                    return "EstacionPrincipal";
                // A member outside the twelve listed capabilities returns null, matching the
                // behaviour of the other enum-to-text methods.
                default:
                    return null;
            }
        }
    }
}
