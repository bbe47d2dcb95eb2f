/*
 * Base for the Bradesco return-file occurrences. Each concrete subclass fixes a code and its own
 * list of allowed motives, and this class turns that list into a motive lookup and maps codes to
 * boleto situations. Get builds one instance of every supported occurrence, and Get(string) picks
 * one of them by exact code.
 */
using System;
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    public abstract class ClsOcorrenciaBradesco : ClsOcorrencia
    {
        /// <summary>
        /// Each subclass supplies its own list, because the same motive code can carry different
        /// text under different occurrences, for example "28" under 30 and under 32.
        /// </summary>
        public abstract List<ClsMotivoBradesco> Motivos
        {
            get;
        }

        public ClsOcorrenciaBradesco(string pCodigo)
            : base(pCodigo)
        {
        }
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            // List.Find returns the first motive with an equal code, or null when none matches, so
            // an unlisted motive code yields null rather than a placeholder.
            return Motivos.Find(mo => mo.Codigo == pCodMotivo);
        }

        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            SituacaoBoleto? situacao = null;
            // Same scheme as the Banrisul mapping, with disjoint codes. Here "17" also counts as
            // Liquidado, and any code not tested returns null.
            if (this.Codigo.Equals("02")) situacao = SituacaoBoleto.EntradaConfirmada;
            else if (this.Codigo.Equals("03")) situacao = SituacaoBoleto.EntradaRejeitada;
            else if (this.Codigo.Equals("06") || this.Codigo.Equals("15") || this.Codigo.Equals("17")) situacao = SituacaoBoleto.Liquidado;
            else if (this.Codigo.Equals("09") || this.Codigo.Equals("10")) situacao = SituacaoBoleto.Baixado;
            else if (this.Codigo.Equals("23")) situacao = SituacaoBoleto.EmCartorio;
            return situacao;
        }

        /// <summary>
        /// List<ClsOcorrenciaBradesco> - retorna todas as ocorrencias bradesco existentes.
        /// </summary>
        public static List<ClsOcorrenciaBradesco> Get()
        {
            // Every call constructs all 28 occurrences anew, each with its own motive list, so the
            // result may be changed freely. Construction would throw if any motive description in
            // a subclass were blank.
            return new List<ClsOcorrenciaBradesco>()
            {
                new ClsOcorrenciaBradesco02(),
                new ClsOcorrenciaBradesco03(),
                new ClsOcorrenciaBradesco06(),
                new ClsOcorrenciaBradesco09(),
                new ClsOcorrenciaBradesco10(),
                new ClsOcorrenciaBradescoSemMotivo("11"),
                new ClsOcorrenciaBradescoSemMotivo("12"),
                new ClsOcorrenciaBradescoSemMotivo("13"),
                new ClsOcorrenciaBradescoSemMotivo("14"),
                new ClsOcorrenciaBradescoSemMotivo("15"),
                new ClsOcorrenciaBradescoSemMotivo("16"),
                new ClsOcorrenciaBradescoSemMotivo("17"),
                new ClsOcorrenciaBradescoSemMotivo("18"),
                new ClsOcorrenciaBradesco19(),
                new ClsOcorrenciaBradescoSemMotivo("20"),
                new ClsOcorrenciaBradescoSemMotivo("21"),
                new ClsOcorrenciaBradescoSemMotivo("22"),
                new ClsOcorrenciaBradescoSemMotivo("23"),
                new ClsOcorrenciaBradesco24(),
                new ClsOcorrenciaBradesco27(),
                new ClsOcorrenciaBradesco28(),
                new ClsOcorrenciaBradesco30(),
                new ClsOcorrenciaBradesco32(),
                new ClsOcorrenciaBradescoSemMotivo("33"),
                new ClsOcorrenciaBradescoSemMotivo("34"),
                new ClsOcorrenciaBradesco35(),
                new ClsOcorrenciaBradescoSemMotivo("40"),
                new ClsOcorrenciaBradescoSemMotivo("55")
            };
        }

        /// <summary>
        /// ClsOcorrenciaBradesco - buscar o retorno - pode receber nulo.
        /// </summary>
        public static ClsOcorrenciaBradesco Get(string pCodigoOcorrencia)
        {
            // Rebuilds the whole list and returns the first occurrence whose code equals
            // pCodigoOcorrencia exactly. It returns null when none does, which also covers "2"
            // passed instead of "02".
            return Get().Find(oc => pCodigoOcorrencia == oc.Codigo);
        }
    }
}
