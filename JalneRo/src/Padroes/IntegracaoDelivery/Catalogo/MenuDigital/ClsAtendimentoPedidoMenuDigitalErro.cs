/*
 * Holds one Menu Digital order that is stored as an error in atendimento_pedido_menu_digital_erro,
 * as its order id, the whole order serialised to JSON and the error text. Save inserts a row and
 * keeps the generated key, and Delete removes that row by the key. Get rebuilds every stored row
 * from its JSON, and GetCount counts them. The display properties turn the order into text for the
 * screen, such as its code, table or comanda, creation time with elapsed time, and a multi-line
 * item list built with ConcatenarLinha.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital
{
    public class ClsAtendimentoPedidoMenuDigitalErro
    {
        /// <summary>
        /// The key of the stored row. Delete relies on it, so it must come from Get or from a
        /// previous Save.
        /// </summary>
        long _id { get; set; }
        private long Id => _id;
        public long IdPedido { get; set; }
        public ClsPedidoContract Pedido { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Assumes both Pedido and its MesaComanda are set.
        /// </summary>
        public bool IsMesa => Pedido.MesaComanda.IsMesa;
        /// <summary>
        /// Parses the contract's text timestamp and converts it to local time. It is null when the
        /// order or its timestamp is missing, and DateTime.Parse throws on text it cannot read.
        /// </summary>
        public DateTime? DataHoraCriado => Pedido?.DataHoraCriado?.Let(it => DateTime.Parse(it).ToLocalTime());
        /// <summary>
        /// For example, an order created 26 hours ago shows "Realizado a 1 dia(s) atrás, " followed
        /// by its date as dd/MM/yyyy HH:mm.
        /// </summary>
        public string DataHoraCriadoDisplay => DataHoraCriado != null ? $"Realizado a {TempoDecorrido(DataHoraCriado.Value)} atrás, {DataHoraCriado?.ToString("dd/MM/yyyy HH:mm")}" : "";
        /// <summary>
        /// Tempo desde pData na maior unidade inteira: "3 dia(s)", "2 hora(s)" ou "5 minuto(s)".
        /// </summary>
        private static string TempoDecorrido(DateTime pData)
        {
            var decorrido = DateTime.Now - pData;
            if (decorrido.TotalDays >= 1) return $"{(int)decorrido.TotalDays} dia(s)";
            if (decorrido.TotalHours >= 1) return $"{(int)decorrido.TotalHours} hora(s)";
            // Math.Max turns a negative span, from a creation time later than the local clock,
            // into "0 minuto(s)".
            return $"{Math.Max(0, (int)decorrido.TotalMinutes)} minuto(s)";
        }
        public string PedidoCodigoDisplay => $"Pedido #{Pedido.Codigo}";
        /// <summary>
        /// The label comes from ClsConfigGeral, which is given the negated IsMesa flag, followed by
        /// the table or comanda number.
        /// </summary>
        public string MesaComandaDisplay => $"{ClsConfigGeral.GetComandaOuMesaDisplay(!Pedido.MesaComanda.IsMesa)} {Pedido.MesaComanda.Numero}";

        public string ItensDisplay
        {
            get
            {
                var display = "";

                // Items with no Produto are skipped whole, including their sub-items and
                // compositions.
                foreach (var item in Pedido.Itens.Where(item => item.Produto != null))
                {
                    // The quantity is formatted with the product unit's number of decimal places,
                    // producing a line such as "2x Pizza".
                    display = ConcatenarLinha(display, $"{new ClsDecimal(item.Quantidade, item.Produto.Unidade.NumeroCasasDecimais).Valor}x {item.Produto.Nome}");

                    var subItens = item.SubItens;
                    if (subItens?.Any() == true)
                    {
                        var subItensList = new List<ClsPedidoSubItemItemContract>();
                        // All sub-item groups are flattened into one indented line. For example,
                        // groups [Queijo] and [Bacon, Ovo] give "     Queijo | Bacon | Ovo".
                        item.SubItens.ForEach(s => subItensList.AddRange(s.Itens));
                        display = ConcatenarLinha(display, "     " + String.Join(" | ", subItensList.Select(s => s.Nome)));
                    }

                    // Each composition adds its own indented line. Composicoes is expected to be
                    // non-null.
                    display = item.Composicoes.Aggregate(display, (current, composicao) => ConcatenarLinha(current,
                        $"     {composicao.Quantidade}x {composicao.Nome}")
                    );
                }

                return display;
            }
        }

        /// <summary>
        /// Neither Excluido nor Importado is written by Save or read by Get, so they live only in
        /// memory.
        /// </summary>
        public bool Excluido { get; set; }
        public bool Importado { get; set; }

        public ClsAtendimentoPedidoMenuDigitalErro(long pId, long pIdPedido, ClsPedidoContract pPedido, string pError)
        {
            _id = pId;
            IdPedido = pIdPedido;
            Pedido = pPedido;
            Error = pError;
        }

        public void Save(IFenvoVexDB database = null)
        {
            // Falls back to the shared database instance when the caller passes none.
            database ??= ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO atendimento_pedido_menu_digital_erro (id_pedido, json, error)
                VALUES (@id_pedido, @json, @error)
                RETURNING id_atendimento_pedido_menu_digital_erro;
            ");
            cmd.Parameters.AddWithValue("@id_pedido", NpgsqlDbType.Bigint, IdPedido);
            // The whole order is stored as JSON so that Get can rebuild the full contract later.
            cmd.Parameters.AddWithValue("@json", NpgsqlDbType.Text, JsonConvert.SerializeObject(Pedido));
            cmd.Parameters.AddWithValue("@error", NpgsqlDbType.Text, Error);
            // RETURNING gives the new key. Keeping it in _id lets Delete work on this same object
            // afterwards.
            _id = (long)database.ExecutaQueryScalar(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM atendimento_pedido_menu_digital_erro
                WHERE id_atendimento_pedido_menu_digital_erro = @id_atendimento_pedido_menu_digital_erro;
            ");
            cmd.Parameters.AddWithValue("@id_atendimento_pedido_menu_digital_erro", NpgsqlDbType.Bigint, Id);
            // Always runs on the shared instance, unlike Save, which accepts a database.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        #region Static Method
        public static List<ClsAtendimentoPedidoMenuDigitalErro> Get()
        {
            List<ClsAtendimentoPedidoMenuDigitalErro> pedidosComErro = new();

            // There is no ORDER BY, so rows come back in whatever order the database returns them.
            NpgsqlCommand sql = new("SELECT * FROM atendimento_pedido_menu_digital_erro;");
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, dr =>
            {
                pedidosComErro.Add(new ClsAtendimentoPedidoMenuDigitalErro(
                    dr.Get<long>("id_atendimento_pedido_menu_digital_erro"),
                    dr.Get<long>("id_pedido"),
                    JsonConvert.DeserializeObject<ClsPedidoContract>(dr.Get<string>("json")),
                    dr.Get<string>("error")
                ));
            }, false);

            return pedidosComErro;
        }

        public static long GetCount()
        {
            NpgsqlCommand sql = new NpgsqlCommand("SELECT COUNT(*) FROM atendimento_pedido_menu_digital_erro;");
            // COUNT(*) is a PostgreSQL bigint, which Npgsql returns as long, hence the cast.
            return (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql);
        }

        #endregion

        internal static string ConcatenarLinha(string pDisplay, string newValue)
        {
            // A line break is added only when some text already exists. For example, "" plus "A"
            // gives "A", and "A" plus "B" gives "A", a newline, then "B".
            if (pDisplay.NotIsNullOrWhiteSpace())
                pDisplay += Environment.NewLine;

            return pDisplay + newValue;
        }
    }
}
