/*
 * First-setup step for the service fee, which opens FrmConfigTaxaServico and can be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaTaxasServico : ClsEtapa
    {
        public override String Titulo { get { return "Taxa de serviço"; } }
        public override String Descricao { get { return "Cadastre a taxa de serviço cobrada no atendimento"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => Ignorar(ClsConfigKeyValueKeys.IGNORAR_TAXA_SERVICO_CONFIG_INICIAL); }

        public override void ExecutaEtapa() => AbrirTela(new FrmConfigTaxaServico());

        public override bool VerificaEtapaConcluida()
        {
            // A skipped step short-circuits the query. Otherwise the step is done when
            // ClsTaxaServico.Get(false) returns at least one fee.
            return Ignorada(ClsConfigKeyValueKeys.IGNORAR_TAXA_SERVICO_CONFIG_INICIAL) || ClsTaxaServico.Get(false).Any();
        }
    }
}
