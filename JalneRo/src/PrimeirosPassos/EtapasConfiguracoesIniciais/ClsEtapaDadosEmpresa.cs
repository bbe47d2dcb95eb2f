/*
 * First-setup step for the company data, which opens FrmDadosEmpresa and is done once a CNPJ is
 * stored.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaDadosEmpresa : ClsEtapa
    {
        public override String Titulo { get { return "Dados da empresa"; } }
        public override String Descricao { get { return "Preencha os dados da empresa: CNPJ, endereço e regime tributário"; } }
        public override Action OnSaibaMais { get => null; }
        /// <summary>
        /// With a null action no "Ignorar" link appears, so this step cannot be skipped.
        /// </summary>
        public override Action OnIgnorar { get => null; }

        public override void ExecutaEtapa() => AbrirTela(new FrmDadosEmpresa());

        public override bool VerificaEtapaConcluida()
        {
            // A CNPJ that is empty or only whitespace still counts as not filled in.
            return !String.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().CNPJ);
        }
    }
}
