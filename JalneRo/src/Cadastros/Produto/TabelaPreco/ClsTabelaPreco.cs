/*
 * Keeps a price table: a description, a note, its product price lines and the clients assigned to
 * it, plus a flag that picks percentage discounts or fixed prices. Save inserts the table, then
 * its lines, then points each client at the new id, all in one transaction. Update takes this
 * instance as the stored state and an edited instance as the target, and writes only the
 * differences for lines and clients. Reads go through the ClsDados cache rather than the database,
 * so every write here except DeleteTabelaPrecoFromCliente ends by asking that cache to reload the
 * tables.
 */
#region

using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

#endregion

namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    public class ClsTabelaPreco : IFrmModeloBuscaItem
    {
        private long _id;
        private string _descricao;
        private string _obs;
        private List<ClsTabelaPrecoProduto> _precos = new List<ClsTabelaPrecoProduto>();
        private List<ClsCliente> _clientes = new List<ClsCliente>();
        /// <summary>
        /// True means percentage-discount pricing and false means fixed prices; lines read it
        /// through their owner when saving, so it decides which column they fill.
        /// </summary>
        private bool _aplicarDescontoPercentualOuValorFixo;

        public string Descricao { get => _descricao; set => _descricao = value; }
        public string Obs { get => _obs; set => _obs = value; }
        public List<ClsCliente> Clientes { get => _clientes; set => _clientes = value; }
        public List<ClsTabelaPrecoProduto> Precos { get => _precos; set => _precos = value; }
        public bool AplicarDescontoPercentualOuValorFixo { get => _aplicarDescontoPercentualOuValorFixo; set => _aplicarDescontoPercentualOuValorFixo = value; }
        /// <summary>
        /// Inverse view of the same flag: setting ValorFixo to true sets the percentage mode to
        /// false.
        /// </summary>
        public bool ValorFixo { get => !AplicarDescontoPercentualOuValorFixo; set => AplicarDescontoPercentualOuValorFixo = !value; }
        public string AplicarDescontoPercentualOuValorFixoDisplay { get => AplicarDescontoPercentualOuValorFixo 
                    ? "Percentual (-) %" 
                    : "Fixo (Preço R$)"; }


        public ClsTabelaPreco(long pId, string pDescricao, string pObs, List<ClsTabelaPrecoProduto> pPrecos, List<ClsCliente> pClientes, bool pAplicarDescontoPercentualOuValorFixo)
        {
            _id = pId;
            _descricao = pDescricao;
            _obs = pObs;
            _precos = pPrecos;
            _clientes = pClientes;
            _aplicarDescontoPercentualOuValorFixo = pAplicarDescontoPercentualOuValorFixo;
        }

        public long GetId()
        {
            return _id;
        }

        public List<ClsTabelaPrecoProduto> GetPrecos()
        {
            return _precos;
        }

        public List<ClsCliente> GetClientes()
        {
            return _clientes;
        }

        /// <summary>
        /// Lines are cloned with the new table as owner, so their GetOwner and saved table id
        /// follow the copy; clients are only re-listed, and the same ClsCliente objects are shared.
        /// The lists are created first and passed to the constructor so the copy exists before the
        /// lines need it as owner.
        /// </summary>
        public IFrmModeloBuscaItem Clone()
        {
            List<ClsTabelaPrecoProduto> precos = new List<ClsTabelaPrecoProduto>();
            List<ClsCliente> clientes = new List<ClsCliente>();

            ClsTabelaPreco tabelaPreco = new ClsTabelaPreco(_id, _descricao, _obs, precos, clientes, _aplicarDescontoPercentualOuValorFixo);

            foreach (var tpp in Precos) precos.Add(tpp.Clone(tabelaPreco));
            foreach (var cliente in Clientes) clientes.Add(cliente);

            return tabelaPreco;
        }

        /// <summary>
        /// Throws when there is no line, so an empty table cannot be saved; Update calls it on the
        /// edited table.
        /// </summary>
        private void Validar()
        {
            if (Precos == null || Precos.Count == 0) throw new Exception("Adicione pelo menos um produto na tabela de preço.");
        }

        /// <summary>
        /// Order matters: the header INSERT must return the new id before any line saves, because
        /// each line reads the table id through its owner, so every line in Precos needs this
        /// instance as owner.
        /// </summary>
        public void Save()
        {
            Validar();

            var banco = ClsBDPostgreSQL.GetInstancia();

            banco.BeginWork();

            try
            {
                NpgsqlCommand cmm = new NpgsqlCommand(@"INSERT INTO tabela_preco(descricao, obs, aplicar_desconto_percentual_ou_fixo) VALUES (@descricao, @obs, @aplicar_desconto_percentual_ou_fixo) RETURNING id_tabela_preco;");
                cmm.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _descricao;

                // A null or whitespace-only note is added as a parameter with no value set, rather
                // than the blank text.
                if (_obs != null && _obs.Trim().Length > 0) cmm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _obs;
                else cmm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);

                cmm.Parameters.AddWithValue("@aplicar_desconto_percentual_ou_fixo", _aplicarDescontoPercentualOuValorFixo);


                // RETURNING makes the scalar the new key, which replaces any id the instance held
                // before.
                _id = (long)banco.ExecutaQueryScalar(cmm);

                foreach (var p in GetPrecos()) p.Save();

                // Each assigned client gets this table's id, replacing any table it pointed to;
                // the command object is reused, so its parameters are cleared first.
                foreach (var c in GetClientes())
                {                    
                    cmm.Parameters.Clear();

                    cmm.CommandText = "UPDATE cliente SET id_tabela_preco = @id_tabela_preco WHERE id_cliente = @id_cliente;";

                    cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                    cmm.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = c.GetId();

                    banco.ExecutaQuery(cmm);
                }
            }
            catch (Exception ex)
            {
                // A failure in the header, the lines or the clients undoes the whole insert before
                // the exception goes back to the caller.
                banco.RollBack();
                throw ex;
            }

            banco.CommitWork();
            // The tables are read from the data cache (Get, the sale), which no product movement
            // refreshes for a table's own save.
            ClsDados.GetInstancia().UpdateTabelaPreco();
        }

        /// <summary>
        /// Runs a single statement outside any transaction, then reloads the cache.
        /// </summary>
        public void Delete()
        {
            var banco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand("DELETE FROM tabela_preco WHERE id_tabela_preco = @id_tabela_preco;");
            
            cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

            banco.ExecutaQuery(cmm);
            ClsDados.GetInstancia().UpdateTabelaPreco();
        }

        /// <summary>
        /// This instance is the stored state and pTabelaPreco the edited one: the header is written
        /// with this instance's id and the edited values, inside a transaction committed at the
        /// end.
        /// </summary>
        public void Update(ClsTabelaPreco pTabelaPreco)
        {
            pTabelaPreco.Validar();

            var banco = ClsBDPostgreSQL.GetInstancia();

            banco.BeginWork();

            NpgsqlCommand cmm = new NpgsqlCommand(@"UPDATE tabela_preco SET descricao = @descricao, obs = @obs, aplicar_desconto_percentual_ou_fixo=@aplicar_desconto_percentual_ou_fixo WHERE id_tabela_preco = @id_tabela_preco;");
            cmm.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pTabelaPreco.Descricao;

            // The edited note is bound whenever the stored note is non-blank or the edited note is
            // not null; otherwise the parameter is added with no value.
            if (_obs != null && _obs.Trim().Length > 0 || pTabelaPreco._obs != null) cmm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pTabelaPreco._obs;
            else cmm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);

            cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            cmm.Parameters.AddWithValue("@aplicar_desconto_percentual_ou_fixo", pTabelaPreco._aplicarDescontoPercentualOuValorFixo);

            banco.ExecutaQuery(cmm);

            // Lines of the stored and edited tables are paired through FindTabelaPreco, which
            // matches them by line id.
            ClsStatica.SincronizarLista(_precos, pTabelaPreco._precos, FindTabelaPreco);

            cmm.Parameters.Clear();

            // Set differences under ClsCliente's equality: with stored {A, B} and edited {B, C}, A
            // is detached, C is attached and B is left untouched.
            var listaParaRetirarClientes = Clientes.Except(pTabelaPreco.Clientes).ToList();
            var listaParaPorClientes = pTabelaPreco.Clientes.Except(Clientes).ToList();

            listaParaRetirarClientes.ForEach(it =>
            {
                cmm.Parameters.Clear();
                // The extra id_tabela_preco filter leaves a client alone if it already points at
                // another table.
                cmm.CommandText = "UPDATE cliente SET id_tabela_preco = NULL WHERE id_tabela_preco = @id_tabela_preco AND id_cliente = @id_cliente;";

                cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pTabelaPreco._id;
                cmm.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = it.Id;

                banco.ExecutaQuery(cmm);
            });

            listaParaPorClientes.ForEach(it =>
            {
                cmm.Parameters.Clear();
                // Attaching overwrites whatever table the client had.
                cmm.CommandText = "UPDATE cliente SET id_tabela_preco = @id_tabela_preco WHERE id_cliente = @id_cliente;";

                cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pTabelaPreco._id;
                cmm.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = it.Id;

                banco.ExecutaQuery(cmm);
            });

            banco.CommitWork();
            ClsDados.GetInstancia().UpdateTabelaPreco();
        }

        /// <summary>
        /// Both arguments are cast to ClsTabelaPrecoProduto, so the lists passed in must hold only
        /// lines.
        /// </summary>
        private IDataTreatment FindTabelaPreco(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsTabelaPrecoProduto) it).GetId() == ((ClsTabelaPrecoProduto) pObject).GetId());
        }

        /// <summary>
        /// Clears the client's table whatever table it points to; the cache is not reloaded here.
        /// </summary>
        public static void DeleteTabelaPrecoFromCliente(long pIdCliente)
        {
            NpgsqlCommand cmm = new NpgsqlCommand("UPDATE cliente SET id_tabela_preco = NULL WHERE id_cliente = @id_cliente;");
            cmm.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdCliente;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Looks only in the cached tables; an unknown id throws instead of returning null.
        /// </summary>
        public static ClsTabelaPreco Get(long pId)
        {
            var tp = ClsDados.GetInstancia().TabelaPrecos.Find(t => t.GetId() == pId);

            if (tp != null) return tp;
            else throw new Exception("Tabela de preços não encontrada;");
        }

        /// <summary>
        /// A non-blank description filters by case-insensitive substring, so "vip" matches
        /// "Clientes VIP", and a product, when given, further keeps only tables with a line for it.
        /// A blank description with a product keeps the tables that price that product; with
        /// neither, whatever TabelaPrecos holds is returned unfiltered.
        /// </summary>
        public static List<ClsTabelaPreco> Get(string pDescricao, ClsProduto pProduto)
        {
            var tabelaPreco = new List<ClsTabelaPreco>();

            if (pDescricao != null && pDescricao.Trim().Length > 0)
            {
                foreach (var tp in ClsDados.GetInstancia().TabelaPrecos)
                    if (tp.Descricao.ToUpper().Contains(pDescricao.ToUpper()))
                    {
                        if (pProduto != null)
                            if (!tp.Precos.Exists(tpp => tpp.GetProduto().GetId() == pProduto.GetId())) continue;

                        tabelaPreco.Add(tp);
                    }
            }
            else//procurar por produto
            {
                if (pProduto != null)
                {
                    foreach (var tp in ClsDados.GetInstancia().TabelaPrecos)
                        if (tp.Precos.Exists(tpp => tpp.GetProduto().GetId() == pProduto.GetId()))
                            tabelaPreco.Add(tp);
                }
                else tabelaPreco = ClsDados.GetInstancia().TabelaPrecos;
            }

            return tabelaPreco;
        }
    }
}
