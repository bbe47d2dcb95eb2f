/*
 * First-setup step for the default entry and exit taxation, which opens FrmConfigFiscal and cannot
 * be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaFiscal : ClsEtapa
    {
        public override String Titulo { get { return "Configurações fiscais"; } }
        public override String Descricao { get { return "Confira as tributações padrão de entrada e saída"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => null; }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigFiscal());

        public override bool VerificaEtapaConcluida()
        {
            // Done as soon as any last-view date is stored under this key. The date itself is
            // never compared, only whether it exists.
            return ClsConfigKeyValue.GetValue<DateTime?>(ClsConfigKeyValueKeys.ULTIMA_VISUALIZACAO_CONFIG_FISCAL) != null;
        }
    }
}
