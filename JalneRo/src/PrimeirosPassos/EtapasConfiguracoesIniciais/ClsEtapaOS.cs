/*
 * First-setup step for service orders, which opens FrmConfigOS and cannot be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaOS : ClsEtapa
    {
        public override String Titulo { get { return "Ordem de serviço"; } }
        public override String Descricao { get { return "Configure as situações e os tipos de atendimento da ordem de serviço"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => null; }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigOS());

        public override bool VerificaEtapaConcluida()
        {
            // Done once the OS configuration instance no longer reports Novo.
            return !ClsConfigOS.GetInstancia().Novo;
        }
    }
}
