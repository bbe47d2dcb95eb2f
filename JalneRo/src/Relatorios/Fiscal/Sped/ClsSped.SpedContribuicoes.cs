/*
 * Builds the EFD Contribuições (PIS/COFINS) text file for one period and returns it as a string.
 * GerarSpedContribuicoes first validates the fiscal configuration and company data. It then loads
 * entry notes, NF-e, unused NF-e number ranges, fiscal printers, Z reductions, coupons, products,
 * participants and accounts. Finally it writes blocks 0, A, C, D, F, I, M, P, 1 and 9 in that
 * order through the class's AdicionarRegistro, AdicionarValor and AdicionarFinalLinha helpers.
 * Those helpers share the _arquivo, _qtdLinhas and _registros state, and the block closing
 * counters read _qtdLinhas. Progress and warnings go out through the _notificacaoGeracaoArquivo
 * callback.
 */
using DevExpress.XtraGrid.Menu;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.ImpressoraFiscal.CupomFiscalUtils;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Deployment.Internal;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Classe personalizado que controla a criação do arquivo Sped Fiscal EFD e Sped Contribuições EFD
    /// </summary>
    public partial class ClsSped
    {

        /// <summary>
        /// Gera arquivo sped contribuições
        /// </summary>
        /// <exception cref="Exception"></exception>
        public string GerarSpedContribuicoes(ClsPeriodo pPeriodo, ClsSpedContribuicoesParametros pParametros)
        {
            #region Inicialização e validações

            // A null period stops generation before any shared state is reset, so an earlier
            // result left in _arquivo is not touched.
            if (pPeriodo == null)
                throw new Exception("Período não informado.");

            // Looks up the in-state sale CFOP configuration twice, once with the boolean flag true
            // (taxed CST) and once with false (exempt or tax substitution). Both must exist for
            // generation to go on.
            ClsConfigFiscalCFOP lConfigCfopSaidaEstadualTributada =
                ClsConfigFiscal.GetInstancia()
                .FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado, true);

            ClsConfigFiscalCFOP lConfigCfopSaidaEstadualIsentaOuSubstituicaoTributaria =
                ClsConfigFiscal.GetInstancia()
                .FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado, false);

            // The three checks are ordered so that the message names exactly what is missing: both
            // configurations, only the taxed one, or only the substitution one.
            if (lConfigCfopSaidaEstadualTributada == null &&
                lConfigCfopSaidaEstadualIsentaOuSubstituicaoTributaria == null)
                throw new Exception("Configure uma CFOP de saída para o estado para CST tributado e substituição tributária");

            if (lConfigCfopSaidaEstadualTributada == null)
                throw new Exception("Configure uma CFOP de saída para o estado para CST tributado.");

            if (lConfigCfopSaidaEstadualIsentaOuSubstituicaoTributaria == null)
                throw new Exception("Configure uma CFOP de saída para o estado para CST substituição tributária.");
            
            // The builder, the line counter, the record list and the missing-product text are
            // reset on every call. A second generation on the same instance therefore starts from
            // an empty file and a zero count. The 0990, C990, F990 and 1990 totals are computed
            // from this counter.
            _arquivo = new System.Text.StringBuilder();
            _qtdLinhas = 0;
            _registros = new List<ClsSpedRegistro>();
            _produtosNaoEncontrados = new System.Text.StringBuilder();

            // This command and reader are used only for the chart-of-accounts query in block 0.
            // The reader is closed once its rows are written.
            string query = null;
            NpgsqlCommand cm = new NpgsqlCommand();
            NpgsqlDataReader rs = null;

            _notificacaoGeracaoArquivo?.Invoke("Carregando dados da empresa", EnumSpedTipoNotificacao.Informacao);
            var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            // After stripping non-digits, a phone with 1 to 8 digits is rejected as lacking an
            // area code. An empty phone passes.
            string fone = DeixarSomenteNumeros(dadosEmpresa.Fone);
            if (fone.Length > 0 && fone.Length <= 8)
                throw new Exception("Informe o DDD no número de telefone da empresa.");
            // A 9 or 10 digit phone that does not start with zero gets a leading zero. For
            // example, 1133334444 becomes 01133334444. Numbers with 11 or more digits are left as
            // they are.
            if (fone.Length > 0 && fone.Length < 11 && fone[0] != '0')
                fone = fone.Insert(0, "0");

            // The accountant record and its name, CPF and CRC are all required, because
            // Registro0100 writes them.
            if (dadosEmpresa.Contabilista == null)
                throw new Exception("Dados do contabilista não cadastrados.");
            if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Nome))
                throw new Exception("Informe o nome do contabilista em dados da empresa.");
            if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Cpf))
                throw new Exception("Informe o CPF do contabilista em dados da empresa.");
            if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Crc))
                throw new Exception("Informe o CRC do contabilista em dados da empresa.");

            // If the company enables the presumed-profit criterion, it must also choose a value.
            // Without that, the choice of blocks F and 1 below would have no criterion to branch
            // on.
            if (dadosEmpresa.HabilitarCriterioEscrituracaoApuracaoLucroPresumido &&
                dadosEmpresa.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.NaoSelecionado)
                throw new Exception("Critério de apuração para o regime lucro presumido não informado em dados empresa.");


            _notificacaoGeracaoArquivo?.Invoke("Dados da empresa carregados com sucesso", EnumSpedTipoNotificacao.Finalizado);

            // The state registration is empty when null or blank. It is kept literally when it
            // equals INSC_ESTADUAL_ISENTO, and otherwise reduced to digits, so 123.456.789 becomes
            // 123456789. It is written only in record 0140.
            string inscEstadual = "";
            if (dadosEmpresa.InscEstadual != null && dadosEmpresa.InscEstadual.Trim().Length > 0)
            {
                if (dadosEmpresa.InscEstadual != INSC_ESTADUAL_ISENTO)
                    inscEstadual = DeixarSomenteNumeros(dadosEmpresa.InscEstadual);
                else
                    inscEstadual = INSC_ESTADUAL_ISENTO;
            }

            #endregion

            #region Coleta de dados

            // Entry notes start as an empty list. They are filled only when the incidence is not
            // NaoCumulativo, so under NaoCumulativo no entry note, supplier or entry item reaches
            // the file.
            var notasEntradaEscrituradas = new List<JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull>();
            if (pParametros.IndicadorIncidenciaTributaria != GarriLor.DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo)
            {
                List<JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull> notasEntrada =
                    CarregarNotasFiscaisEntrada(pPeriodo, dadosEmpresa);
                // A note is kept if at least one of its items has a PIS CST with credit right. A
                // note whose items all lack that right is dropped entirely.
                notasEntradaEscrituradas =
                    notasEntrada.FindAll(
                        (notaEntrada) =>
                            notaEntrada.Itens.Exists(item =>
                                item.SitTribPIS.TemDireitoCredito));
                // Warns only when some notes were dropped, and reports how many remain.
                if (notasEntrada.Count > notasEntradaEscrituradas.Count)
                {
                    _notificacaoGeracaoArquivo(
                        string.Format(
                            "Número de notas do período escrituradas: {0}\nObservações:\n    - Notas com exclusivamente CSTs de PIS/COFINS sem direito a crédito não são escrituradas",
                            notasEntradaEscrituradas.Count.ToString()), EnumSpedTipoNotificacao.Advertencia);
                }
            }
            else
            {
                _notificacaoGeracaoArquivo(
                    $"Notas fiscais de entrada não são escrituradas na incidência tributária atual:\n\"{ClsEnums.ObterDescricao(pParametros.IndicadorIncidenciaTributaria)}\"",
                    EnumSpedTipoNotificacao.Advertencia);
            }

            // All NF-e of the period are loaded here, and then one of the two filters below
            // chooses which ones are written.
            List<GarriLor.NFe.ClsNFeFull> notasFiscaisNFe = CarregarNFes(pPeriodo, dadosEmpresa);

            List<GarriLor.NFe.ClsNFeFull> notasFiscaisNFeValida;
            if (pParametros.IndicadorIncidenciaTributaria != GarriLor.DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo)
            {
                // Outside NaoCumulativo, an NF-e is kept when any item has a PIS CST with credit
                // right or a CFOP that generates revenue. Both entry and exit notes can qualify.
                notasFiscaisNFeValida =
                    notasFiscaisNFe.FindAll(
                        (nf) =>
                            nf.Itens.Exists(
                                it => (it.SitTribPIS.TemDireitoCredito
                                        || it.NaturezaOperacao.VerificarCfopGeradorReceita())));

                if (notasFiscaisNFe.Count > notasFiscaisNFeValida.Count)
                {
                    _notificacaoGeracaoArquivo(
                        string.Format(
                            "Número de notas do período escrituradas: {0}\nObservações:\n    - Notas com exclusivamente CSTs de PIS/COFINS sem direito a crédito não são escrituradas\n    - Notas com exclusivamente CFOPs não geradores de receita não são escrituradas",
                            notasFiscaisNFeValida.Count.ToString()), EnumSpedTipoNotificacao.Advertencia);
                }
            }
            else
            {
                // Under NaoCumulativo, only exit NF-e are kept, and only if at least one item has
                // a revenue-generating CFOP.
                notasFiscaisNFeValida =
                    notasFiscaisNFe.FindAll(
                        (nf) =>
                            nf.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Saida
                            && nf.Itens.Exists(
                                it => (it.NaturezaOperacao.VerificarCfopGeradorReceita())));
                if (notasFiscaisNFe.Count > notasFiscaisNFeValida.Count)
                {
                    _notificacaoGeracaoArquivo(
                        string.Format(
                            "Número de notas do período escrituradas: {0}\nObservações:\n    - Notas fiscais de entrada não são escrituradas na incidência tributária atual:\n       \"{1}\"\n    - Notas com exclusivamente CFOPs não geradores de receita não são escrituradas",
                            notasFiscaisNFeValida.Count.ToString(), ClsEnums.ObterDescricao(pParametros.IndicadorIncidenciaTributaria)), EnumSpedTipoNotificacao.Advertencia);
                }
            }


            _notificacaoGeracaoArquivo?.Invoke("Carregando numerações de NF-e inutilizadas", EnumSpedTipoNotificacao.Informacao);
            // The unused-number ranges feed placeholder documents in block C. The count shown is
            // the sum of each range's size: the range 10 to 12 counts 3.
            GarriLor.NFe.Inutilizacao.ClsInutilizacao notasFiscaisInutilizadas = GarriLor.NFe.Inutilizacao.ClsInutilizacao.Get(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Numerações de NF-e/NFC-e inutilizadas carregadas com sucesso. \nNúmero de NF-e/NFC-e inutilizadas do período: " + notasFiscaisInutilizadas.FaixasNumeracaoInutilizadas.Sum(it => it.GetNumeroFinal() - it.GetNumeroInicial() + 1), EnumSpedTipoNotificacao.Finalizado);


            List<ImpressoraFiscalFramework.ECF.ClsECF> impressorasFiscais = null;
            List<ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ> reducoesZ = null;
            List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal> cuposFiscais = null;

            _notificacaoGeracaoArquivo?.Invoke("Carregando impressoras fiscais.", EnumSpedTipoNotificacao.Informacao);
            // Each printer's ICMS and ISS rates are loaded right after the printer list, before
            // any C400 record is written for it.
            impressorasFiscais = ImpressoraFiscalFramework.ECF.ClsECF.Get(ClsBDPostgreSQL.GetInstancia().Conexao) ;
            foreach (var ecf in impressorasFiscais)
            {
                ecf.CarregarAliquotasICMS(ClsBDPostgreSQL.GetInstancia().Conexao);
                ecf.CarregarAliquotasISS(ClsBDPostgreSQL.GetInstancia().Conexao);
            }
            _notificacaoGeracaoArquivo?.Invoke("Impressoras fiscais carregadas com sucesso.", EnumSpedTipoNotificacao.Finalizado);

            // TratarReducoesZNaoRegistradas runs before the Z reductions are read, so whatever it
            // does to the period's reductions is reflected in the list loaded next. The list is
            // sorted by movement date.
            TratarReducoesZNaoRegistradas(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Carregando reduções Z.", EnumSpedTipoNotificacao.Informacao);
            reducoesZ = ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ.Get(ClsBDPostgreSQL.GetInstancia().Conexao, pPeriodo).OrderBy(it => it.DataMovimento).ToList();
            _notificacaoGeracaoArquivo?.Invoke("Reduções Z carregadas com sucesso.\nNúmero de reduções Z do período: " + reducoesZ.Count.ToString(), EnumSpedTipoNotificacao.Finalizado);

            _notificacaoGeracaoArquivo?.Invoke("Carregando cupons fiscais.", EnumSpedTipoNotificacao.Informacao);
            // Coupons of the period are sorted by emission start. The trailing true and the zero
            // and null arguments are passed as they stand to ClsECFMovimentacaoCupomFiscal.Get.
            cuposFiscais = ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal.Get(ClsBDPostgreSQL.GetInstancia().Conexao, null, 0, 0, pPeriodo, true).OrderBy(it => it.DataHoraInicioEmissao).ToList();
            _notificacaoGeracaoArquivo?.Invoke("Cupons fiscais carregados com sucesso.\nNúmero de cupons fiscais do período: " + cuposFiscais.Count.ToString(), EnumSpedTipoNotificacao.Finalizado);


            _notificacaoGeracaoArquivo?.Invoke("Carregando os produtos e participantes", EnumSpedTipoNotificacao.Informacao);
            List<JalneRo.Cadastros.IProdutoOuServico> produtos = new List<JalneRo.Cadastros.IProdutoOuServico>();
            List<ISpedParticipante> participantes = new List<ISpedParticipante>();
            List<JalneRo.Cadastros.Produto.Unidade.ClsUnidade> unidades = new List<JalneRo.Cadastros.Produto.Unidade.ClsUnidade>();

            // Suppliers are de-duplicated by participant type and id. Products are de-duplicated
            // by id among entries flagged IsProdutoOuServico.
            foreach (JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull nf in notasEntradaEscrituradas)
            {
                if (!participantes.Exists(p => p.TipoParticipante == EnumSpedTipoParticipante.Fornecedor && p.GetId() == nf.Emitente.GetId()))
                    participantes.Add((ISpedParticipante)nf.Emitente);

                foreach (JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem item in nf.Itens)
                {
                    if (!produtos.Exists(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico)) produtos.Add((JalneRo.Cadastros.Produto.ClsProduto)item.GetProduto());
                    // A unit is built from the item's unit text and kept once per description,
                    // compared without case. So "un" and "UN" on two items give a single unit.
                    JalneRo.Cadastros.Produto.Unidade.ClsUnidade unidade = new JalneRo.Cadastros.Produto.Unidade.ClsUnidade(0, item.Unidade, 4, item.Unidade + "*", false);
                    if (!unidades.Exists(un => un.Descricao.ToUpper().Equals(unidade.Descricao.ToUpper()))) unidades.Add(unidade);
                }
            }

            foreach (JalneRo.Comercial.NFe.ClsNFeInk nf in notasFiscaisNFeValida)
            {
                if (nf.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFe)
                {
                    // Only model NF-e adds its recipient as a participant. Recipients are
                    // de-duplicated by Codigo alone, so the same code is never listed twice even
                    // across types.
                    ISpedParticipante participanteNfeDestinatario = (ISpedParticipante)nf.GetDestinatario();
                    if (!participantes.Exists(
                            participante => participante.Codigo == participanteNfeDestinatario.Codigo))
                        participantes.Add(participanteNfeDestinatario);
                }
                foreach (GarriLor.NotaFiscal.ClsNotaFiscalItem item in nf.Itens)
                {
                    if (!produtos.Exists(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico))
                    {
                        produtos.Add((JalneRo.Cadastros.Produto.ClsProduto)item.GetProduto());
                    }
                    JalneRo.Cadastros.Produto.Unidade.ClsUnidade unidade = new JalneRo.Cadastros.Produto.Unidade.ClsUnidade(0, item.Unidade, 4, item.Unidade + "*", false);
                    if (!unidades.Exists(un => un.Descricao.ToUpper().Equals(unidade.Descricao.ToUpper()))) unidades.Add(unidade);
                }
            }

            List<RzFaltando> listaRzFaltando = new List<RzFaltando>();
            // A coupon contributes products only when a Z reduction exists for the same calendar
            // day and the same printer. Cancelled coupons and cancelled items are skipped.
            // Products from coupons are de-duplicated by Codigo.
            foreach (var cupomFiscal in cuposFiscais)
            {
                if (reducoesZ.Exists(rz => rz.DataMovimento.Date.Equals(cupomFiscal.DataMovimento.Date) && rz.GetECF().GetId() == cupomFiscal.ECF.GetId()))
                {
                    if (!cupomFiscal.IsCupomCancelado)
                    {
                        foreach (var item in cupomFiscal.Itens.FindAll(it => it.Cancelado == false))
                        {
                            ClsCupomFiscalItemUtils utilItem = new ClsCupomFiscalItemUtils(item);
                            if (!produtos.Exists(p => p.Codigo.Equals(utilItem.ProdutoOuServico.Codigo)))
                            {
                                produtos.Add(utilItem.ProdutoOuServico);
                            }
                        }
                    }
                }
                else
                {
                    // Coupons without a matching reduction are collected once per printer and day,
                    // so ten coupons on one day without a reduction give a single warning.
                    if (!listaRzFaltando.Exists(rzFaltando => rzFaltando.ECF.GetId().Equals(cupomFiscal.ECF.GetId()) && rzFaltando.DataMovimento.Date.Equals(cupomFiscal.DataMovimento.Date)))
                    {
                        listaRzFaltando.Add(new RzFaltando(cupomFiscal.ECF, cupomFiscal.DataMovimento));
                    }
                }
            }
            foreach (RzFaltando rz in listaRzFaltando)
            {
                    _notificacaoGeracaoArquivo(
                        string.Format("Verifique o período da apuração do Sped Fiscal.\nExiste movimentação no dia {0}, mas a Redução Z ainda não foi emitida.\nECF: {1} - {2} - {3}\n", rz.DataMovimento.ToString("dd/MM/yy"), rz.ECF.Marca,
                            rz.ECF.Modelo, rz.ECF.NumSerieFabricacao), EnumSpedTipoNotificacao.Advertencia);
            }
            // Every product flagged IsProdutoOuServico also adds its registered unit, again
            // compared by description without case. Units from item text and from product records
            // thus meet in one list for record 0190.
            foreach (var prod in produtos)
            {
                if (prod.IsProdutoOuServico)
                {
                    if (!unidades.Exists(un => un.Descricao.ToUpper().Equals(((JalneRo.Cadastros.Produto.ClsProduto)prod).Unidade.Descricao.ToUpper())))
                        unidades.Add(((JalneRo.Cadastros.Produto.ClsProduto)prod).Unidade);
                }
            }
            // Both checks only notify. They run after the participant and product lists are
            // complete.
            NotificarParticipantesSemCidade(participantes);
            NotificarProdutosComEstoqueNegativo(produtos);
            _notificacaoGeracaoArquivo?.Invoke("Produtos e participantes carregados com sucesso", EnumSpedTipoNotificacao.Finalizado);

            List<JalneRo.Cadastros.Produto.Log.ClsLogProdutoAlteracaoCodigoDescricao> logAlteracaoProduto = new List<JalneRo.Cadastros.Produto.Log.ClsLogProdutoAlteracaoCodigoDescricao>();
            _notificacaoGeracaoArquivo?.Invoke("Carregando histórico de alterações dos produtos", EnumSpedTipoNotificacao.Informacao);
            // The code and description change log for the period is passed to
            // Registro0200ESubRegistros with the products.
            logAlteracaoProduto = JalneRo.Cadastros.Produto.Log.ClsLogProdutoAlteracaoCodigoDescricao.GetLogAlteracaoSped(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Histórico de alterações dos produtos carregado com sucesso", EnumSpedTipoNotificacao.Finalizado);

            _notificacaoGeracaoArquivo?.Invoke("Carregando notas fiscais de venda a consumidor", EnumSpedTipoNotificacao.Informacao);
            List<JalneRo.Comercial.Negociacao.NotaConsumidor.ClsNotaConsumidor> notasFiscaisConsumidor = JalneRo.Comercial.Negociacao.NotaConsumidor.ClsNotaConsumidor.Get(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Notas fiscais de venda a consumidor carregadas com sucesso.\nNúmero de notas do período: " + notasFiscaisConsumidor.Count.ToString(), EnumSpedTipoNotificacao.Finalizado);

            #endregion

            #region Importação dos dados do sped no arquivo

            List<ClsSpedReceitas> receitas = new List<ClsSpedReceitas>();
            // The revenue list takes every item of the valid exit NF-e whose situation generates
            // credit or debit, together with the recipient's CPF/CNPJ. It also takes every item of
            // every loaded coupon. Blocks F and 1 use this list.
            notasFiscaisNFeValida.FindAll(it => IsSituacaoGeradoraCreditoDebito(it.SituacaoDocumento) && it.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Saida).ForEach(nota => nota.Itens.ForEach(item => receitas.Add(new ClsSpedReceitas(item, nota.CpfCnpjDestinatario))));
            cuposFiscais.ForEach(cupom => cupom.Itens.ForEach(item => receitas.Add(new ClsSpedReceitas(item))));

            //Bloco 0
            #region Bloco 0

            AdicionarRegistro("0000");
            // The layout version is chosen from the period's final date.
            AdicionarValor(
                GetVersaoLeiaute(pPeriodo.DataFinal, EnumSpedTipoArquivo.EFDContribuicoes));
            // The optional fields of 0000 are written empty when their parameter is not selected
            // or not enabled, so the field count stays fixed.
            AdicionarValor((int)pParametros.TipoEscrituracao);
            if (pParametros.IndicadorSituacaoEspecial != EnumSpedSituacaoEspecial.NaoSelecionado)
                AdicionarValor((int)pParametros.IndicadorSituacaoEspecial);
            else
                AdicionarValor();
            if (pParametros.HabilitarNumeroReciboEscrituracaoAnterior)
                AdicionarValor(pParametros.NumeroReciboEscrituracaoAnterior);
            else
                AdicionarValor();
            // Both dates are written as ddMMyyyy, so the first day of a period in January 2024
            // would appear as 01012024.
            AdicionarValor(pPeriodo.DataInicial, "ddMMyyyy");
            AdicionarValor(pPeriodo.DataFinal, "ddMMyyyy");
            AdicionarValor(dadosEmpresa.RazaoSocial);
            AdicionarValor(dadosEmpresa.CNPJ.RemoverMascaraCpfCnpj());
            AdicionarValor(dadosEmpresa.Cidade.SiglaEstado);
            AdicionarValor(dadosEmpresa.Cidade.CodCidade);
            AdicionarValor(dadosEmpresa.Suframa);
            // The legal nature value is passed with the pattern "00", so a value of 1 is written
            // as 01.
            AdicionarValor((int)pParametros.IndicadorNaturezaPessoaJuridica, "00");
            AdicionarValor((int)pParametros.TipoAtividade);
            AdicionarFinalLinha();

            // Indicator 0 in the opening record marks block 0 as having data.
            AdicionarRegistro("0001");
            AdicionarValor(0);
            AdicionarFinalLinha();

            // Registro0100 writes the accountant's data that was validated above.
            Registro0100(dadosEmpresa.Contabilista);

            AdicionarRegistro("0110");
            AdicionarValor((int)pParametros.IndicadorIncidenciaTributaria);
            // A null method is treated as NaoSelecionado, so the field is written only when the
            // option is enabled and has an actual value. The presumed-profit criterion below
            // follows the same rule.
            if (pParametros.HabilitarMetodoApropriacaoCredito && (pParametros.MetodoApropriacaoCredito ?? EnumSpedMetodoApropriacaoCreditosComuns.NaoSelecionado) != EnumSpedMetodoApropriacaoCreditosComuns.NaoSelecionado) AdicionarValor((int)pParametros.MetodoApropriacaoCredito);
            else AdicionarValor();
            AdicionarValor((int)pParametros.TipoContribuicaoApurada);
            if (pParametros.HabilitarCriterioEscrituracaoApuracaoLucroPresumido && (pParametros.CriterioEscrituracaoApuracaoLucroPresumido ?? EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.NaoSelecionado) != EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.NaoSelecionado) AdicionarValor((int)pParametros.CriterioEscrituracaoApuracaoLucroPresumido);
            else AdicionarValor();
            AdicionarFinalLinha();
            // The first field of 0140 is left empty. The rest repeats the company identity and
            // adds the state and municipal registrations.
            AdicionarRegistro("0140");
            AdicionarValor();
            AdicionarValor(dadosEmpresa.RazaoSocial);
            AdicionarValor(dadosEmpresa.CNPJ.RemoverMascaraCpfCnpj());
            AdicionarValor(dadosEmpresa.Cidade.SiglaEstado);
            AdicionarValor(inscEstadual);
            AdicionarValor(dadosEmpresa.Cidade.CodCidade);
            AdicionarValor(DeixarSomenteNumeros(dadosEmpresa.InscMunicipal));
            AdicionarValor(dadosEmpresa.Suframa);
            AdicionarFinalLinha();

            // The participant, unit and product records must be written in this order because they
            // follow one another in block 0. The null and false arguments are passed as they
            // stand.
            Registro0150ESubRegistros(participantes, null);
            Registro0190(unidades);
            Registro0200ESubRegistros(pPeriodo, produtos, logAlteracaoProduto, null, false);

            // The query gathers account codes from three sources: the company's fixed sale, return
            // and purchase accounts; the source accounts of postings linked to purchases whose
            // entry notes were issued in the period; and the source, destination and additional
            // accounts of postings issued in the period. It returns each matching account once.
            // For each account it also returns a flag that is true when any other account names it
            // as its parent.
            query =
              @"
                WITH 
	                contas_lancamentos_periodo AS (

				SELECT 
				    UNNEST(ARRAY[pc_item_venda_origem, pc_item_devolucao, pc_item_compra_origem]) AS pc_codigo_origem, 
				    NULL AS pc_codigo_destino, 
				    NULL AS pc_codigo_adicional 
				FROM 
				    dados_empresa 

				UNION ALL

		                SELECT 
			                pc_lancamento_fonte.pc_codigo_origem as pc_codigo_origem, 
			                NULL AS pc_codigo_destino, 
			                NULL AS pc_codigo_adicional
		                FROM 
			                nota_entrada
			                INNER JOIN compra USING(id_nota_entrada)
			                INNER JOIN pc_lancamento USING(id_pc_lancamento)
			                INNER JOIN pc_lancamento_fonte USING(id_pc_lancamento)
			            WHERE 
			                nota_entrada.data_emissao BETWEEN @dataInicial AND @dataFinal

		                UNION ALL
		
		                SELECT 
			                DISTINCT 
			                pc_lancamento_fonte.pc_codigo_origem, 
			                pc_lancamento_parcela.pc_codigo_destino, 
			                pc_lancamento_adicional.pc_codigo AS pc_codigo_adicional
		                FROM 
			                pc_lancamento 
			                LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento = pc_lancamento.id_pc_lancamento
			                LEFT JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento = pc_lancamento.id_pc_lancamento
			                LEFT JOIN pc_lancamento_adicional ON pc_lancamento_adicional.id_pc_lancamento = pc_lancamento.id_pc_lancamento
		                WHERE 
			                data_emissao BETWEEN @dataInicial AND @dataFinal
	                )
                    SELECT 
	                    DISTINCT
	                    pc_codigo, 
	                    descricao, 
	                    dre_ou_bp, 
	                    EXISTS (
		                    SELECT 
			                    it.id_pc_itens 
		                    FROM 
			                    pc_itens AS it 
		                    WHERE 
			                    it.pc_codigo_pai = pc_itens.pc_codigo
	                    ) AS sintetica_ou_analitica
                    FROM 
	                    pc_itens 
	                    INNER JOIN contas_lancamentos_periodo 
		                    ON pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_origem 
		                    OR pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_destino 
		                    OR pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_adicional;";
            cm.CommandText = query;
            cm.Parameters.Clear();
            // Both bounds are sent as timestamps and used in BETWEEN, so both ends of the period
            // are included.
            cm.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            cm.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            rs = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cm);
            while (rs.Read())
            {
                string codigoConta = rs.GetString(rs.GetOrdinal("pc_codigo"));
                string descConta = rs.GetString(rs.GetOrdinal("descricao"));
                bool isRelatorioGerencial = rs.GetBoolean(rs.GetOrdinal("dre_ou_bp"));
                bool eSintetica = rs.GetBoolean(rs.GetOrdinal("sintetica_ou_analitica"));

                // One 0500 record is written per account row, dated with the period's first day.
                AdicionarRegistro("0500");

                AdicionarValor(pPeriodo.DataInicial, "ddMMyyyy");

                // An account flagged dre_ou_bp gets nature 04. Other accounts are classified by
                // the first character of the code: 1 gives 01, 2 gives 02, and anything else gives
                // 09.
                if (isRelatorioGerencial)
                {
                    AdicionarValor("04");
                }
                else
                {
                    string tipoConta = codigoConta.Substring(0, 1);
                    switch (tipoConta)
                    {
                        case "1":
                            AdicionarValor("01");
                            break;
                        case "2":
                            AdicionarValor("02");
                            break;
                        default:
                            AdicionarValor("09");
                            break;
                    }
                }

                // An account that has children is written as S, and one without children as A.
                if (eSintetica)
                    AdicionarValor("S");
                else
                    AdicionarValor("A");

                // The level is the number of dots plus one. For 1.01.02 that is 7 minus 5 plus 1,
                // which is 3.
                int nivel = codigoConta.Length - codigoConta.Replace(".", "").Length + 1;
                AdicionarValor(nivel);
                AdicionarValor(codigoConta);
                AdicionarValor(descConta);
                // The last two fields of 0500 are written empty.
                AdicionarValor();
                AdicionarValor();

                AdicionarFinalLinha();
            }
            rs.Close();

            AdicionarRegistro("0990");
            // The total adds one to _qtdLinhas as read here. The counter started at zero for this
            // file and block 0 is the first block, so the total covers all of block 0 including
            // this closing record.
            AdicionarValor((_qtdLinhas + 1));
            AdicionarFinalLinha();

            #endregion

            //Bloco A
            

            if (!pParametros.HabilitarCriterioEscrituracaoApuracaoLucroPresumido || pParametros.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.RegimeCompetenciaDetalhada)
            {
                #region Bloco A

                // Block A is written empty. Indicator 1 marks a block without data, and its
                // closing total is the fixed 2 for the opening and closing lines. Blocks D, I, M
                // and P below follow the same pattern.
                AdicionarRegistro("A001");
                AdicionarValor(1);
                AdicionarFinalLinha();

                AdicionarRegistro("A990");
                AdicionarValor(2);
                AdicionarFinalLinha();

                #endregion

                //Bloco C
                #region Bloco C

                int indiceInicialBlocoC = _qtdLinhas;
                // The line count at the start of block C is saved so that C990 can count only this
                // block's lines.
                AdicionarRegistro("C001");
                AdicionarValor(0);
                AdicionarFinalLinha();

                AdicionarRegistro("C010");
                AdicionarValor(dadosEmpresa.CNPJ.RemoverMascaraCpfCnpj());
                AdicionarValor();
                AdicionarFinalLinha();

                // Entry notes, valid NF-e and one placeholder per unused number go into one list
                // for record C100. A range from 5 to 7 adds three placeholders, one each for
                // numbers 5, 6 and 7.
                List<ISpedNotaFiscal> notasFiscaisChaveAcessoValida = new List<ISpedNotaFiscal>();
                foreach (var nota in notasEntradaEscrituradas) notasFiscaisChaveAcessoValida.Add(nota);
                foreach (JalneRo.Comercial.NFe.ClsNFeInk nota in notasFiscaisNFeValida) notasFiscaisChaveAcessoValida.Add(nota);
                foreach (var faixa in notasFiscaisInutilizadas.FaixasNumeracaoInutilizadas)
                {
                    for (int i = faixa.GetNumeroInicial(); i <= faixa.GetNumeroFinal(); i++)
                    {
                        notasFiscaisChaveAcessoValida.Add((new ClsSpedNFeInutilizada(faixa.Serie, i, faixa.Modelo)));
                    }
                }
                RegistroC100SpedContribuicoes(produtos, notasFiscaisChaveAcessoValida);

                foreach (var ecf in impressorasFiscais)
                {
                    // A printer gets a C400 record only if it has at least one Z reduction in the
                    // period. Each of its reductions then gets a C405 followed by its C481 and
                    // C485 records.
                    List<ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ> reducoes = reducoesZ.FindAll(it => it.GetECF().GetId() == ecf.GetId());
                    if (reducoes.Count > 0)
                    {
                        RegistroC400(ecf);
                        foreach (var rz in reducoes)
                        {
                            // The coupons for a reduction are matched on the full movement
                            // DateTime and the printer id. All items of those coupons are then
                            // gathered for grouping.
                            List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal> cuposFiscaisDia = cuposFiscais.FindAll(it => it.DataMovimento == rz.DataMovimento && it.ECF.GetId().Equals(rz.GetECF().GetId()));
                            List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> itensCuposFiscaiDia = new List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem>();
                            foreach (var it in cuposFiscaisDia) itensCuposFiscaiDia.AddRange(it.Itens);
                            RegistroC405(rz);
                            // Items are grouped by product code, PIS CST and PIS rate. Two items
                            // with the same key and net values of 10.00 and 5.50 give one C481
                            // with a total of 15.50. The base and the PIS amount are summed the
                            // same way and written with two decimals.
                            foreach (var itensAgr in itensCuposFiscaiDia.Select(it => new ClsCupomFiscalItemUtils(it)).GroupBy(it => new { it.Item.Codigo, it.CstPis, it.AliquotaPis }))
                            {
                                AdicionarRegistro("C481");
                                AdicionarValor(itensAgr.Key.CstPis);
                                AdicionarValor(itensAgr.Sum(it => it.Item.GetValorTotalLiquido(true)), 2);
                                AdicionarValor(itensAgr.Sum(it => it.BcPis), 2);
                                AdicionarValor(itensAgr.Key.AliquotaPis, 2);
                                AdicionarValor();
                                AdicionarValor();
                                AdicionarValor(itensAgr.Sum(it => it.ValorPis), 2);
                                AdicionarValor(itensAgr.Key.Codigo);
                                AdicionarValor();
                                AdicionarFinalLinha();
                            }
                            // C485 repeats the same grouping with the COFINS CST, rate, base and
                            // amount.
                            foreach (var itensAgr in itensCuposFiscaiDia.Select(it => new ClsCupomFiscalItemUtils(it)).GroupBy(it => new { it.Item.Codigo, it.CstCofins, it.AliquotaCofins }))
                            {
                                AdicionarRegistro("C485");
                                AdicionarValor(itensAgr.Key.CstCofins);
                                AdicionarValor(itensAgr.Sum(it => it.Item.GetValorTotalLiquido(true)), 2);
                                AdicionarValor(itensAgr.Sum(it => it.BcCofins), 2);
                                AdicionarValor(itensAgr.Key.AliquotaCofins, 2);
                                AdicionarValor();
                                AdicionarValor();
                                AdicionarValor(itensAgr.Sum(it => it.ValorCofins), 2);
                                AdicionarValor(itensAgr.Key.Codigo);
                                AdicionarValor();
                                AdicionarFinalLinha();
                            }
                        }
                    }
                }

                // The closing total covers the lines written since C001 plus the C990 line itself.
                AdicionarRegistro("C990");
                AdicionarValor(_qtdLinhas + 1 - indiceInicialBlocoC);
                AdicionarFinalLinha();
                #endregion

                //Bloco D
               

                AdicionarRegistro("D001");
                // Block D closes at once, just like block A.
                AdicionarValor("1");
                AdicionarFinalLinha();

                AdicionarRegistro("D990");
                AdicionarValor(2);
                AdicionarFinalLinha();
            }

            // The start of block F is saved before the branch, but only the branch with data uses
            // it.
            int indiceInicialBlocoF = _qtdLinhas;
            if (pParametros.HabilitarCriterioEscrituracaoApuracaoLucroPresumido)
            {
                //Bloco F
                #region Bloco F

                AdicionarRegistro("F001");
                // In this branch, block F opens with indicator 0 and then F010 with the company
                // CNPJ. Under cash basis it writes F500 and F525 from the revenue list. Under
                // consolidated accrual it writes F550. Any other selected criterion leaves only
                // F001, F010 and F990.
                AdicionarValor("0");
                AdicionarFinalLinha();

                AdicionarRegistro("F010");
                AdicionarValor(dadosEmpresa.CNPJ.RemoverMascaraCpfCnpj());
                AdicionarFinalLinha();
                if (pParametros.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.RegimeCaixa)
                {
                    RegistroF500(receitas);
                    RegistroF525(receitas);
                }
                else if (pParametros.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.RegimeCompetenciaConsolidada)
                {
                    RegistroF550(receitas);
                }
                AdicionarRegistro("F990");
                AdicionarValor(_qtdLinhas + 1 - indiceInicialBlocoF);
                AdicionarFinalLinha();

                #endregion
            }
            else
            {
                // Without presumed profit, block F has only its opening and closing lines.
                AdicionarRegistro("F001");
                AdicionarValor("1");
                AdicionarFinalLinha();

                AdicionarRegistro("F990");
                AdicionarValor(2);
                AdicionarFinalLinha();
            }

            // Blocks I, M and P are always written with no data.
            AdicionarRegistro("I001");
            AdicionarValor("1");
            AdicionarFinalLinha();

            AdicionarRegistro("I990");
            AdicionarValor(2);
            AdicionarFinalLinha();

            AdicionarRegistro("M001");
            AdicionarValor("1");
            AdicionarFinalLinha();

            AdicionarRegistro("M990");
            AdicionarValor(2);
            AdicionarFinalLinha();

            AdicionarRegistro("P001");
            AdicionarValor("1");
            AdicionarFinalLinha();

            AdicionarRegistro("P990");
            AdicionarValor(2);
            AdicionarFinalLinha();

            //Bloco 1
            int indiceInicialBloco1 = _qtdLinhas;
            if (pParametros.HabilitarCriterioEscrituracaoApuracaoLucroPresumido 
                && (   pParametros.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.RegimeCaixa
                    || pParametros.CriterioEscrituracaoApuracaoLucroPresumido == EnumSpedCriterioEscrituracaoApuracaoLucroPresumido.RegimeCompetenciaConsolidada))
            {
                #region Bloco 1

                AdicionarRegistro("1001");
                AdicionarValor("0");
                AdicionarFinalLinha();

                Registro1900SpedContribuicoes(dadosEmpresa, receitas);

                AdicionarRegistro("1990");
                AdicionarValor(_qtdLinhas + 1 - indiceInicialBloco1);
                AdicionarFinalLinha();

                #endregion
            }
            
            else
            {
                // For every other parameter combination, block 1 has only its opening and closing
                // lines.
                AdicionarRegistro("1001");
                AdicionarValor("1");
                AdicionarFinalLinha();

                AdicionarRegistro("1990");
                AdicionarValor(2);
                AdicionarFinalLinha();
            }

            //Bloco 9
            Bloco9();
            #endregion
            // The text is returned, and the builder and counters keep this run's content until the
            // next call resets them.
            string textoSpedGerado = _arquivo.ToString();

            return textoSpedGerado;
        }
    }
}
