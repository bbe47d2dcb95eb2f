/*
 * Dialog that captures one barcode for a product, either building a new barcode object for an
 * owner product or editing an existing one. The constructor used decides which field is filled,
 * and the submit handler picks add or edit from that. Enter in the text box runs the same handler.
 */
using System;
using System.Windows.Forms;

using static FenvoVex.ClsStatica;
using JalneRo.Administrativo;
using Usuario = JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdCodBar : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Barcode being edited; while null, the next submit creates a new one.
        /// </summary>
        private ClsProdutoCodBarras _codBarras;
        private ClsProduto _owner;

        public FrmProdCodBar()
            :base(Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Add mode: keeps the product the new barcode will belong to.
        /// </summary>
        public FrmProdCodBar(ClsProduto pProduto)
            : base(Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _owner = pProduto;
        }
        public FrmProdCodBar(ClsProdutoCodBarras pCodBarras)
            : base(Usuario.EnumModulo.indefinido)
        {
            if (pCodBarras == null)
                throw new Exception("Código de barras não informado");
            InitializeComponent();
            _codBarras = pCodBarras;
            txtCodBarras.Text = _codBarras.CodigoBarras.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Selects the prefilled text so typing replaces it.
            txtCodBarras.SelectAll();
            base.OnLoad(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                string codBar = Converter.ToString(txtCodBarras.Text, "Código de barras");
                if (codBar == "")
                    throw new Exception("Código de barras inválido.");
                // Once created here, _codBarras stays set, so a later submit in this form edits
                // that object instead of adding another.
                if (_codBarras == null)
                {
                    // Adiciona
                    _codBarras = new ClsProdutoCodBarras(0, codBar, _owner);
                }
                else
                { // Altera
                    // Assigns only when the text actually changed.
                    if (_codBarras.CodigoBarras != codBar)
                        _codBarras.CodigoBarras = codBar;
                }

                // Hands the barcode object, not the button, to the base handler as sender.
                base.btnInAlt_Click(_codBarras, e);
            }
            catch (Exception erro)
            {
                // Any failure is shown and swallowed; the cursor is reset on both paths.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        private void txtCodBarras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnInAlt_Click(sender, e);
                txtCodBarras.Focus();
            }
        }
    }
}
