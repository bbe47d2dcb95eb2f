/*
 * First-setup step for tables or order tabs, which opens FrmConfigComandas and can be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using System.Linq;
using JalneRo.Administrativo.Atendimento.ConfigComanda;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaMesasOuComandas : ClsEtapa
    {
        public override String Titulo { get { return "Mesas ou comandas"; } }
        public override String Descricao { get { return "Cadastre as mesas ou comandas do atendimento"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => Ignorar(ClsConfigKeyValueKeys.IGNORAR_COMANDA_MESA_CONFIG_INICIAL); }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigComandas());

        public override bool VerificaEtapaConcluida()
        {
            // The skip flag is checked first. Otherwise each check builds a new ClsConfigComanda
            // and treats the step as done when at least one comanda exists.
            return Ignorada(ClsConfigKeyValueKeys.IGNORAR_COMANDA_MESA_CONFIG_INICIAL) || new ClsConfigComanda().Comandas.Any();
        }
    }
}
