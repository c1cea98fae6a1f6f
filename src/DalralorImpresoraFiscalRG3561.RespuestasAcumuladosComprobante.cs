/*
 * Holds the figures of a cumulative-totals response from the fiscal printer as plain value records
 * nested inside DalralorImpresoraFiscalRG3561. The records cover DF receipts with per-rate VAT and
 * tributo slots, DNFH receipts with and without a total, and a global summary.
 * RespuestaConsultarAcumuladosComprobante bundles one record of each kind with a record-type tag.
 * Code filling a response writes through the set methods, and callers read back through the get
 * methods. The ContinuarConsultaAcumulados records repeat the DF and DNFH shapes, but their VAT
 * slots keep only rate and amount. No method computes, validates or cross-checks anything: each
 * setter stores its argument, each getter returns the stored field, and any field never set keeps
 * the C# default of zero or the enum's zero value.
 */
using System.IO.Ports;

namespace solrorix.argentina
{
    /// <summary>
    /// Clase principal donde se encuentran todos los metodos para envio y recepcion de comandos acorde a protocolo DALRALOR para disposicion 3561 de ARCA
    /// </summary>
    public partial class DalralorImpresoraFiscalRG3561
    {
        #region Respuestas

        #region ConsultarAcumulados


        public partial class ConsultarAcumuladosComprobanteRegDF
        {   // Totales Fact. y Nota de Deb.A/B/C/M/E
            /// <summary>
            /// VAT slot 2 of the DF totals record. Each setter stores its argument exactly as
            /// given, with no rounding, sign check or range check, so a negative or NaN amount is
            /// kept and later returned unchanged.
            /// </summary>
            public void setMontoIVA_2(double MontoIVA_2)
            {
                // The parameter has the same name as the field, so the this qualifier is what
                // makes the assignment reach the field instead of overwriting the argument.
                this.MontoIVA_2 = MontoIVA_2;
            }
            /// <summary>
            /// Returns the net amount stored for VAT slot 2. It reads 0, the default for a double
            /// field, until setMontoNetoSinIVA_2 has run on this instance.
            /// </summary>
            public double getMontoNetoSinIVA_2()
            {
                return MontoNetoSinIVA_2;
            }

            /// <summary>
            /// Net amount, rate and VAT amount of a slot are independent fields. Storing the net
            /// here does not touch MontoIVA_2, so a caller must set all three values of a slot to
            /// keep them consistent.
            /// </summary>
            public void setMontoNetoSinIVA_2(double MontoNetoSinIVA_2)
            {
                this.MontoNetoSinIVA_2 = MontoNetoSinIVA_2;
            }
            /// <summary>
            /// Slot 3 begins. Slots share their index across AlicuotaIVA_n, MontoIVA_n and
            /// MontoNetoSinIVA_n, so code mapping the n-th rate line of a response must use the
            /// same n for all three setters.
            /// </summary>
            public double getAlicuotaIVA_3()
            {
                return AlicuotaIVA_3;
            }
            /// <summary>
            /// The rate is stored exactly as passed. Nothing here fixes whether it is a percentage
            /// such as 21 or a fraction such as 0.21, so whoever writes and whoever reads must
            /// agree on the scale.
            /// </summary>
            public void setAlicuotaIVA_3(double AlicuotaIVA_3)
            {
                this.AlicuotaIVA_3 = AlicuotaIVA_3;
            }
            public double getMontoIVA_3()
            {
                return MontoIVA_3;
            }
            /// <summary>
            /// No setter derives one value of a slot from the others. For example, after
            /// setAlicuotaIVA_3(21) and setMontoNetoSinIVA_3(100), getMontoIVA_3 still returns its
            /// previous value, or 0 if never set, not 21.
            /// </summary>
            public void setMontoIVA_3(double MontoIVA_3)
            {
                this.MontoIVA_3 = MontoIVA_3;
            }
            public double getMontoNetoSinIVA_3()
            {
                return MontoNetoSinIVA_3;
            }
            /// <summary>
            /// Amounts are doubles, so a value such as 0.1 is held as the nearest binary fraction.
            /// Summing net amounts across slots and comparing the result to a total with == can
            /// fail, so compare with a tolerance instead.
            /// </summary>
            public void setMontoNetoSinIVA_3(double MontoNetoSinIVA_3)
            {
                this.MontoNetoSinIVA_3 = MontoNetoSinIVA_3;
            }
            /// <summary>
            /// Slot 4 follows the same pattern. No accessor checks whether a lower slot was filled
            /// first, so slots may be written in any order or left with gaps.
            /// </summary>
            public double getAlicuotaIVA_4()
            {
                return AlicuotaIVA_4;
            }
            public void setAlicuotaIVA_4(double AlicuotaIVA_4)
            {
                this.AlicuotaIVA_4 = AlicuotaIVA_4;
            }
            public double getMontoIVA_4()
            {
                return MontoIVA_4;
            }
            public void setMontoIVA_4(double MontoIVA_4)
            {
                this.MontoIVA_4 = MontoIVA_4;
            }
            public double getMontoNetoSinIVA_4()
            {
                return MontoNetoSinIVA_4;
            }
            public void setMontoNetoSinIVA_4(double MontoNetoSinIVA_4)
            {
                this.MontoNetoSinIVA_4 = MontoNetoSinIVA_4;
            }
            /// <summary>
            /// From slot 5 on, the three-value layout repeats. An unused slot cannot be told apart
            /// from a slot whose rate and amounts are genuinely zero, because no flag records
            /// whether a setter ran.
            /// </summary>
            public double getAlicuotaIVA_5()
            {
                return AlicuotaIVA_5;
            }
            public void setAlicuotaIVA_5(double AlicuotaIVA_5)
            {
                this.AlicuotaIVA_5 = AlicuotaIVA_5;
            }
            public double getMontoIVA_5()
            {
                return MontoIVA_5;
            }
            public void setMontoIVA_5(double MontoIVA_5)
            {
                this.MontoIVA_5 = MontoIVA_5;
            }
            public double getMontoNetoSinIVA_5()
            {
                return MontoNetoSinIVA_5;
            }
            public void setMontoNetoSinIVA_5(double MontoNetoSinIVA_5)
            {
                this.MontoNetoSinIVA_5 = MontoNetoSinIVA_5;
            }
            /// <summary>
            /// Slot 6 accessors. Getters have no side effects, so they can be called any number of
            /// times and in any order.
            /// </summary>
            public double getAlicuotaIVA_6()
            {
                return AlicuotaIVA_6;
            }
            public void setAlicuotaIVA_6(double AlicuotaIVA_6)
            {
                this.AlicuotaIVA_6 = AlicuotaIVA_6;
            }
            public double getMontoIVA_6()
            {
                return MontoIVA_6;
            }
            public void setMontoIVA_6(double MontoIVA_6)
            {
                this.MontoIVA_6 = MontoIVA_6;
            }
            public double getMontoNetoSinIVA_6()
            {
                return MontoNetoSinIVA_6;
            }
            public void setMontoNetoSinIVA_6(double MontoNetoSinIVA_6)
            {
                this.MontoNetoSinIVA_6 = MontoNetoSinIVA_6;
            }
            /// <summary>
            /// Slot 7 accessors, under the same rules. Writing a slot twice keeps only the last
            /// value.
            /// </summary>
            public double getAlicuotaIVA_7()
            {
                return AlicuotaIVA_7;
            }
            public void setAlicuotaIVA_7(double AlicuotaIVA_7)
            {
                this.AlicuotaIVA_7 = AlicuotaIVA_7;
            }
            public double getMontoIVA_7()
            {
                return MontoIVA_7;
            }
            public void setMontoIVA_7(double MontoIVA_7)
            {
                this.MontoIVA_7 = MontoIVA_7;
            }
            public double getMontoNetoSinIVA_7()
            {
                return MontoNetoSinIVA_7;
            }
            public void setMontoNetoSinIVA_7(double MontoNetoSinIVA_7)
            {
                this.MontoNetoSinIVA_7 = MontoNetoSinIVA_7;
            }
            /// <summary>
            /// Slot 8 accessors. Values written to one slot never affect another, since every slot
            /// has its own fields.
            /// </summary>
            public double getAlicuotaIVA_8()
            {
                return AlicuotaIVA_8;
            }
            public void setAlicuotaIVA_8(double AlicuotaIVA_8)
            {
                this.AlicuotaIVA_8 = AlicuotaIVA_8;
            }
            public double getMontoIVA_8()
            {
                return MontoIVA_8;
            }
            public void setMontoIVA_8(double MontoIVA_8)
            {
                this.MontoIVA_8 = MontoIVA_8;
            }
            public double getMontoNetoSinIVA_8()
            {
                return MontoNetoSinIVA_8;
            }
            public void setMontoNetoSinIVA_8(double MontoNetoSinIVA_8)
            {
                this.MontoNetoSinIVA_8 = MontoNetoSinIVA_8;
            }
            /// <summary>
            /// Slot 9 accessors, with the same direct storage and no validation.
            /// </summary>
            public double getAlicuotaIVA_9()
            {
                return AlicuotaIVA_9;
            }
            public void setAlicuotaIVA_9(double AlicuotaIVA_9)
            {
                this.AlicuotaIVA_9 = AlicuotaIVA_9;
            }
            public double getMontoIVA_9()
            {
                return MontoIVA_9;
            }
            public void setMontoIVA_9(double MontoIVA_9)
            {
                this.MontoIVA_9 = MontoIVA_9;
            }
            public double getMontoNetoSinIVA_9()
            {
                return MontoNetoSinIVA_9;
            }
            public void setMontoNetoSinIVA_9(double MontoNetoSinIVA_9)
            {
                this.MontoNetoSinIVA_9 = MontoNetoSinIVA_9;
            }
            /// <summary>
            /// Slot 10 accessors, following the same storing rules as the lower slots.
            /// </summary>
            public double getAlicuotaIVA_10()
            {
                return AlicuotaIVA_10;
            }
            public void setAlicuotaIVA_10(double AlicuotaIVA_10)
            {
                this.AlicuotaIVA_10 = AlicuotaIVA_10;
            }
            public double getMontoIVA_10()
            {
                return MontoIVA_10;
            }
            public void setMontoIVA_10(double MontoIVA_10)
            {
                this.MontoIVA_10 = MontoIVA_10;
            }
            public double getMontoNetoSinIVA_10()
            {
                return MontoNetoSinIVA_10;
            }
            public void setMontoNetoSinIVA_10(double MontoNetoSinIVA_10)
            {
                this.MontoNetoSinIVA_10 = MontoNetoSinIVA_10;
            }
            /// <summary>
            /// Tributo slots pair a TiposTributos code with an amount by shared index. The code
            /// getter returns the stored enum value, or the enum's zero value when it was never
            /// set.
            /// </summary>
            public TiposTributos getCodigoTributo1()
            {
                return CodigoTributo1;
            }
            /// <summary>
            /// Any value of the enum's underlying type can be stored here, including one with no
            /// named member, because the setter performs no Enum.IsDefined check.
            /// </summary>
            public void setCodigoTributo1(TiposTributos CodigoTributo1)
            {
                this.CodigoTributo1 = CodigoTributo1;
            }
            /// <summary>
            /// The amount is independent of the code in the same slot. An amount can be set while
            /// the code stays at its default, and nothing links the two except the index.
            /// </summary>
            public double getImporteTributo1()
            {
                return ImporteTributo1;
            }
            public void setImporteTributo1(double ImporteTributo1)
            {
                this.ImporteTributo1 = ImporteTributo1;
            }
            public TiposTributos getCodigoTributo2()
            {
                return CodigoTributo2;
            }
            public void setCodigoTributo2(TiposTributos CodigoTributo2)
            {
                this.CodigoTributo2 = CodigoTributo2;
            }
            public double getImporteTributo2()
            {
                return ImporteTributo2;
            }
            public void setImporteTributo2(double ImporteTributo2)
            {
                this.ImporteTributo2 = ImporteTributo2;
            }
            /// <summary>
            /// Tributo slot 3 accessors. Like the VAT slots, tributo slots may be filled out of
            /// order or left empty.
            /// </summary>
            public TiposTributos getCodigoTributo3()
            {
                return CodigoTributo3;
            }
            public void setCodigoTributo3(TiposTributos CodigoTributo3)
            {
                this.CodigoTributo3 = CodigoTributo3;
            }
            public double getImporteTributo3()
            {
                return ImporteTributo3;
            }
            public void setImporteTributo3(double ImporteTributo3)
            {
                this.ImporteTributo3 = ImporteTributo3;
            }
            public TiposTributos getCodigoTributo4()
            {
                return CodigoTributo4;
            }
            public void setCodigoTributo4(TiposTributos CodigoTributo4)
            {
                this.CodigoTributo4 = CodigoTributo4;
            }
            public double getImporteTributo4()
            {
                return ImporteTributo4;
            }
            public void setImporteTributo4(double ImporteTributo4)
            {
                this.ImporteTributo4 = ImporteTributo4;
            }
            /// <summary>
            /// Tributo slot 5 accessors, with the same direct storage.
            /// </summary>
            public TiposTributos getCodigoTributo5()
            {
                return CodigoTributo5;
            }
            public void setCodigoTributo5(TiposTributos CodigoTributo5)
            {
                this.CodigoTributo5 = CodigoTributo5;
            }
            public double getImporteTributo5()
            {
                return ImporteTributo5;
            }
            public void setImporteTributo5(double ImporteTributo5)
            {
                this.ImporteTributo5 = ImporteTributo5;
            }
            public TiposTributos getCodigoTributo6()
            {
                return CodigoTributo6;
            }
            public void setCodigoTributo6(TiposTributos CodigoTributo6)
            {
                this.CodigoTributo6 = CodigoTributo6;
            }
            public double getImporteTributo6()
            {
                return ImporteTributo6;
            }
            public void setImporteTributo6(double ImporteTributo6)
            {
                this.ImporteTributo6 = ImporteTributo6;
            }
            /// <summary>
            /// Tributo slot 7 accessors. A slot left unset reads as code zero and amount 0.
            /// </summary>
            public TiposTributos getCodigoTributo7()
            {
                return CodigoTributo7;
            }
            public void setCodigoTributo7(TiposTributos CodigoTributo7)
            {
                this.CodigoTributo7 = CodigoTributo7;
            }
            public double getImporteTributo7()
            {
                return ImporteTributo7;
            }
            public void setImporteTributo7(double ImporteTributo7)
            {
                this.ImporteTributo7 = ImporteTributo7;
            }
            public TiposTributos getCodigoTributo8()
            {
                return CodigoTributo8;
            }
            public void setCodigoTributo8(TiposTributos CodigoTributo8)
            {
                this.CodigoTributo8 = CodigoTributo8;
            }
            public double getImporteTributo8()
            {
                return ImporteTributo8;
            }
            public void setImporteTributo8(double ImporteTributo8)
            {
                this.ImporteTributo8 = ImporteTributo8;
            }
            /// <summary>
            /// Tributo slot 9 accessors, following the same pattern.
            /// </summary>
            public TiposTributos getCodigoTributo9()
            {
                return CodigoTributo9;
            }
            public void setCodigoTributo9(TiposTributos CodigoTributo9)
            {
                this.CodigoTributo9 = CodigoTributo9;
            }
            public double getImporteTributo9()
            {
                return ImporteTributo9;
            }
            public void setImporteTributo9(double ImporteTributo9)
            {
                this.ImporteTributo9 = ImporteTributo9;
            }
            public TiposTributos getCodigoTributo10()
            {
                return CodigoTributo10;
            }
            public void setCodigoTributo10(TiposTributos CodigoTributo10)
            {
                this.CodigoTributo10 = CodigoTributo10;
            }
            public double getImporteTributo10()
            {
                return ImporteTributo10;
            }
            public void setImporteTributo10(double ImporteTributo10)
            {
                this.ImporteTributo10 = ImporteTributo10;
            }
            /// <summary>
            /// Tributo slot 11 accessors, under the same rules as slots 1 to 10.
            /// </summary>
            public TiposTributos getCodigoTributo11()
            {
                return CodigoTributo11;
            }
            public void setCodigoTributo11(TiposTributos CodigoTributo11)
            {
                this.CodigoTributo11 = CodigoTributo11;
            }
            public double getImporteTributo11()
            {
                return ImporteTributo11;
            }
            public void setImporteTributo11(double ImporteTributo11)
            {
                this.ImporteTributo11 = ImporteTributo11;
            }
        }

        /// <summary>
        /// Record for one DNFH receipt type: its code, the first and last receipt numbers, and the
        /// accumulated total. All four values are set separately, and nothing checks that
        /// NumeroInicial is not above NumeroFinal or that Total is non-negative.
        /// </summary>
        public class ConsultarAcumuladosComprobanteRegDNFH
        {   // Totales Tique A/B/C/M
            /// <summary>
            /// Reads as the enum's zero value until setCodigoComprobante runs.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// Receipt numbers are int, so values above 2,147,483,647 cannot be held here.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// Total is the only amount in this record; it has no VAT or tributo breakdown.
            /// </summary>
            private double Total;

            public TiposComprobante getCodigoComprobante()
            {
                return CodigoComprobante;
            }
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }
            public int getNumeroInicial()
            {
                return NumeroInicial;
            }
            /// <summary>
            /// The range is kept as two separate ints. For NumeroInicial 15 and NumeroFinal 20,
            /// nothing here derives a receipt count, so callers compute any count themselves and
            /// must decide whether the range includes both ends.
            /// </summary>
            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }
            public int getNumeroFinal()
            {
                return NumeroFinal;
            }
            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
            public double getTotal()
            {
                return Total;
            }
            /// <summary>
            /// Stores the total as given. It is not checked against any other record, such as
            /// DNFH_Total in the global record.
            /// </summary>
            public void setTotal(double Total)
            {
                this.Total = Total;
            }
        }
        /// <summary>
        /// Same code and number range as the DNFH record, but with no Total field. It records which
        /// receipts were issued without carrying any amount.
        /// </summary>
        public class ConsultarAcumuladosComprobanteRegDNFH_NoAcum
        {   // Totales Tique A/B/C/M
            /// <summary>
            /// Fields default to zero and the enum's zero value until their setters run.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;

            public TiposComprobante getCodigoComprobante()
            {
                return CodigoComprobante;
            }
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }
            /// <summary>
            /// Returns the first receipt number as stored. No order against NumeroFinal is
            /// enforced.
            /// </summary>
            public int getNumeroInicial()
            {
                return NumeroInicial;
            }
            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }
            /// <summary>
            /// Returns the last receipt number as stored, or 0 on a new instance.
            /// </summary>
            public int getNumeroFinal()
            {
                return NumeroFinal;
            }
            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
        }

        /// <summary>
        /// Summary across receipt types. It holds DF counts of cancelled and issued documents, DF
        /// totals split into exempt, non-taxed, taxed, VAT and tributos, and a single DNFH total.
        /// DF_Total is never recomputed from its parts: with exento 10, gravado 100 and IVA 21,
        /// DF_Total stays at whatever was last set, not 131.
        /// </summary>
        public class ConsultarAcumuladosComprobanteRegGlobal
        {   // Global por tipo de comprobantes
            /// <summary>
            /// Counts are int and amounts are double. Cancelled and issued counts are separate
            /// fields, and nothing checks one against the other.
            /// </summary>
            private int DF_CantidadCancelados;
            private int DF_CantidadEmitidos;
            private double DF_Total;
            private double DF_TotalExento;
            private double DF_TotalNoGravado;
            private double DF_TotalGravado;
            private double DF_TotalIVA;
            private double DF_TotalTributos;
            /// <summary>
            /// Only one DNFH figure is kept: a total, with no count or breakdown.
            /// </summary>
            private double DNFH_Total;

            public int getDF_CantidadCancelados()
            {
                return DF_CantidadCancelados;
            }
            /// <summary>
            /// Stores the count as given, including a negative value, since the setter has no
            /// check.
            /// </summary>
            public void setDF_CantidadCancelados(int DF_CantidadCancelados)
            {
                this.DF_CantidadCancelados = DF_CantidadCancelados;
            }
            public int getDF_CantidadEmitidos()
            {
                return DF_CantidadEmitidos;
            }
            /// <summary>
            /// Issued count, set independently of the cancelled count above.
            /// </summary>
            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos)
            {
                this.DF_CantidadEmitidos = DF_CantidadEmitidos;
            }
            public double getDF_Total()
            {
                return DF_Total;
            }
            /// <summary>
            /// Stores the overall DF total. Changing any of the component totals below does not
            /// update it.
            /// </summary>
            public void setDF_Total(double DF_Total)
            {
                this.DF_Total = DF_Total;
            }
            public double getDF_TotalExento()
            {
                return DF_TotalExento;
            }
            public void setDF_TotalExento(double DF_TotalExento)
            {
                this.DF_TotalExento = DF_TotalExento;
            }
            public double getDF_TotalNoGravado()
            {
                return DF_TotalNoGravado;
            }
            /// <summary>
            /// Non-taxed total, kept separate from the exempt and taxed totals.
            /// </summary>
            public void setDF_TotalNoGravado(double DF_TotalNoGravado)
            {
                this.DF_TotalNoGravado = DF_TotalNoGravado;
            }
            public double getDF_TotalGravado()
            {
                return DF_TotalGravado;
            }
            public void setDF_TotalGravado(double DF_TotalGravado)
            {
                this.DF_TotalGravado = DF_TotalGravado;
            }
            public double getDF_TotalIVA()
            {
                return DF_TotalIVA;
            }
            /// <summary>
            /// VAT total for DF receipts. It is not derived from any per-slot VAT amount in the DF
            /// records.
            /// </summary>
            public void setDF_TotalIVA(double DF_TotalIVA)
            {
                this.DF_TotalIVA = DF_TotalIVA;
            }
            public double getDF_TotalTributos()
            {
                return DF_TotalTributos;
            }
            public void setDF_TotalTributos(double DF_TotalTributos)
            {
                this.DF_TotalTributos = DF_TotalTributos;
            }
            public double getDNFH_Total()
            {
                return DNFH_Total;
            }
            /// <summary>
            /// Stores the DNFH total as given. It is not summed from the Total of any DNFH record.
            /// </summary>
            public void setDNFH_Total(double DNFH_Total)
            {
                this.DNFH_Total = DNFH_Total;
            }
        }

        /// <summary>
        /// Modelo de respuesta acumuladores del cierre
        /// </summary>
        public class RespuestaConsultarAcumuladosComprobante
        {   // Globales y Por Tipo de comprobante----------
            /// <summary>
            /// Tag telling which kind of informe record this response describes. It is stored
            /// independently of the four sub-records, which all exist whatever its value.
            /// </summary>
            private TiposDeRegistroInforme Registro;

            /// <summary>
            /// Returns the tag as last set, or the enum's zero value on a new instance.
            /// </summary>
            public TiposDeRegistroInforme getRegistro() { return Registro; }

            /// <summary>
            /// Setting the tag does not clear or switch the sub-records. RegDF, RegDNFH,
            /// RegDNFH_NoAcum and RegGlobal are all created with the response object and are public
            /// fields, so readers must check the tag to know which record holds meaningful data. A
            /// caller may also replace any of them, including with null.
            /// </summary>
            public void setRegistro(TiposDeRegistroInforme Registro) { this.Registro = Registro; }
            /// <summary>
            /// Totales Fact. y Nota de Deb.A/B/C/M/E
            /// </summary>
            public ConsultarAcumuladosComprobanteRegDF RegDF = new ConsultarAcumuladosComprobanteRegDF();
            /// <summary>
            /// Totales Tique A/B/C/M
            /// </summary>
            public ConsultarAcumuladosComprobanteRegDNFH RegDNFH = new ConsultarAcumuladosComprobanteRegDNFH();
            /// <summary>
            /// Totales NO ACUMULADO (Tique) A/B/C/M
            /// </summary>
            public ConsultarAcumuladosComprobanteRegDNFH_NoAcum RegDNFH_NoAcum = new ConsultarAcumuladosComprobanteRegDNFH_NoAcum();
            /// <summary>
            /// Global por tipo de comprobantes
            /// </summary>
            public ConsultarAcumuladosComprobanteRegGlobal RegGlobal = new ConsultarAcumuladosComprobanteRegGlobal();

        }

        /// <summary>
        /// Record for the ContinuarConsultaAcumulados DF data: code, number range, cancelled count,
        /// six totals, ten rate and VAT-amount slots, and eleven tributo code and amount slots.
        /// Unlike ConsultarAcumuladosComprobanteRegDF, it has no net amount per VAT slot, so values
        /// copied between the two types cannot carry MontoNetoSinIVA.
        /// </summary>
        public class ContinuarConsultaAcumuladosRegDF
        {   // Totales Fact. y Nota de Deb.A/B/C/M/E
            /// <summary>
            /// Receipt type, stored as an enum and defaulting to its zero value.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// Number range as two independent ints with no order check.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// Only cancelled documents are counted here; the record keeps no issued count, unlike
            /// DF_CantidadEmitidos in the global record.
            /// </summary>
            private int CantidadCancelados;
            /// <summary>
            /// Total and its five components are separate fields, and no sum between them is
            /// enforced.
            /// </summary>
            private double Total;
            private double TotalExento;
            private double TotalNoGravado;
            private double TotalGravado;
            private double TotalIVA;
            private double TotalTributos;
            /// <summary>
            /// VAT slots pair a rate with the VAT amount for that rate, indexed 1 to 10.
            /// </summary>
            private double AlicuotaIVA_1;
            private double MontoIVA_1;
            private double AlicuotaIVA_2;
            private double MontoIVA_2;
            private double AlicuotaIVA_3;
            private double MontoIVA_3;
            private double AlicuotaIVA_4;
            private double MontoIVA_4;
            private double AlicuotaIVA_5;
            private double MontoIVA_5;
            private double AlicuotaIVA_6;
            private double MontoIVA_6;
            private double AlicuotaIVA_7;
            private double MontoIVA_7;
            private double AlicuotaIVA_8;
            private double MontoIVA_8;
            private double AlicuotaIVA_9;
            private double MontoIVA_9;
            private double AlicuotaIVA_10;
            private double MontoIVA_10;
            /// <summary>
            /// Tributo slots run from 1 to 11, one more than the VAT slots, so code looping over
            /// both must use separate bounds.
            /// </summary>
            private TiposTributos CodigoTributo1;
            private double ImporteTributo1;
            private TiposTributos CodigoTributo2;
            private double ImporteTributo2;
            private TiposTributos CodigoTributo3;
            private double ImporteTributo3;
            private TiposTributos CodigoTributo4;
            private double ImporteTributo4;
            private TiposTributos CodigoTributo5;
            private double ImporteTributo5;
            private TiposTributos CodigoTributo6;
            private double ImporteTributo6;
            private TiposTributos CodigoTributo7;
            private double ImporteTributo7;
            private TiposTributos CodigoTributo8;
            private double ImporteTributo8;
            private TiposTributos CodigoTributo9;
            private double ImporteTributo9;
            private TiposTributos CodigoTributo10;
            private double ImporteTributo10;
            private TiposTributos CodigoTributo11;
            private double ImporteTributo11;

            /// <summary>
            /// Returns the stored receipt type. Like every getter in this record, it has no side
            /// effects.
            /// </summary>
            public TiposComprobante getCodigoComprobante()
            {
                return CodigoComprobante;
            }
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }
            public int getNumeroInicial()
            {
                return NumeroInicial;
            }
            /// <summary>
            /// Stores the first receipt number without comparing it with NumeroFinal.
            /// </summary>
            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }
            public int getNumeroFinal()
            {
                return NumeroFinal;
            }
            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
            public int getCantidadCancelados()
            {
                return CantidadCancelados;
            }
            /// <summary>
            /// Stores the cancelled count as given, with no lower bound.
            /// </summary>
            public void setCantidadCancelados(int CantidadCancelados)
            {
                this.CantidadCancelados = CantidadCancelados;
            }
            /// <summary>
            /// Behaves like the other getters and returns 0 until setTotal runs.
            /// </summary>
            public double getTotal() {
                return Total;
            }
            public void setTotal(double Total)
            {
                this.Total = Total;
            }
            public double getTotalExento()
            {
                return TotalExento;
            }
            /// <summary>
            /// Exempt total, set independently of Total.
            /// </summary>
            public void setTotalExento(double TotalExento)
            {
                this.TotalExento = TotalExento;
            }
            public double getTotalNoGravado()
            {
                return TotalNoGravado;
            }
            public void setTotalNoGravado(double TotalNoGravado)
            {
                this.TotalNoGravado = TotalNoGravado;
            }
            public double getTotalGravado()
            {
                return TotalGravado;
            }
            /// <summary>
            /// Taxed total. It is not checked against the VAT slots or TotalIVA.
            /// </summary>
            public void setTotalGravado(double TotalGravado)
            {
                this.TotalGravado = TotalGravado;
            }
            public double getTotalIVA()
            {
                return TotalIVA;
            }
            public void setTotalIVA(double TotalIVA)
            {
                this.TotalIVA = TotalIVA;
            }
            public double getTotalTributos()
            {
                return TotalTributos;
            }
            /// <summary>
            /// Stores the tributos total. It is not updated when any ImporteTributo slot changes.
            /// </summary>
            public void setTotalTributos(double TotalTributos)
            {
                this.TotalTributos = TotalTributos;
            }
            /// <summary>
            /// VAT slot 1. Rate and amount are stored separately, and no setter derives one from
            /// the other. TotalIVA is not updated when slot amounts change, so the sum of
            /// MontoIVA_1 to MontoIVA_10 may differ from it.
            /// </summary>
            public double getAlicuotaIVA_1()
            {
                return AlicuotaIVA_1;
            }
            public void setAlicuotaIVA_1(double AlicuotaIVA_1)
            {
                this.AlicuotaIVA_1 = AlicuotaIVA_1;
            }
            public double getMontoIVA_1()
            {
                return MontoIVA_1;
            }
            public void setMontoIVA_1(double MontoIVA_1)
            {
                this.MontoIVA_1 = MontoIVA_1;
            }
            /// <summary>
            /// Slot 2 uses the same index for its rate and amount. Slots may be written in any
            /// order.
            /// </summary>
            public double getAlicuotaIVA_2()
            {
                return AlicuotaIVA_2;
            }
            public void setAlicuotaIVA_2(double AlicuotaIVA_2)
            {
                this.AlicuotaIVA_2 = AlicuotaIVA_2;
            }
            public double getMontoIVA_2()
            {
                return MontoIVA_2;
            }
            public void setMontoIVA_2(double MontoIVA_2)
            {
                this.MontoIVA_2 = MontoIVA_2;
            }
            public double getAlicuotaIVA_3()
            {
                return AlicuotaIVA_3;
            }
            public void setAlicuotaIVA_3(double AlicuotaIVA_3)
            {
                this.AlicuotaIVA_3 = AlicuotaIVA_3;
            }
            public double getMontoIVA_3()
            {
                return MontoIVA_3;
            }
            public void setMontoIVA_3(double MontoIVA_3)
            {
                this.MontoIVA_3 = MontoIVA_3;
            }
            public double getAlicuotaIVA_4()
            {
                return AlicuotaIVA_4;
            }
            public void setAlicuotaIVA_4(double AlicuotaIVA_4)
            {
                this.AlicuotaIVA_4 = AlicuotaIVA_4;
            }
            public double getMontoIVA_4()
            {
                return MontoIVA_4;
            }
            public void setMontoIVA_4(double MontoIVA_4)
            {
                this.MontoIVA_4 = MontoIVA_4;
            }
            /// <summary>
            /// Slot 5 accessors, storing values directly without validation.
            /// </summary>
            public double getAlicuotaIVA_5()
            {
                return AlicuotaIVA_5;
            }
            public void setAlicuotaIVA_5(double AlicuotaIVA_5)
            {
                this.AlicuotaIVA_5 = AlicuotaIVA_5;
            }
            public double getMontoIVA_5()
            {
                return MontoIVA_5;
            }
            public void setMontoIVA_5(double MontoIVA_5)
            {
                this.MontoIVA_5 = MontoIVA_5;
            }
            public double getAlicuotaIVA_6()
            {
                return AlicuotaIVA_6;
            }
            public void setAlicuotaIVA_6(double AlicuotaIVA_6)
            {
                this.AlicuotaIVA_6 = AlicuotaIVA_6;
            }
            public double getMontoIVA_6()
            {
                return MontoIVA_6;
            }
            public void setMontoIVA_6(double MontoIVA_6)
            {
                this.MontoIVA_6 = MontoIVA_6;
            }
            public double getAlicuotaIVA_7()
            {
                return AlicuotaIVA_7;
            }
            public void setAlicuotaIVA_7(double AlicuotaIVA_7)
            {
                this.AlicuotaIVA_7 = AlicuotaIVA_7;
            }
            public double getMontoIVA_7()
            {
                return MontoIVA_7;
            }
            public void setMontoIVA_7(double MontoIVA_7)
            {
                this.MontoIVA_7 = MontoIVA_7;
            }
            public double getAlicuotaIVA_8()
            {
                return AlicuotaIVA_8;
            }
            public void setAlicuotaIVA_8(double AlicuotaIVA_8)
            {
                this.AlicuotaIVA_8 = AlicuotaIVA_8;
            }
            public double getMontoIVA_8()
            {
                return MontoIVA_8;
            }
            public void setMontoIVA_8(double MontoIVA_8)
            {
                this.MontoIVA_8 = MontoIVA_8;
            }
            public double getAlicuotaIVA_9()
            {
                return AlicuotaIVA_9;
            }
            public void setAlicuotaIVA_9(double AlicuotaIVA_9)
            {
                this.AlicuotaIVA_9 = AlicuotaIVA_9;
            }
            public double getMontoIVA_9()
            {
                return MontoIVA_9;
            }
            public void setMontoIVA_9(double MontoIVA_9)
            {
                this.MontoIVA_9 = MontoIVA_9;
            }
            /// <summary>
            /// Slot 10 has the highest VAT index among this record's fields.
            /// </summary>
            public double getAlicuotaIVA_10()
            {
                return AlicuotaIVA_10;
            }
            public void setAlicuotaIVA_10(double AlicuotaIVA_10)
            {
                this.AlicuotaIVA_10 = AlicuotaIVA_10;
            }
            public double getMontoIVA_10()
            {
                return MontoIVA_10;
            }
            public void setMontoIVA_10(double MontoIVA_10)
            {
                this.MontoIVA_10 = MontoIVA_10;
            }
            /// <summary>
            /// Tributo slot 1. The code setter accepts any TiposTributos value, and the amount is
            /// kept apart from TotalTributos.
            /// </summary>
            public TiposTributos getCodigoTributo1()
            {
                return CodigoTributo1;
            }
            public void setCodigoTributo1(TiposTributos CodigoTributo1)
            {
                this.CodigoTributo1 = CodigoTributo1;
            }
            public double getImporteTributo1()
            {
                return ImporteTributo1;
            }
            public void setImporteTributo1(double ImporteTributo1)
            {
                this.ImporteTributo1 = ImporteTributo1;
            }
            public TiposTributos getCodigoTributo2()
            {
                return CodigoTributo2;
            }
            public void setCodigoTributo2(TiposTributos CodigoTributo2)
            {
                this.CodigoTributo2 = CodigoTributo2;
            }
            public double getImporteTributo2()
            {
                return ImporteTributo2;
            }
            public void setImporteTributo2(double ImporteTributo2)
            {
                this.ImporteTributo2 = ImporteTributo2;
            }
            public TiposTributos getCodigoTributo3()
            {
                return CodigoTributo3;
            }
            public void setCodigoTributo3(TiposTributos CodigoTributo3)
            {
                this.CodigoTributo3 = CodigoTributo3;
            }
            public double getImporteTributo3()
            {
                return ImporteTributo3;
            }
            public void setImporteTributo3(double ImporteTributo3)
            {
                this.ImporteTributo3 = ImporteTributo3;
            }
            public TiposTributos getCodigoTributo4()
            {
                return CodigoTributo4;
            }
            public void setCodigoTributo4(TiposTributos CodigoTributo4)
            {
                this.CodigoTributo4 = CodigoTributo4;
            }
            public double getImporteTributo4()
            {
                return ImporteTributo4;
            }
            public void setImporteTributo4(double ImporteTributo4)
            {
                this.ImporteTributo4 = ImporteTributo4;
            }
            public TiposTributos getCodigoTributo5()
            {
                return CodigoTributo5;
            }
            public void setCodigoTributo5(TiposTributos CodigoTributo5)
            {
                this.CodigoTributo5 = CodigoTributo5;
            }
            public double getImporteTributo5()
            {
                return ImporteTributo5;
            }
            public void setImporteTributo5(double ImporteTributo5)
            {
                this.ImporteTributo5 = ImporteTributo5;
            }
            /// <summary>
            /// Tributo slot 6 accessors. An unset slot reads as code zero and amount 0.
            /// </summary>
            public TiposTributos getCodigoTributo6()
            {
                return CodigoTributo6;
            }
            public void setCodigoTributo6(TiposTributos CodigoTributo6)
            {
                this.CodigoTributo6 = CodigoTributo6;
            }
            public double getImporteTributo6()
            {
                return ImporteTributo6;
            }
            public void setImporteTributo6(double ImporteTributo6)
            {
                this.ImporteTributo6 = ImporteTributo6;
            }
            public TiposTributos getCodigoTributo7()
            {
                return CodigoTributo7;
            }
            public void setCodigoTributo7(TiposTributos CodigoTributo7)
            {
                this.CodigoTributo7 = CodigoTributo7;
            }
            public double getImporteTributo7()
            {
                return ImporteTributo7;
            }
            public void setImporteTributo7(double ImporteTributo7)
            {
                this.ImporteTributo7 = ImporteTributo7;
            }
            public TiposTributos getCodigoTributo8()
            {
                return CodigoTributo8;
            }
            public void setCodigoTributo8(TiposTributos CodigoTributo8)
            {
                this.CodigoTributo8 = CodigoTributo8;
            }
            public double getImporteTributo8()
            {
                return ImporteTributo8;
            }
            public void setImporteTributo8(double ImporteTributo8)
            {
                this.ImporteTributo8 = ImporteTributo8;
            }
            public TiposTributos getCodigoTributo9()
            {
                return CodigoTributo9;
            }
            public void setCodigoTributo9(TiposTributos CodigoTributo9)
            {
                this.CodigoTributo9 = CodigoTributo9;
            }
            public double getImporteTributo9()
            {
                return ImporteTributo9;
            }
            public void setImporteTributo9(double ImporteTributo9)
            {
                this.ImporteTributo9 = ImporteTributo9;
            }
            public TiposTributos getCodigoTributo10()
            {
                return CodigoTributo10;
            }
            public void setCodigoTributo10(TiposTributos CodigoTributo10)
            {
                this.CodigoTributo10 = CodigoTributo10;
            }
            public double getImporteTributo10()
            {
                return ImporteTributo10;
            }
            public void setImporteTributo10(double ImporteTributo10)
            {
                this.ImporteTributo10 = ImporteTributo10;
            }
            /// <summary>
            /// Tributo slot 11 has the highest tributo index among this record's fields.
            /// </summary>
            public TiposTributos getCodigoTributo11()
            {
                return CodigoTributo11;
            }
            public void setCodigoTributo11(TiposTributos CodigoTributo11)
            {
                this.CodigoTributo11 = CodigoTributo11;
            }
            public double getImporteTributo11()
            {
                return ImporteTributo11;
            }
            public void setImporteTributo11(double ImporteTributo11)
            {
                this.ImporteTributo11 = ImporteTributo11;
            }
        }

        public partial class ContinuarConsultaAcumuladosRegDNFH
        {   // Totales Tique A/B/C/M
            /// <summary>
            /// DNFH record for the Continuar data, with the same field layout as
            /// ConsultarAcumuladosComprobanteRegDNFH: code, number range and total.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// Accumulated total, defaulting to 0 until set.
            /// </summary>
            private double Total;

            /// <summary>
            /// Returns the stored receipt type, or the enum's zero value on a new instance.
            /// </summary>
            public TiposComprobante getCodigoComprobante()
            {
                return CodigoComprobante;
            }
            /// <summary>
            /// Stores the receipt type as given, without checking it against a named member.
            /// </summary>
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }
            /// <summary>
            /// Returns the first receipt number as stored, or 0 on a new instance.
            /// </summary>
            public int getNumeroInicial()
            {
                return NumeroInicial;
            }
        }
        #endregion  
        #endregion
    }
}
