/*
 * Holds the results of accumulated-totals queries as plain mutable records: daily-closing
 * (CierreZeta) figures, working-memory (MemoriaDeTrabajo) figures and per-document-type
 * (Comprobante) figures. Each record keeps private fields behind get/set method pairs that store
 * and return values with no validation, conversion or arithmetic across fields. Each of the two
 * Respuesta classes bundles a Registro value with one DF, DNFH, DNFH_NoAcum and Global record, all
 * created when the response is constructed, so callers fill and read them in place. The DNFH,
 * DNFH_NoAcum and Global records of the two families declare the same fields but share no base
 * type, so values move between families only field by field.
 */
namespace solrorix.argentina
{
    public partial class DalralorImpresoraFiscalRG3561
    {
        public partial class ConsultarAcumuladosCierreZetaRegDF
        {
            /// <summary>
            /// Stores the code for levy slot 11 of this DF record. The code is kept apart from the
            /// amount, so setting it leaves ImporteTributo11 unchanged, and both setters are needed
            /// to describe one levy.
            /// </summary>
            public void setCodigoTributo11(TiposTributos CodigoTributo11)
            {
                this.CodigoTributo11 = CodigoTributo11;
            }

            /// <summary>
            /// Returns the slot-11 amount exactly as last stored, with no rounding and no
            /// recomputation from the code or from any total.
            /// </summary>
            public double getImporteTributo11()
            {
                return this.ImporteTributo11;
            }

            /// <summary>
            /// Assigns the slot-11 amount as given. Negative values, NaN and amounts that disagree
            /// with any total are all accepted, because no check runs here.
            /// </summary>
            public void setImporteTributo11(double ImporteTributo11)
            {
                this.ImporteTributo11 = ImporteTributo11;
            }
        }

        /// <summary>
        /// Daily-closing record for DNFH documents: a code, a number range and one total, without
        /// the VAT and levy slots the DF record carries. It is nested in
        /// DalralorImpresoraFiscalRG3561 but needs no instance of it; create it as new
        /// DalralorImpresoraFiscalRG3561.ConsultarAcumuladosCierreZetaRegDNFH().
        /// </summary>
        public class ConsultarAcumuladosCierreZetaRegDNFH
        {
            /// <summary>
            /// Until setCodigoComprobante is called, this field reads as the enum value whose
            /// underlying number is 0, whether or not TiposComprobante names such a member.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// Nothing requires this to be at most NumeroFinal. A record set to 105 and then 101
            /// keeps both numbers as given, and an untouched record reports the range 0 to 0.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// This type has no exempt, taxed, VAT or levy breakdown, so this is the only money
            /// figure it carries. It reads 0.0 until setTotal is called.
            /// </summary>
            private double Total;

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            /// <summary>
            /// The parameter has the same name as the field, so this. is what makes the assignment
            /// reach the field. Without it, the parameter would be assigned to itself and the field
            /// would stay unchanged; every setter in this file relies on the same pattern.
            /// </summary>
            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }

            /// <summary>
            /// Returns the stored total as set. It is not summed from anything else, because this
            /// record holds no other amounts.
            /// </summary>
            public double getTotal()
            {
                return this.Total;
            }

            /// <summary>
            /// Overwrites the previous total rather than adding to it, so two calls with 50 and 30
            /// leave 30, not 80.
            /// </summary>
            public void setTotal(double Total)
            {
                this.Total = Total;
            }
        }

        /// <summary>
        /// Same code and number range as ConsultarAcumuladosCierreZetaRegDNFH but with no amount
        /// field. There is no inheritance between the two, so converting one into the other means
        /// copying the three fields by hand.
        /// </summary>
        public class ConsultarAcumuladosCierreZetaRegDNFH_NoAcum
        {
            /// <summary>
            /// Reads as the enum's zero value until it is set, like the matching field on the DNFH
            /// record.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            /// <summary>
            /// The range bounds are stored independently of each other and of the document code; no
            /// setter checks their order.
            /// </summary>
            private int NumeroInicial;
            private int NumeroFinal;

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
        }

        /// <summary>
        /// Summary for a whole closing: DF counts and totals with their exempt, untaxed, taxed, VAT
        /// and levy breakdown, plus a single DNFH total. Every figure is set on its own, and the
        /// class never adds up the breakdown or compares it with DF_Total.
        /// </summary>
        public class ConsultarAcumuladosCierreZetaRegGlobal
        {
            /// <summary>
            /// Stored as an int, so it holds up to 2,147,483,647. Nothing here relates it to
            /// DF_CantidadEmitidos; for example, cancelled can be set higher than issued.
            /// </summary>
            private int DF_CantidadCancelados;
            private int DF_CantidadEmitidos;
            /// <summary>
            /// Not derived from the five breakdown fields below. With exempt 100, untaxed 0, taxed
            /// 1000, VAT 210 and levies 15 set, DF_Total still reads 0.0 until setDF_Total is
            /// called, and any value passed then is kept even if it differs from 1325.
            /// </summary>
            private double DF_Total;
            private double DF_TotalExento;
            private double DF_TotalNoGravado;
            private double DF_TotalGravado;
            /// <summary>
            /// Set independently of DF_TotalGravado; no rate is applied here to derive one from the
            /// other.
            /// </summary>
            private double DF_TotalIVA;
            private double DF_TotalTributos;
            /// <summary>
            /// The only DNFH figure at this level. Nothing here adds it into DF_Total or into any
            /// DF breakdown field.
            /// </summary>
            private double DNFH_Total;

            /// <summary>
            /// Every getter in this class returns its field unchanged, so what a caller reads is
            /// exactly the last value its setter received.
            /// </summary>
            public int getDF_CantidadCancelados()
            {
                return this.DF_CantidadCancelados;
            }

            public void setDF_CantidadCancelados(int DF_CantidadCancelados)
            {
                this.DF_CantidadCancelados = DF_CantidadCancelados;
            }

            public int getDF_CantidadEmitidos()
            {
                return this.DF_CantidadEmitidos;
            }

            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos)
            {
                this.DF_CantidadEmitidos = DF_CantidadEmitidos;
            }

            public double getDF_Total()
            {
                return this.DF_Total;
            }

            /// <summary>
            /// Overwrites the stored total. Calling it twice keeps only the second value, because
            /// no setter in this class accumulates.
            /// </summary>
            public void setDF_Total(double DF_Total)
            {
                this.DF_Total = DF_Total;
            }

            public double getDF_TotalExento()
            {
                return this.DF_TotalExento;
            }

            public void setDF_TotalExento(double DF_TotalExento)
            {
                this.DF_TotalExento = DF_TotalExento;
            }

            public double getDF_TotalNoGravado()
            {
                return this.DF_TotalNoGravado;
            }

            public void setDF_TotalNoGravado(double DF_TotalNoGravado)
            {
                this.DF_TotalNoGravado = DF_TotalNoGravado;
            }

            public double getDF_TotalGravado()
            {
                return this.DF_TotalGravado;
            }

            public void setDF_TotalGravado(double DF_TotalGravado)
            {
                this.DF_TotalGravado = DF_TotalGravado;
            }

            public double getDF_TotalIVA()
            {
                return this.DF_TotalIVA;
            }

            public void setDF_TotalIVA(double DF_TotalIVA)
            {
                this.DF_TotalIVA = DF_TotalIVA;
            }

            public double getDF_TotalTributos()
            {
                return this.DF_TotalTributos;
            }

            public void setDF_TotalTributos(double DF_TotalTributos)
            {
                this.DF_TotalTributos = DF_TotalTributos;
            }

            /// <summary>
            /// Returns the stored DNFH total, independent of every DF figure in this record.
            /// </summary>
            public double getDNFH_Total()
            {
                return this.DNFH_Total;
            }

            public void setDNFH_Total(double DNFH_Total)
            {
                this.DNFH_Total = DNFH_Total;
            }
        }

        /// <summary>
        /// Response to the daily-closing accumulated query: a Registro value plus one instance of
        /// each of the four record kinds. All four exist at once, and nothing in this class links
        /// the Registro value to which of them holds meaningful data.
        /// </summary>
        public class RespuestaConsultarAcumuladosCierreZeta
        {
            /// <summary>
            /// Private, so it is reached only through getRegistro and setRegistro. Before
            /// setRegistro is called, it reads as the enum's zero value.
            /// </summary>
            private TiposDeRegistroInforme Registro;
            /// <summary>
            /// Created when the response is constructed, so RegDF is non-null on a fresh response.
            /// It is a public field, though, so assigning null or another instance replaces it for
            /// every later reader of this response.
            /// </summary>
            public ConsultarAcumuladosCierreZetaRegDF RegDF = new ConsultarAcumuladosCierreZetaRegDF();
            /// <summary>
            /// Each Reg field gets its own instance per response, so filling RegDNFH on one
            /// response does not touch the RegDNFH of another response.
            /// </summary>
            public ConsultarAcumuladosCierreZetaRegDNFH RegDNFH = new ConsultarAcumuladosCierreZetaRegDNFH();
            /// <summary>
            /// Built eagerly like the other three, so a caller that only reads the no-total record
            /// still finds RegDF, RegDNFH and RegGlobal present with default values.
            /// </summary>
            public ConsultarAcumuladosCierreZetaRegDNFH_NoAcum RegDNFH_NoAcum = new ConsultarAcumuladosCierreZetaRegDNFH_NoAcum();
            public ConsultarAcumuladosCierreZetaRegGlobal RegGlobal = new ConsultarAcumuladosCierreZetaRegGlobal();

            public TiposDeRegistroInforme getRegistro()
            {
                return this.Registro;
            }

            /// <summary>
            /// Overwrites only the stored kind. The four sub-records are left as they are, so
            /// switching Registro does not clear data already written into them.
            /// </summary>
            public void setRegistro(TiposDeRegistroInforme Registro)
            {
                this.Registro = Registro;
            }
        }

        /// <summary>
        /// Working-memory DF record: document code, number range, cancelled count, six totals, ten
        /// VAT rate/amount slots and eleven levy code/amount slots. Every member is a plain field
        /// with a get/set pair, and none of them is computed from another.
        /// </summary>
        public class ConsultarAcumuladosMemoriaDeTrabajoRegDF
        {
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// Cancelled documents, held as an int. It is not derived from NumeroInicial and
            /// NumeroFinal, so it can exceed the size of the range.
            /// </summary>
            private int CantidadCancelados;
            /// <summary>
            /// Not recomputed from TotalExento, TotalNoGravado, TotalGravado, TotalIVA and
            /// TotalTributos; each of the six totals is set and read on its own. All amounts are
            /// doubles, so a value such as 0.1 is kept as the nearest binary fraction; compare sums
            /// with a small tolerance rather than ==.
            /// </summary>
            private double Total;
            private double TotalExento;
            private double TotalNoGravado;
            private double TotalGravado;
            private double TotalIVA;
            private double TotalTributos;
            /// <summary>
            /// Ten numbered VAT slots, each holding a rate and an amount as independent doubles. An
            /// unused slot reads 0.0 for both, so a slot with rate 0 and amount 0 looks the same
            /// whether it was set to zero or never touched.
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
            /// Eleven numbered levy slots, each pairing a TiposTributos code with a double amount.
            /// An untouched slot reports the enum's zero value and 0.0.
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

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }

            /// <summary>
            /// Returns the stored cancelled count; it is not counted from the number range.
            /// </summary>
            public int getCantidadCancelados()
            {
                return this.CantidadCancelados;
            }

            public void setCantidadCancelados(int CantidadCancelados)
            {
                this.CantidadCancelados = CantidadCancelados;
            }

            /// <summary>
            /// Returns Total as last set, even if the breakdown totals were changed afterwards.
            /// </summary>
            public double getTotal()
            {
                return this.Total;
            }

            public void setTotal(double Total)
            {
                this.Total = Total;
            }

            public double getTotalExento()
            {
                return this.TotalExento;
            }

            public void setTotalExento(double TotalExento)
            {
                this.TotalExento = TotalExento;
            }

            public double getTotalNoGravado()
            {
                return this.TotalNoGravado;
            }

            public void setTotalNoGravado(double TotalNoGravado)
            {
                this.TotalNoGravado = TotalNoGravado;
            }

            public double getTotalGravado()
            {
                return this.TotalGravado;
            }

            public void setTotalGravado(double TotalGravado)
            {
                this.TotalGravado = TotalGravado;
            }

            public double getTotalIVA()
            {
                return this.TotalIVA;
            }

            public void setTotalIVA(double TotalIVA)
            {
                this.TotalIVA = TotalIVA;
            }

            public double getTotalTributos()
            {
                return this.TotalTributos;
            }

            public void setTotalTributos(double TotalTributos)
            {
                this.TotalTributos = TotalTributos;
            }

            public double getAlicuotaIVA_1()
            {
                return this.AlicuotaIVA_1;
            }

            /// <summary>
            /// Slot numbers are fixed in the method names, and this class has no indexed accessor.
            /// Code that fills slots from a list must choose the setter for each index; for
            /// example, the third item goes to setAlicuotaIVA_3 and setMontoIVA_3.
            /// </summary>
            public void setAlicuotaIVA_1(double AlicuotaIVA_1)
            {
                this.AlicuotaIVA_1 = AlicuotaIVA_1;
            }

            public double getMontoIVA_1()
            {
                return this.MontoIVA_1;
            }

            /// <summary>
            /// Setting the amount does not touch the rate in the same slot. With rate 21 stored and
            /// setMontoIVA_1(210) called, slot 1 holds exactly 21 and 210, and a later
            /// setAlicuotaIVA_1(10.5) leaves 210 in place.
            /// </summary>
            public void setMontoIVA_1(double MontoIVA_1)
            {
                this.MontoIVA_1 = MontoIVA_1;
            }

            public double getAlicuotaIVA_2()
            {
                return this.AlicuotaIVA_2;
            }

            public void setAlicuotaIVA_2(double AlicuotaIVA_2)
            {
                this.AlicuotaIVA_2 = AlicuotaIVA_2;
            }

            public double getMontoIVA_2()
            {
                return this.MontoIVA_2;
            }

            public void setMontoIVA_2(double MontoIVA_2)
            {
                this.MontoIVA_2 = MontoIVA_2;
            }

            public double getAlicuotaIVA_3()
            {
                return this.AlicuotaIVA_3;
            }

            public void setAlicuotaIVA_3(double AlicuotaIVA_3)
            {
                this.AlicuotaIVA_3 = AlicuotaIVA_3;
            }

            public double getMontoIVA_3()
            {
                return this.MontoIVA_3;
            }

            public void setMontoIVA_3(double MontoIVA_3)
            {
                this.MontoIVA_3 = MontoIVA_3;
            }

            public double getAlicuotaIVA_4()
            {
                return this.AlicuotaIVA_4;
            }

            public void setAlicuotaIVA_4(double AlicuotaIVA_4)
            {
                this.AlicuotaIVA_4 = AlicuotaIVA_4;
            }

            public double getMontoIVA_4()
            {
                return this.MontoIVA_4;
            }

            public void setMontoIVA_4(double MontoIVA_4)
            {
                this.MontoIVA_4 = MontoIVA_4;
            }

            public double getAlicuotaIVA_5()
            {
                return this.AlicuotaIVA_5;
            }

            public void setAlicuotaIVA_5(double AlicuotaIVA_5)
            {
                this.AlicuotaIVA_5 = AlicuotaIVA_5;
            }

            public double getMontoIVA_5()
            {
                return this.MontoIVA_5;
            }

            public void setMontoIVA_5(double MontoIVA_5)
            {
                this.MontoIVA_5 = MontoIVA_5;
            }

            public double getAlicuotaIVA_6()
            {
                return this.AlicuotaIVA_6;
            }

            public void setAlicuotaIVA_6(double AlicuotaIVA_6)
            {
                this.AlicuotaIVA_6 = AlicuotaIVA_6;
            }

            public double getMontoIVA_6()
            {
                return this.MontoIVA_6;
            }

            public void setMontoIVA_6(double MontoIVA_6)
            {
                this.MontoIVA_6 = MontoIVA_6;
            }

            public double getAlicuotaIVA_7()
            {
                return this.AlicuotaIVA_7;
            }

            public void setAlicuotaIVA_7(double AlicuotaIVA_7)
            {
                this.AlicuotaIVA_7 = AlicuotaIVA_7;
            }

            public double getMontoIVA_7()
            {
                return this.MontoIVA_7;
            }

            public void setMontoIVA_7(double MontoIVA_7)
            {
                this.MontoIVA_7 = MontoIVA_7;
            }

            public double getAlicuotaIVA_8()
            {
                return this.AlicuotaIVA_8;
            }

            public void setAlicuotaIVA_8(double AlicuotaIVA_8)
            {
                this.AlicuotaIVA_8 = AlicuotaIVA_8;
            }

            public double getMontoIVA_8()
            {
                return this.MontoIVA_8;
            }

            public void setMontoIVA_8(double MontoIVA_8)
            {
                this.MontoIVA_8 = MontoIVA_8;
            }

            public double getAlicuotaIVA_9()
            {
                return this.AlicuotaIVA_9;
            }

            public void setAlicuotaIVA_9(double AlicuotaIVA_9)
            {
                this.AlicuotaIVA_9 = AlicuotaIVA_9;
            }

            public double getMontoIVA_9()
            {
                return this.MontoIVA_9;
            }

            public void setMontoIVA_9(double MontoIVA_9)
            {
                this.MontoIVA_9 = MontoIVA_9;
            }

            public double getAlicuotaIVA_10()
            {
                return this.AlicuotaIVA_10;
            }

            /// <summary>
            /// Slot 10 is the highest VAT slot in this class, so an eleventh rate has no field to
            /// go into.
            /// </summary>
            public void setAlicuotaIVA_10(double AlicuotaIVA_10)
            {
                this.AlicuotaIVA_10 = AlicuotaIVA_10;
            }

            public double getMontoIVA_10()
            {
                return this.MontoIVA_10;
            }

            /// <summary>
            /// Stores the last VAT amount slot. As with the other slots, its rate is set separately
            /// through setAlicuotaIVA_10.
            /// </summary>
            public void setMontoIVA_10(double MontoIVA_10)
            {
                this.MontoIVA_10 = MontoIVA_10;
            }

            public TiposTributos getCodigoTributo1()
            {
                return this.CodigoTributo1;
            }

            /// <summary>
            /// Stores only the code. The paired ImporteTributo1 has its own setter, so writing a
            /// code without an amount leaves that amount at whatever it held before.
            /// </summary>
            public void setCodigoTributo1(TiposTributos CodigoTributo1)
            {
                this.CodigoTributo1 = CodigoTributo1;
            }

            public double getImporteTributo1()
            {
                return this.ImporteTributo1;
            }

            /// <summary>
            /// Stores the slot-1 levy amount as given; TotalTributos is not updated to include it.
            /// </summary>
            public void setImporteTributo1(double ImporteTributo1)
            {
                this.ImporteTributo1 = ImporteTributo1;
            }

            public TiposTributos getCodigoTributo2()
            {
                return this.CodigoTributo2;
            }

            public void setCodigoTributo2(TiposTributos CodigoTributo2)
            {
                this.CodigoTributo2 = CodigoTributo2;
            }

            public double getImporteTributo2()
            {
                return this.ImporteTributo2;
            }

            public void setImporteTributo2(double ImporteTributo2)
            {
                this.ImporteTributo2 = ImporteTributo2;
            }

            public TiposTributos getCodigoTributo3()
            {
                return this.CodigoTributo3;
            }

            public void setCodigoTributo3(TiposTributos CodigoTributo3)
            {
                this.CodigoTributo3 = CodigoTributo3;
            }

            public double getImporteTributo3()
            {
                return this.ImporteTributo3;
            }

            public void setImporteTributo3(double ImporteTributo3)
            {
                this.ImporteTributo3 = ImporteTributo3;
            }

            public TiposTributos getCodigoTributo4()
            {
                return this.CodigoTributo4;
            }

            public void setCodigoTributo4(TiposTributos CodigoTributo4)
            {
                this.CodigoTributo4 = CodigoTributo4;
            }

            public double getImporteTributo4()
            {
                return this.ImporteTributo4;
            }

            public void setImporteTributo4(double ImporteTributo4)
            {
                this.ImporteTributo4 = ImporteTributo4;
            }

            public TiposTributos getCodigoTributo5()
            {
                return this.CodigoTributo5;
            }

            public void setCodigoTributo5(TiposTributos CodigoTributo5)
            {
                this.CodigoTributo5 = CodigoTributo5;
            }

            public double getImporteTributo5()
            {
                return this.ImporteTributo5;
            }

            public void setImporteTributo5(double ImporteTributo5)
            {
                this.ImporteTributo5 = ImporteTributo5;
            }

            public TiposTributos getCodigoTributo6()
            {
                return this.CodigoTributo6;
            }

            public void setCodigoTributo6(TiposTributos CodigoTributo6)
            {
                this.CodigoTributo6 = CodigoTributo6;
            }

            public double getImporteTributo6()
            {
                return this.ImporteTributo6;
            }

            public void setImporteTributo6(double ImporteTributo6)
            {
                this.ImporteTributo6 = ImporteTributo6;
            }

            public TiposTributos getCodigoTributo7()
            {
                return this.CodigoTributo7;
            }

            public void setCodigoTributo7(TiposTributos CodigoTributo7)
            {
                this.CodigoTributo7 = CodigoTributo7;
            }

            public double getImporteTributo7()
            {
                return this.ImporteTributo7;
            }

            public void setImporteTributo7(double ImporteTributo7)
            {
                this.ImporteTributo7 = ImporteTributo7;
            }

            public TiposTributos getCodigoTributo8()
            {
                return this.CodigoTributo8;
            }

            public void setCodigoTributo8(TiposTributos CodigoTributo8)
            {
                this.CodigoTributo8 = CodigoTributo8;
            }

            public double getImporteTributo8()
            {
                return this.ImporteTributo8;
            }

            public void setImporteTributo8(double ImporteTributo8)
            {
                this.ImporteTributo8 = ImporteTributo8;
            }

            public TiposTributos getCodigoTributo9()
            {
                return this.CodigoTributo9;
            }

            public void setCodigoTributo9(TiposTributos CodigoTributo9)
            {
                this.CodigoTributo9 = CodigoTributo9;
            }

            public double getImporteTributo9()
            {
                return this.ImporteTributo9;
            }

            public void setImporteTributo9(double ImporteTributo9)
            {
                this.ImporteTributo9 = ImporteTributo9;
            }

            public TiposTributos getCodigoTributo10()
            {
                return this.CodigoTributo10;
            }

            public void setCodigoTributo10(TiposTributos CodigoTributo10)
            {
                this.CodigoTributo10 = CodigoTributo10;
            }

            public double getImporteTributo10()
            {
                return this.ImporteTributo10;
            }

            public void setImporteTributo10(double ImporteTributo10)
            {
                this.ImporteTributo10 = ImporteTributo10;
            }

            public TiposTributos getCodigoTributo11()
            {
                return this.CodigoTributo11;
            }

            /// <summary>
            /// Slot 11 is the last levy slot, one more than the number of VAT slots in this class.
            /// </summary>
            public void setCodigoTributo11(TiposTributos CodigoTributo11)
            {
                this.CodigoTributo11 = CodigoTributo11;
            }

            public double getImporteTributo11()
            {
                return this.ImporteTributo11;
            }

            /// <summary>
            /// Writes the final levy amount. After all eleven slots are set, nothing sums them into
            /// TotalTributos.
            /// </summary>
            public void setImporteTributo11(double ImporteTributo11)
            {
                this.ImporteTributo11 = ImporteTributo11;
            }
        }

        /// <summary>
        /// Working-memory DNFH record with the same four fields as
        /// ConsultarAcumuladosCierreZetaRegDNFH. The two are unrelated types, so neither can stand
        /// in for the other.
        /// </summary>
        public class ConsultarAcumuladosMemoriaDeTrabajoRegDNFH
        {
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;
            /// <summary>
            /// The record's only amount, stored independently of the number range; it reads 0.0
            /// until set.
            /// </summary>
            private double Total;

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }

            public double getTotal()
            {
                return this.Total;
            }

            public void setTotal(double Total)
            {
                this.Total = Total;
            }
        }

        /// <summary>
        /// Working-memory counterpart of the daily-closing no-total record: a code and a range,
        /// with no amount.
        /// </summary>
        public class ConsultarAcumuladosMemoriaDeTrabajoRegDNFH_NoAcum
        {
            /// <summary>
            /// Reads as the enum's zero value until setCodigoComprobante is called.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;

            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }
        }

        /// <summary>
        /// Working-memory global summary with the same nine fields as
        /// ConsultarAcumuladosCierreZetaRegGlobal. It likewise does no arithmetic, so DF_Total and
        /// its breakdown can disagree if callers set them that way.
        /// </summary>
        public class ConsultarAcumuladosMemoriaDeTrabajoRegGlobal
        {
            /// <summary>
            /// Int count, unrelated by code to DF_CantidadEmitidos or to any record's number range.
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
            /// The single DNFH figure, kept apart from every DF total.
            /// </summary>
            private double DNFH_Total;

            public int getDF_CantidadCancelados()
            {
                return this.DF_CantidadCancelados;
            }

            public void setDF_CantidadCancelados(int DF_CantidadCancelados)
            {
                this.DF_CantidadCancelados = DF_CantidadCancelados;
            }

            public int getDF_CantidadEmitidos()
            {
                return this.DF_CantidadEmitidos;
            }

            public void setDF_CantidadEmitidos(int DF_CantidadEmitidos)
            {
                this.DF_CantidadEmitidos = DF_CantidadEmitidos;
            }

            public double getDF_Total()
            {
                return this.DF_Total;
            }

            public void setDF_Total(double DF_Total)
            {
                this.DF_Total = DF_Total;
            }

            public double getDF_TotalExento()
            {
                return this.DF_TotalExento;
            }

            public void setDF_TotalExento(double DF_TotalExento)
            {
                this.DF_TotalExento = DF_TotalExento;
            }

            public double getDF_TotalNoGravado()
            {
                return this.DF_TotalNoGravado;
            }

            public void setDF_TotalNoGravado(double DF_TotalNoGravado)
            {
                this.DF_TotalNoGravado = DF_TotalNoGravado;
            }

            public double getDF_TotalGravado()
            {
                return this.DF_TotalGravado;
            }

            public void setDF_TotalGravado(double DF_TotalGravado)
            {
                this.DF_TotalGravado = DF_TotalGravado;
            }

            public double getDF_TotalIVA()
            {
                return this.DF_TotalIVA;
            }

            public void setDF_TotalIVA(double DF_TotalIVA)
            {
                this.DF_TotalIVA = DF_TotalIVA;
            }

            public double getDF_TotalTributos()
            {
                return this.DF_TotalTributos;
            }

            public void setDF_TotalTributos(double DF_TotalTributos)
            {
                this.DF_TotalTributos = DF_TotalTributos;
            }

            public double getDNFH_Total()
            {
                return this.DNFH_Total;
            }

            public void setDNFH_Total(double DNFH_Total)
            {
                this.DNFH_Total = DNFH_Total;
            }
        }

        /// <summary>
        /// Response to the working-memory accumulated query, built the same way as the
        /// daily-closing response: a private Registro plus four records created at construction.
        /// </summary>
        public class RespuestaConsultarAcumuladosMemoriaDeTrabajo
        {
            private TiposDeRegistroInforme Registro;
            /// <summary>
            /// Non-null on a new response because it is created here. Each response owns its own
            /// instance, and the field stays replaceable because it is public.
            /// </summary>
            public ConsultarAcumuladosMemoriaDeTrabajoRegDF RegDF = new ConsultarAcumuladosMemoriaDeTrabajoRegDF();
            public ConsultarAcumuladosMemoriaDeTrabajoRegDNFH RegDNFH = new ConsultarAcumuladosMemoriaDeTrabajoRegDNFH();
            public ConsultarAcumuladosMemoriaDeTrabajoRegDNFH_NoAcum RegDNFH_NoAcum = new ConsultarAcumuladosMemoriaDeTrabajoRegDNFH_NoAcum();
            public ConsultarAcumuladosMemoriaDeTrabajoRegGlobal RegGlobal = new ConsultarAcumuladosMemoriaDeTrabajoRegGlobal();

            public TiposDeRegistroInforme getRegistro()
            {
                return this.Registro;
            }

            /// <summary>
            /// Changes only the stored kind; data already written into RegDF, RegDNFH,
            /// RegDNFH_NoAcum or RegGlobal stays as it was.
            /// </summary>
            public void setRegistro(TiposDeRegistroInforme Registro)
            {
                this.Registro = Registro;
            }
        }

        public partial class ConsultarAcumuladosComprobanteRegDF
        {
            /// <summary>
            /// Per-document-type DF record whose header fields are the document code, the range and
            /// the cancelled count, followed by six totals.
            /// </summary>
            private TiposComprobante CodigoComprobante;
            private int NumeroInicial;
            private int NumeroFinal;
            private int CantidadCancelados;
            private double Total;
            private double TotalExento;
            private double TotalNoGravado;
            private double TotalGravado;
            private double TotalIVA;
            private double TotalTributos;
            /// <summary>
            /// Unlike the working-memory DF record, each of the ten VAT slots here is a triple:
            /// rate, VAT amount and net amount without VAT. For slot 1 holding 21, 210 and 1000,
            /// the class keeps all three as stored and does not check that 1000 at 21 gives 210.
            /// </summary>
            private double AlicuotaIVA_1;
            private double MontoIVA_1;
            private double MontoNetoSinIVA_1;
            private double AlicuotaIVA_2;
            private double MontoIVA_2;
            private double MontoNetoSinIVA_2;
            private double AlicuotaIVA_3;
            private double MontoIVA_3;
            private double MontoNetoSinIVA_3;
            private double AlicuotaIVA_4;
            private double MontoIVA_4;
            private double MontoNetoSinIVA_4;
            private double AlicuotaIVA_5;
            private double MontoIVA_5;
            private double MontoNetoSinIVA_5;
            private double AlicuotaIVA_6;
            private double MontoIVA_6;
            private double MontoNetoSinIVA_6;
            private double AlicuotaIVA_7;
            private double MontoIVA_7;
            private double MontoNetoSinIVA_7;
            private double AlicuotaIVA_8;
            private double MontoIVA_8;
            private double MontoNetoSinIVA_8;
            private double AlicuotaIVA_9;
            private double MontoIVA_9;
            private double MontoNetoSinIVA_9;
            private double AlicuotaIVA_10;
            private double MontoIVA_10;
            private double MontoNetoSinIVA_10;
            /// <summary>
            /// Eleven levy slots, each a TiposTributos code with its own amount, matching the levy
            /// layout of the working-memory DF record.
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
            /// Returns the stored document code, or the enum's zero value if the code was never
            /// set.
            /// </summary>
            public TiposComprobante getCodigoComprobante()
            {
                return this.CodigoComprobante;
            }

            public void setCodigoComprobante(TiposComprobante CodigoComprobante)
            {
                this.CodigoComprobante = CodigoComprobante;
            }

            public int getNumeroInicial()
            {
                return this.NumeroInicial;
            }

            public void setNumeroInicial(int NumeroInicial)
            {
                this.NumeroInicial = NumeroInicial;
            }

            public int getNumeroFinal()
            {
                return this.NumeroFinal;
            }

            public void setNumeroFinal(int NumeroFinal)
            {
                this.NumeroFinal = NumeroFinal;
            }

            public int getCantidadCancelados()
            {
                return this.CantidadCancelados;
            }

            public void setCantidadCancelados(int CantidadCancelados)
            {
                this.CantidadCancelados = CantidadCancelados;
            }

            /// <summary>
            /// Returns Total as set; it is not rebuilt from the VAT slots or from the other totals.
            /// </summary>
            public double getTotal()
            {
                return this.Total;
            }

            public void setTotal(double Total)
            {
                this.Total = Total;
            }

            public double getTotalExento()
            {
                return this.TotalExento;
            }

            public void setTotalExento(double TotalExento)
            {
                this.TotalExento = TotalExento;
            }

            public double getTotalNoGravado()
            {
                return this.TotalNoGravado;
            }

            public void setTotalNoGravado(double TotalNoGravado)
            {
                this.TotalNoGravado = TotalNoGravado;
            }

            public double getTotalGravado()
            {
                return this.TotalGravado;
            }

            public void setTotalGravado(double TotalGravado)
            {
                this.TotalGravado = TotalGravado;
            }

            public double getTotalIVA()
            {
                return this.TotalIVA;
            }

            public void setTotalIVA(double TotalIVA)
            {
                this.TotalIVA = TotalIVA;
            }

            public double getTotalTributos()
            {
                return this.TotalTributos;
            }

            public void setTotalTributos(double TotalTributos)
            {
                this.TotalTributos = TotalTributos;
            }

            public double getAlicuotaIVA_1()
            {
                return this.AlicuotaIVA_1;
            }

            public void setAlicuotaIVA_1(double AlicuotaIVA_1)
            {
                this.AlicuotaIVA_1 = AlicuotaIVA_1;
            }

            public double getMontoIVA_1()
            {
                return this.MontoIVA_1;
            }

            public void setMontoIVA_1(double MontoIVA_1)
            {
                this.MontoIVA_1 = MontoIVA_1;
            }

            /// <summary>
            /// Reads the net amount of slot 1 as stored; it is not computed from MontoIVA_1 and
            /// AlicuotaIVA_1.
            /// </summary>
            public double getMontoNetoSinIVA_1()
            {
                return this.MontoNetoSinIVA_1;
            }

            /// <summary>
            /// Stores the net amount for slot 1 without changing the rate or VAT amount in the same
            /// slot, so all three must be set to fill the slot.
            /// </summary>
            public void setMontoNetoSinIVA_1(double MontoNetoSinIVA_1)
            {
                this.MontoNetoSinIVA_1 = MontoNetoSinIVA_1;
            }

            public double getAlicuotaIVA_2()
            {
                return this.AlicuotaIVA_2;
            }

            public void setAlicuotaIVA_2(double AlicuotaIVA_2)
            {
                this.AlicuotaIVA_2 = AlicuotaIVA_2;
            }

            /// <summary>
            /// Returns the VAT amount of slot 2 as stored, independent of AlicuotaIVA_2 and of
            /// TotalIVA.
            /// </summary>
            public double getMontoIVA_2()
            {
                return this.MontoIVA_2;
            }
        }
    }
}
