/*
 * Holds the IBS/CBS tax codes and rates for an item and derives the effective rates after their
 * percentage reductions. The effective rates are recomputed on every read from the settable
 * percentages. The municipal IBS rate is fixed at zero and takes the UF reduction. Neither the
 * setters nor the constructors check anything, so Validar must be called explicitly to enforce
 * code formats and rate ranges.
 */
namespace GarriLor.Tributacao
{
    #region Usos
    using FenvoVex.Extensions;
    using System.Collections.Generic;
    #endregion
    public class ClsIbsCbs
    {
        public string CstIbsCbs { get; set; }
        public string CodClassTribIbsCbs { get; set; }

        /// <summary>
        /// False only when the CST is one of the seven listed codes; a null or any other CST gives
        /// true.
        /// </summary>
        public bool TemGrupoIbsCbs { get { return !new List<string> { "400", "410", "620", "800", "810", "811", "820" }.Contains(CstIbsCbs); } }

        public decimal PercIbsUf { get; set; }
        public decimal PercRedAliqIbsUf { get; set; }
        /// <summary>
        /// Effective rate is the rate times (1 − reduction/100), rounded to four places with
        /// banker's rounding; e.g. 12.5 with a 60 reduction gives 12.5 × 0.4 = 5.0000.
        /// </summary>
        public decimal PercAliqEfetIbsUf { get { return decimal.Round(PercIbsUf * (1 - PercRedAliqIbsUf / 100), 4, System.MidpointRounding.ToEven); } }
        public bool TemPercRedAliqIbsUf { get { return PercRedAliqIbsUf > 0; } }

        /// <summary>
        /// Always zero, so PercAliqEfetIbsMun is also always zero whatever the reduction.
        /// </summary>
        public decimal PercIbsMun { get => 0; }
        public decimal PercRedAliqIbsMun { get => PercRedAliqIbsUf; }
        public decimal PercAliqEfetIbsMun { get { return decimal.Round(PercIbsMun * (1 - PercRedAliqIbsMun / 100), 4, System.MidpointRounding.ToEven); } }
        public bool TemPercRedAliqIbsMun { get { return PercRedAliqIbsMun > 0; } }

        public decimal PercCbs { get; set; }
        public decimal PercRedAliqCbs { get; set; }
        public decimal PercAliqEfetCbs { get { return decimal.Round(PercCbs * (1 - PercRedAliqCbs / 100), 4, System.MidpointRounding.ToEven); } }
        public bool TemPercRedAliqCbs { get { return PercRedAliqCbs > 0; } }

        #region Construtor(es)
        public ClsIbsCbs() { }
        public ClsIbsCbs(string cstIbsCbs, string codClassTribIbsCbs, decimal percIbsUf, decimal percRedAliqIbsUf, decimal percCbs, decimal percRedAliqCbs)
        {
            this.CstIbsCbs = cstIbsCbs;
            this.CodClassTribIbsCbs = codClassTribIbsCbs;
            this.PercIbsUf = percIbsUf;
            this.PercRedAliqIbsUf = percRedAliqIbsUf;
            this.PercCbs = percCbs;
            this.PercRedAliqCbs = percRedAliqCbs;
        }
        #endregion

        public void Validar()
        {
            // The emptiness check comes first so that the Length and Substring calls below never
            // run on a null code.
            if (CodClassTribIbsCbs.IsNullOrWhiteSpace())
                throw new System.Exception("A Classificação Tributária é obrigatória para definir o enquadramento fiscal.");

            int validadorInt;
            if (!int.TryParse(CodClassTribIbsCbs, out validadorInt))
                throw new System.Exception("A Classificação Tributária deve ser composta apenas por dígitos.");

            if (CodClassTribIbsCbs.Length != 6)
                throw new System.Exception("A Classificação Tributária deve ser composta por 6 dígitos.");

            if (CstIbsCbs.IsNullOrWhiteSpace())
                throw new System.Exception("O CST é obrigatório para definir o regime de IBS/CBS.");

            if (!int.TryParse(CstIbsCbs, out validadorInt))
                throw new System.Exception("O CST, do regime de IBS/CBS, deve ser composto somente por dígitos.");

            if (CstIbsCbs.Length != 3)
                throw new System.Exception("O CST informado não é válido no padrão do IBS/CBS.");

            // The Length checks above guarantee Substring(0, 3) is in range; e.g. classification
            // "200001" matches CST "200".
            if (CodClassTribIbsCbs.Substring(0, 3) != CstIbsCbs)
                throw new System.Exception("A Classificação Tributária informada não corresponde ao CST selecionado.");

            // Both bounds are inclusive, so 0 and 100 are accepted.
            if (PercIbsUf < 0 || PercIbsUf > 100)
                throw new System.Exception("A alíquota do IBS da UF deve estar entre 0% e 100%.");

            if (PercRedAliqIbsUf < 0 || PercRedAliqIbsUf > 100)
                throw new System.Exception("A redução da alíquota do IBS da UF deve estar entre 0% e 100%.");

            if (PercCbs < 0 || PercCbs > 100)
                throw new System.Exception("A alíquota da CBS deve estar entre 0% e 100%.");

            if (PercRedAliqCbs < 0 || PercRedAliqCbs > 100)
                throw new System.Exception("A redução da alíquota da CBS deve estar entre 0% e 100%.");
        }

        /// <summary>
        /// Only the six settable values are copied; the derived properties recompute from them.
        /// </summary>
        public ClsIbsCbs Clone()
        {
            return new ClsIbsCbs(this.CstIbsCbs, this.CodClassTribIbsCbs, this.PercIbsUf, this.PercRedAliqIbsUf, this.PercCbs, this.PercRedAliqCbs);
        }
    }
}
