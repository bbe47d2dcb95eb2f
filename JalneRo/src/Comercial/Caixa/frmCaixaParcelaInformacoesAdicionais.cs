/*
 * Dialog that edits the document, series and notes of an instalment, and shows its due date,
 * payment method and value read-only. The constructor binds a clone made with Clone(GetOwner()),
 * so edits go to that copy. On OK, a cheque instalment must have both document and series filled.
 * After that, Confirmado is set and the edited copy is passed to the base handler.
 */
namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixaParcelaInformacoesAdicionais : JalneRo.Padroes.FrmModeloSimple
    {
        public bool Confirmado
        {
            get { return _confirmado; }
            set { _confirmado = value; }
        }
        private bool _confirmado = false;
        public FrmCaixaParcelaInformacoesAdicionais(ClsCaixaParcela pParcela) : base(JalneRo.Administrativo.Usuario.EnumModulo.comercial_caixa_parcela_documento)
        {
            InitializeComponent();
            // Document and series are required only for cheque payments, and btnInAlt_Click checks
            // these flags again.
            this.txtDocumento.CampoObrigatorio = (pParcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cheque);
            this.txtSerie.CampoObrigatorio = (pParcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cheque);
            this.bdsParcela.DataSource = pParcela.Clone(pParcela.GetOwner());
        }
        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // A failed check is thrown and shown as a warning below, so Confirmado and the
                // base call are skipped.
                if (this.txtDocumento.CampoObrigatorio && string.IsNullOrWhiteSpace(((ClsCaixaParcela)this.bdsParcela.Current).Documento)) throw new System.Exception("A identificação do documento deve ser informada");
                if (this.txtSerie.CampoObrigatorio && string.IsNullOrWhiteSpace(((ClsCaixaParcela)this.bdsParcela.Current).Serie)) throw new System.Exception("A série do documneto deve ser informada");
                this.Confirmado = true;
                // The edited copy is passed as sender instead of the button.
                base.btnInAlt_Click(this.bdsParcela.Current, e);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
