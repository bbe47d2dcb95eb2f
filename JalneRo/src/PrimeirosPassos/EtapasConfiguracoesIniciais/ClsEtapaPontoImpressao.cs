/*
 * First-setup step for print points, which opens FrmPontoImpressao and can be skipped.
 */
using System;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Padroes;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaPontoImpressao : ClsEtapa
    {
        public override String Titulo { get { return "Pontos de impressão"; } }
        public override String Descricao { get { return "Cadastre onde os pedidos de cada setor são impressos"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => Ignorar(ClsConfigKeyValueKeys.IGNORAR_PONTO_IMPRESSAO_CONFIG_INICIAL); }

        public override void ExecutaEtapa() => AbrirTela(new FrmPontoImpressao());

        public override bool VerificaEtapaConcluida()
        {
            // When the step is skipped, the || short-circuits and no database query runs.
            // Otherwise every check reads the print points through the shared PostgreSQL
            // connection and is done if at least one exists.
            return Ignorada(ClsConfigKeyValueKeys.IGNORAR_PONTO_IMPRESSAO_CONFIG_INICIAL) || ClsPontoImpressao.Get(ClsBDPostgreSQL.GetInstancia().Conexao).Any();
        }
    }
}
