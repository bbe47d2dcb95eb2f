/*
 * Loads a negotiation either by the id of one of its sold items or by its own id, and merges
 * several open negotiations into one new negotiation. It also exposes the read-only values that
 * printed documents and receipts read. Those values come from this negotiation, the company data
 * singleton (ClsDadosEmpresa) and the sales report settings singleton (ClsConfigRelVenda). The
 * merge reads the current user from ClsConfig.Usuario, so a user must be set before calling it. It
 * copies items, returns, settlements and gift vouchers from each source into the new negotiation.
 * The class also implements owner interfaces used for customer credit checks, overdue-debt checks,
 * pricing and conditional discounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using FenvoVex;
using FenvoVex.Comparers;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using DevExpress.Utils.Extensions;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao
        , JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacao
        , JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner
        , JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner
        , JalneRo.Padroes.Preco.IPrecoItemOwner
        , JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor.INegociarValorItem
        , JalneRo.Cadastros.DescontoCondicional.IDescontoCondicionalOwner
    {
        #region GetbyIdItemVendido

        /// <summary>
        /// Finds the negotiation that owns a given sold-item row by joining on id_negociacao, and
        /// builds it with FillNegociacao from the single result row.
        /// </summary>
        public static ClsNegociacao GetbyIdItemVendido(long id)
        {
            // This blank instance is what the caller receives when no row matches, because the
            // loop below then never replaces it.
            var negociacao = new ClsNegociacao();

            using (var connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false))
            {
                connection.Open();
                // The finally block closes the connection even when building or running the query
                // throws.
                try
                {
                    var sb = new StringBuilder();
                    var cmd = new NpgsqlCommand();

                    sb.Append(" SELECT ");
                    sb.Append(" negociacao.id_negociacao, ");
                    sb.Append(" negociacao.data, ");
                    sb.Append(" negociacao.id_cliente, ");
                    sb.Append(" negociacao.desconto_percentual, ");
                    sb.Append(" negociacao.opcao_pagamento, ");
                    sb.Append(" negociacao.venda, ");
                    sb.Append(" negociacao.valor_entrada, ");
                    sb.Append(" negociacao.venda_codigo, ");
                    sb.Append(" negociacao.orcamento_codigo, ");
                    sb.Append(" negociacao.valor_total_venda, ");
                    sb.Append(" negociacao.valor_total_devolucao, ");
                    sb.Append(" negociacao.valor_total_pagamentos, ");
                    sb.Append(" negociacao.valor_total_recebimentos, ");
                    sb.Append(" negociacao.valor_total_vale_presente, ");
                    sb.Append(" negociacao.senha_atendimento, ");
                    // The observation column is aliased to obs_negociacao, and FillNegociacao
                    // receives it under that name.
                    sb.Append(" negociacao.obs AS obs_negociacao, ");
                    sb.Append(" negociacao.cliente_nao_cadastrado_cpf_cnpj, ");
                    sb.Append(" negociacao.cliente_nao_cadastrado_nome, ");
                    sb.Append(" negociacao.cliente_nao_cadastrado_endereco, ");
                    sb.Append(" negociacao.cliente_nao_cadastrado_email, ");
                    sb.Append(" negociacao.id_negociacao_orcamento, ");
                    sb.Append(" negociacao.id_negociacao_finalizada, ");
                    sb.Append(" negociacao.pre_venda_codigo, ");
                    sb.Append(" negociacao.versao ");

                    sb.Append(" FROM negociacao ");
                    sb.Append(" INNER JOIN negociacao_item_vendido USING (id_negociacao) ");
                    sb.Append(
                        $@" where negociacao_item_vendido.id_negociacao_item_vendido = {id}; ");

                    cmd.CommandText = sb.ToString();
                    var tbRes = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, null);

                    // The item id identifies one row, so the loop assigns at most once in
                    // practice. If several rows came back, the last one would win.
                    foreach (DataRow pRow in tbRes.Rows)
                    {
                        negociacao = FillNegociacao(pRow);
                    }
                }
                finally
                {
                    connection.Close();
                }
            }

            return negociacao != null ? negociacao : null;
        }

        #endregion

        /// <summary>
        /// Rejects zero and negative ids before touching the database. Otherwise it delegates to
        /// the general ClsNegociacao.Get filter with any type and any situation, returning the
        /// first match, or null when nothing is found.
        /// </summary>
        public static ClsNegociacao GetById(NpgsqlConnection pConnection, long pId)
        {
            if (!(pId > 0))
                throw new Exception("Identificador da negociação não informado ou inválido: " + pId);

            return ClsNegociacao.Get(pConnection, null, null, 0, TipoNegociacaoFiltro.QualquerTipo
                                   , SituacaoVendaFiltro.EmQualquerSituacao, 0, pId, true).FirstOrDefault();
        }

        /// <summary>
        /// Builds a new negotiation from at least two open negotiations. The checks run in order:
        /// count, logged user, negotiate permission, same type, none finalized. Then it unifies the
        /// client and delivery address and copies every child collection into the new object bound
        /// to it.
        /// </summary>
        public static ClsNegociacaoFull MesclarNegociacoes(List<ClsNegociacaoFull> negociacoes)
        {
            if (negociacoes == null || negociacoes.Count < 2)
                throw new Exception("Selecione ao menos duas negociações.");

            if (ClsConfig.Usuario == null)
                throw new Exception("Usuário não informado.");

            if (!ClsConfig.Usuario.PodeNegociar())
                throw new Exception($"Usuário não tem permissão para negociar.");
            
            // Each negotiation is compared with the first one, whose Tipo is then used to
            // construct the merged negotiation.
            if(negociacoes.Any(n => n.TipoNegocicao != negociacoes.First().TipoNegocicao))
                throw new Exception("Só é possível mesclar negociações do mesmo tipo.");
            
            // A negotiation is refused if it is finalized or if its budget is already finalized.
            if(negociacoes.Any(n => n.IsFinalizada || n.OrcamentoIsFinalizado))
                throw new Exception("Não é possível mesclar negociações finalizadas.");

            var novaNegociacao = new ClsNegociacaoFull(negociacoes.First().Tipo);
            novaNegociacao.SetUsuario(ClsConfig.Usuario);
            
            // The source negotiations stay referenced on the new one through NegociacoesMescladas.
            novaNegociacao.NegociacoesMescladas.AddRange(negociacoes);

            //verificar se os clientes são o mesmo;
            var clientes = negociacoes.Select(n => n.Cliente)
                                    .Where(c => c != null)
                                    .Distinct(new GenericComparer<INegociacaoCliente>((x, y) => x.GetId() == y.GetId(), (x) => x.GetId().GetHashCode()))
                                    .ToList();

            // Clients are compared by GetId, so the same client loaded as separate objects counts
            // once. Nulls are dropped, so mixing one client with negotiations that have none
            // passes and the merge takes that client. If every client is null, Cliente stays null.
            if (clientes.Count() > 1)
                throw new Exception("Só é possível mesclar negociações do mesmo cliente.");

            novaNegociacao.Cliente = clientes.FirstOrDefault();
            
            //verificar se os endereços de entrega são o mesmo;
            var enderecosEntrega = negociacoes.Select(n => n.EnderecoEntrega)
                                    .Where(e => e != null)
                                    .Distinct(new GenericComparer<ClsEnderecoListaItem>((x, y) => x.GetId() == y.GetId(), (x) => x.GetId().GetHashCode()))
                                    .ToList();
            
            // Addresses are deduplicated by GetId the same way. A single address is copied.
            // Differing addresses ask the user: No throws OperationCanceledException, and Yes
            // continues with EnderecoEntrega left unset.
            if (enderecosEntrega.Any())
            {
                if (enderecosEntrega.Count() == 1)
                    novaNegociacao.EnderecoEntrega = enderecosEntrega.FirstOrDefault();

                else
                {
                    var continuar = FrmMensagem.ShowMsgSimNao("As negociações possuem endereços de entrega diferentes e não serão importados. Deseja continuar?","Mesclar Negociações");

                    if (!continuar)
                        throw new OperationCanceledException("Operação cancelada pelo usuário.");
                }
            }

            // Blank observations are skipped. For example, "A", an empty one and "B" become "A", a
            // line of dashes and "B", each on its own line.
            var observacoes = negociacoes.Select(n => n.Obs).Where(o => o.NotIsNullOrWhiteSpace());
            if (observacoes.Any())
                novaNegociacao.Obs = string.Join("\r\n-------------------------------------\r\n"
                                               , observacoes);
            
            int numItem = 0;
            // Sold items are recreated against novaNegociacao rather than moved, in source order.
            // They keep the product or service, quantity, discount, default surcharge, gross unit
            // price, service-order links, NCM, attendance item, service-fee flag, tip and informed
            // service description.
            negociacoes.SelectMany(n => n.ItensVendidos).ForEach(iv =>
            {
                novaNegociacao.AddNewItemVendido(new ClsNegociacaoItemVendido(novaNegociacao
                                                                            , iv.GetProdutoOuServico()
                                                                            , iv.Qtd
                                                                            , iv.DescontoPercentual
                                                                            , iv.GetValorAcrescimoPadrao()
                                                                            , iv.PrecoBrutoUnitario
                                                                            , iv.GetIdOsServico()
                                                                            , iv.GetIdOsProduto()
                                                                            , numItem
                                                                            , iv.CodNcm
                                                                            , iv.IdAtendimentoItem
                                                                            , iv.TemTaxaServicoVinculada
                                                                            , iv.Gorjeta
                                                                            , iv.DescricaoInformadaServico));
            });

            // Returned items are recreated with id 0. They keep the link to the originally sold
            // item and its unit description and decimal places, so the return still points at the
            // source sale line.
            negociacoes.SelectMany(n => n.ItensDevolvidos).ForEach(iv =>
            {
                novaNegociacao.AddNewItemDevolvido(new ClsNegociacaoItemDevolvido(0
                                                                                ,novaNegociacao
                                                                                ,iv.GetProduto()
                                                                                ,iv.Qtd
                                                                                ,iv.PrecoLiquidoUnitario
                                                                                ,iv.GetIdItemVendido()
                                                                                ,iv.GetDescricaoUnidadeItemVendido()
                                                                                ,iv.GetNumeroCasasDecimaisItemVendido()
                                                                                ,iv.PrecoCustoUnitario
                                                                                ,iv.OutrosCustosUnitario));
            });
            
            // Settlements are re-added from the underlying payable or receivable account, not
            // copied as settlement objects.
            negociacoes.SelectMany(n => n.Acertos).ForEach(ac =>
            {
                novaNegociacao.AddNewAcerto(ac.GetContaPagarReceber()); //Enviar conta
            });
            
            // Gift vouchers are recreated with id 0, keeping only the observation and value.
            negociacoes.SelectMany(n => n.ValesPresente).ForEach(vp =>
            {
                novaNegociacao.AddValePresente(new ClsValePresenteItem(novaNegociacao
                                                                     , 0
                                                                     , vp.Observacao
                                                                     , vp.Valor, null));
            });
            
            //Descontos
            var descontos = negociacoes.Sum(n=>n.DescontoReais);
            var acrescimos = negociacoes.Sum(n=>n.AcrescimoReais);

            // Discounts and surcharges in reais are netted against each other. For example, total
            // discounts of 30 and surcharges of 10 set DescontoReais to 20 and leave
            // AcrescimoReais untouched. Equal totals set neither.
            if (descontos > 0 && descontos > acrescimos)
                novaNegociacao.DescontoReais = descontos - acrescimos;

            if (acrescimos > 0 && acrescimos > descontos)
                novaNegociacao.AcrescimoReais = acrescimos - descontos;


            return novaNegociacao;
        }

        public partial class NegociacaoCollections{
            /// <summary>
            /// The getter throws when the sold items were never loaded, so callers that may hold an
            /// unloaded negotiation should test TemItensVendidosCarregados first.
            /// </summary>
            public ClsNegociacaoItemVendidoCollection ItensVendidos
            {
                get {
                    if (_itensVendidos == null)
                        throw new Exception("Os itens vendidos não foram carregados.");
                    return _itensVendidos;
                }
                set { _itensVendidos = value; }
            }

            public bool TemItensVendidosCarregados => _itensVendidos != null;
        }

        #region ---> Impressão

        /// <summary>
        /// The logo is PNG-encoded again on every read. When the company has no logo, the property
        /// returns null.
        /// </summary>
        public byte[] LogoEmpresa
        {
            get
            {
                if (ClsDadosEmpresa.GetInstancia().Logo != null)
                {
                    var ms = new MemoryStream();
                    ClsDadosEmpresa.GetInstancia().Logo.Save(ms, ImageFormat.Png);

                    return ms.ToArray();
                }
                else
                    return null;
            }
        }

        public string EnderecoCompletoEmpresa
        {
            get { return ClsDadosEmpresa.GetInstancia().GetEndereco().EnderecoCompletoSemCEP; }
        }

        public string FoneEmpresa
        {
            get { return ClsDadosEmpresa.GetInstancia().Fone; }
        }

        public string RazaoSocialEmpresa
        {
            get { return ClsDadosEmpresa.GetInstancia().RazaoSocial; }
        }

        public string CnpjEmpresa
        {
            get { return ClsDadosEmpresa.GetInstancia().CNPJ; }
        }

        public string cpfCnpjEmpresaDisplay
        {
            get { return ClsDadosEmpresa.GetInstancia().cpfCnpjEmpresaDisplay; }
        }

        public string NomeCidadeEmpresa
        {
            // When the company has no city registered, this returns an empty string instead of
            // failing.
            get { return ClsDadosEmpresa.GetInstancia().Cidade == null ? "" : ClsDadosEmpresa.GetInstancia().Cidade.Descricao; } } 
        public string FoneCliente
        {
            get 
            {
                // Returns the first phone of the fully loaded registered client. It returns an
                // empty string when there is no registered client or it has no phones.
                // GetClienteCadastradoCompleto is called up to three times per read.
                return GetClienteCadastradoCompleto() == null ? "" : GetClienteCadastradoCompleto().Fones.Count == 0 ? 
                    "" : GetClienteCadastradoCompleto().Fones[0].Fone; }
        }

        public string CpfCnpjCliente
        {
            get
            {
                // The result of GetClienteCadastradoCompleto is discarded here. The CPF/CNPJ is
                // then read from Cliente through a cast to ICliente, which throws
                // InvalidCastException if Cliente does not implement it. A blank document yields
                // an empty string.
                if (Cliente != null)
                {
                     GetClienteCadastradoCompleto();

                    if (!string.IsNullOrWhiteSpace(((JalneRo.Cadastros.Cliente.ICliente)Cliente).CpfCnpj))
                        return ClsStatica.FormatarCPFCNPJ(((JalneRo.Cadastros.Cliente.ICliente)Cliente).CpfCnpj);
                    else
                        return "";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Parcelas da primeira coluna da impressão
        /// </summary>
        List<Impresso.IImpressoNegociacaoParcela>
            Impresso.IImpressoNegociacao.Parcelas1
        {
            // Even positions go to the first print column. With five installments in order,
            // indices 0, 2 and 4 land here and 1 and 3 in Parcelas2.
            get
            {
                var listParcelasDisponiveis = this.ParcelasEmOrdem;
                List<Impresso.IImpressoNegociacaoParcela> retorno = new List<Impresso.IImpressoNegociacaoParcela>();

                for (int i = 0; i < listParcelasDisponiveis.Count; i++)
                {
                    if (i % 2 == 0)
                        retorno.Add(listParcelasDisponiveis[i]);
                }

                return retorno;
            }
        }

        /// <summary>
        /// Parcelas da segunda coluna de impressão
        /// </summary>
        List<Impresso.IImpressoNegociacaoParcela>
            Impresso.IImpressoNegociacao.Parcelas2
        {
            // Odd positions of the same ordered list, so the two columns together hold every
            // installment exactly once.
            get
            {
                var listParcelasDisponiveis = this.ParcelasEmOrdem;
                List<Impresso.IImpressoNegociacaoParcela> retorno = new List<Impresso.IImpressoNegociacaoParcela>();

                for (int i = 0; i < listParcelasDisponiveis.Count; i++)
                {
                    if (i % 2 != 0)
                        retorno.Add(listParcelasDisponiveis[i]);
                }

                return retorno;
            }
        }

        public bool IsOrcamento
        {
            /// <summary>
            /// Retorna true caso o tipo de negociação atual é orçamento ou pré-venda
            /// </summary>
            get { return Orcamento; }
        }

        /// <summary>
        /// Retorna a opção de pagamento de acordo com as definições do cliente
        /// </summary>
        public String OpcaoPagamentoDisplay
        {
            get { 

                // For installment payments, the per-installment value is appended. A total of 100
                // over 3 installments including the down payment shows "de R$ 33.33", with the
                // decimal separator of the current culture. A count of zero would make the decimal
                // division throw DivideByZeroException.
                if ( OpcaoPagamento.IsAPrazo )
                {
                    return DescricaoTela + " de R$ " + Decimal.Round((ValorTotalVenda / OpcaoPagamento.NumeroParcelasComEntrada), 2) .ToString("0.00") ;
                }
                else
                {
                    return DescricaoTela;
                } 
                
                    
                
            }
        }

        public Boolean ExibiCodigoProduto
        {
            get { return ClsConfigRelVenda.GetInstancia().ShowProductCode; }
        }

        public Boolean ExibiCodigoBarras
        {
            get { return ClsConfigRelVenda.GetInstancia().ShowCodBarras; }
        }

        public Boolean ExibiConfissaoDivida
        {
            // The debt confession is printed only when enabled in the report settings and there is
            // an installment total above zero.
            get { return ClsConfigRelVenda.GetInstancia().ShowConfissaoDivida && ValorTotalParcelas > 0; }
        }

        List<Impresso.IImpressoNegociacaoItem>
            Impresso.IImpressoNegociacao.Itens
        {
            // Each sold or cancelled item is copied into a separate ClsImpressoNegociacaoItem, so
            // the report works on a snapshot of the values read at this moment.
            get
            {
                List<Impresso.IImpressoNegociacaoItem> retorno = new List<Impresso.IImpressoNegociacaoItem>();

                foreach (Impresso.IImpressoNegociacaoItem item in this.ItensVendidosECancelados)
                    retorno.Add( new Impresso.ClsImpressoNegociacaoItem {
                        CodigoDeBarrasConcatenado = item.CodigoDeBarrasConcatenado,
                        CodigoItem = item.CodigoItem,
                        DescontoPercentual = item.DescontoPercentual,
                        Descricao = item.Descricao,
                        DescricaoUnidade = item.DescricaoUnidade,
                        PrecoBrutoMaisAcrescimoUnitario = item.PrecoBrutoMaisAcrescimoUnitario,
                        PrecoLiquidoUnitario = item.PrecoLiquidoUnitario,
                        Qtd = item.Qtd,
                        Total = item.Total,
                        Cancelado = item.Cancelado
                    });

                return retorno;
            }
        }
        
         List<Impresso.IImpressoNegociacaoItemAcerto> Impresso.IImpressoNegociacao.Acertos
        {
            get
            {
                List<Impresso.IImpressoNegociacaoItemAcerto> retorno = new List<Impresso.IImpressoNegociacaoItemAcerto>();

                // Settlements are read straight from the _acertos field, and returns below from
                // _collections.ItensDevolvidos, each into a new list per read.
                foreach (ClsNegociacaoAcerto it in _acertos)
                    retorno.Add(it);

                return retorno;
            }
        }

        List<Impresso.IImpressoNegociacaoItemDevolucao> Impresso.IImpressoNegociacao.Devolucoes
        {
            get
            {
                List<Impresso.IImpressoNegociacaoItemDevolucao> retorno = new List<Impresso.IImpressoNegociacaoItemDevolucao>();

                foreach (ClsNegociacaoItemDevolvido it in _collections.ItensDevolvidos)
                    retorno.Add(it);

                return retorno;
            }
        }

        public Boolean TemAcerto
        {
            // True as soon as at least one settlement exists.
            get { return _acertos.Count <= 0 ? false : true; }
        }

        public Decimal ValorTotalAcerto
        {
            get
            {
                Decimal retorno;
                retorno = default(Decimal);

                // Net settlement is receipts minus payments. For example, 150 received and 40 paid
                // gives 110. The result is negative when payments exceed receipts.
                retorno = ValorTotalRecebimentos - ValorTotalPagamentos;

                return retorno;
            }
        }

        /// <summary>
        /// Total de desconto do acerto
        /// </summary>
        public Decimal DescontoTotal
        {
            get { return DescontoReais; }
        }

        /// <summary>
        /// Quantidade total de produtos e serviços vendidos
        /// </summary>
        public Decimal QtdTotalProdutos
        {
            get
            {
                Decimal qtdTotal;
                qtdTotal = default(Decimal);

                // Only items whose product or service reports IsProdutoOuServico are summed. For
                // example, quantities 2 and 1.5 give 3.5, and decimal quantities are kept as they
                // are.
                if (ItensVendidos != null && ItensVendidos.Count > 0)
                {
                    foreach (ClsNegociacaoItemVendido item in ItensVendidos)
                    {
                        if (item.GetProdutoOuServico().IsProdutoOuServico)
                            qtdTotal += item.Qtd;
                    }
                }

                return qtdTotal;
            }
        }

        public string TextoConfissaoDivida
        {
            get
            {
                // Placeholders in the configured text are replaced with the participant name, the
                // company's legal name and its formatted CPF/CNPJ. The result is empty when no
                // text is configured or the negotiation has no registered client.
                if (!string.IsNullOrWhiteSpace(ClsConfigRelVenda.GetInstancia().TextoConfissaoDivida)
                    && GetClienteCadastrado() != null)
                {
                    var retorno = ClsConfigRelVenda.GetInstancia().TextoConfissaoDivida
                        .Replace("{nome_cliente}", ClienteParticipanteDisplay)
                        .Replace("{razao_social_empresa}", RazaoSocialEmpresa)
                        .Replace("{cnpj_empresa}", cpfCnpjEmpresaDisplay);

                    return retorno;
                }
                else
                    return "";
            }
        }

        public string ClienteCodigo
        {
            // Reads the code through a cast to ICliente and returns an empty string when there is
            // no client.
            get { return Cliente == null ? "" : ((JalneRo.Cadastros.Cliente.ICliente)Cliente).Codigo; }
        }

        /// <summary>
        /// Propriedade para exibir o pagamento à vista junto com os pagamentos recebidos
        /// </summary>
        public bool ExibirFormaPagamentoAvistaVenda
        {
            get { return ClsConfigRelVenda.GetInstancia().ExibirFormaPagamentoAvistaVenda; }
        }
        
        public decimal ValorTotalPago
        {
            // Sum of the value of every installment in _parcelas, which is 0 when there are none.
            get { return _parcelas.Sum(it => it.Valor); }
        }

        #endregion

        #region Recibo

        /// <summary>
        /// Each receipt property calls GetDadosImpressaoRecibo again, so reading all five runs it
        /// five times.
        /// </summary>
        public decimal JurosNoDia => GetDadosImpressaoRecibo().JurosNoDia;
        public decimal MultaNoDia => GetDadosImpressaoRecibo().MultaNoDia;
        public int ParcelasEmAberto => GetDadosImpressaoRecibo().ParcelasEmAberto;
        public decimal SaldoDevedor => GetDadosImpressaoRecibo().SaldoDevedor;
        public decimal SaldoCredor => GetDadosImpressaoRecibo().SaldoCredor;

        #endregion

        #region IUsarCreditoClienteOwner
        ClsCliente IUsarCreditoClienteOwner.Cliente => GetClienteCadastrado();
        /// <summary>
        /// Without a registered client there is no credit. A limit of zero or less means unlimited.
        /// Otherwise the debt must not exceed the limit: with a limit of 1000, a debt of 1000
        /// passes and 1000.01 fails. The old owner argument is not used.
        /// </summary>
        bool IUsarCreditoClienteOwner.TemCreditoDisponivel(IUsarCreditoClienteOwner pOwnerOld)
        {
            if (GetClienteCadastrado() != null)
            {
                if (GetClienteCadastradoCompleto().LimiteCredito > 0)
                    return GetSaldoDevedor() <= GetClienteCadastradoCompleto().LimiteCredito;
                else
                    return true;
            }
            else
                return false;
        }
        decimal IUsarCreditoClienteOwner.GetSaldoDevedorClienteNaVenda(IUsarCreditoClienteOwner pOwnerOld)
        {
            return GetSaldoDevedor();
        }
        #endregion
        #region IUsarCreditoEmAtrasoClienteOwner

        /// <summary>
        /// Only applies when the financial settings enable overdue debts. The client is then
        /// flagged when the overdue credit used is strictly greater than the grace value, so a
        /// value equal to ValorCarencia is still allowed.
        /// </summary>
        public bool TemCreditoEmAtraso()
        {
            //Verifica se o cliente atingiu o limite de débitos em atraso na negociação atual
            if(ClsConfigFinanceiro.GetInstancia().UsarDebitosAtraso)
                if (GetClienteCadastradoCompleto().GetCreditoUtilizado(true) > ClsConfigFinanceiro.GetInstancia().ValorCarencia )
                    return true;
            return false;
        }

        ClsCliente IUsarCreditoEmAtrasoClienteOwner.Cliente => GetClienteCadastrado();
        /// <summary>
        /// A negotiation reports no change due, so the overdue-credit owner always sees 0.
        /// </summary>
        public decimal ValorTroco => 0;

        #endregion

        /// <summary>
        /// Pricing works over the sold items, so it needs them loaded.
        /// </summary>
        IEnumerable<IPrecoItem> IPrecoItemOwner.Itens => ItensVendidos;

        string INegociarValorItem.Descricao => "Negociação";

        /// <summary>
        /// Both rate lists are new and empty on every read, so conditional discounts get no
        /// percentage or value rates from a negotiation. PodeReverterDescontoItem always allows
        /// reverting an item discount.
        /// </summary>
        List<decimal> IDescontoCondicionalOwner.TaxasPercentual => new List<decimal>();

        List<decimal> IDescontoCondicionalOwner.TaxasValor => new List<decimal>();
        bool IDescontoCondicionalOwner.PodeReverterDescontoItem => true;
    }
}
