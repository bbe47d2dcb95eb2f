/*
 * Holds one cash-drawer operation outside of sales, such as a withdrawal or a top-up, together
 * with its payment forms. It also feeds the operation to the cash summary report. The constructor
 * enforces a sign rule on the amount that comes from an attribute on the operation type. Save,
 * Update and Delete run their SQL and payment-form work inside one database transaction, and they
 * roll it back and rethrow on any failure. Get rebuilds operations from a joined query whose rows
 * are ordered so that each operation's rows are adjacent, which lets it group them on the fly.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public class ClsOutrasOperacoes : IRelCaixaResumoOperacao
    {
        /// <summary>
        /// Database key of the operation. It stays at whatever the constructor received until Save
        /// replaces it with the id returned by the insert.
        /// </summary>
        private long _id;
        private DateTime _data;
        private decimal _valor;
        /// <summary>
        /// Payment forms of this operation. Clone and Get build each form with a reference back to
        /// the operation that owns it.
        /// </summary>
        private List<ClsOutrasOperacoesFormaPagamento> _formasPagamento;
        private ClsUsuario _usuario;
        private ClsConfigNegociacaoCaixa _estacaoCaixa;
        private ClsPlanoDeContasItem _pcItem;
        /// <summary>
        /// Id of the linked pc_lancamento row. Get maps a null column to 0, and Delete removes the
        /// row with this id.
        /// </summary>
        private long _idPcLancamento;
        private string _observacao;

        private EnumTipoOperacaoOutrasOperacoes _tipo;

        /// <summary>
        /// Soft-delete flag. When it is true, the report totals report zero and Validate demands a
        /// cancellation reason.
        /// </summary>
        private bool _inativo;
        private string _motivoCancelamento;

        public EnumTipoOperacaoOutrasOperacoes Tipo { get => _tipo; }
        public DateTime Data { get => _data; }
        /// <summary>
        /// The id as text, so it reads "0" on an operation that came from the constructor with id 0
        /// and has not been saved.
        /// </summary>
        public string CodigoOperacao { get => _id.ToString(); }
        public decimal Valor { get => _valor; }
        public List<ClsOutrasOperacoesFormaPagamento> FormasPagamento { get => _formasPagamento; }
        public ClsUsuario Usuario { get => _usuario; }
        public ClsConfigNegociacaoCaixa EstacaoCaixa { get => _estacaoCaixa; }
        public ClsPlanoDeContasItem PcItem { get => _pcItem; }
        public long IdPcLancamento { get => _idPcLancamento; }
        public string Observacao { get => _observacao; }
        public string UsuarioDisplay => _usuario.Nome;
        /// <summary>
        /// First() throws InvalidOperationException when the operation has no payment forms.
        /// </summary>
        public string FormaPagamentoDisplay => _formasPagamento.First().TipoDisplay;
        public bool Inativo { get => _inativo; set => _inativo = value; }
        public string MotivoCancelamento { get => _motivoCancelamento; set => _motivoCancelamento = value; }
        /// <summary>
        /// Returns an empty string rather than null when there is no chart-of-accounts item.
        /// </summary>
        public string PcItemDescricaoCompletaDisplay => _pcItem?.DescricaoCompleta ?? "";

        /// <summary>
        /// The amount's sign must match the EntradaOuSaida attribute of the type. For a type marked
        /// true, -50 throws and 50 passes. For a type marked false, 50 throws and -50 passes. Zero
        /// passes in both cases. Clone and Get both come through here, so they re-check the rule.
        /// </summary>
        public ClsOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes pTipo, long pId, DateTime pData, decimal pValor, List<ClsOutrasOperacoesFormaPagamento> pFormasPagamento, ClsUsuario pUsuario, ClsConfigNegociacaoCaixa pEstacaoCaixa, ClsPlanoDeContasItem pPcItem, long pIdLancamento, string pObs, bool pInativo, string pMotivoCancelamento)
        {
            String descricaoTipo = ClsEnums.ObterDescricao(pTipo);
            // Reads the attribute from the enum member. The check below depends on every type
            // carrying this attribute.
            bool entradaOuSaida = ClsEnums.GetAttribute<EntradaOuSaidaOutrasOperacoesAttribute>(pTipo).EntradaOuSaida;
            if(!entradaOuSaida && pValor > 0) throw new ArgumentException(String.Format("Valor de {0} deve ser menor ou igual a zero", descricaoTipo));
            if(entradaOuSaida && pValor < 0) throw new ArgumentException(String.Format("Valor de {0} deve ser maior ou igual a zero", descricaoTipo));

            _tipo = pTipo;
            _data = pData;
            _id = pId;
            _valor = pValor;
            _formasPagamento = pFormasPagamento;
            _usuario = pUsuario;
            _estacaoCaixa = pEstacaoCaixa;
            _pcItem = pPcItem;
            _idPcLancamento = pIdLancamento;
            _observacao = pObs;
            _inativo = pInativo;
            _motivoCancelamento = pMotivoCancelamento;
        }

        /// <summary>
        /// The constructor gets an empty list first, because each cloned payment form needs the new
        /// operation as its parent, and that operation must exist before the forms are cloned.
        /// Scalar references such as the user and the station are shared with the source, not
        /// copied.
        /// </summary>
        public ClsOutrasOperacoes Clone()
        {
            ClsOutrasOperacoes opClone = new ClsOutrasOperacoes(_tipo, _id, _data, _valor, new List<ClsOutrasOperacoesFormaPagamento>(), _usuario, _estacaoCaixa, _pcItem, _idPcLancamento, _observacao, _inativo, _motivoCancelamento);
            opClone._formasPagamento = this._formasPagamento.Select(it => it.Clone(opClone)).ToList();
            return opClone;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// A cancelled operation must carry a non-empty reason. After that check, the current cash
        /// register from ClsConfigNegociacao goes to ClsCaixaFechamento, and any exception from
        /// that call stops the caller before it writes anything.
        /// </summary>
        public void Validate()
        {
            if(_inativo && String.IsNullOrEmpty(_motivoCancelamento)) throw new Exception("Não é possível excluir a operação sem informar o motivo de cancelamento.");
            ClsCaixaFechamento.VerificarLastCaixaFechado(ClsConfigNegociacao.GetInstancia().GetCaixaAtual());
        }

        /// <summary>
        /// Validation runs before the transaction starts. The insert's RETURNING value becomes _id
        /// before the payment forms are saved, and a failure in any form rolls the insert back
        /// along with it.
        /// </summary>
        public void Save()
        {
            Validate();
            NpgsqlCommand lCmd = new NpgsqlCommand(@"
                    INSERT INTO outras_operacoes(
                        tipo, 
                        data, 
                        valor, 
                        id_usuario, 
                        id_caixa_estacao,
                        pc_codigo,
                        id_pc_lancamento,
                        obs,
                        inativo,
                        motivo_cancelamento)
                    VALUES (
                        @tipo, 
                        @data, 
                        @valor, 
                        @id_usuario, 
                        @id_caixa_estacao,
                        @pc_codigo,
                        @id_pc_lancamento,
                        @obs,
                        @inativo,
                        @motivo_cancelamento)
                    RETURNING id_outras_operacoes;");

            lCmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)this.Tipo;
            lCmd.Parameters.Add("@data", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = this.Data;
            lCmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Money).Value = this.Valor;
            lCmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Usuario.GetId();
            // When there is no station, the parameter is still added, but with no value assigned,
            // so the SQL placeholder always has a parameter behind it.
            if(this.EstacaoCaixa != null)
                lCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.EstacaoCaixa.GetId();
            else
                lCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint);
            // PcItem is dereferenced here, so Save needs a non-null chart-of-accounts item.
            lCmd.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this.PcItem.Codigo;
            lCmd.Parameters.Add("@id_pc_lancamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.IdPcLancamento;
            lCmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this.Observacao;
            lCmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.Inativo;
            lCmd.Parameters.Add("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this.MotivoCancelamento;
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lCmd);
                FormasPagamento.ForEach(fp => fp.Save());
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        /// <summary>
        /// The row to change comes from this instance's id, while every new value comes from
        /// pOperacao. This object's own fields are left untouched. The payment forms of the two
        /// operations are reconciled by pairing forms that share the same GetId().
        /// </summary>
        public void Update(ClsOutrasOperacoes pOperacao)
        {
            Validate();
            NpgsqlCommand lCmd = new NpgsqlCommand(@"
                    UPDATE outras_operacoes
                    SET 
                        tipo=@tipo, 
                        data=@data, 
                        valor=@valor, 
                        id_usuario=@id_usuario, 
                        pc_codigo=@pc_codigo,
                        id_caixa_estacao=@id_caixa_estacao,
                        obs=@obs,
                        inativo=@inativo,
                        motivo_cancelamento=@motivo_cancelamento
                    WHERE id_outras_operacoes = @id_outras_operacoes;");

            // This is the only parameter that comes from this instance instead of from pOperacao.
            lCmd.Parameters.Add("id_outras_operacoes", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            lCmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pOperacao.Tipo;
            lCmd.Parameters.Add("@data", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOperacao.Data;
            lCmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Money).Value = pOperacao.Valor;
            lCmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOperacao.Usuario.GetId();
            if(pOperacao.EstacaoCaixa != null)
                lCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOperacao.EstacaoCaixa.GetId();
            else
                lCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint);
            lCmd.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pOperacao.PcItem.Codigo;
            lCmd.Parameters.Add("@id_pc_lancamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOperacao.IdPcLancamento;
            lCmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pOperacao.Observacao;
            lCmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pOperacao.Inativo;
            lCmd.Parameters.Add("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pOperacao.MotivoCancelamento;
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCmd);
                // The matcher looks up a form in a list by id, which lets SincronizarLista pair
                // this operation's forms with the forms in pOperacao.
                ClsStatica.SincronizarLista(this.FormasPagamento, pOperacao.FormasPagamento, (List<ClsOutrasOperacoesFormaPagamento> pList, ClsOutrasOperacoesFormaPagamento pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        /// <summary>
        /// Performs a soft delete: the row is kept and marked inactive with the current
        /// _motivoCancelamento, and its pc_lancamento row is removed, both in one transaction.
        /// Validate only checks the reason when _inativo is already true, so callers set Inativo
        /// and MotivoCancelamento before calling.
        /// </summary>
        public void Delete()
        {
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                // This call sits inside the try, so a validation failure also triggers the
                // rollback.
                Validate();
                NpgsqlCommand lCmd = new NpgsqlCommand(@"
                    UPDATE outras_operacoes SET 
                        inativo = @inativo,
                        motivo_cancelamento = @motivo_cancelamento
                    WHERE id_outras_operacoes = @id_outras_operacoes;");
                // The database flag is written as true whatever the in-memory _inativo holds.
                lCmd.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, true);
                lCmd.Parameters.AddWithValue("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Varchar, this._motivoCancelamento);
                lCmd.Parameters.AddWithValue("@id_outras_operacoes", NpgsqlTypes.NpgsqlDbType.Bigint, this.GetId());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCmd);
                // Removes the accounting entry linked to the operation so that it stops counting
                // once the operation is cancelled.
                lCmd = new NpgsqlCommand("DELETE FROM pc_lancamento WHERE id_pc_lancamento = @id_pc_lancamento;");
                lCmd.Parameters.AddWithValue("@id_pc_lancamento", NpgsqlTypes.NpgsqlDbType.Bigint, this._idPcLancamento);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCmd);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }            
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        public static List<ClsOutrasOperacoes> Get(EnumTipoOperacaoOutrasOperacoes pTipo, ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacaoCaixa, ClsPeriodo pPeriodo, bool pVerInativos = false)
        {
            List<ClsOutrasOperacoes> operacoes = new List<ClsOutrasOperacoes>();
            NpgsqlCommand lCmd = new NpgsqlCommand(@"
                    SELECT 
                        outras_operacoes.id_outras_operacoes, 
                        outras_operacoes.tipo, 
                        outras_operacoes.data, 
                        outras_operacoes.valor,
                        outras_operacoes.id_pc_lancamento,
                        outras_operacoes.obs,
                        outras_operacoes.inativo,
                        outras_operacoes.motivo_cancelamento,

                        outras_operacoes_forma_pagamento.id_outras_operacoes_forma_pagamento, 
                        outras_operacoes_forma_pagamento.tipo AS tipo_forma_pagamento, 
                        outras_operacoes_forma_pagamento.valor AS valor_forma_pagamento, 
                        outras_operacoes_forma_pagamento.positivo_ou_negativo,

                        pc_itens.id_pc_itens, 
                        pc_itens.pc_codigo, 
                        pc_itens.descricao AS pc_descricao, 
                        pc_itens.pc_codigo_pai, 
                        pc_itens.dre_ou_bp, 
                        pc_itens.credito_ou_debito, 
                        pc_itens.flutuante, 
                        pc_itens.valor_ativo,

                        usuario.id_usuario, 
                        usuario.login_usuario, 
                        usuario.senha, 
                        usuario.perfil, 
                        usuario.inativo, 
                        usuario.login_habilitado,
                        usuario.nome, 
                        usuario.comissao,

                        caixa_estacao.id_caixa_estacao, 
                        caixa_estacao.nome_estacao

                    FROM 
                        outras_operacoes 
                        INNER JOIN outras_operacoes_forma_pagamento USING(id_outras_operacoes)
                        INNER JOIN usuario USING(id_usuario)
                        INNER JOIN pc_itens USING(pc_codigo)
                        LEFT JOIN caixa_estacao USING(id_caixa_estacao)");
            lCmd.CommandText += @"
                    WHERE 
                        outras_operacoes.tipo=@tipo";
            // The type filter is always applied, which is why the constructor call below can take
            // pTipo instead of reading the column.
            lCmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pTipo;
            if(pOperador != null)
            {
                lCmd.CommandText += @"
                        AND outras_operacoes.id_usuario = @id_usuario";
                lCmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOperador.GetId();
            }
            if(pEstacaoCaixa != null)
            {
                if(!pEstacaoCaixa.TodosTerminais)
                {
                    lCmd.CommandText += @"
                        AND outras_operacoes.id_caixa_estacao = @id_caixa_estacao";
                    lCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();
                }
            }
            if(pPeriodo != null)
            {
                lCmd.CommandText += @"
                        AND outras_operacoes.data BETWEEN @dataInicial AND @dataFinal";
                lCmd.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                lCmd.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }
            if(!pVerInativos)
            {
                lCmd.CommandText += @"
                        AND outras_operacoes.inativo is false";
            }
            // Sorting by operation id keeps all rows of one operation together. The grouping loop
            // below relies on this, because it only compares each row with the last operation
            // added.
            lCmd.CommandText += @"
                    ORDER BY id_outras_operacoes, id_outras_operacoes_forma_pagamento";
            lCmd.CommandText += ";";
            NpgsqlDataReader result = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCmd);
            try
            {
                // Each row holds one payment form. A new operation is created only when the row's
                // id differs from the last one built. For ids 7,7,9 this gives two operations, the
                // first with two forms.
                while(result.Read())
                {
                    //Adiciona pai se ele ainda não estiver adicionado na lista
                    if(operacoes.LastOrDefault() == null || operacoes.LastOrDefault().GetId() != result.GetInt64(result.GetOrdinal("id_outras_operacoes")))
                    {
                        // Null handling in the mapping: a missing station or item becomes null, a
                        // missing id_pc_lancamento becomes 0, a missing obs becomes "", and the
                        // accounting flags default to false, except credito_ou_debito, which
                        // defaults to true.
                        operacoes.Add(new ClsOutrasOperacoes(pTipo,
                            result.GetInt64(result.GetOrdinal("id_outras_operacoes")),
                            result.GetDateTime(result.GetOrdinal("data")),
                            result.GetDecimal(result.GetOrdinal("valor")),
                            new List<ClsOutrasOperacoesFormaPagamento>(),
                            new ClsUsuario(result.GetInt64(result.GetOrdinal("id_usuario")),
                                    result.GetString(result.GetOrdinal("login_usuario")),
                                    result.GetString(result.GetOrdinal("senha")),
                                    (JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario)(object)ClsEnums.Find(typeof(JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario), result.GetString(result.GetOrdinal("perfil")), false),
                                    result.GetBoolean(result.GetOrdinal("inativo")),
                                    result.GetBoolean(result.GetOrdinal("login_habilitado")),
                                    result.GetString(result.GetOrdinal("nome")),
                                    result.GetDecimal(result.GetOrdinal("comissao"))
                            ),
                            result.IsDBNull(result.GetOrdinal("id_caixa_estacao")) ? null : new ClsConfigNegociacaoCaixa(result.GetInt64(result.GetOrdinal("id_caixa_estacao")), result.GetString(result.GetOrdinal("nome_estacao"))),
                            result.IsDBNull(result.GetOrdinal("pc_codigo")) ? null : new ClsPlanoDeContasItem(result.GetString(result.GetOrdinal("pc_codigo")), result.GetString(result.GetOrdinal("pc_codigo_pai")), result.GetString(result.GetOrdinal("pc_descricao")), !result.IsDBNull(result.GetOrdinal("dre_ou_bp")) && result.GetBoolean(result.GetOrdinal("dre_ou_bp")), new List<ClsPlanoDeContasItem>(), result.IsDBNull(result.GetOrdinal("credito_ou_debito")) || result.GetBoolean(result.GetOrdinal("credito_ou_debito")), !result.IsDBNull(result.GetOrdinal("flutuante")) && result.GetBoolean(result.GetOrdinal("flutuante")), false, result.GetDecimal(result.GetOrdinal("valor_ativo"))),
                            result.IsDBNull(result.GetOrdinal("id_pc_lancamento")) ? 0 : result.GetInt64(result.GetOrdinal("id_pc_lancamento")),
                            result.IsDBNull(result.GetOrdinal("obs")) ? "" : result.GetString(result.GetOrdinal("obs")),
                            result.GetBoolean(result.GetOrdinal("inativo")),
                            result.IsDBNull(result.GetOrdinal("motivo_cancelamento")) ? null : result.GetString(result.GetOrdinal("motivo_cancelamento")))
                            );

                    }
                    // The form is attached to the operation built on this row or on an earlier
                    // row, and it gets that operation as its parent.
                    operacoes.LastOrDefault().FormasPagamento.Add(new ClsOutrasOperacoesFormaPagamento(result.GetInt64(result.GetOrdinal("id_outras_operacoes_forma_pagamento")), operacoes.LastOrDefault(), (EnumTipoFormaPagamentoOutrasOperacoes)result.GetInt32(result.GetOrdinal("tipo_forma_pagamento")), result.GetDecimal(result.GetOrdinal("valor_forma_pagamento")), result.GetBoolean(result.GetOrdinal("positivo_ou_negativo"))));
                }
            }
            finally
            {
                // The reader is closed even when mapping throws, but only if it is still open.
                if(!result.IsClosed) result.Close();
            }
            return operacoes;
        }

        /// <summary>
        /// Only Sangria and Suprimento have a report equivalent. Any other type throws when the
        /// report reads this property.
        /// </summary>
        EnumTipoOperacaoRelCaixaResumo IRelCaixaResumoOperacao.Tipo
        {
            get
            {
                switch(this.Tipo)
                {
                    case EnumTipoOperacaoOutrasOperacoes.Sangria:
                        return EnumTipoOperacaoRelCaixaResumo.Sangria;
                    case EnumTipoOperacaoOutrasOperacoes.Suprimento:
                        return EnumTipoOperacaoRelCaixaResumo.Suprimento;
                    default:
                        throw new Exception("Tipo de operação não identificado.");
                }
            }
        }

        /// <summary>
        /// Reads the same attribute that the constructor uses for its sign check.
        /// </summary>
        public bool EntradaOuSaida
        {
            get
            {
                return ClsEnums.GetAttribute<EntradaOuSaidaOutrasOperacoesAttribute>(this.Tipo).EntradaOuSaida;
            }
        }

        /// <summary>
        /// Builds a new list on each read and copies the form references typed as the report
        /// interface. Changes made to that list do not affect FormasPagamento.
        /// </summary>
        List<IRelCaixaResumoOperacaoFormaPagamento> IRelCaixaResumoOperacao.FormasPagamentoRelatorio
        {
            get
            {
                var lFormasPagamentoConvertidas = new List<IRelCaixaResumoOperacaoFormaPagamento>();
                foreach(var lFormaPagamento in this.FormasPagamento)
                    lFormasPagamentoConvertidas.Add(lFormaPagamento);
                return lFormasPagamentoConvertidas;
            }
        }

        /// <summary>
        /// The text is the first form's display name, then the account part, then the observation,
        /// then the cancellation part. The account part is omitted when PcItem has the same code as
        /// the Sangria account, and its label switches between Origem and Destino according to
        /// EntradaOuSaida. PcItem must be non-null here.
        /// </summary>
        public string DescricaoOperacao
        {
            get
            {
                // Line breaks are removed from the reason so that it stays on one line: "a\r\nb"
                // becomes "a b".
                string motivoCanceladoSemQuebraLinha = this._motivoCancelamento?.Replace("\n", " ")?.Replace("\r", "") ?? "";
                return string.Format("{0}{1}{2}{3}",
                this.FormasPagamento.First().TipoDisplay,
                ClsFinanceiroAdm.GetInstancia().GetSangria().Codigo != this.PcItem.Codigo ?
                string.Format("  -  Conta {0}: {1}", this.EntradaOuSaida ? "Origem" : "Destino", this.PcItem.Descricao)
                : "",
                !string.IsNullOrWhiteSpace(this.Observacao) ?
                string.Format("  -  Obs.: {0}", this.Observacao)
                : "",
                this.Inativo ?
                    string.Format(" (CANCELADO {0})\n\rMotivo: {1}", string.Format("{0:C2}", this.Valor), motivoCanceladoSemQuebraLinha.Length > 250 ? motivoCanceladoSemQuebraLinha.Substring(0, 250) + "..." : motivoCanceladoSemQuebraLinha)
                    : "");
            }
        }

        /// <summary>
        /// Reports zero for cancelled operations so that they add nothing to the report totals,
        /// even though DescricaoOperacao still shows the original value.
        /// </summary>
        public decimal ValorTotalBruto
        {
            get
            {
                if(this._inativo) return 0;
                return _valor;
            }
        }

        /// <summary>
        /// These operations never carry discounts, so the report always gets 0.
        /// </summary>
        public decimal ValorTotalDescontos 
        { 
            get 
            { 
                return 0; 
            } 
        }

        /// <summary>
        /// Surcharges are likewise always 0.
        /// </summary>
        public decimal ValorTotalAcrescimos 
        { 
            get 
            {
                return 0; 
            } 
        }

        /// <summary>
        /// Matches ValorTotalBruto, since discounts and surcharges are both zero. It is zero when
        /// the operation is cancelled.
        /// </summary>
        public decimal ValorTotalLiquido 
        { 
            get 
            {
                if(this._inativo) return 0;
                return _valor;
            } 
        }

        /// <summary>
        /// The whole net amount counts as settled, so this mirrors ValorTotalLiquido.
        /// </summary>
        public decimal ValorTotalLiquidado
        {
            get
            {
                return ValorTotalLiquido;
            }
        }

        public string TipoDisplay
        {
            get
            {
                return ClsEnums.ObterDescricao(this.Tipo);
            }
        }

        /// <summary>
        /// These operations have no change entries, so this returns null rather than an empty list.
        /// </summary>
        public List<ClsCaixaResumoOperacaoFormaPagamento> Trocos
        { 
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Exposes the same flag as Inativo under the name the report interface uses.
        /// </summary>
        public bool Cancelado
        { 
            get => this._inativo; 
        }
    }
}
