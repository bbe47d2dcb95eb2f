/*
 * Edits the NCM code of one product in a small dialog. Each constructor binds a ClsInformarNcm
 * object to the controls through the binding source. When the confirm button is clicked, Validar
 * checks the bound code before the base form handles the object, and any failure is shown to the
 * user in a message box.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using FenvoVex;
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.InformarNcm
{
    public partial class FrmInformarNcm : Padroes.FrmModeloSimple
    {
        public FrmInformarNcm(ClsUsuarioFull pUsuario)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, EnumModulo.indefinido)
        {
            InitializeComponent();
            // Builds the bound object from the controls' initial values and leaves the product
            // description empty.
            bdsProdutoSemNCM.DataSource = new ClsInformarNcm(txtCodNCM.Text, chkAtualizaCadProduto.Checked, pUsuario, "");
        }

        public FrmInformarNcm(ClsUsuarioFull pUsuario, IInformarNcm pItem)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, EnumModulo.indefinido)
        {
            InitializeComponent();

            // When pItem is null, the data source keeps the type set by the designer and no object
            // is bound.
            if (pItem != null)
            {
                bdsProdutoSemNCM.DataSource = new ClsInformarNcm(pItem.CodNcm, chkAtualizaCadProduto.Checked, pUsuario, pItem.CodigoItem + " - " + pItem.DescricaoItem);
            }
        }

        public bool Validar()
        {
            bool valido = false;

            // Rejects codes that are blank, not numeric, or whose trimmed length is neither 2 nor
            // 8. For example, "1234" throws, while "12" and "12345678" pass.
            if (string.IsNullOrWhiteSpace(((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm) ||
                !ClsStatica.IsNumerico(((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm) ||
                ((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm != null &&
                ((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm.Trim().Length > 0 &&
                ((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm.Trim().Length != 2 &&
                ((ClsInformarNcm)bdsProdutoSemNCM.Current).CodNcm.Trim().Length != 8)
            {
                throw new ExcCodNcmInvalido();
            }

            valido = true;

            return valido;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Validar();
                // Passes the bound object, not the button, as the sender to the base handler.
                base.btnInAlt_Click((ClsInformarNcm)bdsProdutoSemNCM.Current, e);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
