/*
 * Loads closed cash-register sessions from the caixa_fechamento table and exposes each one as a
 * read-only row for a report. GetByFiltros builds a query filtered by period, with an optional
 * user filter and an optional station filter. It maps every result row through the constructor
 * into an instance that holds three sets of amounts per payment method, plus the user, the station
 * and the session dates. The properties only read those fields, format the two periods as text, or
 * look up payment-method captions in the payment configuration singleton.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario.Perfil;
using static FenvoVex.ClsStatica;

namespace JalneRo.Relatorios.Comercial.Caixa
{
    /// <summary>
    /// Instances never change after construction: every field is set once in the constructor, and
    /// no property has a setter.
    /// </summary>
    public class ClsCaixaFechamentoInformado : IRelCaixaFechamentoInformado
    {
        /// <summary>
        /// Null when the closing row has no station; this happens because the query LEFT JOINs
        /// caixa_estacao, and Estacao prints "-" in that case.
        /// </summary>
        private ClsConfigNegociacaoCaixa _caixa;
        /// <summary>
        /// Must be non-null for the Usuario property, which reads Nome without a check;
        /// GetByFiltros always supplies one because of the INNER JOIN on usuario.
        /// </summary>
        private ClsUsuario _usuario;
        private DateTime _dataInicioFechamento;
        private DateTime _dataFechamento;
        /// <summary>
        /// This group is filled from the unsuffixed columns (dinheiro, cheque, cartao, boleto,
        /// nota_promissoria, pix), with NULL read as 0.
        /// </summary>
        private decimal _dinheiroFechamento;
        private decimal _chequeFechamento;
        private decimal _cartaoFechamento;
        private decimal _boletoFechamento;
        private decimal _notaPromissoraFechamento;
        /// <summary>
        /// This group is filled from the *_informado columns, with NULL read as 0.
        /// </summary>
        private decimal _dinheiro;
        private decimal _cheque;
        private decimal _cartao;
        private decimal _boleto;
        private decimal _notaPromissora;
        /// <summary>
        /// This group is filled from the *_informado_recontado columns; a NULL becomes 0, so a
        /// stored zero and an absent recount look the same here.
        /// </summary>
        private decimal _dinheiroRecontado;
        private decimal _chequeRecontado;
        private decimal _cartaoRecontado;
        private decimal _boletoRecontado;
        private decimal _notaPromissoriaRecontado;
        /// <summary>
        /// Null when motivo_recontagem is NULL; JustificativaRecontagem turns that into an empty
        /// string.
        /// </summary>
        private string _justificativaRecontagem;
        /// <summary>
        /// The requested filter bounds, copied into every row returned by the same query so each
        /// row can print PeriodoFiltrado.
        /// </summary>
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private decimal _pixFechamento;
        private decimal _pixRecontado;
        private decimal _pix;



        public decimal Dinheiro { 
            get { 
                return _dinheiro; 
            } 
        }
        public decimal Cheque { 
            get { 
                return _cheque; 
            } 
        }
        public decimal Boleto { 
            get { 
                return _boleto; 
            } 
        }
        public decimal NotaPromissoria { 
            get { 
                return _notaPromissora; 
            } 
        }
        public decimal Cartao { 
            get { 
                return _cartao; 
            } 
        }
        public decimal Pix { 
            get => _pix; 
        }


        public decimal DinheiroRecontado {
            get {
                return _dinheiroRecontado;
            }
        }
        public decimal ChequeRecontado { 
            get { 
                return _chequeRecontado; 
            } 
        }
        public decimal BoletoRecontado { 
            get { 
                return _boletoRecontado; 
            } 
        }
        public decimal NotaPromissoriaRecontado { 
            get { 
                return _notaPromissoriaRecontado; 
            } 
        }
        public decimal CartaoRecontado { 
            get { 
                return _cartaoRecontado; 
            } 
        }
        public decimal PixRecontado
        {
            get => _pixRecontado;
        }
        public string JustificativaRecontagem { 
            get { 
                return _justificativaRecontagem != null ? _justificativaRecontagem : ""; 
            } 
        }
        public DateTime DataInicioFechamento { 
            get { 
                return _dataInicioFechamento; 
            }
        }
        public DateTime DataFechamento { 
            get { 
                return _dataFechamento; 
            } 
        }
        /// <summary>
        /// Uses the parameterless DateTime.ToString, so the text depends on the current culture,
        /// unlike the fixed pattern in PeriodoFiltrado.
        /// </summary>
        public string PeriodoFechamento { 
            get { 
                return DataInicioFechamento.ToString() + " a " + DataFechamento.ToString(); 
            } 
        }
        public string Usuario { 
            get { 
                return _usuario.Nome; 
            } 
        }
        /// <summary>
        /// A closing saved without a station shows "-" instead of throwing.
        /// </summary>
        public string Estacao { 
            get {
                return _caixa == null ? "-" : _caixa.NomeEstacao; 
            } 
        }
        public decimal DinheiroFechamento { 
            get { 
                return _dinheiroFechamento; 
            } 
        }
        public decimal ChequeFechamento { 
            get { 
                return _chequeFechamento; 
            } 
        }
        public decimal BoletoFechamento { 
            get { 
                return _boletoFechamento; 
            } 
        }
        public decimal NotaPromissoriaFechamento { 
            get { 
                return _notaPromissoraFechamento; 
            } 
        }
        public decimal PixFechamento
        {
            get => _pixFechamento;
        }
        public decimal CartaoFechamento { 
            get { 
                return _cartaoFechamento; 
            } 
        }
        /// <summary>
        /// Each of these captions is read from the configuration singleton on every access, so it
        /// shows the current configuration rather than the one in force when the register was
        /// closed.
        /// </summary>
        public string DescricaoCartao { 
            get { 
                return ClsConfigFormaPagamento.GetInstancia().DescricaoCartao; 
            } 
        }
        public string DescricaoCheque { 
            get { 
                return ClsConfigFormaPagamento.GetInstancia().DescricaoCheque; 
            } 
        }
        public string DescricaoBoleto { 
            get { 
                return ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto; 
            } 
        }
        public string DescricaoCrediario { 
            get { 
                return ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario; 
            } 
        }
        public string DescricaoDinheiro { 
            get { 
                return ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro; 
            } 
        }
        /// <summary>
        /// Fixed day/month/year 24-hour pattern, joined with " a ", so the text does not depend on
        /// the culture.
        /// </summary>
        public string PeriodoFiltrado
        {
            get
            {
                return _periodoIni.ToString("dd/MM/yyyy HH:mm:ss") + " a " + _periodoFim.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }

        /// <summary>
        /// Parameters come in groups: the filter period, the station, the user, the session start
        /// and end, and then three amount blocks. Each block is ordered dinheiro, cheque, cartao,
        /// boleto, nota promissoria, pix. The call in GetByFiltros passes its values in exactly
        /// this order, so reordering parameters here must be mirrored there.
        /// </summary>
        public ClsCaixaFechamentoInformado(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsConfigNegociacaoCaixa pCaixa, ClsUsuario pUsuario, 
            DateTime pDataInicioFechamento, DateTime pDataFechamento, decimal pDinheiroFechamento, decimal pChequeFechamento, 
            decimal pCartaoFechamento, decimal pBoletoFechamento, decimal pNotaPromissoriaFechamento, decimal pPixFechamento,
            decimal pDinheiro, decimal pCheque, decimal pCartao, decimal pBoleto, decimal pNotaPromissoria, decimal pPix, 
            decimal pDinheiroRecontado, decimal pChequeRecontado, decimal pCartaoRecontado, decimal pBoletoRecontado, 
            decimal pNotaPromissoriaRecontado, decimal pPixRecontado, string pJustificativaRecontagem)
        {
            _periodoIni = pPeriodoIni;
            _periodoFim = pPeriodoFim;
            _caixa = pCaixa;
            _usuario = pUsuario;
            _dataInicioFechamento = pDataInicioFechamento;
            _dataFechamento = pDataFechamento;
            _dinheiroFechamento = pDinheiroFechamento;
            _chequeFechamento = pChequeFechamento;
            _cartaoFechamento = pCartaoFechamento;
            _boletoFechamento = pBoletoFechamento;
            _notaPromissoraFechamento = pNotaPromissoriaFechamento;
            _pixFechamento = pPixFechamento;
            _dinheiro = pDinheiro;
            _cheque = pCheque;
            _cartao = pCartao;
            _boleto = pBoleto;
            _notaPromissora = pNotaPromissoria;
            _pix = pPix;
            _dinheiroRecontado = pDinheiroRecontado;
            _chequeRecontado = pChequeRecontado;
            _cartaoRecontado = pCartaoRecontado;
            _boletoRecontado = pBoletoRecontado;
            _notaPromissoriaRecontado = pNotaPromissoriaRecontado;
            _pixRecontado = pPixRecontado;
            _justificativaRecontagem = pJustificativaRecontagem;
        }
        public static List<ClsCaixaFechamentoInformado> GetByFiltros(DateTime pPeriodoIni, DateTime pPeriodoFim, 
            ClsUsuario pUsuario, ClsConfigNegociacaoCaixa pCaixa)
        {
            List<ClsCaixaFechamentoInformado> vRetorno = new List<ClsCaixaFechamentoInformado>();
            ClsBDPostgreSQL vBD = ClsBDPostgreSQL.GetInstancia();

            // The filter fragments hold only placeholders; the actual ids are bound as parameters
            // further down.
            string vSqlFiltroUsuario = "";
            if (pUsuario != null)
                vSqlFiltroUsuario = " AND usuario.id_usuario = @id_usuario ";

            string vSqlCaixa = "";
            if (pCaixa != null)
                if (!pCaixa.TodosTerminais)
                    vSqlCaixa = " AND caixa_estacao.id_caixa_estacao = @id_caixa_estacao ";

            // BETWEEN includes both bounds. The LEFT JOIN keeps closings without a station, while
            // the INNER JOIN drops closings whose user row is missing.
            NpgsqlCommand vComando = new NpgsqlCommand(@"
                    SELECT id_caixa_fechamento, 
                        data_hora_abertura, 
                        data_hora, 
                        dinheiro, 
                        cheque, 
                        cartao, 
                        boleto, 
                        nota_promissoria,
                        pix,

                        dinheiro_informado, 
                        cheque_informado, 
                        cartao_informado, 
                        boleto_informado, 
                        nota_promissoria_informado,
                        pix_informado,

                        usuario.id_usuario, 
                        login_usuario, 
                        senha, 
                        perfil, 
                        inativo, 
                        login_habilitado, 
                        nome, 
                        comissao,
                        caixa_estacao.id_caixa_estacao, 
                        caixa_estacao.nome_estacao,
                        
                        dinheiro_informado_recontado, 
                        cheque_informado_recontado, 
                        boleto_informado_recontado, 
                        cartao_informado_recontado, 
                        nota_promissoria_informado_recontado, 
                        dinheiro_informado_recontado IS NULL AS recontado,
                        pix_informado_recontado,

                        motivo_recontagem

                    FROM caixa_fechamento
                        LEFT JOIN caixa_estacao USING (id_caixa_estacao)
                        INNER JOIN usuario USING (id_usuario)
                    WHERE data_hora IS NOT NULL AND data_hora BETWEEN @data_inicial AND @data_final " + vSqlFiltroUsuario + vSqlCaixa + @"
                    ORDER BY data_hora DESC;");
            // Both bounds are sent as timestamps with their time parts, so a period ending at
            // midnight excludes the rest of that day.
            vComando.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoIni;
            vComando.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoFim;

            // These parameters are added under exactly the same conditions as the SQL fragments
            // above, and the two must change together. A placeholder without a parameter makes the
            // command fail, and an extra parameter is simply unused.
            if (pUsuario != null)
                vComando.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUsuario.GetId();
            if (pCaixa != null)
                if (!pCaixa.TodosTerminais)
                    vComando.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixa.GetId();

            NpgsqlDataReader vLeitor = vBD.ExecutaQueryComLeitura(vComando);
            while (vLeitor.Read())
            {
                // Columns are looked up by name with GetOrdinal, so the order of the SELECT list
                // does not matter. Every amount column maps NULL to 0. The perfil text is
                // converted to EnumPerfilUsuario through ClsEnums.Find. data_hora_abertura is read
                // without a NULL check, so a row lacking it throws during GetDateTime.
                vRetorno.Add(new ClsCaixaFechamentoInformado(
                pPeriodoIni,
                pPeriodoFim,
                vLeitor.IsDBNull(vLeitor.GetOrdinal("id_caixa_estacao")) ? null : 
                    new ClsConfigNegociacaoCaixa(
                    vLeitor.GetInt64(vLeitor.GetOrdinal("id_caixa_estacao")),
                    vLeitor.GetString(vLeitor.GetOrdinal("nome_estacao"))),
                new ClsUsuario(
                    vLeitor.GetInt64(vLeitor.GetOrdinal("id_usuario")),
                    vLeitor.GetString(vLeitor.GetOrdinal("login_usuario")),
                    vLeitor.GetString(vLeitor.GetOrdinal("senha")),
                    (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), vLeitor.GetString(vLeitor.GetOrdinal("perfil")), false),
                    vLeitor.GetBoolean(vLeitor.GetOrdinal("inativo")),
                    vLeitor.GetBoolean(vLeitor.GetOrdinal("login_habilitado")),
                    vLeitor.GetString(vLeitor.GetOrdinal("nome")),
                    vLeitor.GetDecimal(vLeitor.GetOrdinal("comissao"))),
                vLeitor.GetDateTime(vLeitor.GetOrdinal("data_hora_abertura")),
                vLeitor.GetDateTime(vLeitor.GetOrdinal("data_hora")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("dinheiro")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("dinheiro")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cheque")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cheque")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cartao")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cartao")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("boleto")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("boleto")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("nota_promissoria")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("nota_promissoria")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("pix")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("pix")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("dinheiro_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("dinheiro_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cheque_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cheque_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cartao_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cartao_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("boleto_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("boleto_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("nota_promissoria_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("nota_promissoria_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("pix_informado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("pix_informado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("dinheiro_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("dinheiro_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cheque_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cheque_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("cartao_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("cartao_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("boleto_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("boleto_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("nota_promissoria_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("nota_promissoria_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("pix_informado_recontado")) ? 0 : vLeitor.GetDecimal(vLeitor.GetOrdinal("pix_informado_recontado")),
                vLeitor.IsDBNull(vLeitor.GetOrdinal("motivo_recontagem")) ? null : vLeitor.GetString(vLeitor.GetOrdinal("motivo_recontagem"))
                ));
            }
            // The reader is closed before the empty-result check so that the exception below does
            // not leave it open.
            vLeitor.Close();


            // An empty result is reported by throwing instead of returning an empty list, so
            // callers must catch it to show "no data".
            if (vRetorno.Count == 0)
                throw new Exception("Nenhum valor encontrado");

            // The list keeps the query's data_hora DESC order.
            return vRetorno;
        }
        
    }
}
