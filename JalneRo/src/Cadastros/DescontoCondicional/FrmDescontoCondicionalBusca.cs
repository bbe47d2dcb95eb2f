/*
 * Lets the user pick a conditional discount, either from the database or from a list supplied by
 * the caller. The filter click picks its source by whether _descontos was set: a list is filtered
 * in memory, otherwise ClsDescontoCondicional.Get is queried with the trimmed text.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.DescontoCondicional
{
    /// <summary>
    /// Busca de descontos condicionais, ativos e inativos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmDescontoCondicionalBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Null when built with the parameterless constructor, in which case each filter queries
        /// the database.
        /// </summary>
        private readonly System.Collections.Generic.List<ClsDescontoCondicional> _descontos;

        public FrmDescontoCondicionalBusca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escolha entre os descontos informados, sem ler o banco.
        /// </summary>
        public FrmDescontoCondicionalBusca(System.Collections.Generic.List<ClsDescontoCondicional> pDescontos) : this()
        {
            // The list is kept by reference, so items the caller adds to it later are searched
            // too.
            _descontos = pDescontos;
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
                // The in-memory test is a case-insensitive substring match on Descricao, with a
                // null Descricao treated as empty. For example, " abc " matches "XABCY", and an
                // empty filter keeps every item. FindAll returns a new list, so the caller's list
                // is left unchanged.
                bdsDescontoCondicional.DataSource = _descontos != null ? _descontos.FindAll(it => (it.Descricao ?? "").ToUpper().Contains(txtFiltro.Text.Trim().ToUpper())) : ClsDescontoCondicional.Get(null, txtFiltro.Text.Trim(), null, true);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
