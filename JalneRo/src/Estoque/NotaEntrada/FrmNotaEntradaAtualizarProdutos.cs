/*
 * Lets the user pick which product and supplier records to bring into line with an incoming
 * invoice that has already been saved. The constructor asks the invoice object, once per category,
 * whether any item differs from the stored record. For each category it shows either a ticked
 * checkbox or a grey "está igual" label. Clicking Atualizar runs the supplier update on its own,
 * then every ticked product update inside one database transaction on a new connection. It records
 * success in _atualizado. Any close then shows a success message whose wording depends on that
 * flag.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    /// <summary>
    /// The comparisons and writes live in the invoice object. This form only decides, from the
    /// checkbox state, which of its update methods to call.
    /// </summary>
    public class FrmNotaEntradaAtualizarProdutos : JalneRo.Padroes.FrmDefault
    {
        /// <summary>
        /// Set once in the constructor. It is read again by btnAtualizar_Click, so the same invoice
        /// instance is both compared and written.
        /// </summary>
        private ClsNotaEntradaFull _notaEntrada;
        private LabelDefault labelDefault1;
        private CheckBoxDefault chkNCM;
        private CheckBoxDefault chkTributacao;
        private CheckBoxDefault chkCodBarras;
        private ButtonDefault btnAtualizar;
        private ButtonDefault btnSair;
        private GroupBoxDefault groupBoxDefault1;
        private ToolTipDefault toolTipDefault1;
        private LabelDefault lblNCM;
        private LabelDefault lblCodBarras;
        private LabelDefault lblTributacao;
        private CheckBoxDefault chkCest;
        private LabelDefault lblCest;
        private LabelDefault lblRecebidoConsignacao;
        private CheckBoxDefault chkRecebidoConsignacao;
        private CheckBoxDefault chkFornecedor;
        private LabelDefault lblFornecedor;
        private CheckBoxDefault chkValoresAnp;
        private LabelDefault lblCodigoAnp;
        private CheckBoxDefault chkCEANTrib;
        private CheckBoxDefault chkCEAN;
        private LabelDefault lblCEANTrib;
        private LabelDefault lblCEAN;
        private CheckBoxDefault chkFCP;
        private LabelDefault lblFCP;

        /// <summary>
        /// Designer container that owns the tooltip component. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only checkbox whose Checked value is set in code, and the only one that can end up
        /// disabled.
        /// </summary>
        private CheckBoxDefault chkLoteValidade;
        private LabelDefault lblLotesValidades;

        /// <summary>
        /// Set only after the update transaction commits. It decides which message OnClosing shows.
        /// </summary>
        private bool _atualizado = false;

        /// <summary>
        /// Each category shows either its checkbox, when at least one item differs from the product
        /// record, or its grey "está igual" label in the same spot, never both.
        /// </summary>
        public FrmNotaEntradaAtualizarProdutos(ClsNotaEntradaFull pNotaEntrada)
            : base(false, true)
        {
            // Must run first, because every visibility assignment below acts on controls that
            // InitializeComponent creates.
            InitializeComponent();
            _notaEntrada = pNotaEntrada;
            // Only its ImportarLoteNotaEntrada setting is used, and only in the lot branch further
            // down.
            ClsConfigProduto configProduto = ClsConfigProduto.GetInstancia();
            // Every comparison is computed once, here. The click handler does not repeat them; it
            // relies on the Visible state they leave behind. For example, if one of three items
            // has a different NCM, existeProdutosComNCMDiferente is true, so chkNCM shows ticked
            // and lblNCM is hidden.
            bool dadosEmitenteIguais = _notaEntrada.DadosEmitenteIguais(), existeProdutosComCESTDiferente = _notaEntrada.ExisteProdutosComCESTDiferente(), existeProdutosComValoresAnpDiferentes = _notaEntrada.ExisteProdutosComValoresAnpDiferentes(), existeProdutosComCodBarrasDiferente = _notaEntrada.ExisteProdutosComCodBarrasDiferente(), existeProdutosComNCMDiferente = _notaEntrada.ExisteProdutosComNCMDiferente(), existeProdutosComRecebidoConsignacaoDiferente = _notaEntrada.ExisteProdutosComRecebidoConsignacaoDiferente(), existeProdutosComTributacaoDiferente = _notaEntrada.ExisteProdutosComTributacaoDiferente(), existeProdutosComCEANDiferente = _notaEntrada.ExisteProdutosComCEANDiferente(), existeProdutosComCEANTribDiferente = _notaEntrada.ExisteProdutosComCEANTribDiferente(), existeProdutosComFCPDiferente = _notaEntrada.ExisteProdutosComFCPDiferente();


            // The supplier test has the opposite sense to the product tests. When the supplier
            // data is equal, the label is shown and the checkbox is hidden.
            chkFornecedor.Visible = !dadosEmitenteIguais;
            lblFornecedor.Visible = dadosEmitenteIguais;

            // Each checkbox and its label occupy nearly the same spot in the layout, for example
            // chkCest at (25,75) and lblCest at (21,71). That is why exactly one of each pair is
            // made visible.
            chkCest.Visible = existeProdutosComCESTDiferente;
            lblCest.Visible = !existeProdutosComCESTDiferente;

            chkValoresAnp.Visible = existeProdutosComValoresAnpDiferentes;
            lblCodigoAnp.Visible = !existeProdutosComValoresAnpDiferentes;

            chkCodBarras.Visible = existeProdutosComCodBarrasDiferente;
            lblCodBarras.Visible = !existeProdutosComCodBarrasDiferente;

            chkNCM.Visible = existeProdutosComNCMDiferente;
            lblNCM.Visible = !existeProdutosComNCMDiferente;


            chkRecebidoConsignacao.Visible = existeProdutosComRecebidoConsignacaoDiferente;
            lblRecebidoConsignacao.Visible = !existeProdutosComRecebidoConsignacaoDiferente;

            chkTributacao.Visible = existeProdutosComTributacaoDiferente;
            lblTributacao.Visible = !existeProdutosComTributacaoDiferente;

            chkCEAN.Visible = existeProdutosComCEANDiferente;
            lblCEAN.Visible = !existeProdutosComCEANDiferente;

            chkCEANTrib.Visible = existeProdutosComCEANTribDiferente;
            lblCEANTrib.Visible = !existeProdutosComCEANTribDiferente;

            chkFCP.Visible = existeProdutosComFCPDiferente;
            lblFCP.Visible = !existeProdutosComFCPDiferente;

            //LOTES VALIDADES
            if (_notaEntrada.Itens.Exists(it => it.Lotes != null))
            {
                // The lot comparison is called only when at least one item has a non-null Lotes
                // list. Otherwise the else branch decides the lot controls without comparing.
                var existeProdutoComLoteValidadeDiferente = _notaEntrada.ExisteProdutosComLoteValidadeDiferente();
                // The lot checkbox starts from the product configuration rather than the
                // designer's Checked default, so the user sees the configured choice.
                chkLoteValidade.Checked = configProduto.ImportarLoteNotaEntrada;
                chkLoteValidade.Visible = existeProdutoComLoteValidadeDiferente;
                lblLotesValidades.Visible = !existeProdutoComLoteValidadeDiferente;
            }
            else
            {
                // No item has lots, so the option is shown disabled and unchecked instead of as an
                // "está igual" label.
                chkLoteValidade.Checked = false;
                chkLoteValidade.Visible = true;
                chkLoteValidade.Enabled = false;
                lblLotesValidades.Visible = false;
            }
        }

        /// <summary>
        /// The invoice is already saved before this window opens, so every close shows a success
        /// message, including "Não atualizar" and the close button. The second line about products
        /// appears only after a successful update.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close path, including after an error in btnAtualizar_Click, because
            // this override does not check why the form is closing.
            if (_atualizado)
                MessageBox.Show("Nota fiscal salva com sucesso.\nProdutos atualizados com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Nota fiscal salva com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Called after the message, so Closing handlers in the base class or elsewhere run
            // only once the user has dismissed it.
            base.OnClosing(e);
        }

        /// <summary>
        /// Applies the ticked updates and closes the window, whether or not they succeed.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored below whether or not the update succeeds, because the
            // catch block handles the exception instead of rethrowing it.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The supplier update runs before and outside the product transaction, so it stays
                // in effect even if the transaction below fails and rolls back.
                if (chkFornecedor.Visible && chkFornecedor.Checked)
                    _notaEntrada.AtualizarEmitente();

                // The product updates all go through the dbSql passed to the transaction callback,
                // so they commit together or roll back together.
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) =>
                {
                    ClsBDPostgresSQLSimple db = new ClsBDPostgresSQLSimple(conn);
                    // The first step inside the transaction runs before any product is written and
                    // uses the same dbSql. It is therefore rolled back with the updates if any of
                    // them throws.
                    db.ExecutaTransacao((dbSql) =>
                    {
                        //Proximo enviar maior que agora
                        ClsProdutoTributone.SetLocalProximoEnvioComAtraso(dbSql);

                        // Each update also requires Visible because the designer leaves every
                        // checkbox Checked. A hidden box for a category that already matches is
                        // still checked, and without this test that category would be rewritten.
                        if (chkCest.Visible && chkCest.Checked)
                            _notaEntrada.AtualizarCESTProdutos(dbSql);

                        // The updates run in a fixed order: CEST, ANP values, barcodes, lots, NCM,
                        // consignment, taxation, EAN, taxable EAN, then FCP. A throw at any point
                        // discards the earlier ones in the same transaction as well.
                        if (chkValoresAnp.Visible && chkValoresAnp.Checked)
                            _notaEntrada.AtualizarValoresAnpProdutos(dbSql);

                        if (chkCodBarras.Visible && chkCodBarras.Checked)
                            _notaEntrada.AtualizarCodBarras(dbSql);

                        // Enabled is tested as well because, when no item carries lots, the
                        // constructor leaves this box visible but disabled and unchecked.
                        if (chkLoteValidade.Visible && chkLoteValidade.Enabled && chkLoteValidade.Checked)
                            _notaEntrada.AtualizarLotesValidades(dbSql);

                        if (chkNCM.Visible && chkNCM.Checked)
                            _notaEntrada.AtualizarNCMProdutos(dbSql);

                        if (chkRecebidoConsignacao.Visible && chkRecebidoConsignacao.Checked)
                            _notaEntrada.AtualizarRecebidoConsignacaoProdutos(dbSql);

                        if (chkTributacao.Visible && chkTributacao.Checked)
                            _notaEntrada.AtualizarTributacaoProdutos(dbSql);

                        if (chkCEAN.Visible && chkCEAN.Checked)
                            _notaEntrada.AtualizarCEANProdutos(dbSql);

                        if (chkCEANTrib.Visible && chkCEANTrib.Checked)
                            _notaEntrada.AtualizarCEANTribProdutos(dbSql);

                        if (chkFCP.Visible && chkFCP.Checked)
                            _notaEntrada.AtualizarFCPProdutos(dbSql);
                    }, null);
                });

                // Reached only when every selected update has committed. On an exception this
                // stays false, and the closing message reports only that the invoice was saved.
                _atualizado = true;
            }
            catch (Exception ex)
            {
                // Shows the exception in the shared message window. Control then falls through to
                // restore the cursor and close the form, leaving _atualizado false.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, false, null, null);
            }
            // Runs after both success and error, so the cursor never stays as the wait cursor.
            Cursor.Current = Cursors.Default;
            // The window closes even after an error, so the user cannot retry from here.
            Close();
        }

        /// <summary>
        /// Writes nothing. OnClosing still reports that the invoice was saved, because _atualizado
        /// is still false.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is null here only if that method
            // never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the base form releases its own resources even when components is
            // null.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotaEntradaAtualizarProdutos));
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkNCM = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkTributacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCodBarras = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnAtualizar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkLoteValidade = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblLotesValidades = new FenvoVex.Componentes.LabelDefault();
            this.chkFCP = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCEANTrib = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCEAN = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCEANTrib = new FenvoVex.Componentes.LabelDefault();
            this.lblCEAN = new FenvoVex.Componentes.LabelDefault();
            this.chkCest = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkRecebidoConsignacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkFornecedor = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblTributacao = new FenvoVex.Componentes.LabelDefault();
            this.lblNCM = new FenvoVex.Componentes.LabelDefault();
            this.lblCodBarras = new FenvoVex.Componentes.LabelDefault();
            this.lblCest = new FenvoVex.Componentes.LabelDefault();
            this.lblFornecedor = new FenvoVex.Componentes.LabelDefault();
            this.lblRecebidoConsignacao = new FenvoVex.Componentes.LabelDefault();
            this.chkValoresAnp = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCodigoAnp = new FenvoVex.Componentes.LabelDefault();
            this.lblFCP = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(261, 27);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Selecione as informações que devem ser atualizadas de acordo com a Nota Fiscal:";
            // 
            // chkNCM
            // 
            this.chkNCM.AutoSize = true;
            this.chkNCM.AutoState_User = true;
            this.chkNCM.BackColor = System.Drawing.Color.Transparent;
            this.chkNCM.Checked = true;
            this.chkNCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNCM.EnabledAnteriorBusca = false;
            this.chkNCM.Location = new System.Drawing.Point(25, 168);
            this.chkNCM.Name = "chkNCM";
            this.chkNCM.Size = new System.Drawing.Size(50, 17);
            this.chkNCM.TabIndex = 4;
            this.chkNCM.Text = "NCM";
            this.chkNCM.UseVisualStyleBackColor = false;
            // 
            // chkTributacao
            // 
            this.chkTributacao.AutoSize = true;
            this.chkTributacao.AutoState_User = true;
            this.chkTributacao.BackColor = System.Drawing.Color.Transparent;
            this.chkTributacao.Checked = true;
            this.chkTributacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTributacao.EnabledAnteriorBusca = false;
            this.chkTributacao.Location = new System.Drawing.Point(25, 216);
            this.chkTributacao.Name = "chkTributacao";
            this.chkTributacao.Size = new System.Drawing.Size(77, 17);
            this.chkTributacao.TabIndex = 6;
            this.chkTributacao.Text = "Tributação";
            this.toolTipDefault1.SetToolTip(this.chkTributacao, "Tributação de entrada");
            this.chkTributacao.UseVisualStyleBackColor = false;
            // 
            // chkCodBarras
            // 
            this.chkCodBarras.AutoSize = true;
            this.chkCodBarras.AutoState_User = true;
            this.chkCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.chkCodBarras.Checked = true;
            this.chkCodBarras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodBarras.EnabledAnteriorBusca = false;
            this.chkCodBarras.Location = new System.Drawing.Point(25, 122);
            this.chkCodBarras.Name = "chkCodBarras";
            this.chkCodBarras.Size = new System.Drawing.Size(106, 17);
            this.chkCodBarras.TabIndex = 3;
            this.chkCodBarras.Text = "Código de barras";
            this.chkCodBarras.UseVisualStyleBackColor = false;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizar.AutoState_User = true;
            this.btnAtualizar.EnabledAnteriorBusca = false;
            this.btnAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.Location = new System.Drawing.Point(142, 321);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(73, 25);
            this.btnAtualizar.TabIndex = 0;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.AutoState_User = true;
            this.btnSair.EnabledAnteriorBusca = false;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(218, 321);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(73, 25);
            this.btnSair.TabIndex = 1;
            this.btnSair.Text = "Não atualizar";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkLoteValidade);
            this.groupBoxDefault1.Controls.Add(this.lblLotesValidades);
            this.groupBoxDefault1.Controls.Add(this.chkFCP);
            this.groupBoxDefault1.Controls.Add(this.chkCEANTrib);
            this.groupBoxDefault1.Controls.Add(this.chkCEAN);
            this.groupBoxDefault1.Controls.Add(this.lblCEANTrib);
            this.groupBoxDefault1.Controls.Add(this.lblCEAN);
            this.groupBoxDefault1.Controls.Add(this.chkCodBarras);
            this.groupBoxDefault1.Controls.Add(this.chkTributacao);
            this.groupBoxDefault1.Controls.Add(this.chkCest);
            this.groupBoxDefault1.Controls.Add(this.chkNCM);
            this.groupBoxDefault1.Controls.Add(this.chkRecebidoConsignacao);
            this.groupBoxDefault1.Controls.Add(this.chkFornecedor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.lblTributacao);
            this.groupBoxDefault1.Controls.Add(this.lblNCM);
            this.groupBoxDefault1.Controls.Add(this.lblCodBarras);
            this.groupBoxDefault1.Controls.Add(this.lblCest);
            this.groupBoxDefault1.Controls.Add(this.lblFornecedor);
            this.groupBoxDefault1.Controls.Add(this.lblRecebidoConsignacao);
            this.groupBoxDefault1.Controls.Add(this.chkValoresAnp);
            this.groupBoxDefault1.Controls.Add(this.lblCodigoAnp);
            this.groupBoxDefault1.Controls.Add(this.lblFCP);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(288, 317);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkLoteValidade
            // 
            this.chkLoteValidade.AutoSize = true;
            this.chkLoteValidade.AutoState_User = true;
            this.chkLoteValidade.BackColor = System.Drawing.Color.Transparent;
            this.chkLoteValidade.Checked = true;
            this.chkLoteValidade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoteValidade.EnabledAnteriorBusca = false;
            this.chkLoteValidade.Location = new System.Drawing.Point(25, 145);
            this.chkLoteValidade.Name = "chkLoteValidade";
            this.chkLoteValidade.Size = new System.Drawing.Size(103, 17);
            this.chkLoteValidade.TabIndex = 13;
            this.chkLoteValidade.Text = "Lotes/Validades";
            this.chkLoteValidade.UseVisualStyleBackColor = false;
            // 
            // lblLotesValidades
            // 
            this.lblLotesValidades.AutoState_User = true;
            this.lblLotesValidades.BackColor = System.Drawing.Color.Transparent;
            this.lblLotesValidades.EnabledAnteriorBusca = false;
            this.lblLotesValidades.ForeColor = System.Drawing.Color.DimGray;
            this.lblLotesValidades.Image = ((System.Drawing.Image)(resources.GetObject("lblLotesValidades.Image")));
            this.lblLotesValidades.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLotesValidades.Location = new System.Drawing.Point(21, 140);
            this.lblLotesValidades.Name = "lblLotesValidades";
            this.lblLotesValidades.Size = new System.Drawing.Size(243, 25);
            this.lblLotesValidades.TabIndex = 14;
            this.lblLotesValidades.Text = "       Lotes/Validades (está igual)";
            this.lblLotesValidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLotesValidades.Visible = false;
            // 
            // chkFCP
            // 
            this.chkFCP.AutoSize = true;
            this.chkFCP.AutoState_User = true;
            this.chkFCP.BackColor = System.Drawing.Color.Transparent;
            this.chkFCP.Checked = true;
            this.chkFCP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFCP.EnabledAnteriorBusca = false;
            this.chkFCP.Location = new System.Drawing.Point(26, 291);
            this.chkFCP.Name = "chkFCP";
            this.chkFCP.Size = new System.Drawing.Size(46, 17);
            this.chkFCP.TabIndex = 12;
            this.chkFCP.Text = "FCP";
            this.toolTipDefault1.SetToolTip(this.chkFCP, "Tributação de entrada");
            this.chkFCP.UseVisualStyleBackColor = false;
            // 
            // chkCEANTrib
            // 
            this.chkCEANTrib.AutoSize = true;
            this.chkCEANTrib.AutoState_User = true;
            this.chkCEANTrib.BackColor = System.Drawing.Color.Transparent;
            this.chkCEANTrib.Checked = true;
            this.chkCEANTrib.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCEANTrib.EnabledAnteriorBusca = false;
            this.chkCEANTrib.Location = new System.Drawing.Point(25, 266);
            this.chkCEANTrib.Name = "chkCEANTrib";
            this.chkCEANTrib.Size = new System.Drawing.Size(134, 17);
            this.chkCEANTrib.TabIndex = 10;
            this.chkCEANTrib.Text = "Código EAN Tributável";
            this.toolTipDefault1.SetToolTip(this.chkCEANTrib, "Código EAN tributável do produto");
            this.chkCEANTrib.UseVisualStyleBackColor = false;
            // 
            // chkCEAN
            // 
            this.chkCEAN.AutoSize = true;
            this.chkCEAN.AutoState_User = true;
            this.chkCEAN.BackColor = System.Drawing.Color.Transparent;
            this.chkCEAN.Checked = true;
            this.chkCEAN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCEAN.EnabledAnteriorBusca = false;
            this.chkCEAN.Location = new System.Drawing.Point(25, 241);
            this.chkCEAN.Name = "chkCEAN";
            this.chkCEAN.Size = new System.Drawing.Size(84, 17);
            this.chkCEAN.TabIndex = 9;
            this.chkCEAN.Text = "Código EAN";
            this.toolTipDefault1.SetToolTip(this.chkCEAN, "Código EAN de faturamento");
            this.chkCEAN.UseVisualStyleBackColor = false;
            // 
            // lblCEANTrib
            // 
            this.lblCEANTrib.AutoState_User = true;
            this.lblCEANTrib.BackColor = System.Drawing.Color.Transparent;
            this.lblCEANTrib.EnabledAnteriorBusca = false;
            this.lblCEANTrib.ForeColor = System.Drawing.Color.DimGray;
            this.lblCEANTrib.Image = ((System.Drawing.Image)(resources.GetObject("lblCEANTrib.Image")));
            this.lblCEANTrib.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEANTrib.Location = new System.Drawing.Point(21, 261);
            this.lblCEANTrib.Name = "lblCEANTrib";
            this.lblCEANTrib.Size = new System.Drawing.Size(243, 25);
            this.lblCEANTrib.TabIndex = 8;
            this.lblCEANTrib.Text = "       Código EAN Tributável (está igual)";
            this.lblCEANTrib.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEANTrib.Visible = false;
            // 
            // lblCEAN
            // 
            this.lblCEAN.AutoState_User = true;
            this.lblCEAN.BackColor = System.Drawing.Color.Transparent;
            this.lblCEAN.EnabledAnteriorBusca = false;
            this.lblCEAN.ForeColor = System.Drawing.Color.DimGray;
            this.lblCEAN.Image = ((System.Drawing.Image)(resources.GetObject("lblCEAN.Image")));
            this.lblCEAN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEAN.Location = new System.Drawing.Point(21, 236);
            this.lblCEAN.Name = "lblCEAN";
            this.lblCEAN.Size = new System.Drawing.Size(243, 25);
            this.lblCEAN.TabIndex = 7;
            this.lblCEAN.Text = "       Código EAN (está igual)";
            this.lblCEAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEAN.Visible = false;
            // 
            // chkCest
            // 
            this.chkCest.AutoSize = true;
            this.chkCest.AutoState_User = true;
            this.chkCest.BackColor = System.Drawing.Color.Transparent;
            this.chkCest.Checked = true;
            this.chkCest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCest.EnabledAnteriorBusca = false;
            this.chkCest.Location = new System.Drawing.Point(25, 75);
            this.chkCest.Name = "chkCest";
            this.chkCest.Size = new System.Drawing.Size(54, 17);
            this.chkCest.TabIndex = 1;
            this.chkCest.Text = "CEST";
            this.chkCest.UseVisualStyleBackColor = false;
            // 
            // chkRecebidoConsignacao
            // 
            this.chkRecebidoConsignacao.AutoSize = true;
            this.chkRecebidoConsignacao.AutoState_User = true;
            this.chkRecebidoConsignacao.BackColor = System.Drawing.Color.Transparent;
            this.chkRecebidoConsignacao.Checked = true;
            this.chkRecebidoConsignacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRecebidoConsignacao.EnabledAnteriorBusca = false;
            this.chkRecebidoConsignacao.Location = new System.Drawing.Point(25, 192);
            this.chkRecebidoConsignacao.Name = "chkRecebidoConsignacao";
            this.chkRecebidoConsignacao.Size = new System.Drawing.Size(153, 17);
            this.chkRecebidoConsignacao.TabIndex = 5;
            this.chkRecebidoConsignacao.Text = "Recebido em consignação";
            this.toolTipDefault1.SetToolTip(this.chkRecebidoConsignacao, "Identificador de produto recebido em consignação");
            this.chkRecebidoConsignacao.UseVisualStyleBackColor = false;
            // 
            // chkFornecedor
            // 
            this.chkFornecedor.AutoSize = true;
            this.chkFornecedor.AutoState_User = true;
            this.chkFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.chkFornecedor.Checked = true;
            this.chkFornecedor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFornecedor.EnabledAnteriorBusca = false;
            this.chkFornecedor.Location = new System.Drawing.Point(25, 52);
            this.chkFornecedor.Name = "chkFornecedor";
            this.chkFornecedor.Size = new System.Drawing.Size(137, 17);
            this.chkFornecedor.TabIndex = 0;
            this.chkFornecedor.Text = "Cadastro de fornecedor";
            this.chkFornecedor.UseVisualStyleBackColor = false;
            // 
            // lblTributacao
            // 
            this.lblTributacao.AutoState_User = true;
            this.lblTributacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTributacao.EnabledAnteriorBusca = false;
            this.lblTributacao.ForeColor = System.Drawing.Color.DimGray;
            this.lblTributacao.Image = ((System.Drawing.Image)(resources.GetObject("lblTributacao.Image")));
            this.lblTributacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTributacao.Location = new System.Drawing.Point(21, 211);
            this.lblTributacao.Name = "lblTributacao";
            this.lblTributacao.Size = new System.Drawing.Size(243, 25);
            this.lblTributacao.TabIndex = 2;
            this.lblTributacao.Text = "       Tributação (está igual)";
            this.lblTributacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTributacao.Visible = false;
            // 
            // lblNCM
            // 
            this.lblNCM.AutoState_User = true;
            this.lblNCM.BackColor = System.Drawing.Color.Transparent;
            this.lblNCM.EnabledAnteriorBusca = false;
            this.lblNCM.ForeColor = System.Drawing.Color.DimGray;
            this.lblNCM.Image = ((System.Drawing.Image)(resources.GetObject("lblNCM.Image")));
            this.lblNCM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNCM.Location = new System.Drawing.Point(21, 164);
            this.lblNCM.Name = "lblNCM";
            this.lblNCM.Size = new System.Drawing.Size(244, 25);
            this.lblNCM.TabIndex = 1;
            this.lblNCM.Text = "       NCM (está igual)";
            this.lblNCM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNCM.Visible = false;
            // 
            // lblCodBarras
            // 
            this.lblCodBarras.AutoState_User = true;
            this.lblCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.lblCodBarras.EnabledAnteriorBusca = false;
            this.lblCodBarras.ForeColor = System.Drawing.Color.DimGray;
            this.lblCodBarras.Image = ((System.Drawing.Image)(resources.GetObject("lblCodBarras.Image")));
            this.lblCodBarras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodBarras.Location = new System.Drawing.Point(21, 117);
            this.lblCodBarras.Name = "lblCodBarras";
            this.lblCodBarras.Size = new System.Drawing.Size(243, 25);
            this.lblCodBarras.TabIndex = 3;
            this.lblCodBarras.Text = "       Código de barras (está igual)";
            this.lblCodBarras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodBarras.Visible = false;
            // 
            // lblCest
            // 
            this.lblCest.AutoState_User = true;
            this.lblCest.BackColor = System.Drawing.Color.Transparent;
            this.lblCest.EnabledAnteriorBusca = false;
            this.lblCest.ForeColor = System.Drawing.Color.DimGray;
            this.lblCest.Image = ((System.Drawing.Image)(resources.GetObject("lblCest.Image")));
            this.lblCest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCest.Location = new System.Drawing.Point(21, 71);
            this.lblCest.Name = "lblCest";
            this.lblCest.Size = new System.Drawing.Size(244, 25);
            this.lblCest.TabIndex = 4;
            this.lblCest.Text = "       CEST (está igual)";
            this.lblCest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCest.Visible = false;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoState_User = true;
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.EnabledAnteriorBusca = false;
            this.lblFornecedor.ForeColor = System.Drawing.Color.DimGray;
            this.lblFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("lblFornecedor.Image")));
            this.lblFornecedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedor.Location = new System.Drawing.Point(21, 49);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(244, 25);
            this.lblFornecedor.TabIndex = 6;
            this.lblFornecedor.Text = "       Cadastro de fornecedor (está igual)";
            this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedor.Visible = false;
            // 
            // lblRecebidoConsignacao
            // 
            this.lblRecebidoConsignacao.AutoState_User = true;
            this.lblRecebidoConsignacao.BackColor = System.Drawing.Color.Transparent;
            this.lblRecebidoConsignacao.EnabledAnteriorBusca = false;
            this.lblRecebidoConsignacao.ForeColor = System.Drawing.Color.DimGray;
            this.lblRecebidoConsignacao.Image = ((System.Drawing.Image)(resources.GetObject("lblRecebidoConsignacao.Image")));
            this.lblRecebidoConsignacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRecebidoConsignacao.Location = new System.Drawing.Point(21, 188);
            this.lblRecebidoConsignacao.Name = "lblRecebidoConsignacao";
            this.lblRecebidoConsignacao.Size = new System.Drawing.Size(244, 25);
            this.lblRecebidoConsignacao.TabIndex = 5;
            this.lblRecebidoConsignacao.Text = "       Recebido em consignação (está igual)";
            this.lblRecebidoConsignacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipDefault1.SetToolTip(this.lblRecebidoConsignacao, "Identificador de produto recebido em consignação");
            this.lblRecebidoConsignacao.Visible = false;
            // 
            // chkValoresAnp
            // 
            this.chkValoresAnp.AutoSize = true;
            this.chkValoresAnp.AutoState_User = true;
            this.chkValoresAnp.BackColor = System.Drawing.Color.Transparent;
            this.chkValoresAnp.Checked = true;
            this.chkValoresAnp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValoresAnp.EnabledAnteriorBusca = false;
            this.chkValoresAnp.Location = new System.Drawing.Point(25, 99);
            this.chkValoresAnp.Name = "chkValoresAnp";
            this.chkValoresAnp.Size = new System.Drawing.Size(86, 17);
            this.chkValoresAnp.TabIndex = 2;
            this.chkValoresAnp.Text = "Valores ANP";
            this.chkValoresAnp.UseVisualStyleBackColor = false;
            // 
            // lblCodigoAnp
            // 
            this.lblCodigoAnp.AutoState_User = true;
            this.lblCodigoAnp.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigoAnp.EnabledAnteriorBusca = false;
            this.lblCodigoAnp.ForeColor = System.Drawing.Color.DimGray;
            this.lblCodigoAnp.Image = ((System.Drawing.Image)(resources.GetObject("lblCodigoAnp.Image")));
            this.lblCodigoAnp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodigoAnp.Location = new System.Drawing.Point(21, 96);
            this.lblCodigoAnp.Name = "lblCodigoAnp";
            this.lblCodigoAnp.Size = new System.Drawing.Size(244, 25);
            this.lblCodigoAnp.TabIndex = 6;
            this.lblCodigoAnp.Text = "       Valores ANP (está igual)";
            this.lblCodigoAnp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodigoAnp.Visible = false;
            // 
            // lblFCP
            // 
            this.lblFCP.AutoState_User = true;
            this.lblFCP.BackColor = System.Drawing.Color.Transparent;
            this.lblFCP.EnabledAnteriorBusca = false;
            this.lblFCP.ForeColor = System.Drawing.Color.DimGray;
            this.lblFCP.Image = ((System.Drawing.Image)(resources.GetObject("lblFCP.Image")));
            this.lblFCP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFCP.Location = new System.Drawing.Point(22, 286);
            this.lblFCP.Name = "lblFCP";
            this.lblFCP.Size = new System.Drawing.Size(243, 25);
            this.lblFCP.TabIndex = 11;
            this.lblFCP.Text = "       FCP (está igual)";
            this.lblFCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFCP.Visible = false;
            // 
            // FrmNotaEntradaAtualizarProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 349);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 388);
            this.Name = "FrmNotaEntradaAtualizarProdutos";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atualizar Informações";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
