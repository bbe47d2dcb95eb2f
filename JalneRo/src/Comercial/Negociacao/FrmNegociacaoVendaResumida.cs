/*
 * Shows a summary of one sale (code, date, seller and product count) from a ClsCaixaFull and asks
 * how many copies of the summary receipt to print. The constructor binds the sale to bdsCaixa and
 * sets the default copy count. Clicking the confirm button, or pressing Enter or F9 in the count
 * field, runs btnInAlt_Click. That method validates the count, may ask for confirmation, prints
 * every copy through the ImprimirAndamentoThread callback, and then closes the form. Any exception
 * along this path is shown in a message box and leaves the form open.
 */
using JalneRo.Administrativo;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Comercial.Caixa;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoVendaResumida : FrmModeloSimple
    {
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblQtdProdutos;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault lblVendedor;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblData;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtd;
        /// <summary>
        /// Its Current is the sale that the labels and the print loop read. The designer types it
        /// to ClsCaixaFull, and the constructor then supplies the instance.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCaixa;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private System.ComponentModel.IContainer components = null;

        public FrmNegociacaoVendaResumida(ClsCaixaFull pCaixa) : base(FenvoVex.FrmModeloSimple.Eoperacao.Imprimir, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            bdsCaixa.DataSource = pCaixa;
            // The default copy count is the item count rounded to a whole number with banker's
            // rounding, so 2.5 items gives 2 copies and 3.5 gives 4.
            dupQtd.Text = decimal.Round(pCaixa.QtdTotalProdutos, 0).ToString();
            // Whenever the form gains focus, focus moves to the copy count.
            GotFocus += FrmNegociacaoVendaResumida_GotFocus;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The field caption is passed along with the text. Any exception from the
                // conversion reaches the catch below.
                int qtdVias = Converter.ToInt32(dupQtd.Text, "Quantidade de vias");

                // Zero or negative counts throw. The catch below shows the message and the dialog
                // stays open.
                if(qtdVias <= 0)
                    throw new Exception("Quantidade de vias deve ser maior que zero.");

                // Asking for more copies than items needs confirmation, and the default button is
                // No. The check uses the unrounded count, so 3 copies for 2.5 items also asks.
                if ((decimal)qtdVias > ((ClsCaixaFull)bdsCaixa.Current).QtdTotalProdutos)
                {
                    if (FrmMensagem.ShowMsg(string.Format("Tem certeza que deseja imprimir {0} vias?", qtdVias), "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button2) == EnumMensagemResult.No)
                    {
                        // On No, focus returns to the count so it can be corrected.
                        dupQtd.Focus();
                        return;
                    }
                }

                // The progress title is the Display of the DisplayMessage attribute on
                // VendaResumida. The callback receives segundaVia and passes it to every
                // non-fiscal copy.
                ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.VendaResumida.GetAttribute<Administrativo.Parametrizacoes.ConfigNegociacao.DisplayMessage>().Display, false, (segundaVia) =>
                    {
                        // Each iteration rebuilds the report text or reprints from the current
                        // sale, so 3 copies means 3 separate print calls.
                        for (int a = 0; a < qtdVias; a++)
                        {
                            // The fiscal printer's management report is used only outside
                            // homologation mode with NFC-e disabled. Otherwise each copy goes to
                            // the non-fiscal receipt printer.
                            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                                ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ComprovanteNaoFiscal, ((ClsCaixaFull)bdsCaixa.Current).CarregarComprovanteVendaResumidaRelatorioGerencial().ToString());
                            else
                                ClsImpressoraNaoFiscalComprovantes.ImprimirVendaResumida(((ClsCaixaFull)bdsCaixa.Current), segundaVia);
                        }
                    });

                // The form closes only after the print helper returns, and the base handler runs
                // after that. If anything throws, neither step runs.
                Close();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
        }

        private void FrmNegociacaoVendaResumida_GotFocus(object sender, EventArgs e)
        {
            dupQtd.Focus();
        }

        private void dupQtd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.Enter)
            {
                // Enter and F9 run the same confirm path with null sender and arguments, which
                // also reach the base handler.
                btnInAlt_Click(null, null);
            }
        }

        /// <summary>
        /// bdsCaixa was created with the components container, so disposing the container also
        /// releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The code, seller and product-count labels bind with DataSourceUpdateMode.Never, so they
        /// never write back to the sale. The date label uses the default mode. The KeyDown handler
        /// for dupQtd is also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtd = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.lblQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            this.bdsCaixa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.lblVendedor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblData = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.lblCodigo = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 106);
            this.pnlDefault.Size = new System.Drawing.Size(329, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.groupBoxDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.dupQtd);
            this.groupBoxDefault1.Controls.Add(this.lblQtdProdutos);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.lblVendedor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.lblData);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.lblCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(321, 97);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Resumo da venda:";
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(14, 64);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(292, 2);
            this.groupBoxDefault6.TabIndex = 10;
            this.groupBoxDefault6.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDefault2.Location = new System.Drawing.Point(99, 73);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(44, 13);
            this.labelDefault2.TabIndex = 8;
            this.labelDefault2.Text = "Nº vias:";
            // 
            // dupQtd
            // 
            this.dupQtd.AlwaysSelectAll_User = true;
            this.dupQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dupQtd.AutoState_User = true;
            this.dupQtd.EnabledAnteriorBusca = false;
            this.dupQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dupQtd.Location = new System.Drawing.Point(152, 71);
            this.dupQtd.Name = "dupQtd";
            this.dupQtd.Size = new System.Drawing.Size(69, 20);
            this.dupQtd.TabIndex = 9;
            this.dupQtd.ValorPadrao_User = "0";
            this.dupQtd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtd_KeyDown);
            // 
            // lblQtdProdutos
            // 
            this.lblQtdProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdProdutos.AutoSize = true;
            this.lblQtdProdutos.AutoState_User = true;
            this.lblQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "QtdTotalProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblQtdProdutos.EnabledAnteriorBusca = false;
            this.lblQtdProdutos.Location = new System.Drawing.Point(240, 42);
            this.lblQtdProdutos.Name = "lblQtdProdutos";
            this.lblQtdProdutos.Size = new System.Drawing.Size(19, 13);
            this.lblQtdProdutos.TabIndex = 7;
            this.lblQtdProdutos.Text = "30";
            // 
            // bdsCaixa
            // 
            this.bdsCaixa.DataSource = typeof(JalneRo.Comercial.Caixa.ClsCaixaFull);
            this.bdsCaixa.SupportsSorting_User = true;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(160, 42);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(74, 13);
            this.labelDefault8.TabIndex = 6;
            this.labelDefault8.Text = "Qtd. produtos:";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.AutoState_User = true;
            this.lblVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "NomeVendedor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblVendedor.EnabledAnteriorBusca = false;
            this.lblVendedor.Location = new System.Drawing.Point(240, 23);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(72, 13);
            this.lblVendedor.TabIndex = 5;
            this.lblVendedor.Text = "Administrativo";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(178, 23);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(56, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "Vendedor:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.AutoState_User = true;
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "Data", true));
            this.lblData.EnabledAnteriorBusca = false;
            this.lblData.Location = new System.Drawing.Point(59, 42);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(65, 13);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "02/08/2017";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(20, 42);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(33, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Data:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.AutoState_User = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "CodigoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCodigo.EnabledAnteriorBusca = false;
            this.lblCodigo.Location = new System.Drawing.Point(59, 23);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(67, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "0000000715";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // FrmNegociacaoVendaResumida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 136);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(345, 175);
            this.Name = "FrmNegociacaoVendaResumida";
            this.Text = "Impressão venda resumida";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
