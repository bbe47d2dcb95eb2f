/*
 * Rejection motive whose description is supplied at construction rather than looked up; used to
 * build each Bradesco occurrence's fixed list of motives.
 */
using System;

namespace QualaRio.Boleto.Motivo
{
    public class ClsMotivoBradesco : ClsMotivo
    {
        private string _descricao;

        public override string Descricao
        {
            get { return _descricao; }
        }

        public ClsMotivoBradesco(string pCodigo, string pDescricao)
            : base(pCodigo)
        {
            // Blank or whitespace-only text is rejected, but a non-blank description is stored
            // untrimmed.
            if (pDescricao == null || pDescricao.Trim().Length == 0) throw new Exception("Descrição do motivo de ocorrência não informada.");
            _descricao = pDescricao;
        }
    }
}
