/*
 * Represents one line of a client's points history and loads those lines for a date range. Get
 * runs a UNION ALL over cliente_pontos_fidelidade and cliente_resgate_pontos. Rows from the first
 * table are typed Manual when id_caixa is null and Venda otherwise. Rows from the second are typed
 * Resgate, and each side zero-fills the columns it lacks. Every row is turned into the enum by its
 * text name, newest first. Pontos then turns each line into a signed amount, and NomeUsuario looks
 * the user up on demand.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Cliente
{
    public class ClsClienteHistoricoPontos
    {
        public EnumHistoricoPontosTipo Tipo { get; set; }

        public DateTime DataHora { get; set; }

        public decimal ValorCaixa { get; set; }

        public int PontosFidelidade { get; set; }

        public decimal ValorPorPonto { get; set; }

        public int PontosResgatados { get; set; }

        public decimal ValorResgatado { get; set; }

        public long? IdCaixa { get; set; }

        public long? IdUsuario { get; set; }

        /// <summary>
        /// Venda and Manual count PontosFidelidade as positive, and Resgate counts PontosResgatados
        /// as negative: 40 redeemed gives -40. Any other enum value gives 0, so summing Pontos over
        /// a list gives the net change in the period.
        /// </summary>
        public int Pontos 
        {
            get
            {
                int retorno = 0;
                switch (this.Tipo)
                {
                    case EnumHistoricoPontosTipo.Venda:
                    case EnumHistoricoPontosTipo.Manual:
                        retorno = this.PontosFidelidade;
                        break;
                    case EnumHistoricoPontosTipo.Resgate:
                        retorno = this.PontosResgatados * -1;
                        break;
                }
                return retorno;
            }
        }
        
        /// <summary>
        /// Calls ClsUsuario.Get on every read, with nothing cached. It is null when IdUsuario has
        /// no value or when the lookup yields null.
        /// </summary>
        public string NomeUsuario
        {
            get
            {
                var usuario = IdUsuario.HasValue? ClsUsuario.Get(IdUsuario.Value, null) : null;
                return usuario?.Nome;
            }
        }

        public ClsCliente Cliente { get; set; }

        public ClsClienteHistoricoPontos(EnumHistoricoPontosTipo tipo, DateTime dataHora, decimal valorCaixa, int pontosFidelidade, decimal valorPorPonto, int pontosResgatados, decimal valorResgatado, long? idCaixa, long? idUsuario, ClsCliente cliente)
        {
            this.Tipo = tipo;
            this.DataHora = dataHora;
            this.ValorCaixa = valorCaixa;
            this.PontosFidelidade = pontosFidelidade;
            this.ValorPorPonto = valorPorPonto;
            this.PontosResgatados = pontosResgatados;
            this.ValorResgatado = valorResgatado;
            this.Cliente = cliente;
            this.IdCaixa = idCaixa;
            this.IdUsuario = idUsuario;
        }

        /// <summary>
        /// Loads the client's earned and redeemed points between the period bounds, inclusive at
        /// both ends because of BETWEEN. Each item keeps a reference to the given cliente.
        /// </summary>
        public static List<ClsClienteHistoricoPontos> Get(ClsCliente cliente, ClsPeriodo periodo)
        {
            List<ClsClienteHistoricoPontos> historico = new List<ClsClienteHistoricoPontos>();

            // The literal 'Manual', 'Venda' and 'Resgate' strings must match
            // EnumHistoricoPontosTipo member names exactly, because Enum.Parse below reads them by
            // name. The ORDER BY applies to the whole union.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_caixa,
                    id_usuario,
                    IIF(id_caixa is null, 'Manual', 'Venda') as tipo,
	                valor_caixa,         
	                valor_por_ponto,         
	                pontos_fidelidade,         
	                0.00 as valor_resgatado, 
	                0 as pontos_resgatados, 
	                data_hora 
	                FROM cliente_pontos_fidelidade 
	                WHERE id_cliente = @id_cliente
                    AND data_hora BETWEEN @dataInicial AND @dataFinal
                UNION ALL
                SELECT 
                    null as id_caixa,
                    id_usuario,
                    'Resgate' as tipo,
	                0.00 as valor_caixa, 
	                0.00 as valor_por_ponto, 
	                0 as pontos_fidelidade, 
	                valor_resgatado,         
	                pontos_resgatados,         
	                data_hora FROM cliente_resgate_pontos    
	                WHERE id_cliente = @id_cliente 
                    AND data_hora BETWEEN @dataInicial AND @dataFinal
                ORDER BY data_hora DESC;");

            cmd.Parameters.AddWithValue("@id_cliente", cliente.GetId());
            // With no period, the range defaults to the last 30 days up to the current moment.
            if (periodo != null)
            {
                cmd.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
                cmd.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
            }
            else
            {
                cmd.Parameters.AddWithValue("@dataInicial", DateTime.Now.AddDays(-30));
                cmd.Parameters.AddWithValue("@dataFinal", DateTime.Now);
            }
            
            // The callback runs once per returned row and appends to historico in query order.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                // Enum.Parse throws if the tipo text is not a member name. The nullable long reads
                // keep a missing caixa or user as null.
                historico.Add(new ClsClienteHistoricoPontos(
                    (EnumHistoricoPontosTipo)Enum.Parse(typeof(EnumHistoricoPontosTipo), dr.Get<string>("tipo")),
                    dr.Get<DateTime>("data_hora"),
                    dr.Get<decimal>("valor_caixa"),
                    dr.Get<int>("pontos_fidelidade"),
                    dr.Get<decimal>("valor_por_ponto"),
                    dr.Get<int>("pontos_resgatados"),
                    dr.Get<decimal>("valor_resgatado"),
                    dr.Get<long?>("id_caixa"),
                    dr.Get<long?>("id_usuario"),
                    cliente));
            }, false);

            return historico;
        }
    }
}
