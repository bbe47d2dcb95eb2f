/*
 * Works as the process-wide financial service: it extends the shared ClsDaldeVio base and hands it
 * the local search forms, the current user's permitted accounts, a report-header factory and an
 * availability source. It also hooks events elsewhere in the app. When a boleto is saved as
 * liquidated, it books a lancamento that settles the parcel linked to that boleto. After any
 * lancamento is saved, it stamps the row with the user and, where a cash register is open, with
 * the cash station. A source lookup opens the matching edit form. GetInstancia builds the single
 * instance lazily, and Destruct detaches every handler so the next call rebuilds it.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Boleto;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Credor;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Estoque.Compra;
using JalneRo.Financeiro.Adm;
using JalneRo.Financeiro.Comissao;
using JalneRo.Padroes;
using JalneRo.Relatorios;
using Npgsql;
using QualaRio.Boleto;
using DaldeVio;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Padroes;
using DaldeVio.Relatorios;
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmDefault = FenvoVex.FrmDefault;
using FrmModeloBusca = FenvoVex.FrmModeloBusca;

namespace JalneRo.Financeiro
{
    public class ClsFinanceiro : ClsDaldeVio
    {
        /// <summary>
        /// Single shared instance. GetInstancia creates it on first use and Destruct sets it back
        /// to null.
        /// </summary>
        private static ClsFinanceiro _instancia;
        /// <summary>
        /// Wrapper built around the main application connection. It is handed to the base class,
        /// returned by GetBanco and compared in ClsFinanceiro_ConnectionComplete.
        /// </summary>
        private DaldeVio.Padroes.ClsBDPostgreSQL _banco;

        /// <summary>
        /// The base receives the four static search-form factories. It also receives the logged-in
        /// user's permitted accounts, or null when no user is set yet, so the constructor also
        /// works before login.
        /// </summary>
        private ClsFinanceiro(DaldeVio.Padroes.ClsBDPostgreSQL pBanco)
            : base(pBanco, GetCliente, GetCredor, GetFornecedor, GetFuncionario, ClsConfig.Usuario != null ? ClsConfig.Usuario.ContasPermitidas : null, (titulo) => { return new ClsModeloCabecalho(titulo); }, ()=> ClsFinanceiroAdmDisponibilidade.GetDisponibilidadesPcItem())
        {
            OnGetFonte += new GetFonteEvent(rff_OnGetFonte);
            LancamentoSaved += ClsFinanceiro_LancamentoSaved;
            // The boolean picks which module permission is checked: true checks the full
            // lancamento module and false checks the simple one. This dereferences
            // ClsConfig.Usuario, so it needs a logged-in user when it is invoked.
            OnValidarAcessoLancamento = (completo) => ClsConfig.Usuario.GetPerfil().AcessarModulo(completo ? EnumModulo.financeiro_lancamento_completo : EnumModulo.financeiro_lancamento_simples);

            _banco = pBanco;
            // These subscriptions live as long as the instance. Destruct removes them with
            // matching delegates so a rebuilt instance does not receive each event twice.
            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ConnectionComplete += new EventConnectionComplete(ClsFinanceiro_ConnectionComplete);
            ClsQualaRio.GetInstancia().OnBoletoSavedLiquidado += new OnBoletoSavedLiquidado(ClsFinanceiro_OnBoletoSavedLiquidado);
        }

        /// <summary>
        /// Runs only when a boleto-liquidation account is configured. It finds the parcel whose
        /// id_boleto matches the boleto and books a payment lancamento of the same value against
        /// that liquidation account.
        /// </summary>
        private void ClsFinanceiro_OnBoletoSavedLiquidado(ClsBoleto pBoleto)
        {
            if (ClsFinanceiroAdm.GetInstancia().GetLiquidacaoBoleto() != null)
            {
                // Uses its own network connection rather than the shared one, and the finally
                // block below closes it whether or not booking succeeds.
                NpgsqlConnection conexao = JalneRo.Padroes.ClsBDPostgreSQL.GetNewConnectionEmRede();
                conexao.Open();

                try
                {
                    NpgsqlCommand comando = conexao.CreateCommand();
                    comando.CommandText = @"SELECT 
	                        pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                        pc_lancamento_parcela.valor, 
	                        pc_lancamento_parcela.data_vencimento,
	                        pc_itens.id_pc_itens,
	                        pc_itens.pc_codigo,
	                        pc_itens.descricao,
	                        pc_itens.pc_codigo_pai,
	                        pc_itens.dre_ou_bp,
	                        pc_itens.credito_ou_debito,
	                        pc_itens.flutuante,
	                        pc_itens.valor_ativo
                        FROM pc_lancamento_parcela 
                        INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_parcela.pc_codigo_destino
                        WHERE id_boleto = @id_boleto;";
                    comando.Parameters.AddWithValue("id_boleto", pBoleto.GetId());

                    NpgsqlDataReader dr = comando.ExecuteReader();

                    // Only the first matching row is used. If no parcel references the boleto,
                    // nothing is booked and the method just closes the connection.
                    if (dr.Read())
                    {
                        long id_parcela = dr.GetInt64(dr.GetOrdinal("id_pc_lancamento_parcela"));
                        decimal valor = dr.GetDecimal(dr.GetOrdinal("valor"));

                        // Rebuilds the parcel's destination plan-of-accounts item from the joined
                        // pc_itens row. A null pc_codigo_pai becomes null, and a null flutuante
                        // counts as false.
                        ClsPlanoDeContasItem plano_conta_parcela = new ClsPlanoDeContasItem(
                        dr.GetString(dr.GetOrdinal("pc_codigo")),
                        (dr.IsDBNull(dr.GetOrdinal("pc_codigo_pai")) ? null : dr.GetString(dr.GetOrdinal("pc_codigo_pai"))),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.GetBoolean(dr.GetOrdinal("dre_ou_bp")),
                        new List<ClsPlanoDeContasItem>(),
                        dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                        (!dr.IsDBNull(dr.GetOrdinal("flutuante")) && dr.GetBoolean(dr.GetOrdinal("flutuante"))),
                         false,
                        dr.GetDecimal(dr.GetOrdinal("valor_ativo")));

                        DateTime? data_vencimento = (!dr.IsDBNull(dr.GetOrdinal("data_vencimento")) ? (DateTime?)dr.GetDateTime(dr.GetOrdinal("data_vencimento")) : null);

                        // The reader must be closed before Save runs on the same connection,
                        // because Npgsql allows only one open reader per connection.
                        dr.Close();

                        // The lancamento is dated on the boleto's liquidation date, or on the
                        // current time if that is null, and its value equals the parcel value.
                        ClsLancamento lancamento = new ClsLancamento(0, (pBoleto?.GetDataLiquidacao(new QualaRio.Padroes.BDPostgreSQL.ClsTables()) ?? DateTime.Now), valor, "", "");
                        ClsLancamentoFull lancamento_full = new ClsLancamentoFull(lancamento, null, null, null, false);
                        // The source line carries the parcel id. This links the new payment to the
                        // parcel it settles, for the full parcel value.
                        lancamento_full.Fonte.Add(new ClsLancamentoFonte(0, plano_conta_parcela, "", valor, default(TiposLancamentoFonte), id_parcela, "", lancamento_full));
                        // A single parcel for the whole value goes to the configured liquidation
                        // account and copies that account's Flutuante flag. Its due date is the
                        // original parcel's due date, or now if that was null.
                        lancamento_full.Parcelas.Add(new ClsLancamentoParcela(0, 0, lancamento.Valor, (data_vencimento ?? DateTime.Now), lancamento.Obs, ClsFinanceiroAdm.GetInstancia().GetLiquidacaoBoleto(), lancamento.Obs, "", false, ClsFinanceiroAdm.GetInstancia().GetLiquidacaoBoleto().Flutuante, lancamento_full));

                        using (NpgsqlTransaction transacao = conexao.BeginTransaction())
                        {
                            try
                            {
                                // If Save fails, the transaction is rolled back and the error is
                                // logged but not rethrown, so the failure does not propagate to
                                // whoever raised the boleto event.
                                lancamento_full.Save(null, null, conexao);

                                transacao.Commit();
                            }
                            catch (Exception ex)
                            {
                                transacao.Rollback();
                                ClsErrosLog.RegistrarErro(ex, "ClsFinanceiro.Conexao_Notification");
                            }
                        }
                    }
                }
                finally { if (conexao != null && conexao.State != ConnectionState.Closed) conexao.Close(); };
            };
        }

        /// <summary>
        /// Throws when a connection completes that is not the one wrapped in _banco. The financial
        /// layer must keep working on the main application connection.
        /// </summary>
        private void ClsFinanceiro_ConnectionComplete(NpgsqlConnection pConnection)
        {
            if (pConnection != _banco.Conexao)
            {
                throw new Exception("Conexão do financeiro não pode ser diferente da conexão principal.");
            }
        }

        /// <summary>
        /// Runs after each lancamento save, on the caller's connection, and performs up to two
        /// UPDATEs keyed by the lancamento id.
        /// </summary>
        private void ClsFinanceiro_LancamentoSaved(ClsLancamentoFull pLancamento, NpgsqlConnection pConnection)
        {
            NpgsqlCommand comando = new NpgsqlCommand();
            comando.Connection = pConnection;

            try
            {
                ClsConfigNegociacaoCaixa caixa_negociacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();

                // The cash-station id is written only when a current cash register exists. Even
                // then it only touches lancamentos tied to a caixa or negociacao, or with obs
                // 'Sangria' or 'Suprimento'; other rows keep their id_caixa_estacao.
                if (caixa_negociacao != null)
                {
                    comando.CommandText = "UPDATE pc_lancamento SET id_caixa_estacao= " + caixa_negociacao.GetId() + "  WHERE id_pc_lancamento = " + pLancamento.GetId() + " AND (id_caixa IS NOT NULL OR id_negociacao IS NOT NULL OR obs = 'Sangria' OR obs = 'Suprimento');";
                    JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
                }
            }
            catch (ExCaixaNaoIdentificado) { }

            // Every saved lancamento gets the logged-in user's id, so ClsConfig.Usuario must be
            // set when this handler fires.
            comando.CommandText = "UPDATE pc_lancamento SET id_usuario= " + ClsConfig.Usuario.GetId() + "  WHERE id_pc_lancamento = " + pLancamento.GetId() + ";";
            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        public DaldeVio.Padroes.ClsBDPostgreSQL GetBanco()
        {
            return _banco;
        }

        /// <summary>
        /// Opens the edit form for a lancamento source, loading the record by pId according to the
        /// source type. Source types with no form throw an exception, and for any form that is
        /// built, its confirm click is wired to the empty handler below.
        /// </summary>
        private FrmDefault rff_OnGetFonte(long pId, TiposLancamentoFonte pTipo)
        {
            FrmDefault frm = null;

            switch (pTipo)
            {
                case TiposLancamentoFonte.cliente:
                    frm = new JalneRo.Cadastros.Cliente.FrmCliente(ClsClienteFull.GetById(pId), true);
                    ((JalneRo.Cadastros.Cliente.FrmCliente)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.comissao_acerto:
                    frm = new FrmComissaoAcerto(ClsComissaoAcerto.Get(pId));
                    ((FrmComissaoAcerto)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.consignado:
                    throw new Exception("Não existe fonte para o tipo consignado");
                case TiposLancamentoFonte.credor:
                    frm = new FrmCredor(ClsCredorFull.GetById(pId));
                    ((FrmCredor)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.devolucao_cliente:
                    throw new Exception("Não existe fonte para o tipo devolução de cliente");
                case TiposLancamentoFonte.devolucao_fornecedor:
                    throw new Exception("Não existe fonte para o tipo devolução de fornecedor");
                case TiposLancamentoFonte.entrada:
                    frm = new FrmCompra(JalneRo.Estoque.Compra.ClsCompraFull.Get(pId));
                    ((FrmCompra)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.fornecedor:
                    frm = new FrmFornecedor(ClsFornecedorFull.Get(pId), true);
                    ((FrmFornecedor)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.funcionario:
                    frm = new FrmFuncionario(ClsFuncionarioFull.Get(ClsFuncionario.GetById(pId)));
                    ((FrmFuncionario)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.nota_entrada:
                    throw new Exception("Não existe fonte para o tipo nota de entrada");
                case TiposLancamentoFonte.nota_saida:
                    frm = new JalneRo.Comercial.NFe.FrmNFeInk((JalneRo.Comercial.NFe.ClsNFeInk)ClsNFeFull.Get((NpgsqlConnection)null, pId), false);
                    ((JalneRo.Comercial.NFe.FrmNFeInk)frm).btnConfirmarClick_User += new EventHandler(MDI_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.outros:
                    throw new Exception("Fonte sem visualização.");
                default:
                    throw new Exception("Fonte sem visualização.");
            }

            return frm;
        }

        /// <summary>
        /// Intentionally does nothing; it only satisfies the confirm-click subscription on the
        /// forms opened by rff_OnGetFonte.
        /// </summary>
        private void MDI_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This and the three factories below are passed to the base constructor. Each call returns
        /// a fresh search form of the matching type.
        /// </summary>
        public static FrmModeloBusca GetCliente()
        {
            FrmClienteBusca _frm;

            _frm = new FrmClienteBusca();
            return _frm;
        }

        public static FrmModeloBusca GetCredor()
        {
            FrmCredorBusca _frm;

            _frm = new FrmCredorBusca();
            return _frm;
        }

        public static FrmModeloBusca GetFuncionario()
        {
            FrmFuncionarioBusca _frm;

            _frm = new FrmFuncionarioBusca();
            return _frm;
        }

        public static FrmModeloBusca GetFornecedor()
        {
            FrmFornecedorBusca _frm;

            _frm = new FrmFornecedorBusca();
            return _frm;
        }

        /// <summary>
        /// On first call, builds the instance around the main application connection as it is at
        /// that moment. Later calls return that same object until Destruct clears it.
        /// </summary>
        public static ClsFinanceiro GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsFinanceiro(new DaldeVio.Padroes.ClsBDPostgreSQL(JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().Conexao));
            }

            return _instancia;
        }

        /// <summary>
        /// Removes each handler the constructor attached, then clears the instance. This lets a
        /// later GetInstancia start fresh, for example with a new main connection.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia.OnGetFonte -= new GetFonteEvent(_instancia.rff_OnGetFonte);
                LancamentoSaved -= _instancia.ClsFinanceiro_LancamentoSaved;

                JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ConnectionComplete -= new EventConnectionComplete(_instancia.ClsFinanceiro_ConnectionComplete);
                ClsQualaRio.GetInstancia().OnBoletoSavedLiquidado -= new OnBoletoSavedLiquidado(_instancia.ClsFinanceiro_OnBoletoSavedLiquidado);

                _instancia = null;
            }
        }
    }
}
