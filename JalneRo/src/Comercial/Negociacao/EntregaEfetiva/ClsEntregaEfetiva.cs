/*
 * Represents a delivery record kept in the entrega_efetiva table and moves it to and from
 * PostgreSQL through the shared ClsBDPostgreSQL instance. Save inserts the header row, reads back
 * its generated key and then saves each line item, while Delete removes the items first and the
 * header last. Get builds a filtered query and fills the EntregasEfetivas list of the instance it
 * is called on with new records. UpdateIdNFe links an existing record to an invoice id.
 */
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm;
using JalneRo.Comercial.Negociacao.EntregaEfetivaItem;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva
{
    public class ClsEntregaEfetiva : IFrmModeloBuscaItem
    {
        #region "Propriedades"

        public ClsCliente Cliente { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorTotal { get; set; }
        public long IdEntregaEfetiva { get; set; }

        #endregion

        #region "Propriedades Visuais"

        /// <summary>
        /// Reads Cliente.Nome directly, so Cliente must be set before this is read, as Get does for
        /// each record it loads.
        /// </summary>
        public string ClienteDisplay
        {
            get
            {
                return Cliente.Nome;
            }
        }
        #endregion

        public ClsEntregaEfetiva()
        {

        }
        /// <summary>
        /// Save and Delete loop over this list, so it must be assigned, even if empty, before
        /// either is called; Get does not fill it.
        /// </summary>
        public List<ClsEntregaEfetivaItem> ItensEntrega { get; set; }

        public long? IdNFe { get; set; }

        #region "Métodos"
        /// <summary>
        /// Salva Entrega Efetiva
        /// </summary>
        public void Save()
        {
            // RETURNING makes the insert yield the generated id_entrega_efetiva, which
            // ExecutaQueryScalar returns and which is cast to long below.
            var cmm = new NpgsqlCommand(@"
                INSERT INTO entrega_efetiva (id_cliente, data_hora, valor_total) 
                VALUES (@idCliente, @data, @valor)
                RETURNING id_entrega_efetiva;");

            cmm.Parameters.AddWithValue("@idCliente", Cliente.GetId());
            cmm.Parameters.AddWithValue("@data", Data);
            cmm.Parameters.AddWithValue("@valor", ValorTotal);

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                this.IdEntregaEfetiva = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);

            });

            // Items are saved only after the header insert has set IdEntregaEfetiva, outside the
            // transaction callback, each through its own Save.
            SaveAllItens();
        }

        public void SaveAllItens()
        {
            foreach (ClsEntregaEfetivaItem item in ItensEntrega)
            {
                item.Save();
            }
        }
        #endregion

        /// <summary>
        /// Every item in ItensEntrega is deleted before the header row, which is matched by GetId.
        /// </summary>
        public void Delete()
        {
            foreach (ClsEntregaEfetivaItem item in ItensEntrega)
            {
                item.Delete();
            }

            var cmm = new NpgsqlCommand(@"
                DELETE FROM public.entrega_efetiva
                WHERE id_entrega_efetiva = @id_entrega_efetiva;");

            cmm.Parameters.AddWithValue("@id_entrega_efetiva", this.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {

                ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
            });
        }

        /// <summary>
        /// Result list filled by Get; each Get call replaces it with a fresh list instead of
        /// appending.
        /// </summary>
        public List<ClsEntregaEfetiva> EntregasEfetivas = new List<ClsEntregaEfetiva>();

        /// <summary>
        /// Writes IdNFe onto the row keyed by IdEntregaEfetiva, through ExecutaQuery and without
        /// the transaction wrapper that Save and Delete use.
        /// </summary>
        public void UpdateIdNFe()
        {
            var cmm = new NpgsqlCommand(@"
                    UPDATE entrega_efetiva SET id_nfe = @id_nfe
                    WHERE id_entrega_efetiva = @id_entrega_efetiva; ");

            cmm.Parameters.AddWithValue("@id_entrega_efetiva", IdEntregaEfetiva);
            cmm.Parameters.AddWithValue("@id_nfe", IdNFe);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }
        /// <summary>
        /// Pega as Entregas efetivas que fexam o filtro
        /// </summary>
        /// <param name="idEntregaEfetiva"></param>
        /// <param name="idCliente"></param>
        /// <param name="pDataInicial"></param>
        /// <param name="pDataFinal"></param>
        public void Get(long? idEntregaEfetiva = null, long? idCliente = null, long? idNfe = null, DateTime? pDataInicial = null, DateTime? pDataFinal = null)
        {
            EntregasEfetivas = new List<ClsEntregaEfetiva>();

            NpgsqlCommand cmm = new NpgsqlCommand();

            // cmdPar starts as WHERE and becomes AND once a filter is added, so later conditions
            // are joined correctly; with no filters the query has no WHERE and returns every row.
            string cmdPar = " WHERE ";
            string cp = @" SELECT id_entrega_efetiva, id_cliente, data_hora, id_nfe, valor_total
                           FROM entrega_efetiva ";

            if (idEntregaEfetiva != null)
            {
                cp += cmdPar;
                cp += " entrega_efetiva.id_entrega_efetiva = @entrega_efetiva";

                cmdPar = " AND ";
                cmm.Parameters.AddWithValue("@entrega_efetiva", idEntregaEfetiva);
            }

            if (idCliente != null)
            {
                cp += cmdPar;
                cp += " entrega_efetiva.id_Cliente = @idCliente";

                cmdPar = " AND ";
                cmm.Parameters.AddWithValue("@idCliente", idCliente);
            }

            if (idNfe != null)
            {
                cp += cmdPar;
                cp += " entrega_efetiva.id_nfe = @idnfe";

                cmdPar = " AND ";
                cmm.Parameters.AddWithValue("@idnfe", idNfe);
            }

            // The date range is used only when both bounds are given, and a single bound is
            // ignored. Example: idCliente 5 with both dates gives WHERE entrega_efetiva.id_Cliente
            // = @idCliente AND entrega_efetiva.data_hora between @dataInicial and @dataFinal, and
            // BETWEEN includes both ends.
            if (pDataInicial != null && pDataFinal != null)
            {
                cp += cmdPar;
                cp += " entrega_efetiva.data_hora between @dataInicial and @dataFinal";

                cmdPar = " AND ";
                cmm.Parameters.AddWithValue("@dataInicial", pDataInicial);
                cmm.Parameters.AddWithValue("@dataFinal", pDataFinal);
            }

            // Newest records come first in EntregasEfetivas.
            cp += " ORDER BY data_hora desc;";
            cmm.CommandText = cp;

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {
                ClsCliente cliente = null;
                // The client is loaded with a separate GetById call for each row read.
                cliente = ClsCliente.GetById(dr.Get<long>("id_cliente"));

                // Each row becomes a new object, and the properties of the instance running Get
                // stay unchanged.
                EntregasEfetivas.Add(new ClsEntregaEfetiva
                {
                    IdEntregaEfetiva = dr.Get<long>("id_entrega_efetiva"),
                    Cliente = cliente,
                    Data = dr.Get<DateTime>("data_hora"),
                    IdNFe = dr.Get<long>("id_nfe"),
                    ValorTotal = dr.Get<decimal>("valor_total")

                });

            });
        }

        /// <summary>
        /// Looks up the full client record again on every read through ClsClienteFull.GetByCliente
        /// and returns null when none is found.
        /// </summary>
        public string EnderecoCompleto
        {
            get
            {
                ClsClienteFull clsCliente = ClsClienteFull.GetByCliente(Cliente);

                if (clsCliente != null)
                    return clsCliente.EnderecoCompleto;

                return null;
            }

        }

        public IFrmModeloBuscaItem Clone()
        {
            // Callers using IFrmModeloBuscaItem cannot clone this record, because Clone always
            // throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gives the database key to IFrmModeloBuscaItem and to Delete; it stays 0 until Save or
        /// Get sets it.
        /// </summary>
        public long GetId()
        {
            return IdEntregaEfetiva;
        }
    }
}
