/*
 * First-setup step for the CFOP and CST/CSOSN used when entering notes. It opens
 * FrmConfigNotaEntrada and cannot be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaNotaEntrada : ClsEtapa
    {
        public override String Titulo { get { return "Nota de entrada"; } }
        public override String Descricao { get { return "Confira os CFOPs e CST/CSOSN usados na entrada de notas"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => null; }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigNotaEntrada());

        public override bool VerificaEtapaConcluida()
        {
            // Finished once any last-view date is stored under this key, whatever the date is.
            return ClsConfigKeyValue.GetValue<DateTime?>(ClsConfigKeyValueKeys.ULTIMA_VISUALIZACAO_CONFIG_NOTA_ENTRADA) != null;
        }
    }
}
