/*
 * First-setup step for electronic fiscal documents. Configurar opens FrmConfigNFe. The step counts
 * as done once the NF-e configuration is registered or the operator skips it.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaDFe : ClsEtapa
    {
        public override String Titulo { get { return "Documentos fiscais eletrônicos"; } }
        public override String Descricao { get { return "Configure a emissão de NF-e e NFC-e: certificado digital, série e ambiente"; } }
        /// <summary>
        /// A null action means FrmConfiguracoesIniciais shows no "Saiba mais" link for this step.
        /// </summary>
        public override Action OnSaibaMais { get => null; }
        /// <summary>
        /// Ignorar uses the same key that VerificaEtapaConcluida checks with Ignorada, so skipping
        /// alone marks the step done.
        /// </summary>
        public override Action OnIgnorar { get => Ignorar(ClsConfigKeyValueKeys.IGNORAR_DFE_CONFIG_INICIAL); }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigNFe());

        public override bool VerificaEtapaConcluida()
        {
            return Ignorada(ClsConfigKeyValueKeys.IGNORAR_DFE_CONFIG_INICIAL) || ClsConfigNFe.GetInstancia().IsCadastrada;
        }
    }
}
