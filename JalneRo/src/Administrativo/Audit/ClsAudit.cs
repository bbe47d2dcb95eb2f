/*
 * Builds a single shared list of auditable tables, each with its columns and Npgsql types, and
 * supplies the methods that turn an audited record id into a form attached to an MDI parent. The
 * private constructor fills and sorts the list. GetInstancia hands out the shared instance, and
 * Tabelas exposes the list itself. Every opener but GetProduto throws an Exception with a
 * Portuguese message when the record is missing. Each opener returns the form with MdiParent set
 * but does not show it. ClsAuditColuna holds one column's filter state, its type and a link back
 * to its owning table.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Financeiro;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Audit
{
    /// <summary>
    /// Singleton catalogue of the tables and columns that change audits can track. Each table has a
    /// callback that opens the record's form under an MDI parent.
    /// </summary>
    public class ClsAudit
    {
        /// <summary>
        /// The shared instance stays null until the first GetInstancia call, then keeps the same
        /// object for the rest of the process.
        /// </summary>
        private static ClsAudit _audit;
        /// <summary>
        /// Only the constructor fills this list. Tabelas returns the same list object, so a caller
        /// that adds or removes entries changes the catalogue for every other user of the
        /// singleton.
        /// </summary>
        private List<ClsAuditTabela> _tabelas = new List<ClsAuditTabela>();
        public List<ClsAuditTabela> Tabelas { get { return _tabelas; } }

        /// <summary>
        /// Private, so the catalogue can only be obtained through GetInstancia.
        /// </summary>
        private ClsAudit()
        {
            // Each table is built from column and table names, a display text and one of the
            // opener methods below. The Add calls then register its columns with a display text
            // and an Npgsql type.
            ClsAuditTabela tbFornecedor = new ClsAuditTabela("id_fornecedor", "fornecedor", "Fornecedor", GetFornecedor);
            tbFornecedor.Add("fornecedor_codigo", "Código", NpgsqlTypes.NpgsqlDbType.Bigint);
            tbFornecedor.Add("inativo", "Inativo", NpgsqlTypes.NpgsqlDbType.Boolean);
            tbFornecedor.Add("razao_social", "Razão social", NpgsqlTypes.NpgsqlDbType.Text);
            tbFornecedor.Add("nome_fantasia", "Nome fantasia", NpgsqlTypes.NpgsqlDbType.Text);

            ClsAuditTabela tbProduto = new ClsAuditTabela("id_produto", "produto", "Produto", GetProduto);
            tbProduto.Add("produto_codigo", "Código", NpgsqlTypes.NpgsqlDbType.Text);
            tbProduto.Add("descricao", "Descrição", NpgsqlTypes.NpgsqlDbType.Text);
            tbProduto.Add("obs", "Obs", NpgsqlTypes.NpgsqlDbType.Text);
            tbProduto.Add("inativo", "Inativo", NpgsqlTypes.NpgsqlDbType.Boolean);
            tbProduto.Add("qtd_estoque", "Estoque", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("perc_desconto", "Desconto", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("cod_ncm", "NCM", NpgsqlTypes.NpgsqlDbType.Text);
            tbProduto.Add("aliquota_icms", "ICMS", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("preco_custo", "Preço de custo", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("outros_custos", "Outros custos", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("preco_venda", "Preço de venda", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("comissao", "Comissão", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbProduto.Add("sit_trib_icms_simples", "Situação tributária", NpgsqlTypes.NpgsqlDbType.Numeric);

            // The unit table has its own "descricao" and "inativo" columns. Columns are registered
            // per table, so the same column name in several tables does not clash.
            ClsAuditTabela tbUnidadeProduto = new ClsAuditTabela("id_prod_unidade", "prod_unidade", "Unidade", GetUnidade);
            tbUnidadeProduto.Add("descricao", "Descrição", NpgsqlTypes.NpgsqlDbType.Text);
            tbUnidadeProduto.Add("numero_casas_decimais", "Número casas decimais", NpgsqlTypes.NpgsqlDbType.Integer);
            tbUnidadeProduto.Add("descricao_completa", "Descrição completa", NpgsqlTypes.NpgsqlDbType.Text);
            tbUnidadeProduto.Add("inativo", "Inativo", NpgsqlTypes.NpgsqlDbType.Boolean);

            ClsAuditTabela tbLancamento = new ClsAuditTabela("id_pc_lancamento", "pc_lancamento", "Lançamento", GetLancamento);
            tbLancamento.Add("data_emissao", "Data emissão", NpgsqlTypes.NpgsqlDbType.Timestamp);
            tbLancamento.Add("valor", "Valor", NpgsqlTypes.NpgsqlDbType.Numeric);

            // The installment table gets GetLancamentoParcela as its opener, so its audits lead to
            // an entry form rather than a form of its own.
            ClsAuditTabela tbLancamentoParcela = new ClsAuditTabela("id_pc_lancamento_parcela", "pc_lancamento_parcela", "Lançamento parcela", GetLancamentoParcela);
            tbLancamentoParcela.Add("data_vencimento", "Vencimento", NpgsqlTypes.NpgsqlDbType.Timestamp);
            tbLancamentoParcela.Add("valor", "Valor", NpgsqlTypes.NpgsqlDbType.Numeric);
            tbLancamentoParcela.Add("documento", "Documento", NpgsqlTypes.NpgsqlDbType.Text);
            tbLancamentoParcela.Add("serie", "Serie", NpgsqlTypes.NpgsqlDbType.Text);

            _tabelas.AddRange(new ClsAuditTabela[]{
                tbFornecedor,
                tbLancamento,
                tbLancamentoParcela,
                tbProduto,
                tbUnidadeProduto
            });

            // Tables and their columns are sorted by display text, so lists show them
            // alphabetically no matter the order in which they were added.
            _tabelas.Sort((x, y) => x.Descricao.CompareTo(y.Descricao));
            // Sorting uses culture-sensitive string.CompareTo. For the supplier table the columns
            // end up as Código, Inativo, Nome fantasia, Razão social.
            foreach (ClsAuditTabela tb in _tabelas)
                tb.Sort((x, y) => x.Descricao.CompareTo(y.Descricao));
        }

        /// <summary>
        /// Lazy creation without a lock. Two threads calling this at the same time could each build
        /// an instance.
        /// </summary>
        public static ClsAudit GetInstancia()
        {
            // Only the first call pays for building and sorting the catalogue. Later calls return
            // the cached object.
            if (_audit == null)
                _audit = new ClsAudit();
            return _audit;
        }

        /// <summary>
        /// Every opener takes the audited record id and the MDI parent, and returns an unshown
        /// form. The caller must call Show and handle the Exception thrown for a missing record.
        /// </summary>
        public FrmFornecedor GetFornecedor(long pId, Form pMDI)
        {
            ClsFornecedorFull fornecedor = ClsFornecedorFull.Get(pId);
            if (fornecedor == null)
                throw new Exception("Fornecedor não encontrado.");
            FrmFornecedor frm = new FrmFornecedor(fornecedor, true);
            // Setting MdiParent makes the form open as a child window of the given parent.
            frm.MdiParent = pMDI;
            return frm;
        }
        public FrmProduto GetProduto(long pId, Form pMDI)
        {
            // Unlike the other openers, there is no not-found check here. Whatever
            // ClsProdutoFull.Get returns is passed straight to the form.
            FrmProduto frm = new FrmProduto(ClsProdutoFull.Get(pId), true, null, false);
            // If ClsProdutoFull.Get yields null, the form receives null here rather than an
            // exception being raised.
            frm.MdiParent = pMDI;
            return frm;
        }
        public FrmUnidade GetUnidade(long pId, Form pMDI)
        {
            // Loads every unit and filters them in memory by id.
            ClsUnidade unidade = ClsUnidade.Get().FirstOrDefault(it => it.GetId() == pId);
            // A missing id makes FirstOrDefault return null, which is turned into an exception
            // here.
            if (unidade == null)
                throw new Exception("Unidade não encontrada.");
            FrmUnidade frm = new FrmUnidade(FenvoVex.FrmModeloFull.Estados.Visualizar, unidade);
            frm.MdiParent = pMDI;
            return frm;
        }
        public FrmLancamento GetLancamento(long pId, Form pMDI)
        {
            // The entry is loaded through ClsLancamentoFull, and that object is what FrmLancamento
            // receives.
            var lancamento = ClsLancamentoFull.Get(pId);
            if (lancamento == null)
                throw new Exception("Lançamento não encontrado.");
            var frm = new FrmLancamento(lancamento);
            frm.MdiParent = pMDI;
            return frm;
        }
        /// <summary>
        /// An installment audit opens the form of its parent entry. An unknown installment id
        /// raises "Lançamento não encontrado".
        /// </summary>
        public FrmLancamento GetLancamentoParcela(long pId, Form pMDI)
        {
            var lancamento = ClsLancamento.Get(pId);
            if (lancamento == null)
                throw new Exception("Lançamento não encontrado.");
            // The id read from the loaded object goes to GetLancamento, which loads the record
            // again through ClsLancamentoFull. That second lookup can throw its own not-found
            // exception.
            return GetLancamento(lancamento.GetId(), pMDI);
        }
    }
    /// <summary>
    /// One auditable column. It carries the filter state (Marcado plus the old and new values) and
    /// the column's Npgsql type.
    /// </summary>
    public class ClsAuditColuna
    {
        /// <summary>
        /// Read only through GetTipo, and set only in the constructor.
        /// </summary>
        private NpgsqlTypes.NpgsqlDbType _tipo;
        /// <summary>
        /// Starts unmarked, and both values start null, so a new column carries no filter until a
        /// caller sets these.
        /// </summary>
        private bool _marcado = false;
        private string _valorAntigo;
        private string _valorNovo;
        private string _descricao;
        private string _coluna;
        private ClsAuditTabela _tabelaReferenciada;
        private ClsAuditTabela _owner;
        /// <summary>
        /// False by default, which means OuE starts out true.
        /// </summary>
        private bool _eOu = false;

        public string Coluna { get { return _coluna; } }
        public string ValorAntigo { get { return _valorAntigo; } set { _valorAntigo = value; } }
        public string ValorNovo { get { return _valorNovo; } set { _valorNovo = value; } }
        public bool Marcado { get { return _marcado; } set { _marcado = value; } }
        /// <summary>
        /// Descricao has a setter, but the catalogue is sorted only once in the constructor.
        /// Renaming a column later does not move it in the list.
        /// </summary>
        public string Descricao { get { return _descricao; } set { _descricao = value; } }
        public bool EOu { get { return _eOu; } set { _eOu = value; } }
        /// <summary>
        /// OuE is always the negation of EOu. Setting either one sets both.
        /// </summary>
        public bool OuE { get { return !EOu; } set { EOu = !value; } }

        /// <summary>
        /// The referenced-table argument is optional and stays null for every column the catalogue
        /// registers.
        /// </summary>
        public ClsAuditColuna(
            ClsAuditTabela pOwner, 
            string pColuna, 
            string pDescricao, 
            NpgsqlTypes.NpgsqlDbType pTipo, 
            ClsAuditTabela pTabelaReferenciada = null
        ){
            _owner = pOwner;
            _descricao = pDescricao;
            _coluna = pColuna;
            _tabelaReferenciada = pTabelaReferenciada;
            _tipo = pTipo;
        }
        /// <summary>
        /// Returns the table that created the column, so code holding only a column can reach its
        /// table.
        /// </summary>
        public ClsAuditTabela GetOwner(){
            return _owner;
        }
        public NpgsqlTypes.NpgsqlDbType GetTipo()
        {
            return _tipo;
        }
    }
}
