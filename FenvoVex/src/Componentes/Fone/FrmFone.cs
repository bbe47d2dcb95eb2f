using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Fone
{
    /// <summary>
    /// Diálogo do ListBoxFone: inclui um telefone novo na lista ou altera o telefone informado.
    /// </summary>
    public partial class FrmFone : FrmModeloSimple
    {
        private readonly ListBoxFone _listBoxFone;
        private readonly ClsFone _fone;

        /// <summary>
        /// Inclusão: o telefone confirmado é adicionado à lista do ListBoxFone.
        /// </summary>
        public FrmFone(ref ListBoxFone pListBoxFone)
            : base(Eoperacao.Inserir)
        {
            InitializeComponent();
            _listBoxFone = pListBoxFone;
        }

        /// <summary>
        /// Alteração: o telefone confirmado substitui o número do ClsFone informado.
        /// </summary>
        public FrmFone(ref ClsFone pFone)
            : base(Eoperacao.Alterar)
        {
            InitializeComponent();
            _fone = pFone;
            txtFone.Text = pFone.Fone;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                string fone = txtFone.Text.Trim();
                if (fone.Length == 0)
                {
                    throw new Exception("Informe o telefone.");
                }

                if (_fone != null)
                {
                    _fone.Fone = fone;
                }
                else if (_listBoxFone.DataSource is BindingSource)
                {
                    ((BindingSource)_listBoxFone.DataSource).Add(new ClsFone(fone));
                }
                else
                {
                    List<ClsFone> fones = _listBoxFone.DataSource as List<ClsFone> ?? new List<ClsFone>();
                    fones.Add(new ClsFone(fone));
                    _listBoxFone.SetFones(fones);
                }

                base.btnInAlt_Click(sender, e);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
