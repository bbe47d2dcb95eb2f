/*
 * Extends the return header with its supplier and item list, and handles saving, updating,
 * deleting and loading the full record. Save inserts the header, stores the generated id on the
 * object, then saves each item inside one transaction. Update and Delete first refuse when a
 * linked NFe exists, and Update writes the edited copy's header and then reconciles the item lists
 * by item id. Get loads the header, supplier, items and referenced entry notes from one joined
 * query, producing one item per row. The selection properties let a checklist UI toggle items in
 * bulk and read back a tri-state value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using JalneRo.Estoque.Entrada;
using JalneRo.Padroes;
using JalneRo.Comercial;
using JalneRo.Estoque.NotaEntrada;
using NpgsqlTypes;
using System.Linq;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    public class ClsDevolucaoFornecedorFull : ClsDevolucaoFornecedor
    {
        private Cadastros.Fornecedor.ClsFornecedor _fornecedor;
        private List<ClsDevolucaoFornecedorItem> _itens;

        public List<ClsDevolucaoFornecedorItem> Itens { get => _itens; set => _itens = value; }

        /// <summary>
        /// Uses FindAll, so the result is a new list; adding to or removing from it does not change
        /// Itens.
        /// </summary>
        public List<ClsDevolucaoFornecedorItem> ItensSelecionados { get => _itens.FindAll(item => item.Selecionado == true); }

        public System.Windows.Forms.CheckState CheckStateItens 
        { 
            get
            {
                // With 3 items and 2 selected the result is Indeterminate; an empty item list
                // gives 0 selected and so Unchecked.
                int selected = this.ItensSelecionados.Count;
                int total = Itens.Count;
                if (selected == 0)
                    return System.Windows.Forms.CheckState.Unchecked;
                else if (selected == total)
                    return System.Windows.Forms.CheckState.Checked;
                else
                    return System.Windows.Forms.CheckState.Indeterminate;
            }
            set
            {
                // Setting Indeterminate leaves every item's selection as it was, because only
                // Checked and Unchecked change anything.
                switch (value)
                {
                    case System.Windows.Forms.CheckState.Checked:
                        Itens.ForEach((it) => it.Selecionado = true);
                        break;
                    case System.Windows.Forms.CheckState.Unchecked:
                        Itens.ForEach((it) => it.Selecionado = false);
                        break;
                    default:
                        break;
                }
            }
        }

        public List<ClsNotaEntrada> NotasReferenciadas
        {
            get
            {
                List<ClsNotaEntrada> l = new List<ClsNotaEntrada>();
                // Items without an entry-note link are skipped, and items are grouped by note id,
                // so each note appears once, as the instance held by the first item of its group.
                foreach (var g in (Itens.FindAll(it => it.NotaEntradaItem != null)).GroupBy(it=> it.NotaEntradaItem.NotaEntrada.GetId()))
                {
                    l.Add(g.First().NotaEntradaItem.NotaEntrada);
                }
                return l;
            }
        }

        /// <summary>
        /// A null supplier becomes an empty company name in the base class, which then makes
        /// TemDestinatario false.
        /// </summary>
        public ClsDevolucaoFornecedorFull(Int64 pId, String pObs, DateTime pData, List<ClsDevolucaoFornecedorItem> pItens, JalneRo.Cadastros.Fornecedor.ClsFornecedor pFornecedor) : base(pId, pObs, pData, pFornecedor==null ? "" : pFornecedor.RazaoSocial)
        {
            _itens = pItens;
            _fornecedor = pFornecedor;
        }

        public ClsDevolucaoFornecedorFull()
        {
            _itens = new List<ClsDevolucaoFornecedorItem>();
        }

        /// <summary>
        /// Builds a new object instead of using MemberwiseClone: each item is cloned with the new
        /// object as its parent, and the supplier is cloned too. This method hides the base Clone,
        /// so a call through FenvoVex.IFrmModeloBuscaItem still runs the base's shallow copy.
        /// </summary>
        public ClsDevolucaoFornecedorFull Clone()
        {
            ClsDevolucaoFornecedorFull d = new ClsDevolucaoFornecedorFull(GetId(), Obs, Data, new List<ClsDevolucaoFornecedorItem>(), _fornecedor == null ? null : _fornecedor.Clone());
            foreach (var item in Itens)
                d.Itens.Add(item.Clone(d));
            return d;
        }

        public Cadastros.Fornecedor.ClsFornecedor GetFornecedor()
        {
            return _fornecedor;
        }

        /// <summary>
        /// Keeps RazaoSocialFornecedor in step with the supplier; a null supplier clears the name
        /// to an empty string.
        /// </summary>
        public void SetFornecedor(Cadastros.Fornecedor.ClsFornecedor pFornecedor)
        {
            _fornecedor = pFornecedor;
            if (pFornecedor != null)
                RazaoSocialFornecedor = _fornecedor.RazaoSocial;
            else
                RazaoSocialFornecedor = "";
        }

        public void AddProduto(Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pValor)
        {
            if (_itens == null)
                _itens = new List<ClsDevolucaoFornecedorItem>();
            // New items start with id 0 and get this object as parent; the list is created lazily
            // in case a caller set Itens to null.
            _itens.Add(new ClsDevolucaoFornecedorItem(0, pProduto, pQtd, pValor, null, this));
        }

        public List<Comercial.NFe.ClsNFeInk> GetNFes()
        {
            List<Comercial.NFe.ClsNFeInk> l = new List<Comercial.NFe.ClsNFeInk>();
            // Asks for NFes of this origin, filtered by the situation list that
            // GetValuesWithExceptions builds from EmDigitacao, and casts each result to ClsNFeInk.
            foreach (var nf in GarriLor.NFe.ClsNFeFull.GetByOrigem(null, this,FenvoVex.ClsStatica.ClsEnums.GetValuesWithExceptions(GarriLor.NFe.SituacaoNFe.EmDigitacao) ))
            {
                l.Add((Comercial.NFe.ClsNFeInk)nf);
            }

            return l;
        }

        /// <summary>
        /// Update and Delete call this first and throw when it is true.
        /// </summary>
        public Boolean ExisteNFeVinculada()
        {
            return (GarriLor.NFe.ClsNFeFull.GetByOrigem(null, this, FenvoVex.ClsStatica.ClsEnums.GetValuesWithExceptions(GarriLor.NFe.SituacaoNFe.EmDigitacao)).Count > 0);
        }

        /// <summary>
        /// Checks a supplier is set, at least one item exists, and no item has a returned quantity
        /// of zero or less, throwing with a message on the first rule broken.
        /// </summary>
        private void Validar()
        {
            if (_fornecedor == null)
                throw new Exception("Fornecedor não informado.");

            if (!(_itens.Count > 0))
                throw new Exception("Nenhum item informado");

            if (_itens.Exists((item) => item.QtdDevolvida <= 0))
                throw new Exception("Há itens com quantidade igual ou inferior a zero.");
        }

        /// <summary>
        /// Always inserts a new header row, whatever the current id, and then saves every item.
        /// </summary>
        public void Save()
        {
            Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO devolucao_fornecedor(id_fornecedor, data_hora, obs) 
                      VALUES (@id_fornecedor, @data_hora, @obs) 
                      RETURNING id_devolucao_fornecedor;");

            cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = _fornecedor.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = this.Data;
              
            // Observations that are null or only whitespace are sent as a parameter with no value
            // set.
            if (this.Obs != null && this.Obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = this.Obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text);

            // The transaction is opened on the shared connection that ExecutaQueryComLeitura is
            // also called through, so the insert and the item saves are inside it.
            NpgsqlTransaction t = bd.Conexao.BeginTransaction();
            try
            {
                using (NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd))
                {
                    // RETURNING yields the generated key; each item is saved only after SetId, so
                    // this object carries the new id before any item is written.
                    if (dr.Read())
                        this.SetId(dr.GetInt64(dr.GetOrdinal("id_devolucao_fornecedor")));
                    else
                        throw new Exception("Devolução para fornecedor não foi salva.");
                    dr.Close();

                    foreach (var item in Itens)
                        item.Save();
                }
            }
            catch (Exception ex)
            {
                // Resets the id to 0 so a failed save does not leave the object looking stored,
                // then rolls back and rethrows.
                this.SetId(0);
                t.Rollback();
                throw ex;
            }
            finally
            {
                // Commit also runs after a rollback; the InvalidOperationException that Npgsql
                // raises for a transaction already ended is ignored, so the rollback path ends by
                // rethrowing the original error.
                try
                {
                    t.Commit();
                }
                catch (InvalidOperationException) { }
            }
        }

        public void Delete()
        {
            if (this.ExisteNFeVinculada())
                throw new Exception("Devolução com nota fiscal emitida não pode ser excluída.");
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // Only the header row is deleted here; the items are not deleted by this method.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM devolucao_fornecedor WHERE id_devolucao_fornecedor = @id_devolucao_fornecedor;");
            cmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlDbType.Bigint).Value = GetId();
            bd.ExecutaQuery(cmd);
        }

        /// <summary>
        /// this is the stored record and pDevolucao the edited copy: the NFe check runs on this,
        /// while validation and the new values come from pDevolucao, including the id used in the
        /// WHERE clause.
        /// </summary>
        public void Update(ClsDevolucaoFornecedorFull pDevolucao)
        {
            if (this.ExisteNFeVinculada())
                throw new Exception("Devolução com nota fiscal emitida não pode ser alterada");

            pDevolucao.Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(
                @"UPDATE devolucao_fornecedor
                      SET id_fornecedor = @id_fornecedor, data_hora = @data_hora, obs = @obs
                      WHERE id_devolucao_fornecedor = @id_devolucao_fornecedor;");

            cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pDevolucao._fornecedor.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = pDevolucao.Data;

            if (pDevolucao.Obs != null && pDevolucao.Obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = pDevolucao.Obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text);

            cmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlDbType.Bigint).Value = pDevolucao.GetId();
            using (NpgsqlTransaction t = bd.Conexao.BeginTransaction())
            {
                try
                {
                    bd.ExecutaQuery(cmd);
                    // Reconciles the stored item list with the edited one inside the same
                    // transaction, using FindEntradaItem to pair items that have the same id.
                    FenvoVex.ClsStatica.SincronizarLista(this.Itens, pDevolucao.Itens, FindEntradaItem);
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    throw ex;
                }
                finally
                {
                    try
                    {
                        // Same commit-after-rollback handling as in Save.
                        t.Commit();
                    }
                    catch (InvalidOperationException) { }
                }
            }
        }

        private FenvoVex.IDataTreatment FindEntradaItem(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
        {
            // Returns the first item in pList whose id equals pObject's id, or null when none
            // matches.
            return pList.Find((it) =>
            {
                return ((ClsDevolucaoFornecedorItem)it).GetId() == ((ClsDevolucaoFornecedorItem)pObject).GetId();
            });
        }

        /// <summary>
        /// Takes the id, observation and date from pDevolucaoFornecedor rather than from the query;
        /// the query supplies the supplier and the items. Returns null when no row matches the id.
        /// </summary>
        public static ClsDevolucaoFornecedorFull Get(ClsDevolucaoFornecedor pDevolucaoFornecedor)
        {
            ClsDevolucaoFornecedorFull d = null;
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"SELECT 	
                        devolucao_fornecedor.id_devolucao_fornecedor, 
	                    devolucao_fornecedor.data_hora, devolucao_fornecedor.obs, 

	                    fornecedor.id_fornecedor, fornecedor.fornecedor_codigo, 
	                    fornecedor.inativo, fornecedor.razao_social, 
	                    fornecedor.nome_fantasia, fornecedor.cpf_cnpj, 

	                    devolucao_fornecedor_item.id_devolucao_fornecedor_item, 
	                    devolucao_fornecedor_item.id_devolucao_fornecedor, 
	                    devolucao_fornecedor_item.id_produto, 	
	                    devolucao_fornecedor_item.qtd_devolvida, 
	                    devolucao_fornecedor_item.valor,
	                        
                        nota_entrada_item.id_nota_entrada_item,
                        nota_entrada_item.id_nota_entrada,
                        nota_entrada_item.ordem_seq 
                    FROM devolucao_fornecedor
                    LEFT JOIN devolucao_fornecedor_item USING (id_devolucao_fornecedor)
                    LEFT JOIN fornecedor USING (id_fornecedor) 
                    LEFT JOIN nota_entrada_item USING(id_nota_entrada_item) 

                    WHERE devolucao_fornecedor.id_devolucao_fornecedor = @id_devolucao_fornecedor

                    ORDER BY 
                        devolucao_fornecedor.id_devolucao_fornecedor DESC, 
                        devolucao_fornecedor_item.id_devolucao_fornecedor_item ASC;");

            cmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlDbType.Bigint).Value = pDevolucaoFornecedor.GetId();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            using (NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd))
            {
                while (dr.Read())
                {
                    // The first row builds the header and the supplier; every row, including the
                    // first, may also carry one item.
                    if (d == null)
                    {
                        Cadastros.Fornecedor.ClsFornecedor f = null;
                        // A null id_fornecedor from the LEFT JOIN leaves the supplier null.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_fornecedor")))
                            f = new Cadastros.Fornecedor.ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                                                        dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                                                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                        dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                                                                        dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                                                        dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj")));

                        d = new ClsDevolucaoFornecedorFull( pDevolucaoFornecedor.GetId(),
                                                            pDevolucaoFornecedor.Obs,
                                                            pDevolucaoFornecedor.Data,
                                                            new List<ClsDevolucaoFornecedorItem>(),
                                                            f);
                    }

                    // A return with no items still gives one row, with null item columns; the
                    // produto check skips it, so Itens stays empty.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto")))
                    {
                        Cadastros.Produto.ClsProduto p = Cadastros.Produto.ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));

                        ClsNotaEntrada nf = null;
                        ClsDevolucaoFornecedorItemNotaEntradaItem entradaItem = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_nota_entrada")))
                        {
                            // Reuses a note already loaded for an earlier item, so items from the
                            // same note share one ClsNotaEntrada instance and each note is fetched
                            // only once.
                            nf = d.NotasReferenciadas.Find(nfe => nfe.GetId() == dr.GetInt64(dr.GetOrdinal("id_nota_entrada")));
                            if (nf == null)
                            {
                                nf = ClsNotaEntrada.Get(dr.GetInt64(dr.GetOrdinal("id_nota_entrada")));
                            }
                            entradaItem = new ClsDevolucaoFornecedorItemNotaEntradaItem(nf, dr.GetInt64(dr.GetOrdinal("id_nota_entrada_item")), dr.GetInt32(dr.GetOrdinal("ordem_seq")));
                        }

                        ClsDevolucaoFornecedorItem di = new ClsDevolucaoFornecedorItem(dr.GetInt64(dr.GetOrdinal("id_devolucao_fornecedor_item")),
                                                                 p,
                                                                 dr.GetDecimal(dr.GetOrdinal("qtd_devolvida")),
                                                                 dr.GetDecimal(dr.GetOrdinal("valor")),
                                                                 entradaItem,
                                                                 d);

                        d.Itens.Add(di);
                    }
                }
                dr.Close();
            }
            return d;
        }
    }
}
