/*
 * Translates six enumerations to and from fixed text names, with one pair of private methods for
 * each enumeration. Each to-string method is a switch that returns the exact literal for a listed
 * member and null for any other value. Each from-string method compares its input against the same
 * literals one by one and returns a fixed default when none matches, so it never throws, even for
 * null. The methods read and write no fields, so they can be called in any order from any other
 * member of the partial class. A value survives a round trip only when it is one of the listed
 * members and both methods of its pair still use identical literals.
 */
using System;

#pragma warning disable 1591
namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        ////////////////////////////////////////////////////////////////////////////////
        private string fromCondicionesIVAToString(CondicionesIVA value)
        {
            // Maps each of the three listed members to its literal. These are the same literals
            // that fromStringToCondicionesIVA matches, so editing one side without the other
            // breaks the round trip.
            switch (value) 
            {
                case CondicionesIVA.NO_GRAVADO: 
                    return "NoGravado";
                case CondicionesIVA.EXENTO: 
                    return "Exento";
                case CondicionesIVA.GRAVADO: 
                    return "Gravado";
                // Reached by any value that is not one of the three named members, such as an
                // integer cast to CondicionesIVA. The caller gets null rather than an exception,
                // and passing that null back to fromStringToCondicionesIVA yields NO_GRAVADO.
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private CondicionesIVA fromStringToCondicionesIVA(string value)
        {
            // Returned for null, empty, misspelled or differently cased input. It is also the
            // first recognised member, so a caller cannot tell "NoGravado" from an unrecognised
            // string: "gravado" in lower case gives NO_GRAVADO, not GRAVADO.
            CondicionesIVA defaultValue = CondicionesIVA.NO_GRAVADO;
            // The literal is the receiver of Equals, so a null value compares false instead of
            // throwing. string.Equals compares ordinally and is case-sensitive, so " Exento" with
            // a leading space does not match.
            if ("NoGravado".Equals(value)) 
            {
                return CondicionesIVA.NO_GRAVADO;
            } 
            // Each check is an independent whole-string comparison against a distinct literal.
            // Their order only changes how many comparisons run, never the result.
            if ("Exento".Equals(value)) 
            {
                return CondicionesIVA.EXENTO;
            } 
            if ("Gravado".Equals(value)) 
            {
                return CondicionesIVA.GRAVADO;
            } 
            return defaultValue;
        }

        ////////////////////////////////////////////////////////////////////////////////
        private string fromFormulariosToString(Formularios value)
        {
            // Same shape as the CondicionesIVA converter: four named members map to fixed
            // literals, and any other value falls to the default branch and returns null.
            switch (value) 
            {
                case Formularios.FORMULARIO_RESUMEN_TOTALES: 
                    return "FormularioResumenTotales";
                case Formularios.FORMULARIO_DUPLICADOS_A: 
                    return "FormularioDuplicadosA";
                case Formularios.FORMULARIO_CTD: 
                    return "FormularioCTD";
                case Formularios.FORMULARIO_REPORTE_INSPECTOR: 
                    return "FormularioReporteInspector";
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private Formularios fromStringToFormularios(string value)
        {
            // Unmatched input, including null, becomes FORMULARIO_RESUMEN_TOTALES, which is also
            // the first recognised value. For example, "FormularioCtd" in the wrong case yields
            // FORMULARIO_RESUMEN_TOTALES rather than FORMULARIO_CTD.
            Formularios defaultValue = Formularios.FORMULARIO_RESUMEN_TOTALES;
            if ("FormularioResumenTotales".Equals(value)) 
            {
                return Formularios.FORMULARIO_RESUMEN_TOTALES;
            } 
            if ("FormularioDuplicadosA".Equals(value)) 
            {
                return Formularios.FORMULARIO_DUPLICADOS_A;
            } 
            // The literal keeps CTD in capitals and must match the string written by
            // fromFormulariosToString exactly.
            if ("FormularioCTD".Equals(value)) 
            {
                return Formularios.FORMULARIO_CTD;
            } 
            if ("FormularioReporteInspector".Equals(value)) 
            {
                return Formularios.FORMULARIO_REPORTE_INSPECTOR;
            } 
            // Reached only after all four comparisons fail. Like the other parsers here, it
            // reports nothing for bad input.
            return defaultValue;
        }

        ////////////////////////////////////////////////////////////////////////////////
        private string fromTipoDocReceptorToString(TipoDocReceptor value)
        {
            // Fourteen document types are listed. The literals are not a mechanical PascalCase of
            // the member names: CI_BS_AS_RNP becomes "CIBsAsRNP" and PADRON_ANSES becomes
            // "PadronANSES". A name-based conversion would not reproduce them, so each literal has
            // to be kept identical by hand in both methods.
            switch (value) 
            {
                case TipoDocReceptor.CUIT: 
                    return "CUIT";
                case TipoDocReceptor.CUIL: 
                    return "CUIL";
                case TipoDocReceptor.CDI: 
                    return "CDI";
                case TipoDocReceptor.LE: 
                    return "LE";
                case TipoDocReceptor.LC: 
                    return "LC";
                case TipoDocReceptor.CI_EXTRANJERA: 
                    return "CIExtranjera";
                case TipoDocReceptor.EN_TRAMITE: 
                    return "EnTramite";
                case TipoDocReceptor.ACTA_NACIMIENTO: 
                    return "ActaNacimiento";
                case TipoDocReceptor.PASAPORTE: 
                    return "Pasaporte";
                case TipoDocReceptor.CI_BS_AS_RNP: 
                    return "CIBsAsRNP";
                case TipoDocReceptor.DNI: 
                    return "DNI";
                case TipoDocReceptor.SIN_IDENTIFICAR: 
                    return "SinIdentificar";
                case TipoDocReceptor.CERTIFICADO_MIGRACION: 
                    return "CertificadoMigracion";
                case TipoDocReceptor.PADRON_ANSES: 
                    return "PadronANSES";
                // A value outside the fourteen cases gives null, and fromStringToTipoDocReceptor
                // turns that null into CUIT. Such a value therefore silently becomes CUIT after a
                // round trip.
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private TipoDocReceptor fromStringToTipoDocReceptor(string value)
        {
            // Default for unmatched, empty or null text. CUIT is also the first recognised name,
            // so "cuit" and "DNI " with a trailing space both come back as CUIT.
            TipoDocReceptor defaultValue = TipoDocReceptor.CUIT;
            if ("CUIT".Equals(value)) 
            {
                return TipoDocReceptor.CUIT;
            } 
            if ("CUIL".Equals(value)) 
            {
                return TipoDocReceptor.CUIL;
            } 
            if ("CDI".Equals(value)) 
            {
                return TipoDocReceptor.CDI;
            } 
            // "LE" and "LC" differ only in their last letter. Matching uses the whole string, so
            // neither can be mistaken for the other or for a longer name.
            if ("LE".Equals(value)) 
            {
                return TipoDocReceptor.LE;
            } 
            if ("LC".Equals(value)) 
            {
                return TipoDocReceptor.LC;
            } 
            if ("CIExtranjera".Equals(value)) 
            {
                return TipoDocReceptor.CI_EXTRANJERA;
            } 
            if ("EnTramite".Equals(value)) 
            {
                return TipoDocReceptor.EN_TRAMITE;
            } 
            if ("ActaNacimiento".Equals(value)) 
            {
                return TipoDocReceptor.ACTA_NACIMIENTO;
            } 
            if ("Pasaporte".Equals(value)) 
            {
                return TipoDocReceptor.PASAPORTE;
            } 
            if ("CIBsAsRNP".Equals(value)) 
            {
                return TipoDocReceptor.CI_BS_AS_RNP;
            } 
            if ("DNI".Equals(value)) 
            {
                return TipoDocReceptor.DNI;
            } 
            if ("SinIdentificar".Equals(value)) 
            {
                return TipoDocReceptor.SIN_IDENTIFICAR;
            } 
            if ("CertificadoMigracion".Equals(value)) 
            {
                return TipoDocReceptor.CERTIFICADO_MIGRACION;
            } 
            if ("PadronANSES".Equals(value)) 
            {
                return TipoDocReceptor.PADRON_ANSES;
            } 
           // Reached after all fourteen comparisons fail, so an unknown name costs fourteen string
           // comparisons before the default is returned.
           return defaultValue;
        }

        ////////////////////////////////////////////////////////////////////////////////
        private string fromTiposComprobanteToString(TiposComprobante value)
        {
            // The largest mapping, with 47 cases. Case labels are constants, so the compiler
            // rejects a member listed twice. It gives no warning, though, when an enumeration
            // member has no case; such a member reaches the default branch.
            switch (value) 
            {
                case TiposComprobante.NO_DOCUMENTO: 
                    return "NoDocumento";
                case TiposComprobante.FACTURA_A: 
                    return "FacturaA";
                case TiposComprobante.NOTA_DE_DEBITO_A: 
                    return "NotaDeDebitoA";
                case TiposComprobante.NOTA_DE_CREDITO_A: 
                    return "NotaDeCreditoA";
                case TiposComprobante.RECIBO_A: 
                    return "ReciboA";
                case TiposComprobante.FACTURA_B: 
                    return "FacturaB";
                case TiposComprobante.NOTA_DE_DEBITO_B: 
                    return "NotaDeDebitoB";
                case TiposComprobante.NOTA_DE_CREDITO_B: 
                    return "NotaDeCreditoB";
                case TiposComprobante.RECIBO_B: 
                    return "ReciboB";
                case TiposComprobante.FACTURA_C: 
                    return "FacturaC";
                case TiposComprobante.NOTA_DE_DEBITO_C: 
                    return "NotaDeDebitoC";
                case TiposComprobante.NOTA_DE_CREDITO_C: 
                    return "NotaDeCreditoC";
                case TiposComprobante.RECIBO_C: 
                    return "ReciboC";
                case TiposComprobante.FACTURA_M: 
                    return "FacturaM";
                case TiposComprobante.NOTA_DE_DEBITO_M: 
                    return "NotaDeDebitoM";
                case TiposComprobante.NOTA_DE_CREDITO_M: 
                    return "NotaDeCreditoM";
                case TiposComprobante.RECIBO_M: 
                    return "ReciboM";
                case TiposComprobante.INFORME_DIARIO_DE_CIERRE: 
                    return "InformeDiarioDeCierre";
                case TiposComprobante.TIQUE_FACTURA_A: 
                    return "TiqueFacturaA";
                case TiposComprobante.TIQUE_FACTURA_B: 
                    return "TiqueFacturaB";
                // "Tique" is a prefix of several other literals, such as "TiqueFacturaA".
                // fromStringToTiposComprobante compares whole strings, so the overlap is harmless
                // in either direction.
                case TiposComprobante.TIQUE: 
                    return "Tique";
                case TiposComprobante.REMITO_R: 
                    return "RemitoR";
                // TIQUE_NOTA_CREDITO has no letter suffix, unlike the A, B, C and M variants that
                // follow. Its literal "TiqueNotaCredito" must stay distinct from
                // "TiqueNotaCreditoA" and the rest.
                case TiposComprobante.TIQUE_NOTA_CREDITO: 
                    return "TiqueNotaCredito";
                case TiposComprobante.TIQUE_FACTURA_C: 
                    return "TiqueFacturaC";
                case TiposComprobante.TIQUE_NOTA_CREDITO_A: 
                    return "TiqueNotaCreditoA";
                case TiposComprobante.TIQUE_NOTA_CREDITO_B: 
                    return "TiqueNotaCreditoB";
                case TiposComprobante.TIQUE_NOTA_CREDITO_C: 
                    return "TiqueNotaCreditoC";
                // The tique literals drop the "De" used by the plain ones: "TiqueNotaDebitoA"
                // versus "NotaDeDebitoA". The parser expects exactly these spellings.
                case TiposComprobante.TIQUE_NOTA_DEBITO_A: 
                    return "TiqueNotaDebitoA";
                case TiposComprobante.TIQUE_NOTA_DEBITO_B: 
                    return "TiqueNotaDebitoB";
                case TiposComprobante.TIQUE_NOTA_DEBITO_C: 
                    return "TiqueNotaDebitoC";
                case TiposComprobante.TIQUE_FACTURA_M: 
                    return "TiqueFacturaM";
                case TiposComprobante.TIQUE_NOTA_CREDITO_M: 
                    return "TiqueNotaCreditoM";
                case TiposComprobante.TIQUE_NOTA_DEBITO_M: 
                    return "TiqueNotaDebitoM";
                case TiposComprobante.REMITO_X: 
                    return "RemitoX";
                case TiposComprobante.RECIBO_X: 
                    return "ReciboX";
                case TiposComprobante.PRESUPUESTO_X: 
                    return "PresupuestoX";
                case TiposComprobante.INFORME_DE_AUDITORIA: 
                    return "InformeDeAuditoria";
                case TiposComprobante.COMPROBANTE_DONACION: 
                    return "ComprobanteDonacion";
                case TiposComprobante.GENERICO: 
                    return "Generico";
                // MENSAJE_CF keeps CF in capitals as "MensajeCF", again unlike a plain PascalCase
                // of the name.
                case TiposComprobante.MENSAJE_CF: 
                    return "MensajeCF";
                case TiposComprobante.ESTADISTICA_DE_VENTA_HORARIA_Y_POR_RUBRO: 
                    return "EstadisticaDeVentaHorariaYPorRubro";
                case TiposComprobante.DETALLE_DE_VENTAS: 
                    return "DetalleDeVentas";
                case TiposComprobante.CAMBIO_IVA: 
                    return "CambioIVA";
                case TiposComprobante.CAMBIO_FECHA_HORA: 
                    return "CambioFechaHora";
                case TiposComprobante.CAMBIO_CATEGORIZACION_IVA: 
                    return "CambioCategorizacionIVA";
                case TiposComprobante.CAMBIO_INSCRIPCION_ING_BRUTOS: 
                    return "CambioInscripcionIngBrutos";
                case TiposComprobante.PRUEBA_PERIFERICOS: 
                    return "PruebaPerifericos";
                // Null here is also what fromStringToTiposComprobante maps to NO_DOCUMENTO, so an
                // unlisted member collapses to NO_DOCUMENTO after a round trip.
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private TiposComprobante fromStringToTiposComprobante(string value)
        {
            // NO_DOCUMENTO is both the first recognised value and the fallback for null, empty or
            // unknown text. A typo such as "FacturaA1" is therefore not reported; it is read as
            // NO_DOCUMENTO.
            TiposComprobante defaultValue = TiposComprobante.NO_DOCUMENTO;
            if ("NoDocumento".Equals(value)) 
            {
                return TiposComprobante.NO_DOCUMENTO;
            } 
            if ("FacturaA".Equals(value)) 
            {
                return TiposComprobante.FACTURA_A;
            } 
            if ("NotaDeDebitoA".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_DEBITO_A;
            } 
            if ("NotaDeCreditoA".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_CREDITO_A;
            } 
            if ("ReciboA".Equals(value)) 
            {
                return TiposComprobante.RECIBO_A;
            } 
            if ("FacturaB".Equals(value)) 
            {
                return TiposComprobante.FACTURA_B;
            } 
            if ("NotaDeDebitoB".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_DEBITO_B;
            } 
            if ("NotaDeCreditoB".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_CREDITO_B;
            } 
            if ("ReciboB".Equals(value)) 
            {
                return TiposComprobante.RECIBO_B;
            } 
            if ("FacturaC".Equals(value)) 
            {
                return TiposComprobante.FACTURA_C;
            } 
            if ("NotaDeDebitoC".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_DEBITO_C;
            } 
            if ("NotaDeCreditoC".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_CREDITO_C;
            } 
            if ("ReciboC".Equals(value)) 
            {
                return TiposComprobante.RECIBO_C;
            } 
            if ("FacturaM".Equals(value)) 
            {
                return TiposComprobante.FACTURA_M;
            } 
            if ("NotaDeDebitoM".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_DEBITO_M;
            } 
            if ("NotaDeCreditoM".Equals(value)) 
            {
                return TiposComprobante.NOTA_DE_CREDITO_M;
            } 
            if ("ReciboM".Equals(value)) 
            {
                return TiposComprobante.RECIBO_M;
            } 
            if ("InformeDiarioDeCierre".Equals(value)) 
            {
                return TiposComprobante.INFORME_DIARIO_DE_CIERRE;
            } 
            if ("TiqueFacturaA".Equals(value)) 
            {
                return TiposComprobante.TIQUE_FACTURA_A;
            } 
            if ("TiqueFacturaB".Equals(value)) 
            {
                return TiposComprobante.TIQUE_FACTURA_B;
            } 
            // "Tique" matches only that exact text. The longer tique names therefore reach their
            // own checks below, even though this check comes first.
            if ("Tique".Equals(value)) 
            {
                return TiposComprobante.TIQUE;
            } 
            if ("RemitoR".Equals(value)) 
            {
                return TiposComprobante.REMITO_R;
            } 
            // Every literal is distinct, so the order of these checks does not affect correctness.
            // It only sets how many comparisons run: "PruebaPerifericos", the last name, needs 47.
            if ("TiqueNotaCredito".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_CREDITO;
            } 
            if ("TiqueFacturaC".Equals(value)) 
            {
                return TiposComprobante.TIQUE_FACTURA_C;
            } 
            if ("TiqueNotaCreditoA".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_CREDITO_A;
            } 
            if ("TiqueNotaCreditoB".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_CREDITO_B;
            } 
            if ("TiqueNotaCreditoC".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_CREDITO_C;
            } 
            if ("TiqueNotaDebitoA".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_DEBITO_A;
            } 
            if ("TiqueNotaDebitoB".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_DEBITO_B;
            } 
            if ("TiqueNotaDebitoC".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_DEBITO_C;
            } 
            if ("TiqueFacturaM".Equals(value)) 
            {
                return TiposComprobante.TIQUE_FACTURA_M;
            } 
            if ("TiqueNotaCreditoM".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_CREDITO_M;
            } 
            if ("TiqueNotaDebitoM".Equals(value)) 
            {
                return TiposComprobante.TIQUE_NOTA_DEBITO_M;
            } 
            if ("RemitoX".Equals(value)) 
            {
                return TiposComprobante.REMITO_X;
            } 
            if ("ReciboX".Equals(value)) 
            {
                return TiposComprobante.RECIBO_X;
            } 
            if ("PresupuestoX".Equals(value)) 
            {
                return TiposComprobante.PRESUPUESTO_X;
            } 
            if ("InformeDeAuditoria".Equals(value)) 
            {
                return TiposComprobante.INFORME_DE_AUDITORIA;
            } 
            if ("ComprobanteDonacion".Equals(value)) 
            {
                return TiposComprobante.COMPROBANTE_DONACION;
            } 
            if ("Generico".Equals(value)) 
            {
                return TiposComprobante.GENERICO;
            } 
            if ("MensajeCF".Equals(value)) 
            {
                return TiposComprobante.MENSAJE_CF;
            } 
            if ("EstadisticaDeVentaHorariaYPorRubro".Equals(value)) 
            {
                return TiposComprobante.ESTADISTICA_DE_VENTA_HORARIA_Y_POR_RUBRO;
            } 
            if ("DetalleDeVentas".Equals(value)) 
            {
                return TiposComprobante.DETALLE_DE_VENTAS;
            } 
            if ("CambioIVA".Equals(value)) 
            {
                return TiposComprobante.CAMBIO_IVA;
            } 
            if ("CambioFechaHora".Equals(value)) 
            {
                return TiposComprobante.CAMBIO_FECHA_HORA;
            } 
            if ("CambioCategorizacionIVA".Equals(value)) 
            {
                return TiposComprobante.CAMBIO_CATEGORIZACION_IVA;
            } 
            if ("CambioInscripcionIngBrutos".Equals(value)) 
            {
                return TiposComprobante.CAMBIO_INSCRIPCION_ING_BRUTOS;
            } 
            if ("PruebaPerifericos".Equals(value)) 
            {
                return TiposComprobante.PRUEBA_PERIFERICOS;
            } 
            // Reached after every comparison fails. The linear chain means an unknown string is
            // compared against all 47 literals before the fallback is returned.
            return defaultValue;
        }

        ////////////////////////////////////////////////////////////////////////////////
        private string fromTiposHabilitacionToString(TiposHabilitacion value)
        {
            // Three members are mapped, and any other value yields null, which the reverse method
            // turns into COMPROBANTES_A.
            switch (value) 
            {
                case TiposHabilitacion.COMPROBANTES_A: 
                    return "ComprobantesA";
                case TiposHabilitacion.COMPROBANTES_A_CON_LEYENDA: 
                    return "ComprobantesAConLeyenda";
                case TiposHabilitacion.COMPROBANTES_M: 
                    return "ComprobantesM";
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private TiposHabilitacion fromStringToTiposHabilitacion(string value)
        {
            // COMPROBANTES_A is both the fallback and the first match. So "ComprobantesAConLeyenda
            // " with trailing whitespace comes back as COMPROBANTES_A, not
            // COMPROBANTES_A_CON_LEYENDA.
            TiposHabilitacion defaultValue = TiposHabilitacion.COMPROBANTES_A;
            // "ComprobantesA" is a prefix of "ComprobantesAConLeyenda", but Equals needs the whole
            // string. Checking the shorter name first therefore does not capture the longer one.
            if ("ComprobantesA".Equals(value)) 
            {
                return TiposHabilitacion.COMPROBANTES_A;
            } 
            if ("ComprobantesAConLeyenda".Equals(value)) 
            {
                return TiposHabilitacion.COMPROBANTES_A_CON_LEYENDA;
            } 
            if ("ComprobantesM".Equals(value)) 
            {
                return TiposHabilitacion.COMPROBANTES_M;
            } 
            return defaultValue;
        }

        ////////////////////////////////////////////////////////////////////////////////
        private string fromTiposPagoToString(TiposPago value)
        {
            // Twenty-six listed members map to literals, the same ones fromStringToTiposPago
            // checks. A member added to the enumeration needs a case here and a matching check
            // there, or it maps to null and then to CAMBIO.
            switch (value) 
            {
                case TiposPago.CAMBIO: 
                    return "Cambio";
                case TiposPago.CARTA_DE_CREDITO_DOCUMENTARIO: 
                    return "CartaDeCreditoDocumentario";
                case TiposPago.CARTA_DE_CREDITO_SIMPLE: 
                    return "CartaDeCreditoSimple";
                case TiposPago.CHEQUE: 
                    return "Cheque";
                // The literal is "ChequeCancelatorios" exactly as written. The reverse check uses
                // the same spelling, and both must change together.
                case TiposPago.CHEQUE_CANCELATORIOS: 
                    return "ChequeCancelatorios";
                case TiposPago.CREDITO_DOCUMENTARIO: 
                    return "CreditoDocumentario";
                case TiposPago.CUENTA_CORRIENTE: 
                    return "CuentaCorriente";
                case TiposPago.DEPOSITO: 
                    return "Deposito";
                case TiposPago.EFECTIVO: 
                    return "Efectivo";
                case TiposPago.ENDOSO_DE_CHEQUE: 
                    return "EndosoDeCheque";
                case TiposPago.FACTURA_DE_CREDITO: 
                    return "FacturaDeCredito";
                case TiposPago.GARANTIA_BANCARIA: 
                    return "GarantiaBancaria";
                case TiposPago.GIRO: 
                    return "Giro";
                case TiposPago.LETRA_DE_CAMBIO: 
                    return "LetraDeCambio";
                case TiposPago.MEDIO_DE_PAGO_DE_COMERCIO_EXTERIOR: 
                    return "MedioDePagoDeComercioExterior";
                case TiposPago.ORDEN_DE_PAGO_DOCUMENTARIA: 
                    return "OrdenDePagoDocumentaria";
                case TiposPago.ORDEN_DE_PAGO_SIMPLE: 
                    return "OrdenDePagoSimple";
                case TiposPago.PAGO_CONTRA_REEMBOLSO: 
                    return "PagoContraReembolso";
                case TiposPago.REMESA_DOCUMENTARIA: 
                    return "RemesaDocumentaria";
                case TiposPago.REMESA_SIMPLE: 
                    return "RemesaSimple";
                case TiposPago.TARJETA_DE_CREDITO: 
                    return "TarjetaDeCredito";
                case TiposPago.TARJETA_DE_DEBITO: 
                    return "TarjetaDeDebito";
                // TICKET gives "Ticket", a spelling distinct from the "Tique" literals used by the
                // TiposComprobante converters.
                case TiposPago.TICKET: 
                    return "Ticket";
                case TiposPago.TRANSFERENCIA_BANCARIA: 
                    return "TransferenciaBancaria";
                case TiposPago.TRANSFERENCIA_NO_BANCARIA: 
                    return "TransferenciaNoBancaria";
                case TiposPago.OTROS_MEDIOS_PAGO: 
                    return "OtrosMediosPago";
                default:
                    return null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private TiposPago fromStringToTiposPago(string value)
        {
            // CAMBIO is the fallback for null, empty or unknown text as well as the first match. A
            // payment name such as "efectivo" in lower case is therefore read as CAMBIO rather
            // than EFECTIVO.
            TiposPago defaultValue = TiposPago.CAMBIO;
            if ("Cambio".Equals(value)) 
            {
                return TiposPago.CAMBIO;
            } 
            if ("CartaDeCreditoDocumentario".Equals(value)) 
            {
                return TiposPago.CARTA_DE_CREDITO_DOCUMENTARIO;
            } 
            if ("CartaDeCreditoSimple".Equals(value)) 
            {
                return TiposPago.CARTA_DE_CREDITO_SIMPLE;
            } 
            // "Cheque" is a prefix of "ChequeCancelatorios", but whole-string matching keeps them
            // apart: only the exact text "Cheque" returns CHEQUE.
            if ("Cheque".Equals(value)) 
            {
                return TiposPago.CHEQUE;
            } 
            if ("ChequeCancelatorios".Equals(value)) 
            {
                return TiposPago.CHEQUE_CANCELATORIOS;
            } 
            if ("CreditoDocumentario".Equals(value)) 
            {
                return TiposPago.CREDITO_DOCUMENTARIO;
            } 
            if ("CuentaCorriente".Equals(value)) 
            {
                return TiposPago.CUENTA_CORRIENTE;
            } 
            if ("Deposito".Equals(value)) 
            {
                return TiposPago.DEPOSITO;
            } 
            if ("Efectivo".Equals(value)) 
            {
                return TiposPago.EFECTIVO;
            } 
            if ("EndosoDeCheque".Equals(value)) 
            {
                return TiposPago.ENDOSO_DE_CHEQUE;
            } 
            if ("FacturaDeCredito".Equals(value)) 
            {
                return TiposPago.FACTURA_DE_CREDITO;
            } 
            if ("GarantiaBancaria".Equals(value)) 
            {
                return TiposPago.GARANTIA_BANCARIA;
            } 
            if ("Giro".Equals(value)) 
            {
                return TiposPago.GIRO;
            } 
            if ("LetraDeCambio".Equals(value)) 
            {
                return TiposPago.LETRA_DE_CAMBIO;
            } 
            if ("MedioDePagoDeComercioExterior".Equals(value)) 
            {
                return TiposPago.MEDIO_DE_PAGO_DE_COMERCIO_EXTERIOR;
            } 
            if ("OrdenDePagoDocumentaria".Equals(value)) 
            {
                return TiposPago.ORDEN_DE_PAGO_DOCUMENTARIA;
            } 
            if ("OrdenDePagoSimple".Equals(value)) 
            {
                return TiposPago.ORDEN_DE_PAGO_SIMPLE;
            } 
            if ("PagoContraReembolso".Equals(value)) 
            {
                return TiposPago.PAGO_CONTRA_REEMBOLSO;
            } 
            if ("RemesaDocumentaria".Equals(value)) 
            {
                return TiposPago.REMESA_DOCUMENTARIA;
            } 
            if ("RemesaSimple".Equals(value)) 
            {
                return TiposPago.REMESA_SIMPLE;
            } 
            if ("TarjetaDeCredito".Equals(value)) 
            {
                return TiposPago.TARJETA_DE_CREDITO;
            } 
            if ("TarjetaDeDebito".Equals(value)) 
            {
                return TiposPago.TARJETA_DE_DEBITO;
            } 
            if ("Ticket".Equals(value)) 
            {
                return TiposPago.TICKET;
            } 
            if ("TransferenciaBancaria".Equals(value)) 
            {
                return TiposPago.TRANSFERENCIA_BANCARIA;
            } 
            if ("TransferenciaNoBancaria".Equals(value)) 
            {
                return TiposPago.TRANSFERENCIA_NO_BANCARIA;
            } 
            if ("OtrosMediosPago".Equals(value)) 
            {
                return TiposPago.OTROS_MEDIOS_PAGO;
            } 
            // Reached after all twenty-six comparisons fail, with no error raised. A caller that
            // must tell an unknown name from a real "Cambio" has to inspect the text itself before
            // calling.
            return defaultValue;
        }
    }
}
#pragma warning restore 1591
