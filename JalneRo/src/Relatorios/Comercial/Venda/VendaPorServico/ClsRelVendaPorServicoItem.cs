/*
 * One row of the sales-by-service report, plus the static Get that builds and runs the PostgreSQL
 * query producing those rows. Get inserts extra select columns and joins according to the
 * grouping, appends filter conditions with bound parameters, then adds a GROUP BY that must mirror
 * the optional columns. Each result row goes through the constructor, and fields the grouping did
 * not fetch keep default values. The display properties turn quantity, customer and order data
 * into report text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes.Componentes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using static JalneRo.Padroes.ClsBDPostgreSQL;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorServico
{
    /// <summary>
    /// Classe utilizada para armazenar cada item do relatório de venda por Serviço.
    /// </summary>
    public class ClsRelVendaPorServicoItem
        : IRelVendaPorServicoItem
    {
        #region Propriedades
        /// Codigo do serviço.
        public string ServicoCodigo { get; set; }
        /// Descrição do serviço.
        public string Descricao { get; set; }
        /// Quantidade vendida do serviço.
        public decimal QtdVendida { get; set; }
        public string QtdVendidaDisplay 
        { 
            get
            {
                // When UnidadeVendaServico is true the raw decimal is shown; otherwise QtdVendida
                // is fractional hours converted to HH:MM.
                if (UnidadeVendaServico)
                {
                    return QtdVendida.ToString();
                }
                else
                {
                    decimal horasDecimal = Math.Floor(QtdVendida);
                    // The fractional part becomes minutes; for example 2.75 gives horas 2 and
                    // minutos 0.75 * 60 = 45, shown as "02:45".
                    decimal minutosDecimal = (QtdVendida - horasDecimal) * 60.0m;
                    
                    int horas = (int)Math.Floor(horasDecimal);
                    // Minutes round to the nearest whole number, and an exact half goes to the
                    // even neighbour.
                    int minutos = (int)Decimal.Round(minutosDecimal, 0, MidpointRounding.ToEven);

                    return String.Format("{0:00}:{1:00}", horas, minutos);
                }
            }
        }

        /// O serviço está sendo vendido por UN ou por hora.
        public bool UnidadeVendaServico { get; set; }
        /// <summary>
        /// The flag comes from the query's unidade_ou_hora_servico column, where true means sold by
        /// unit.
        /// </summary>
        public string UnidadeVendaServicoDisplay => UnidadeVendaServico ? "UN" : "Hora";
        /// Total do valor vendido.
        public decimal ValorTotal { get; set; }
        /// Código da O.S.
        public string CodigoOS { get; set; }
        /// Código da venda.
        public string CodigoVenda { get; set; }
        /// Data da venda/os.
        public DateTime DataVendaOS { get; set; }
        /// Cliente da venda.
        public ClsCliente Cliente { get; set; }

        public string ClienteCodigo
        {
            get
            {
                if(Cliente != null)
                    return Cliente.Codigo;
                // Cliente is only loaded for Cliente or VendaOrdemServico grouping, so other
                // groupings show an empty code.
                return "";
            }
        }

        public string ClienteNome
        {
            get
            {
                if (Cliente != null)
                {
                    // The formatted CPF/CNPJ suffix is appended only when the customer has one.
                    if (String.IsNullOrWhiteSpace(Cliente.CpfCnpj))
                        return Cliente.Nome;
                    else
                        return Cliente.Nome + " - CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(Cliente.CpfCnpj);
                }
                else
                {
                    // Reached when the grouping did not fetch a customer or the negotiation's
                    // id_cliente was null.
                    return "não informado";
                }
            }
        }

        /// <summary>
        /// Outside VendaOrdemServico grouping, DataVendaOS is the default DateTime because Get
        /// never reads data_hora.
        /// </summary>
        public string CodigoOSDataDisplay => CodigoOS + " - Data da Venda: " + DataVendaOS.ToString();

        public long IdUsuario { get; set; }
        public string UsuarioNome { get; set; }

        public string DescricaoEquipamentos { get; set; }
        #endregion Propriedades
        /// Construtor.
        public ClsRelVendaPorServicoItem(
            string pServicoCodigo,
            string pDescricao,
            decimal pQtdVendida,
            bool pUnidadeVendaServico,
            decimal pValorTotal,
            long pCodigoVenda,
            int? pCodigoOS,
            DateTime pDataHora,
            ClsCliente pCliente,
            long pIdUsuario,
            string pUsuarioNome,
            string pDescricaoEquipamentos)
        {
            ServicoCodigo = pServicoCodigo;
            Descricao = pDescricao;
            QtdVendida = pQtdVendida;
            UnidadeVendaServico = pUnidadeVendaServico;
            ValorTotal = pValorTotal;
            // Both codes are zero-padded to ten digits, so 42 becomes "0000000042"; a null OS
            // number becomes "*".
            CodigoOS = pCodigoOS?.ToString("0000000000") ?? "*";
            CodigoVenda = pCodigoVenda.ToString("0000000000");
            Cliente = pCliente;
            DataVendaOS = pDataHora;
            IdUsuario = pIdUsuario;
            UsuarioNome = pUsuarioNome;
            DescricaoEquipamentos = pDescricaoEquipamentos;
        }

        /// Retorna uma coleção de objetos do tipo ClsRelVendaPorServicoItem que correspondem ao filtros informados pelo parâmetro.
        public static List<ClsRelVendaPorServicoItem> Get(ClsPeriodo pPeriodo,
            ClsCliente pCliente,
            ClsServico pServico,
            EnumTipoAgrupamento pAgrupamento,
            OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao,
            ClsUsuario pTecnico)
        {
            List<ClsRelVendaPorServicoItem> lista = new List<ClsRelVendaPorServicoItem>();

            // Placeholder {0} puts optional columns ahead of servico.descricao, and each fragment
            // ends with a comma so the list stays valid. Placeholder {1} adds the two usuario
            // joins needed only for technician grouping. The LEFT JOINs on the OS tables keep
            // sales without an OS. In ARRAY_AGG, a null equipment part makes the whole
            // concatenation null, and array_to_string prints such elements as '*' joined by " / ".
            NpgsqlCommand comando = new NpgsqlCommand(String.Format(@"
                    SELECT 
                        {0}
                        servico.descricao,
                        servico.servico_codigo,
                        SUM(vw_itens_vendidos.qtd_vendida) AS qtd_vendida,
                        vw_itens_vendidos.unidade_ou_hora_servico,
                        SUM(vw_itens_vendidos.valor_total_vendido) AS valor_total,
                        array_to_string(ARRAY_AGG(DISTINCT equipamento_os.descricao || ' ' || equipamento_item_os.identificador), ' / ', '*') AS descricao_equipamentos

                    FROM 
                        vw_itens_vendidos
                        INNER JOIN servico ON vw_itens_vendidos.id_servico = servico.id_servico
                        LEFT JOIN os_servico using(id_os_servico)
                        LEFT JOIN os_equipamento_item using(id_os_equipamento_item)
                        LEFT JOIN os using(id_os)
                        LEFT JOIN equipamento_item as equipamento_item_os on equipamento_item_os.id_equipamento_item = os_equipamento_item.id_equipamento_item
                        LEFT JOIN equipamento as equipamento_os on equipamento_os.id_equipamento = equipamento_item_os.id_equipamento
                        INNER JOIN caixa using(id_caixa)
                        INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao
                        {1}

                    WHERE 
                        vw_itens_vendidos.id_servico IS NOT NULL 
                        AND vw_itens_vendidos.data_hora BETWEEN @periodo_inicial AND @periodo_final",
                (pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico
                ? @"os.os_codigo,
                        vw_itens_vendidos.venda_codigo,
                        vw_itens_vendidos.data_hora,"
                : "") +
                ((pAgrupamento == EnumTipoAgrupamento.Cliente ||
                    pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico)
                ? @"negociacao.id_cliente,"
                : "") +
                ((pAgrupamento == EnumTipoAgrupamento.Tecnico)
                ? @"
                        COALESCE(os_servico.id_usuario, caixa.id_usuario) AS id_usuario,
                        COALESCE(usuario_os.nome, usuario_caixa.nome) AS usuario_nome,"
                : ""),
                (pAgrupamento == EnumTipoAgrupamento.Tecnico)
                ? @"LEFT JOIN usuario AS usuario_os ON usuario_os.id_usuario = os_servico.id_usuario
                           LEFT JOIN usuario AS usuario_caixa ON usuario_caixa.id_usuario = caixa.id_usuario "
                : ""
                ));

            // BETWEEN includes both ends, so items stamped exactly at DataInicial or DataFinal are
            // counted.
            comando.Parameters.Add("@periodo_inicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            comando.Parameters.Add("@periodo_final", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            // Each optional filter is appended as another AND after the base WHERE, so all of them
            // must be added before the GROUP BY text below.
            if (pCliente != null)
            {
                comando.CommandText += @"
                        AND negociacao.id_cliente = @id_cliente";

                comando.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pCliente.GetId();
            }

            if (pServico != null)
            {
                comando.CommandText += @"
                        AND servico.id_servico = @id_servico";

                comando.Parameters.Add("@id_servico", NpgsqlDbType.Bigint).Value = pServico.GetId();
            }

            // If the finalization option yields blank SQL, nothing is appended and every
            // finalization kind is included.
            string sqlFinalizacao = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);

            if (!String.IsNullOrWhiteSpace(sqlFinalizacao))
            {
                comando.CommandText += @"
                        AND " + sqlFinalizacao;
            }

            // A technician matches the OS service's user, or the cash register's user when the
            // service has none, which is the same COALESCE used for technician grouping.
            if (pTecnico != null)
            {
                comando.CommandText += @"
                        AND COALESCE(os_servico.id_usuario, caixa.id_usuario) = @id_usuario";

                comando.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pTecnico.GetId();
            }

            // Grouping always includes the service id and the unit-or-hour flag, so a service sold
            // both by unit and by hour yields two rows.
            comando.CommandText += @"
                    GROUP BY 
                        servico.id_servico,
                        vw_itens_vendidos.unidade_ou_hora_servico";

            // These additions mirror the optional select columns from {0}; PostgreSQL rejects the
            // query if a selected non-aggregated column is missing from GROUP BY.
            if (pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico)
                comando.CommandText += @",
                        os.os_codigo,
                        vw_itens_vendidos.venda_codigo,
                        vw_itens_vendidos.data_hora";

            if (pAgrupamento == EnumTipoAgrupamento.Cliente ||
                pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico)
                comando.CommandText += ",negociacao.id_cliente";

            if (pAgrupamento == EnumTipoAgrupamento.Tecnico)
                comando.CommandText += @",
                        COALESCE(os_servico.id_usuario, caixa.id_usuario),
                        COALESCE(usuario_os.nome, usuario_caixa.nome)";

            // Declared outside the try so that the finally block can close it even when the query
            // or a read fails.
            NpgsqlDataReader reader = null;

            try
            {
                reader = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);

                while (reader.Read())
                {
                    ClsCliente cliente = null;
                    // Starts at 0, not null, so outside VendaOrdemServico grouping CodigoOS shows
                    // ten zeros instead of "*".
                    int? nrOS = 0;
                    long codigoVenda = 0;
                    DateTime dataHora = new DateTime();
                    long idUsuario = 0;
                    string usuarioNome = "";

                    // The id_cliente column exists only in these two groupings, so checking the
                    // grouping first keeps GetOrdinal from throwing. GetById runs once for each
                    // row that has a customer.
                    if( (
                            pAgrupamento == EnumTipoAgrupamento.Cliente || 
                             pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico)
                         &&
                            !reader.IsDBNull(reader.GetOrdinal("id_cliente")))
                    {
                        cliente = ClsCliente.GetById(reader.GetInt64(reader.GetOrdinal("id_cliente")));
                    }

                    if(pAgrupamento == EnumTipoAgrupamento.VendaOrdemServico)
                    {
                        // os_codigo is null for sales without an OS, and the constructor then
                        // shows "*".
                        nrOS = reader.Get<int?>("os_codigo", null);
                        codigoVenda = reader.GetInt64(reader.GetOrdinal("venda_codigo"));
                        dataHora = reader.GetDateTime(reader.GetOrdinal("data_hora"));
                    }

                    if (pAgrupamento == EnumTipoAgrupamento.Tecnico)
                    {
                        // The id_usuario and usuario_nome columns are selected only under
                        // technician grouping, so other groupings keep 0 and an empty name.
                        idUsuario = reader.Get("id_usuario", 0L);
                        usuarioNome = reader.GetString(reader.GetOrdinal("usuario_nome"));
                    }

                    lista.Add(new ClsRelVendaPorServicoItem(
                        reader.GetString(reader.GetOrdinal("servico_codigo")),
                        reader.GetString(reader.GetOrdinal("descricao")),
                        reader.GetDecimal(reader.GetOrdinal("qtd_vendida")),
                        reader.GetBoolean(reader.GetOrdinal("unidade_ou_hora_servico")),
                        reader.GetDecimal(reader.GetOrdinal("valor_total")),
                        codigoVenda,
                        nrOS,
                        dataHora,
                        cliente,
                        idUsuario,
                        usuarioNome,
                        reader.IsDBNull(reader.GetOrdinal("descricao_equipamentos")) ? "" : reader.GetString(reader.GetOrdinal("descricao_equipamentos"))));
                }
                // The list is returned from inside the try, and the finally block still closes the
                // reader before control leaves.
                return lista;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

        }
    }
}
