/*
 * Holds a product's sale price for one sales platform as a row of produto_preco_por_plataforma.
 * PrecoDiferente says whether that separate price should exist, and Sincronizar brings the table
 * in line: insert when new, update when already saved, delete a saved row when the flag is off.
 * SincronizaProdutoPrecoPlataforma runs this for each of the four platform prices of a full
 * product, Get loads the stored rows, and GetPlataformasVendasConfiguradas lists the platforms
 * turned on in the settings.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;

namespace JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma
{
    public class ClsProdutoPrecoPorPlataforma : IDataTreatment
    {
        public long Id { get; set; }
        public EnumPlataformaVenda PlataformaVenda { get; set; }
        public decimal PrecoVendaPlataforma { get; set; }
        public bool PrecoDiferente { get; set; }
        public ClsProduto Produto { get; set; }

        /// <summary>
        /// Starts a price not yet stored: it copies the product's PrecoVenda, Id is 0 and the flag
        /// is off, so Sincronizar does nothing until PrecoDiferente is set.
        /// </summary>
        public ClsProdutoPrecoPorPlataforma(ClsProduto produto, EnumPlataformaVenda plataformaVenda)
        {
            Produto = produto;
            PlataformaVenda = plataformaVenda;
            PrecoVendaPlataforma = produto.PrecoVenda;
            PrecoDiferente = false;
        }

        public ClsProdutoPrecoPorPlataforma(long id, ClsProduto produto, EnumPlataformaVenda plataformaVenda, decimal PrecoVendaPlataforma)
        {
            Id = id;
            PlataformaVenda = plataformaVenda;
            this.PrecoVendaPlataforma = PrecoVendaPlataforma;
            // A stored row has a nonzero id, so prices loaded by Get start with the flag on; Clone
            // of an unsaved price gets false.
            PrecoDiferente = id != 0;
            Produto = produto;
        }

        public ClsProdutoPrecoPorPlataforma Clone()
        {
            return new ClsProdutoPrecoPorPlataforma(Id, Produto, PlataformaVenda, PrecoVendaPlataforma);
        }

        public void Validar()
        {
            // Only checked while a separate price is active; a price of 0 or below is then
            // rejected, and the message names the platform.
            if (PrecoDiferente && PrecoVendaPlataforma <= 0)
                throw new Exception("Valor informado para o produto na plataforma " + PlataformaVenda.GetDescription() + " não é válido.");
        }

        public long GetId()
        {
            return Id;
        }

        public void Delete()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"DELETE FROM produto_preco_por_plataforma WHERE id_produto_preco_por_plataforma = @id_produto_plataforma;");
            command.Parameters.AddWithValue("@id_produto_plataforma", Id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public void Save()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"INSERT INTO produto_preco_por_plataforma(plataforma_vinculada, id_produto, preco_venda_plataforma)
                      VALUES (@plataforma_vinculada, @id_produto, @preco_venda_plataforma) RETURNING id_produto_preco_por_plataforma;");
            command.Parameters.AddWithValue("@id_produto", Produto.GetId());
            command.Parameters.AddWithValue("@preco_venda_plataforma", PrecoVendaPlataforma);
            // The platform is written as the integer value of the enum, the same value Get reads
            // back into EnumPlataformaVenda.
            command.Parameters.AddWithValue("@plataforma_vinculada", (int)PlataformaVenda);

            Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Changes only the price of the row whose id comes from the argument; platform and product
        /// stay as stored.
        /// </summary>
        public void Update(ClsProdutoPrecoPorPlataforma precoPorPlataforma)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"UPDATE produto_preco_por_plataforma
                      SET preco_venda_plataforma = @preco_venda_plataforma 
                      WHERE id_produto_preco_por_plataforma = @id_produto_preco_por_plataforma;");
            command.Parameters.AddWithValue("@preco_venda_plataforma", precoPorPlataforma.PrecoVendaPlataforma);
            command.Parameters.AddWithValue("@id_produto_preco_por_plataforma", precoPorPlataforma.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }
        
        /// <summary>
        /// Example: a price loaded with Id 7 has PrecoDiferente true; if it is then set to false,
        /// the row with id 7 is deleted. An unsaved price with the flag off causes no query.
        /// </summary>
        public void Sincronizar()
        {
            if (PrecoDiferente)
            {
                if (GetId() > 0)
                    Update(this);
                else
                    Save();
            }
            else
            {
                if (GetId() > 0)
                    Delete();
            }
        }

        public static void SincronizaProdutoPrecoPlataforma(ClsProdutoFull pProduto)
        {
            // Prices left null on the product are skipped.
            pProduto.PrecoIfood?.Sincronizar();
            pProduto.PrecoCatalogo?.Sincronizar();
            pProduto.PrecoMenu?.Sincronizar();
            pProduto.PrecoTray?.Sincronizar();
        }

        public static List<ClsProdutoPrecoPorPlataforma> Get(ClsProduto produto)
        {
            List<ClsProdutoPrecoPorPlataforma> precosProdutoPorPlataforma = new List<ClsProdutoPrecoPorPlataforma>();
            NpgsqlCommand command = new NpgsqlCommand(@"SELECT * FROM produto_preco_por_plataforma WHERE id_produto = @id_produto;");
            command.Parameters.AddWithValue("@id_produto", produto.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                // A NULL platform reads as IFood and a NULL price as zero.
                precosProdutoPorPlataforma.Add(new ClsProdutoPrecoPorPlataforma(dr.Get<long>("id_produto_preco_por_plataforma"),
                 produto,
                 dr.Get<EnumPlataformaVenda>("plataforma_vinculada", EnumPlataformaVenda.IFood),
                 dr.Get("preco_venda_plataforma", Decimal.Zero)));
            });
            return precosProdutoPorPlataforma;
        }

        /// <summary>
        /// Order is Tray, IFood, online catalog, digital menu; each is added only when its
        /// configuration is valid or enabled.
        /// </summary>
        public static List<EnumPlataformaVenda> GetPlataformasVendasConfiguradas()
        {
            List<EnumPlataformaVenda> lista = new List<EnumPlataformaVenda>();
            if (ClsDados.GetInstancia().TrayConfig.IsValid())
                lista.Add(EnumPlataformaVenda.Tray);
            if (ClsDados.GetInstancia().IFoodConfig.IsValid())
                lista.Add(EnumPlataformaVenda.IFood);
            if (ClsConfigCatalogo.GetInstancia().CatalogoHabilitado)
                lista.Add(EnumPlataformaVenda.CatalogoOnline);
            if (ClsConfigCatalogo.GetInstancia().MenuDigitalHabilitado)
                lista.Add(EnumPlataformaVenda.MenuDigital);
            return lista;
        }

        /// <summary>
        /// Entry point required by IDataTreatment; the argument must be a
        /// ClsProdutoPrecoPorPlataforma or the cast throws.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsProdutoPrecoPorPlataforma)pNovoObjeto);
        }
    }
}
