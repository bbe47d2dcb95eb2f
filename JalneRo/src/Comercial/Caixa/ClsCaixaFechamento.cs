using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// One cash-register period of a station (caixa_fechamento): opened at DataAbertura and, once
    /// closed, with the expected totals per payment type, the totals the operator counted
    /// (Informado) and, after a recount, the corrected counts (InformadoRecontado).
    /// </summary>
    public class ClsCaixaFechamento
    {
        #region Atributos
        private long _id;
        private DateTime _dataAbertura;
        private DateTime? _dataFechamento;
        private ClsUsuario _usuario;
        private ClsConfigNegociacaoCaixa _caixaEstacao;
        private bool _pixRegistrado;
        #endregion

        #region Propriedades
        public DateTime DataAbertura => _dataAbertura;
        public DateTime? DataFechamento => _dataFechamento;
        public bool Aberto => _dataFechamento == null;
        public bool Fechado => _dataFechamento != null;
        /// <summary>
        /// Closings recorded with the Pix total are the ones whose totals the cash summary of the
        /// period reproduces; older ones are detailed from the ledger.
        /// </summary>
        public bool VersaoAtual => _pixRegistrado;
        public ClsUsuario Usuario => _usuario;

        public decimal Dinheiro { get; set; }
        public decimal Cheque { get; set; }
        public decimal Cartao { get; set; }
        public decimal Boleto { get; set; }
        public decimal NotaPromissoria { get; set; }
        public decimal Pix { get; set; }
        // caixa_fechamento has no column for withdrawals and supplies, so these live only in memory.
        public decimal Sangria { get; set; }
        public decimal Suprimento { get; set; }

        public decimal DinheiroInformado { get; set; }
        public decimal ChequeInformado { get; set; }
        public decimal CartaoInformado { get; set; }
        public decimal BoletoInformado { get; set; }
        public decimal NotaPromissoriaInformado { get; set; }
        public decimal PixInformado { get; set; }
        public decimal SangriaInformado { get; set; }
        public decimal SuprimentoInformado { get; set; }

        public decimal DinheiroInformadoRecontado { get; set; }
        public decimal ChequeInformadoRecontado { get; set; }
        public decimal CartaoInformadoRecontado { get; set; }
        public decimal BoletoInformadoRecontado { get; set; }
        /// <summary>
        /// The name is the one FrmCaixaFechamentoInformado binds to.
        /// </summary>
        public decimal NotaPromissoraiInformadoRecontado { get; set; }
        public decimal PixInformadoRecontado { get; set; }
        public decimal SangriaInformadoRecontado { get; set; }
        public decimal SuprimentoInformadoRecontado { get; set; }

        /// <summary>
        /// True once the counted values were corrected in a recount, which then needs a reason.
        /// </summary>
        public bool Recontagem { get; set; }
        public string JustificativaRecontagem { get; set; }
        #endregion

        #region Construtores
        /// <summary>
        /// A new period of the station, opened by the user at the given time.
        /// </summary>
        public ClsCaixaFechamento(DateTime pDataAbertura, ClsUsuario pUsuario, ClsConfigNegociacaoCaixa pCaixaEstacao)
        {
            _dataAbertura = pDataAbertura;
            _usuario = pUsuario;
            _caixaEstacao = pCaixaEstacao;
        }

        private ClsCaixaFechamento(DataRow pRow, ClsConfigNegociacaoCaixa pCaixaEstacao)
        {
            _id = (long)pRow["id_caixa_fechamento"];
            _dataAbertura = pRow.IsNull("data_hora_abertura") ? DateTime.MinValue : (DateTime)pRow["data_hora_abertura"];
            _dataFechamento = pRow.IsNull("data_hora") ? (DateTime?)null : (DateTime)pRow["data_hora"];
            _caixaEstacao = pCaixaEstacao;
            _pixRegistrado = !pRow.IsNull("pix");

            Dinheiro = Valor(pRow, "dinheiro");
            Cheque = Valor(pRow, "cheque");
            Cartao = Valor(pRow, "cartao");
            Boleto = Valor(pRow, "boleto");
            NotaPromissoria = Valor(pRow, "nota_promissoria");
            Pix = Valor(pRow, "pix");

            DinheiroInformado = Valor(pRow, "dinheiro_informado");
            ChequeInformado = Valor(pRow, "cheque_informado");
            CartaoInformado = Valor(pRow, "cartao_informado");
            BoletoInformado = Valor(pRow, "boleto_informado");
            NotaPromissoriaInformado = Valor(pRow, "nota_promissoria_informado");
            PixInformado = Valor(pRow, "pix_informado");

            Recontagem = !pRow.IsNull("dinheiro_informado_recontado");
            DinheiroInformadoRecontado = Valor(pRow, "dinheiro_informado_recontado");
            ChequeInformadoRecontado = Valor(pRow, "cheque_informado_recontado");
            CartaoInformadoRecontado = Valor(pRow, "cartao_informado_recontado");
            BoletoInformadoRecontado = Valor(pRow, "boleto_informado_recontado");
            NotaPromissoraiInformadoRecontado = Valor(pRow, "nota_promissoria_informado_recontado");
            PixInformadoRecontado = Valor(pRow, "pix_informado_recontado");
            JustificativaRecontagem = pRow.IsNull("motivo_recontagem") ? null : (string)pRow["motivo_recontagem"];

            if (!pRow.IsNull("id_usuario"))
                _usuario = ClsUsuario.Get((long)pRow["id_usuario"], null);
        }
        #endregion

        #region Métodos
        public long GetId() => _id;

        private static decimal Valor(DataRow pRow, string pColuna) => pRow.IsNull(pColuna) ? 0m : Convert.ToDecimal(pRow[pColuna]);

        public List<ClsCaixaFechamentoCartao> GetCartoes() => ClsCaixaFechamentoCartao.Get(this);

        /// <summary>
        /// Records the opening of the period; a value above zero also goes into the drawer as a
        /// supply (suprimento) in cash.
        /// </summary>
        public void AbrirCaixa(decimal pValorSuprimento)
        {
            var ultimo = GetLast(_caixaEstacao);
            if (ultimo != null && ultimo.Aberto)
                throw new Exception("O caixa já está aberto desde " + ultimo.DataAbertura.ToString("dd/MM/yyyy HH:mm:ss") + ".");

            var cmd = new NpgsqlCommand(@"
                INSERT INTO caixa_fechamento (data_hora_abertura, id_usuario, id_caixa_estacao)
                VALUES (@data_hora_abertura, @id_usuario, @id_caixa_estacao)
                RETURNING id_caixa_fechamento;");
            cmd.Parameters.AddWithValue("@data_hora_abertura", _dataAbertura);
            cmd.Parameters.AddWithValue("@id_usuario", (object)_usuario?.GetId() ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id_caixa_estacao", (object)_caixaEstacao?.GetId() ?? DBNull.Value);
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            if (pValorSuprimento > 0)
            {
                var formasPagamento = new List<ClsOutrasOperacoesFormaPagamento>();
                var suprimento = new ClsOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes.Suprimento, 0, _dataAbertura, pValorSuprimento, formasPagamento, _usuario, _caixaEstacao,
                    ClsFinanceiroAdm.GetInstancia().GetSuprimento(), 0, "Abertura de caixa", false, null);
                formasPagamento.Add(new ClsOutrasOperacoesFormaPagamento(0, suprimento, EnumTipoFormaPagamentoOutrasOperacoes.Dinheiro, pValorSuprimento, true));
                suprimento.Save();
            }
        }

        /// <summary>
        /// Takes the expected totals of the open period from the live cash summary; the counted
        /// values are checked against them (withdrawals as the amount taken out).
        /// </summary>
        public void SetTotais(CaixaTotal.ClsCaixaTotal pCaixaTotal)
        {
            Dinheiro = pCaixaTotal.ValorDinheiro;
            Cheque = pCaixaTotal.ValorCheque;
            Cartao = pCaixaTotal.ValorCartao;
            Boleto = pCaixaTotal.ValorEntradaBoleto;
            NotaPromissoria = pCaixaTotal.ValorEntradaNotaPromissoria;
            Pix = pCaixaTotal.ValorPix;
            Sangria = Math.Abs(pCaixaTotal.ValorSangria);
            Suprimento = pCaixaTotal.ValorSuprimento;
        }

        /// <summary>
        /// Records the closing of the period now, with its expected, counted and (after a recount)
        /// corrected totals.
        /// </summary>
        public void Fechar()
        {
            var cmd = new NpgsqlCommand(@"
                UPDATE caixa_fechamento SET data_hora = @data_hora, dinheiro = @dinheiro, cheque = @cheque, cartao = @cartao, boleto = @boleto,
                    nota_promissoria = @nota_promissoria, pix = @pix, dinheiro_informado = @dinheiro_informado, cheque_informado = @cheque_informado,
                    cartao_informado = @cartao_informado, boleto_informado = @boleto_informado, nota_promissoria_informado = @nota_promissoria_informado,
                    pix_informado = @pix_informado, dinheiro_informado_recontado = @dinheiro_informado_recontado, cheque_informado_recontado = @cheque_informado_recontado,
                    cartao_informado_recontado = @cartao_informado_recontado, boleto_informado_recontado = @boleto_informado_recontado,
                    nota_promissoria_informado_recontado = @nota_promissoria_informado_recontado, pix_informado_recontado = @pix_informado_recontado,
                    motivo_recontagem = @motivo_recontagem
                WHERE id_caixa_fechamento = @id_caixa_fechamento;");
            DateTime agora = ClsBDPostgreSQL.GetInstancia().GetDataHora();
            cmd.Parameters.AddWithValue("@data_hora", agora);
            cmd.Parameters.AddWithValue("@dinheiro", Dinheiro);
            cmd.Parameters.AddWithValue("@cheque", Cheque);
            cmd.Parameters.AddWithValue("@cartao", Cartao);
            cmd.Parameters.AddWithValue("@boleto", Boleto);
            cmd.Parameters.AddWithValue("@nota_promissoria", NotaPromissoria);
            cmd.Parameters.AddWithValue("@pix", Pix);
            cmd.Parameters.AddWithValue("@dinheiro_informado", DinheiroInformado);
            cmd.Parameters.AddWithValue("@cheque_informado", ChequeInformado);
            cmd.Parameters.AddWithValue("@cartao_informado", CartaoInformado);
            cmd.Parameters.AddWithValue("@boleto_informado", BoletoInformado);
            cmd.Parameters.AddWithValue("@nota_promissoria_informado", NotaPromissoriaInformado);
            cmd.Parameters.AddWithValue("@pix_informado", PixInformado);
            cmd.Parameters.AddWithValue("@dinheiro_informado_recontado", Recontagem ? (object)DinheiroInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@cheque_informado_recontado", Recontagem ? (object)ChequeInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@cartao_informado_recontado", Recontagem ? (object)CartaoInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@boleto_informado_recontado", Recontagem ? (object)BoletoInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@nota_promissoria_informado_recontado", Recontagem ? (object)NotaPromissoraiInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@pix_informado_recontado", Recontagem ? (object)PixInformadoRecontado : DBNull.Value);
            cmd.Parameters.AddWithValue("@motivo_recontagem", (object)JustificativaRecontagem ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@id_caixa_fechamento", _id);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            _dataFechamento = agora;
            _pixRegistrado = true;
        }

        /// <summary>
        /// Removes the period's record (and its card totals); the period's movements stay.
        /// </summary>
        public void Delete()
        {
            var cmd = new NpgsqlCommand(@"
                DELETE FROM caixa_fechamento_cartao WHERE id_caixa_fechamento = @id_caixa_fechamento;
                DELETE FROM caixa_fechamento WHERE id_caixa_fechamento = @id_caixa_fechamento;");
            cmd.Parameters.AddWithValue("@id_caixa_fechamento", _id);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        private static List<ClsCaixaFechamento> Get(string pWhereOrder, ClsConfigNegociacaoCaixa pCaixaEstacao, Action<NpgsqlCommand> pParametros)
        {
            var cmd = new NpgsqlCommand(@"SELECT * FROM caixa_fechamento WHERE " +
                (pCaixaEstacao == null ? "TRUE" : "id_caixa_estacao = @id_caixa_estacao") + " " + pWhereOrder);
            if (pCaixaEstacao != null)
                cmd.Parameters.AddWithValue("@id_caixa_estacao", pCaixaEstacao.GetId());
            pParametros?.Invoke(cmd);

            var resultado = new List<ClsCaixaFechamento>();
            foreach (DataRow row in ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, new DataTable()).Rows)
                resultado.Add(new ClsCaixaFechamento(row, pCaixaEstacao));
            return resultado;
        }

        /// <summary>
        /// The newest period of the station (open or closed), or null when it never had one.
        /// </summary>
        public static ClsCaixaFechamento GetLast(ClsConfigNegociacaoCaixa pCaixaEstacao)
        {
            var lista = Get("ORDER BY data_hora_abertura DESC, id_caixa_fechamento DESC LIMIT 1", pCaixaEstacao, null);
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// The last period opened before the date (pLastOrNext true: the till totals' previous
        /// period, from the shown period's opening), or the first one after it (false); null when
        /// there is none.
        /// </summary>
        public static ClsCaixaFechamento GetLastOrNext(DateTime pData, ClsConfigNegociacaoCaixa pCaixaEstacao, bool pLastOrNext)
        {
            var lista = pLastOrNext
                ? Get("AND data_hora_abertura < @data ORDER BY data_hora_abertura DESC, id_caixa_fechamento DESC LIMIT 1", pCaixaEstacao, cmd => cmd.Parameters.AddWithValue("@data", pData))
                : Get("AND data_hora_abertura > @data ORDER BY data_hora_abertura, id_caixa_fechamento LIMIT 1", pCaixaEstacao, cmd => cmd.Parameters.AddWithValue("@data", pData));
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Refuses a movement while the clock is at or before the last closing of the station,
        /// since it would fall into a period already closed.
        /// </summary>
        public static void VerificarLastCaixaFechado(ClsConfigNegociacaoCaixa pCaixaEstacao)
        {
            var ultimo = GetLast(pCaixaEstacao);
            if (ultimo != null && ultimo.Fechado && ClsBDPostgreSQL.GetInstancia().GetDataHora() <= ultimo.DataFechamento.Value)
                throw new Exception("A data/hora atual (" + ClsBDPostgreSQL.GetInstancia().GetDataHora().ToString("dd/MM/yyyy HH:mm:ss") +
                                    ") é anterior ao último fechamento de caixa (" + ultimo.DataFechamento.Value.ToString("dd/MM/yyyy HH:mm:ss") + ").\nVerifique a data e a hora do computador.");
        }
        #endregion
    }
}
