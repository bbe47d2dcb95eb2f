using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Busca de registros das tabelas SPED informadas; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmSpedTabelaRegistroBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private List<ClsSpedTabela> _tabelas;

        /// <summary>
        /// As tabelas cujos registros são listados; trocar a lista limpa o resultado.
        /// </summary>
        public List<ClsSpedTabela> Tabelas
        {
            get { return _tabelas; }
            set
            {
                _tabelas = value;
                bdsSpedTabelaRegistro.DataSource = new List<ClsSpedTabelaRegistro>();
            }
        }

        /// <summary>
        /// Se a coluna com a tabela de cada registro aparece.
        /// </summary>
        public bool ExibirColunaTabela
        {
            get { return colTabelaDisplay.Visible; }
            set { colTabelaDisplay.Visible = value; }
        }

        public FrmSpedTabelaRegistroBusca()
        {
            InitializeComponent();
            // Os registros não são IFrmModeloBuscaItem: o escolhido vai como está em btnInAlt_Click.
            BtnInAlt_Default = false;
        }

        /// <summary>
        /// Registros não expirados cujo código é o texto ou cuja descrição o contém, por tabela e código.
        /// </summary>
        private List<ClsSpedTabelaRegistro> Filtrar(string pTexto)
        {
            return (_tabelas ?? new List<ClsSpedTabela>())
                .Where(it => it != null)
                .SelectMany(it => it.Registros)
                .Where(it => !it.Expirado && (pTexto.Length == 0 || it.Codigo == pTexto || (it.Descricao ?? "").ToUpper().Contains(pTexto.ToUpper())))
                .OrderBy(it => it.TabelaDisplay).ThenBy(it => it.Codigo)
                .ToList();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (GetBindingSource().Current == null)
            {
                MessageBox.Show("Nenhum item selecionado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnInAlt_Click(GetBindingSource().Current, e);
        }

        public override void FiltrarDefault(string pValor)
        {
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsSpedTabelaRegistro.DataSource = Filtrar(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
