using DaldeVio.Financeiro.PlanoDeContas;

using System.CodeDom;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Adm
{
    public partial class FrmFinanceiroAdm : FenvoVex.FrmModeloSimple
    {
        #region Designer

        /// <summary>
        /// Binding update modes differ: Pix uses OnPropertyChanged, four fields use default, the
        /// rest Never; each search form raises btnInAltClick_user.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            btnCartoes = new FenvoVex.Componentes.ButtonDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            tbcContasAutomaticas = new FenvoVex.Componentes.TabControlDefault();
            tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            gbxFormaPagamento = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            uscPix = new FenvoVex.Componentes.UserControlBusca();
            bdsPix = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPixBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            uscOutros = new FenvoVex.Componentes.UserControlBusca();
            bdsOutros = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcOutrosBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            uscValePresente = new FenvoVex.Componentes.UserControlBusca();
            bdsValePresente = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcValePresenteBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscChequePagar = new FenvoVex.Componentes.UserControlBusca();
            bdsChequePagar = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcChequePagarBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscDinheiro = new FenvoVex.Componentes.UserControlBusca();
            bdsDinheiro = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcDinheiroBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscChequeReceber = new FenvoVex.Componentes.UserControlBusca();
            bdsChequeReceber = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcChequeReceberBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscCheque = new FenvoVex.Componentes.UserControlBusca();
            bdsCheque = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcChequeBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscNotaPromissoriaReceber = new FenvoVex.Componentes.UserControlBusca();
            bdsNotaPromissoriaReceber = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcNotaPromissoriaReceberBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscBoletoPagar = new FenvoVex.Componentes.UserControlBusca();
            bdsBoletoPagar = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmBoletoPagarBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscCartao = new FenvoVex.Componentes.UserControlBusca();
            bdsCartao = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcCartaoBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscNotaPromissoriaPagar = new FenvoVex.Componentes.UserControlBusca();
            bdsNotaPromissoriaPagar = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcNotaPromissoriaPagarBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscBoleto = new FenvoVex.Componentes.UserControlBusca();
            bdsBoletoReceber = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcBoletoReceberBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            gbxMovimentacoes = new FenvoVex.Componentes.GroupBoxDefault();
            uscResgatePontos = new FenvoVex.Componentes.UserControlBusca();
            bdsResgatePontos = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcResgatePontosBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            uscVendaValePresente = new FenvoVex.Componentes.UserControlBusca();
            bdsVendaValePresente = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcVendaValePresenteBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            uscEmissaoValePresente = new FenvoVex.Componentes.UserControlBusca();
            bdsEmissaoValePresente = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcEmissaoValePresenteBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            uscCompras = new FenvoVex.Componentes.UserControlBusca();
            bdsCompras = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcCompras = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscSangria = new FenvoVex.Componentes.UserControlBusca();
            bdsSangria = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcSangria = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscVendas = new FenvoVex.Componentes.UserControlBusca();
            bdsVendas = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcVendaBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscDevolucao = new FenvoVex.Componentes.UserControlBusca();
            bdsDevolucao = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcDevolucao = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscSuprimento = new FenvoVex.Componentes.UserControlBusca();
            bdsSuprimento = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcSuprimento = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            tabPage3 = new FenvoVex.Componentes.TabPageDefault();
            gbxOutras = new FenvoVex.Componentes.GroupBoxDefault();
            btnDisponibilidades = new FenvoVex.Componentes.ButtonDefault();
            labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            uscMultasRecebidas = new FenvoVex.Componentes.UserControlBusca();
            bdsMultasRecebidas = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcMultasRecebidas = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscDescRecebido = new FenvoVex.Componentes.UserControlBusca();
            bdsDescRecebido = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcDescRecebido = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscJurosRecebidos = new FenvoVex.Componentes.UserControlBusca();
            bdsJurosRecebidos = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcJurosRecebidos = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscDescConcedido = new FenvoVex.Componentes.UserControlBusca();
            bdsDescConcedido = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcDescConcedido = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            uscAcrescimosConcedidos = new FenvoVex.Componentes.UserControlBusca();
            bdsAcrescimoConcedido = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcAcrescimosConcedidosBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            uscAcrescimosRecebidos = new FenvoVex.Componentes.UserControlBusca();
            bdsAcrescimoRecebido = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcAcrescimosRecebidosBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            usrLiquidacaoBoleto = new FenvoVex.Componentes.UserControlBusca();
            bdsLiquidacaoBoleto = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcLiquidacaoBoleto = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscCustoMercadoriaVendida = new FenvoVex.Componentes.UserControlBusca();
            bdsCustoMercadoriaVendida = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcCustoMercadoriaVendida = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            uscCustoMercadoriaDevolvida = new FenvoVex.Componentes.UserControlBusca();
            bdsCustoMercadoriaDevolvida = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmPcCustoMercadoriaDevolvida = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            tbcContasAutomaticas.SuspendLayout();
            tabPage1.SuspendLayout();
            gbxFormaPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsPix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsOutros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsValePresente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsChequePagar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDinheiro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsChequeReceber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCheque).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsNotaPromissoriaReceber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsBoletoPagar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCartao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsNotaPromissoriaPagar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsBoletoReceber).BeginInit();
            tabPage2.SuspendLayout();
            gbxMovimentacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsResgatePontos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsVendaValePresente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsEmissaoValePresente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCompras).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsSangria).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsVendas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDevolucao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsSuprimento).BeginInit();
            tabPage3.SuspendLayout();
            gbxOutras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsMultasRecebidas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDescRecebido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsJurosRecebidos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDescConcedido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcrescimoConcedido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcrescimoRecebido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsLiquidacaoBoleto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCustoMercadoriaVendida).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCustoMercadoriaDevolvida).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 401);
            pnlDefault.Size = new System.Drawing.Size(554, 30);
            pnlDefault.TabIndex = 1;
            // 
            // labelDefault14
            // 
            labelDefault14.AutoSize = true;
            labelDefault14.AutoState_User = true;
            labelDefault14.BackColor = System.Drawing.Color.Transparent;
            labelDefault14.EnabledAnteriorBusca = false;
            labelDefault14.Location = new System.Drawing.Point(66, 160);
            labelDefault14.Name = "labelDefault14";
            labelDefault14.Size = new System.Drawing.Size(81, 13);
            labelDefault14.TabIndex = 11;
            labelDefault14.Text = "Cheque a vista:";
            // 
            // btnCartoes
            // 
            btnCartoes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCartoes.AutoState_User = true;
            btnCartoes.EnabledAnteriorBusca = false;
            btnCartoes.Location = new System.Drawing.Point(494, 71);
            btnCartoes.Name = "btnCartoes";
            btnCartoes.Size = new System.Drawing.Size(31, 23);
            btnCartoes.TabIndex = 3;
            btnCartoes.Text = "+";
            btnCartoes.UseVisualStyleBackColor = true;
            btnCartoes.Click += btnCartoes_Click;
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(106, 76);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(41, 13);
            labelDefault5.TabIndex = 4;
            labelDefault5.Text = "Cartão:";
            // 
            // labelDefault7
            // 
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = System.Drawing.Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new System.Drawing.Point(20, 216);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new System.Drawing.Size(127, 13);
            labelDefault7.TabIndex = 15;
            labelDefault7.Text = "Nota promissória a pagar:";
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(11, 244);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(136, 13);
            labelDefault4.TabIndex = 17;
            labelDefault4.Text = "Nota promissória a receber:";
            // 
            // labelDefault13
            // 
            labelDefault13.AutoSize = true;
            labelDefault13.AutoState_User = true;
            labelDefault13.BackColor = System.Drawing.Color.Transparent;
            labelDefault13.EnabledAnteriorBusca = false;
            labelDefault13.Location = new System.Drawing.Point(68, 20);
            labelDefault13.Name = "labelDefault13";
            labelDefault13.Size = new System.Drawing.Size(79, 13);
            labelDefault13.TabIndex = 0;
            labelDefault13.Text = "Boleto a pagar:";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(59, 48);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(88, 13);
            labelDefault3.TabIndex = 2;
            labelDefault3.Text = "Boleto a receber:";
            // 
            // labelDefault6
            // 
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true;
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(61, 104);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(86, 13);
            labelDefault6.TabIndex = 7;
            labelDefault6.Text = "Cheque a pagar:";
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(52, 132);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(95, 13);
            labelDefault2.TabIndex = 9;
            labelDefault2.Text = "Cheque a receber:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(98, 188);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(49, 13);
            labelDefault1.TabIndex = 13;
            labelDefault1.Text = "Dinheiro:";
            // 
            // tbcContasAutomaticas
            // 
            tbcContasAutomaticas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbcContasAutomaticas.AutoState_User = true;
            tbcContasAutomaticas.Controls.Add(tabPage1);
            tbcContasAutomaticas.Controls.Add(tabPage2);
            tbcContasAutomaticas.Controls.Add(tabPage3);
            tbcContasAutomaticas.EnabledAnteriorBusca = false;
            tbcContasAutomaticas.Location = new System.Drawing.Point(3, 12);
            tbcContasAutomaticas.Name = "tbcContasAutomaticas";
            tbcContasAutomaticas.SelectedIndex = 0;
            tbcContasAutomaticas.Size = new System.Drawing.Size(548, 385);
            tbcContasAutomaticas.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.AutoState_User = true;
            tabPage1.BackColor = System.Drawing.Color.Transparent;
            tabPage1.Controls.Add(gbxFormaPagamento);
            tabPage1.EnabledAnteriorBusca = false;
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(540, 359);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Forma de pagamento";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbxFormaPagamento
            // 
            gbxFormaPagamento.AutoState_User = true;
            gbxFormaPagamento.Controls.Add(labelDefault29);
            gbxFormaPagamento.Controls.Add(uscPix);
            gbxFormaPagamento.Controls.Add(labelDefault28);
            gbxFormaPagamento.Controls.Add(uscOutros);
            gbxFormaPagamento.Controls.Add(labelDefault25);
            gbxFormaPagamento.Controls.Add(uscValePresente);
            gbxFormaPagamento.Controls.Add(labelDefault13);
            gbxFormaPagamento.Controls.Add(btnCartoes);
            gbxFormaPagamento.Controls.Add(uscChequePagar);
            gbxFormaPagamento.Controls.Add(labelDefault14);
            gbxFormaPagamento.Controls.Add(uscDinheiro);
            gbxFormaPagamento.Controls.Add(labelDefault5);
            gbxFormaPagamento.Controls.Add(labelDefault6);
            gbxFormaPagamento.Controls.Add(labelDefault7);
            gbxFormaPagamento.Controls.Add(labelDefault1);
            gbxFormaPagamento.Controls.Add(labelDefault4);
            gbxFormaPagamento.Controls.Add(uscChequeReceber);
            gbxFormaPagamento.Controls.Add(uscCheque);
            gbxFormaPagamento.Controls.Add(labelDefault3);
            gbxFormaPagamento.Controls.Add(labelDefault2);
            gbxFormaPagamento.Controls.Add(uscNotaPromissoriaReceber);
            gbxFormaPagamento.Controls.Add(uscBoletoPagar);
            gbxFormaPagamento.Controls.Add(uscCartao);
            gbxFormaPagamento.Controls.Add(uscNotaPromissoriaPagar);
            gbxFormaPagamento.Controls.Add(uscBoleto);
            gbxFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxFormaPagamento.EnabledAnteriorBusca = false;
            gbxFormaPagamento.Location = new System.Drawing.Point(3, 3);
            gbxFormaPagamento.Name = "gbxFormaPagamento";
            gbxFormaPagamento.Size = new System.Drawing.Size(534, 353);
            gbxFormaPagamento.TabIndex = 0;
            gbxFormaPagamento.TabStop = false;
            // 
            // labelDefault29
            // 
            labelDefault29.AutoSize = true;
            labelDefault29.AutoState_User = true;
            labelDefault29.BackColor = System.Drawing.Color.Transparent;
            labelDefault29.EnabledAnteriorBusca = false;
            labelDefault29.Location = new System.Drawing.Point(123, 300);
            labelDefault29.Name = "labelDefault29";
            labelDefault29.Size = new System.Drawing.Size(24, 13);
            labelDefault29.TabIndex = 21;
            labelDefault29.Text = "Pix:";
            // 
            // uscPix
            // 
            uscPix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscPix.AutoState_User = true;
            uscPix.BackColor = System.Drawing.Color.Transparent;
            uscPix.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsPix, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            uscPix.EnabledAnteriorBusca = false;
            uscPix.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscPix.FrmModeloBusca = frmPixBusca;
            uscPix.Location = new System.Drawing.Point(153, 295);
            uscPix.MostrarBotao = true;
            uscPix.Name = "uscPix";
            uscPix.ReadOnly_User = false;
            uscPix.Size = new System.Drawing.Size(335, 22);
            uscPix.TabIndex = 11;
            uscPix.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscPix.Limpar_User += uscPix_Limpar_User;
            // 
            // bdsPix
            // 
            bdsPix.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsPix.SupportsSorting_User = true;
            // 
            // frmPixBusca
            // 
            frmPixBusca.AbreFiltrado_User = true;
            frmPixBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPixBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPixBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPixBusca.FrmModeloBusca = null;
            frmPixBusca.FrmOwner = null;
            frmPixBusca.HelpKeyword_User = null;
            frmPixBusca.KeyPreview = true;
            frmPixBusca.Location = new System.Drawing.Point(2648, 352);
            frmPixBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPixBusca.Name = "frmPixBusca";
            frmPixBusca.ShowIcon = false;
            frmPixBusca.ShowInTaskbar = false;
            frmPixBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPixBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPixBusca.Text = "Buscar Conta";
            frmPixBusca.Visible = false;
            frmPixBusca.btnInAltClick_user += frmPixBusca_btnInAltClick_user;
            // 
            // labelDefault28
            // 
            labelDefault28.AutoSize = true;
            labelDefault28.AutoState_User = true;
            labelDefault28.BackColor = System.Drawing.Color.Transparent;
            labelDefault28.EnabledAnteriorBusca = false;
            labelDefault28.Location = new System.Drawing.Point(106, 272);
            labelDefault28.Name = "labelDefault28";
            labelDefault28.Size = new System.Drawing.Size(41, 13);
            labelDefault28.TabIndex = 19;
            labelDefault28.Text = "Outros:";
            // 
            // uscOutros
            // 
            uscOutros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscOutros.AutoState_User = true;
            uscOutros.BackColor = System.Drawing.Color.Transparent;
            uscOutros.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsOutros, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscOutros.EnabledAnteriorBusca = false;
            uscOutros.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscOutros.FrmModeloBusca = frmPcOutrosBusca;
            uscOutros.Location = new System.Drawing.Point(153, 267);
            uscOutros.MostrarBotao = true;
            uscOutros.Name = "uscOutros";
            uscOutros.ReadOnly_User = false;
            uscOutros.Size = new System.Drawing.Size(335, 22);
            uscOutros.TabIndex = 10;
            uscOutros.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscOutros.Limpar_User += uscOutros_Limpar_User;
            // 
            // bdsOutros
            // 
            bdsOutros.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsOutros.SupportsSorting_User = true;
            // 
            // frmPcOutrosBusca
            // 
            frmPcOutrosBusca.AbreFiltrado_User = true;
            frmPcOutrosBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcOutrosBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcOutrosBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcOutrosBusca.FrmModeloBusca = null;
            frmPcOutrosBusca.FrmOwner = null;
            frmPcOutrosBusca.HelpKeyword_User = null;
            frmPcOutrosBusca.KeyPreview = true;
            frmPcOutrosBusca.Location = new System.Drawing.Point(1365, 495);
            frmPcOutrosBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcOutrosBusca.Name = "frmPcOutrosBusca";
            frmPcOutrosBusca.ShowIcon = false;
            frmPcOutrosBusca.ShowInTaskbar = false;
            frmPcOutrosBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcOutrosBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcOutrosBusca.Text = "Buscar Conta";
            frmPcOutrosBusca.Visible = false;
            frmPcOutrosBusca.btnInAltClick_user += frmPcFormaPagamentoTrayBusca_btnInAltClick_user;
            // 
            // labelDefault25
            // 
            labelDefault25.AutoSize = true;
            labelDefault25.AutoState_User = true;
            labelDefault25.BackColor = System.Drawing.Color.Transparent;
            labelDefault25.EnabledAnteriorBusca = false;
            labelDefault25.Location = new System.Drawing.Point(72, 328);
            labelDefault25.Name = "labelDefault25";
            labelDefault25.Size = new System.Drawing.Size(75, 13);
            labelDefault25.TabIndex = 23;
            labelDefault25.Text = "Vale presente:";
            // 
            // uscValePresente
            // 
            uscValePresente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscValePresente.AutoState_User = true;
            uscValePresente.BackColor = System.Drawing.Color.Transparent;
            uscValePresente.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsValePresente, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscValePresente.EnabledAnteriorBusca = false;
            uscValePresente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscValePresente.FrmModeloBusca = frmPcValePresenteBusca;
            uscValePresente.Location = new System.Drawing.Point(153, 323);
            uscValePresente.MostrarBotao = true;
            uscValePresente.Name = "uscValePresente";
            uscValePresente.ReadOnly_User = false;
            uscValePresente.Size = new System.Drawing.Size(335, 22);
            uscValePresente.TabIndex = 12;
            uscValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscValePresente.Limpar_User += uscValePresente_Limpar_User;
            // 
            // bdsValePresente
            // 
            bdsValePresente.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsValePresente.SupportsSorting_User = true;
            // 
            // frmPcValePresenteBusca
            // 
            frmPcValePresenteBusca.AbreFiltrado_User = true;
            frmPcValePresenteBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcValePresenteBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcValePresenteBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcValePresenteBusca.FrmModeloBusca = null;
            frmPcValePresenteBusca.FrmOwner = null;
            frmPcValePresenteBusca.HelpKeyword_User = null;
            frmPcValePresenteBusca.KeyPreview = true;
            frmPcValePresenteBusca.Location = new System.Drawing.Point(0, 0);
            frmPcValePresenteBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcValePresenteBusca.Name = "frmPcValePresenteBusca";
            frmPcValePresenteBusca.ShowIcon = false;
            frmPcValePresenteBusca.ShowInTaskbar = false;
            frmPcValePresenteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcValePresenteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcValePresenteBusca.Text = "Buscar Conta";
            frmPcValePresenteBusca.Visible = false;
            frmPcValePresenteBusca.btnInAltClick_user += frmPcValePresenteBusca_btnInAltClick_user;
            // 
            // uscChequePagar
            // 
            uscChequePagar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscChequePagar.AutoState_User = true;
            uscChequePagar.BackColor = System.Drawing.Color.Transparent;
            uscChequePagar.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsChequePagar, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscChequePagar.EnabledAnteriorBusca = false;
            uscChequePagar.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscChequePagar.FrmModeloBusca = frmPcChequePagarBusca;
            uscChequePagar.Location = new System.Drawing.Point(153, 99);
            uscChequePagar.MostrarBotao = true;
            uscChequePagar.Name = "uscChequePagar";
            uscChequePagar.ReadOnly_User = false;
            uscChequePagar.Size = new System.Drawing.Size(335, 22);
            uscChequePagar.TabIndex = 4;
            uscChequePagar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscChequePagar.Limpar_User += uscChequePagar_Limpar_User;
            // 
            // bdsChequePagar
            // 
            bdsChequePagar.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsChequePagar.SupportsSorting_User = true;
            // 
            // frmPcChequePagarBusca
            // 
            frmPcChequePagarBusca.AbreFiltrado_User = true;
            frmPcChequePagarBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequePagarBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequePagarBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcChequePagarBusca.FrmModeloBusca = null;
            frmPcChequePagarBusca.FrmOwner = null;
            frmPcChequePagarBusca.HelpKeyword_User = null;
            frmPcChequePagarBusca.KeyPreview = true;
            frmPcChequePagarBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcChequePagarBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcChequePagarBusca.Name = "frmPcChequePagarBusca";
            frmPcChequePagarBusca.ShowIcon = false;
            frmPcChequePagarBusca.ShowInTaskbar = false;
            frmPcChequePagarBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcChequePagarBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcChequePagarBusca.Text = "Buscar Conta";
            frmPcChequePagarBusca.Visible = false;
            frmPcChequePagarBusca.btnInAltClick_user += frmPcChequePagarBusca_btnInAltClick_user;
            // 
            // uscDinheiro
            // 
            uscDinheiro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscDinheiro.AutoState_User = true;
            uscDinheiro.BackColor = System.Drawing.Color.Transparent;
            uscDinheiro.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsDinheiro, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never, "-"));
            uscDinheiro.EnabledAnteriorBusca = false;
            uscDinheiro.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscDinheiro.FrmModeloBusca = frmPcDinheiroBusca;
            uscDinheiro.Location = new System.Drawing.Point(153, 183);
            uscDinheiro.MostrarBotao = true;
            uscDinheiro.Name = "uscDinheiro";
            uscDinheiro.ReadOnly_User = false;
            uscDinheiro.Size = new System.Drawing.Size(335, 22);
            uscDinheiro.TabIndex = 7;
            uscDinheiro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscDinheiro.Limpar_User += uscDinheiro_Limpar_User;
            // 
            // bdsDinheiro
            // 
            bdsDinheiro.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsDinheiro.SupportsSorting_User = true;
            // 
            // frmPcDinheiroBusca
            // 
            frmPcDinheiroBusca.AbreFiltrado_User = true;
            frmPcDinheiroBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDinheiroBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDinheiroBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcDinheiroBusca.FrmModeloBusca = null;
            frmPcDinheiroBusca.FrmOwner = null;
            frmPcDinheiroBusca.HelpKeyword_User = null;
            frmPcDinheiroBusca.KeyPreview = true;
            frmPcDinheiroBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcDinheiroBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcDinheiroBusca.Name = "frmPcDinheiroBusca";
            frmPcDinheiroBusca.ShowIcon = false;
            frmPcDinheiroBusca.ShowInTaskbar = false;
            frmPcDinheiroBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcDinheiroBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcDinheiroBusca.Text = "Buscar Conta";
            frmPcDinheiroBusca.Visible = false;
            frmPcDinheiroBusca.btnInAltClick_user += frmPcDinheiroBusca_btnInAltClick_user;
            // 
            // uscChequeReceber
            // 
            uscChequeReceber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscChequeReceber.AutoState_User = true;
            uscChequeReceber.BackColor = System.Drawing.Color.Transparent;
            uscChequeReceber.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsChequeReceber, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never, "-"));
            uscChequeReceber.EnabledAnteriorBusca = false;
            uscChequeReceber.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscChequeReceber.FrmModeloBusca = frmPcChequeReceberBusca;
            uscChequeReceber.Location = new System.Drawing.Point(153, 127);
            uscChequeReceber.MostrarBotao = true;
            uscChequeReceber.Name = "uscChequeReceber";
            uscChequeReceber.ReadOnly_User = false;
            uscChequeReceber.Size = new System.Drawing.Size(335, 22);
            uscChequeReceber.TabIndex = 5;
            uscChequeReceber.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscChequeReceber.Limpar_User += uscChequeReceber_Limpar_User;
            // 
            // bdsChequeReceber
            // 
            bdsChequeReceber.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsChequeReceber.SupportsSorting_User = true;
            // 
            // frmPcChequeReceberBusca
            // 
            frmPcChequeReceberBusca.AbreFiltrado_User = true;
            frmPcChequeReceberBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequeReceberBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequeReceberBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcChequeReceberBusca.FrmModeloBusca = null;
            frmPcChequeReceberBusca.FrmOwner = null;
            frmPcChequeReceberBusca.HelpKeyword_User = null;
            frmPcChequeReceberBusca.KeyPreview = true;
            frmPcChequeReceberBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcChequeReceberBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcChequeReceberBusca.Name = "frmPcChequeReceberBusca";
            frmPcChequeReceberBusca.ShowIcon = false;
            frmPcChequeReceberBusca.ShowInTaskbar = false;
            frmPcChequeReceberBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcChequeReceberBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcChequeReceberBusca.Text = "Buscar Conta";
            frmPcChequeReceberBusca.Visible = false;
            frmPcChequeReceberBusca.btnInAltClick_user += frmPcChequeReceberBusca_btnInAltClick_user;
            // 
            // uscCheque
            // 
            uscCheque.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscCheque.AutoState_User = true;
            uscCheque.BackColor = System.Drawing.Color.Transparent;
            uscCheque.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCheque, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never, "-"));
            uscCheque.EnabledAnteriorBusca = false;
            uscCheque.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscCheque.FrmModeloBusca = frmPcChequeBusca;
            uscCheque.Location = new System.Drawing.Point(153, 155);
            uscCheque.MostrarBotao = true;
            uscCheque.Name = "uscCheque";
            uscCheque.ReadOnly_User = false;
            uscCheque.Size = new System.Drawing.Size(335, 22);
            uscCheque.TabIndex = 6;
            uscCheque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscCheque.Limpar_User += uscCheque_Limpar_User;
            // 
            // bdsCheque
            // 
            bdsCheque.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsCheque.SupportsSorting_User = true;
            // 
            // frmPcChequeBusca
            // 
            frmPcChequeBusca.AbreFiltrado_User = true;
            frmPcChequeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcChequeBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcChequeBusca.FrmModeloBusca = null;
            frmPcChequeBusca.FrmOwner = null;
            frmPcChequeBusca.HelpKeyword_User = null;
            frmPcChequeBusca.KeyPreview = true;
            frmPcChequeBusca.Location = new System.Drawing.Point(1140, 536);
            frmPcChequeBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcChequeBusca.Name = "frmPcChequeBusca";
            frmPcChequeBusca.ShowIcon = false;
            frmPcChequeBusca.ShowInTaskbar = false;
            frmPcChequeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcChequeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcChequeBusca.Text = "Buscar Conta";
            frmPcChequeBusca.Visible = false;
            frmPcChequeBusca.btnInAltClick_user += frmPcChequeBusca_btnInAltClick_user;
            // 
            // uscNotaPromissoriaReceber
            // 
            uscNotaPromissoriaReceber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscNotaPromissoriaReceber.AutoState_User = true;
            uscNotaPromissoriaReceber.BackColor = System.Drawing.Color.Transparent;
            uscNotaPromissoriaReceber.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNotaPromissoriaReceber, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never, "-"));
            uscNotaPromissoriaReceber.EnabledAnteriorBusca = false;
            uscNotaPromissoriaReceber.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscNotaPromissoriaReceber.FrmModeloBusca = frmPcNotaPromissoriaReceberBusca;
            uscNotaPromissoriaReceber.Location = new System.Drawing.Point(153, 239);
            uscNotaPromissoriaReceber.MostrarBotao = true;
            uscNotaPromissoriaReceber.Name = "uscNotaPromissoriaReceber";
            uscNotaPromissoriaReceber.ReadOnly_User = false;
            uscNotaPromissoriaReceber.Size = new System.Drawing.Size(335, 22);
            uscNotaPromissoriaReceber.TabIndex = 9;
            uscNotaPromissoriaReceber.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscNotaPromissoriaReceber.Limpar_User += uscNotaPromissoria_Limpar_User;
            // 
            // bdsNotaPromissoriaReceber
            // 
            bdsNotaPromissoriaReceber.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsNotaPromissoriaReceber.SupportsSorting_User = true;
            // 
            // frmPcNotaPromissoriaReceberBusca
            // 
            frmPcNotaPromissoriaReceberBusca.AbreFiltrado_User = true;
            frmPcNotaPromissoriaReceberBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcNotaPromissoriaReceberBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcNotaPromissoriaReceberBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcNotaPromissoriaReceberBusca.FrmModeloBusca = null;
            frmPcNotaPromissoriaReceberBusca.FrmOwner = null;
            frmPcNotaPromissoriaReceberBusca.HelpKeyword_User = null;
            frmPcNotaPromissoriaReceberBusca.KeyPreview = true;
            frmPcNotaPromissoriaReceberBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcNotaPromissoriaReceberBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcNotaPromissoriaReceberBusca.Name = "frmPcNotaPromissoriaReceberBusca";
            frmPcNotaPromissoriaReceberBusca.ShowIcon = false;
            frmPcNotaPromissoriaReceberBusca.ShowInTaskbar = false;
            frmPcNotaPromissoriaReceberBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcNotaPromissoriaReceberBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcNotaPromissoriaReceberBusca.Text = "Buscar Conta";
            frmPcNotaPromissoriaReceberBusca.Visible = false;
            frmPcNotaPromissoriaReceberBusca.btnInAltClick_user += frmPcNotaPromissoriaBusca_btnInAltClick_user;
            // 
            // uscBoletoPagar
            // 
            uscBoletoPagar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscBoletoPagar.AutoState_User = true;
            uscBoletoPagar.BackColor = System.Drawing.Color.Transparent;
            uscBoletoPagar.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsBoletoPagar, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscBoletoPagar.EnabledAnteriorBusca = false;
            uscBoletoPagar.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscBoletoPagar.FrmModeloBusca = frmBoletoPagarBusca;
            uscBoletoPagar.Location = new System.Drawing.Point(153, 15);
            uscBoletoPagar.MostrarBotao = true;
            uscBoletoPagar.Name = "uscBoletoPagar";
            uscBoletoPagar.ReadOnly_User = false;
            uscBoletoPagar.Size = new System.Drawing.Size(335, 22);
            uscBoletoPagar.TabIndex = 0;
            uscBoletoPagar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscBoletoPagar.Limpar_User += uscBoletoPagar_Limpar_User;
            // 
            // bdsBoletoPagar
            // 
            bdsBoletoPagar.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsBoletoPagar.SupportsSorting_User = true;
            // 
            // frmBoletoPagarBusca
            // 
            frmBoletoPagarBusca.AbreFiltrado_User = true;
            frmBoletoPagarBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmBoletoPagarBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmBoletoPagarBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmBoletoPagarBusca.FrmModeloBusca = null;
            frmBoletoPagarBusca.FrmOwner = null;
            frmBoletoPagarBusca.HelpKeyword_User = null;
            frmBoletoPagarBusca.KeyPreview = true;
            frmBoletoPagarBusca.Location = new System.Drawing.Point(1434, 491);
            frmBoletoPagarBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmBoletoPagarBusca.Name = "frmBoletoPagarBusca";
            frmBoletoPagarBusca.ShowIcon = false;
            frmBoletoPagarBusca.ShowInTaskbar = false;
            frmBoletoPagarBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmBoletoPagarBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmBoletoPagarBusca.Text = "Buscar Conta";
            frmBoletoPagarBusca.Visible = false;
            frmBoletoPagarBusca.btnInAltClick_user += frmBoletoPagarBusca_btnInAltClick_user;
            // 
            // uscCartao
            // 
            uscCartao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscCartao.AutoState_User = true;
            uscCartao.BackColor = System.Drawing.Color.Transparent;
            uscCartao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCartao, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscCartao.EnabledAnteriorBusca = false;
            uscCartao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscCartao.FrmModeloBusca = frmPcCartaoBusca;
            uscCartao.Location = new System.Drawing.Point(153, 71);
            uscCartao.MostrarBotao = true;
            uscCartao.Name = "uscCartao";
            uscCartao.ReadOnly_User = false;
            uscCartao.Size = new System.Drawing.Size(335, 22);
            uscCartao.TabIndex = 2;
            uscCartao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscCartao.Limpar_User += uscCartao_Limpar_User;
            // 
            // bdsCartao
            // 
            bdsCartao.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsCartao.SupportsSorting_User = true;
            // 
            // frmPcCartaoBusca
            // 
            frmPcCartaoBusca.AbreFiltrado_User = true;
            frmPcCartaoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCartaoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCartaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcCartaoBusca.FrmModeloBusca = null;
            frmPcCartaoBusca.FrmOwner = null;
            frmPcCartaoBusca.HelpKeyword_User = null;
            frmPcCartaoBusca.KeyPreview = true;
            frmPcCartaoBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcCartaoBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcCartaoBusca.Name = "frmPcCartaoBusca";
            frmPcCartaoBusca.ShowIcon = false;
            frmPcCartaoBusca.ShowInTaskbar = false;
            frmPcCartaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcCartaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcCartaoBusca.Text = "Buscar Conta";
            frmPcCartaoBusca.Visible = false;
            frmPcCartaoBusca.btnInAltClick_user += frmPcCartaoBusca_btnInAltClick_user;
            // 
            // uscNotaPromissoriaPagar
            // 
            uscNotaPromissoriaPagar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscNotaPromissoriaPagar.AutoState_User = true;
            uscNotaPromissoriaPagar.BackColor = System.Drawing.Color.Transparent;
            uscNotaPromissoriaPagar.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNotaPromissoriaPagar, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscNotaPromissoriaPagar.EnabledAnteriorBusca = false;
            uscNotaPromissoriaPagar.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscNotaPromissoriaPagar.FrmModeloBusca = frmPcNotaPromissoriaPagarBusca;
            uscNotaPromissoriaPagar.Location = new System.Drawing.Point(153, 211);
            uscNotaPromissoriaPagar.MostrarBotao = true;
            uscNotaPromissoriaPagar.Name = "uscNotaPromissoriaPagar";
            uscNotaPromissoriaPagar.ReadOnly_User = false;
            uscNotaPromissoriaPagar.Size = new System.Drawing.Size(335, 22);
            uscNotaPromissoriaPagar.TabIndex = 8;
            uscNotaPromissoriaPagar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscNotaPromissoriaPagar.Limpar_User += uscNotaPromissoriaPagar_Limpar_User;
            // 
            // bdsNotaPromissoriaPagar
            // 
            bdsNotaPromissoriaPagar.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsNotaPromissoriaPagar.SupportsSorting_User = true;
            // 
            // frmPcNotaPromissoriaPagarBusca
            // 
            frmPcNotaPromissoriaPagarBusca.AbreFiltrado_User = true;
            frmPcNotaPromissoriaPagarBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcNotaPromissoriaPagarBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcNotaPromissoriaPagarBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcNotaPromissoriaPagarBusca.FrmModeloBusca = null;
            frmPcNotaPromissoriaPagarBusca.FrmOwner = null;
            frmPcNotaPromissoriaPagarBusca.HelpKeyword_User = null;
            frmPcNotaPromissoriaPagarBusca.KeyPreview = true;
            frmPcNotaPromissoriaPagarBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcNotaPromissoriaPagarBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcNotaPromissoriaPagarBusca.Name = "frmPcNotaPromissoriaPagarBusca";
            frmPcNotaPromissoriaPagarBusca.ShowIcon = false;
            frmPcNotaPromissoriaPagarBusca.ShowInTaskbar = false;
            frmPcNotaPromissoriaPagarBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcNotaPromissoriaPagarBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcNotaPromissoriaPagarBusca.Text = "Buscar Conta";
            frmPcNotaPromissoriaPagarBusca.Visible = false;
            frmPcNotaPromissoriaPagarBusca.btnInAltClick_user += frmPcNotaPromissoriaPagarBusca_btnInAltClick_user;
            // 
            // uscBoleto
            // 
            uscBoleto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscBoleto.AutoState_User = true;
            uscBoleto.BackColor = System.Drawing.Color.Transparent;
            uscBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsBoletoReceber, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never, "-"));
            uscBoleto.EnabledAnteriorBusca = false;
            uscBoleto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscBoleto.FrmModeloBusca = frmPcBoletoReceberBusca;
            uscBoleto.Location = new System.Drawing.Point(153, 43);
            uscBoleto.MostrarBotao = true;
            uscBoleto.Name = "uscBoleto";
            uscBoleto.ReadOnly_User = false;
            uscBoleto.Size = new System.Drawing.Size(335, 22);
            uscBoleto.TabIndex = 1;
            uscBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscBoleto.Limpar_User += uscBoleto_Limpar_User;
            // 
            // bdsBoletoReceber
            // 
            bdsBoletoReceber.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsBoletoReceber.SupportsSorting_User = true;
            // 
            // frmPcBoletoReceberBusca
            // 
            frmPcBoletoReceberBusca.AbreFiltrado_User = true;
            frmPcBoletoReceberBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcBoletoReceberBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcBoletoReceberBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcBoletoReceberBusca.FrmModeloBusca = null;
            frmPcBoletoReceberBusca.FrmOwner = null;
            frmPcBoletoReceberBusca.HelpKeyword_User = null;
            frmPcBoletoReceberBusca.KeyPreview = true;
            frmPcBoletoReceberBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcBoletoReceberBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcBoletoReceberBusca.Name = "frmPcBoletoReceberBusca";
            frmPcBoletoReceberBusca.ShowIcon = false;
            frmPcBoletoReceberBusca.ShowInTaskbar = false;
            frmPcBoletoReceberBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcBoletoReceberBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcBoletoReceberBusca.Text = "Buscar Conta";
            frmPcBoletoReceberBusca.Visible = false;
            frmPcBoletoReceberBusca.btnInAltClick_user += frmPcBoletoBusca_btnInAltClick_user;
            // 
            // tabPage2
            // 
            tabPage2.AutoState_User = true;
            tabPage2.BackColor = System.Drawing.Color.Transparent;
            tabPage2.Controls.Add(gbxMovimentacoes);
            tabPage2.EnabledAnteriorBusca = false;
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(520, 331);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Movimentações";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbxMovimentacoes
            // 
            gbxMovimentacoes.AutoState_User = true;
            gbxMovimentacoes.Controls.Add(uscResgatePontos);
            gbxMovimentacoes.Controls.Add(labelDefault30);
            gbxMovimentacoes.Controls.Add(uscVendaValePresente);
            gbxMovimentacoes.Controls.Add(labelDefault27);
            gbxMovimentacoes.Controls.Add(uscEmissaoValePresente);
            gbxMovimentacoes.Controls.Add(labelDefault26);
            gbxMovimentacoes.Controls.Add(labelDefault23);
            gbxMovimentacoes.Controls.Add(uscCompras);
            gbxMovimentacoes.Controls.Add(uscSangria);
            gbxMovimentacoes.Controls.Add(uscVendas);
            gbxMovimentacoes.Controls.Add(uscDevolucao);
            gbxMovimentacoes.Controls.Add(uscSuprimento);
            gbxMovimentacoes.Controls.Add(labelDefault12);
            gbxMovimentacoes.Controls.Add(labelDefault10);
            gbxMovimentacoes.Controls.Add(labelDefault11);
            gbxMovimentacoes.Controls.Add(labelDefault22);
            gbxMovimentacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxMovimentacoes.EnabledAnteriorBusca = false;
            gbxMovimentacoes.Location = new System.Drawing.Point(3, 3);
            gbxMovimentacoes.Name = "gbxMovimentacoes";
            gbxMovimentacoes.Size = new System.Drawing.Size(514, 325);
            gbxMovimentacoes.TabIndex = 0;
            gbxMovimentacoes.TabStop = false;
            // 
            // uscResgatePontos
            // 
            uscResgatePontos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscResgatePontos.AutoState_User = true;
            uscResgatePontos.BackColor = System.Drawing.Color.Transparent;
            uscResgatePontos.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsResgatePontos, "DescricaoCompleta", true));
            uscResgatePontos.EnabledAnteriorBusca = false;
            uscResgatePontos.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscResgatePontos.FrmModeloBusca = frmPcResgatePontosBusca;
            uscResgatePontos.Location = new System.Drawing.Point(124, 158);
            uscResgatePontos.MostrarBotao = true;
            uscResgatePontos.Name = "uscResgatePontos";
            uscResgatePontos.ReadOnly_User = false;
            uscResgatePontos.Size = new System.Drawing.Size(374, 22);
            uscResgatePontos.TabIndex = 5;
            uscResgatePontos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscResgatePontos.Limpar_User += uscResgatePontos_Limpar_User;
            // 
            // bdsResgatePontos
            // 
            bdsResgatePontos.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsResgatePontos.SupportsSorting_User = true;
            // 
            // frmPcResgatePontosBusca
            // 
            frmPcResgatePontosBusca.AbreFiltrado_User = true;
            frmPcResgatePontosBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcResgatePontosBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcResgatePontosBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcResgatePontosBusca.FrmModeloBusca = null;
            frmPcResgatePontosBusca.FrmOwner = null;
            frmPcResgatePontosBusca.HelpKeyword_User = null;
            frmPcResgatePontosBusca.KeyPreview = true;
            frmPcResgatePontosBusca.Location = new System.Drawing.Point(728, 352);
            frmPcResgatePontosBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcResgatePontosBusca.Name = "frmPcResgatePontosBusca";
            frmPcResgatePontosBusca.ShowIcon = false;
            frmPcResgatePontosBusca.ShowInTaskbar = false;
            frmPcResgatePontosBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcResgatePontosBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcResgatePontosBusca.Text = "Buscar Conta";
            frmPcResgatePontosBusca.Visible = false;
            frmPcResgatePontosBusca.btnInAltClick_user += frmPcResgatePontosBusca_btnInAltClick_user;
            // 
            // labelDefault30
            // 
            labelDefault30.AutoSize = true;
            labelDefault30.AutoState_User = true;
            labelDefault30.BackColor = System.Drawing.Color.Transparent;
            labelDefault30.EnabledAnteriorBusca = false;
            labelDefault30.Location = new System.Drawing.Point(23, 162);
            labelDefault30.Name = "labelDefault30";
            labelDefault30.Size = new System.Drawing.Size(100, 13);
            labelDefault30.TabIndex = 14;
            labelDefault30.Text = "Resgate de pontos:";
            // 
            // uscVendaValePresente
            // 
            uscVendaValePresente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscVendaValePresente.AutoState_User = true;
            uscVendaValePresente.BackColor = System.Drawing.Color.Transparent;
            uscVendaValePresente.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsVendaValePresente, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscVendaValePresente.EnabledAnteriorBusca = false;
            uscVendaValePresente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscVendaValePresente.FrmModeloBusca = frmPcVendaValePresenteBusca;
            uscVendaValePresente.Location = new System.Drawing.Point(124, 186);
            uscVendaValePresente.MostrarBotao = true;
            uscVendaValePresente.Name = "uscVendaValePresente";
            uscVendaValePresente.ReadOnly_User = false;
            uscVendaValePresente.Size = new System.Drawing.Size(374, 22);
            uscVendaValePresente.TabIndex = 6;
            uscVendaValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscVendaValePresente.Limpar_User += uscVendaValePresente_Limpar_User;
            // 
            // bdsVendaValePresente
            // 
            bdsVendaValePresente.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsVendaValePresente.SupportsSorting_User = true;
            // 
            // frmPcVendaValePresenteBusca
            // 
            frmPcVendaValePresenteBusca.AbreFiltrado_User = true;
            frmPcVendaValePresenteBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcVendaValePresenteBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcVendaValePresenteBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcVendaValePresenteBusca.FrmModeloBusca = null;
            frmPcVendaValePresenteBusca.FrmOwner = null;
            frmPcVendaValePresenteBusca.HelpKeyword_User = null;
            frmPcVendaValePresenteBusca.KeyPreview = true;
            frmPcVendaValePresenteBusca.Location = new System.Drawing.Point(0, 0);
            frmPcVendaValePresenteBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcVendaValePresenteBusca.Name = "frmPcVendaValePresenteBusca";
            frmPcVendaValePresenteBusca.ShowIcon = false;
            frmPcVendaValePresenteBusca.ShowInTaskbar = false;
            frmPcVendaValePresenteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcVendaValePresenteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcVendaValePresenteBusca.Text = "Buscar Conta";
            frmPcVendaValePresenteBusca.Visible = false;
            frmPcVendaValePresenteBusca.btnInAltClick_user += frmPcVendaValePresenteBusca_btnInAltClick_user;
            // 
            // labelDefault27
            // 
            labelDefault27.AutoSize = true;
            labelDefault27.AutoState_User = true;
            labelDefault27.BackColor = System.Drawing.Color.Transparent;
            labelDefault27.EnabledAnteriorBusca = false;
            labelDefault27.Location = new System.Drawing.Point(15, 190);
            labelDefault27.Name = "labelDefault27";
            labelDefault27.Size = new System.Drawing.Size(108, 13);
            labelDefault27.TabIndex = 10;
            labelDefault27.Text = "Venda vale presente:";
            // 
            // uscEmissaoValePresente
            // 
            uscEmissaoValePresente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscEmissaoValePresente.AutoState_User = true;
            uscEmissaoValePresente.BackColor = System.Drawing.Color.Transparent;
            uscEmissaoValePresente.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsEmissaoValePresente, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscEmissaoValePresente.EnabledAnteriorBusca = false;
            uscEmissaoValePresente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscEmissaoValePresente.FrmModeloBusca = frmPcEmissaoValePresenteBusca;
            uscEmissaoValePresente.Location = new System.Drawing.Point(124, 214);
            uscEmissaoValePresente.MostrarBotao = true;
            uscEmissaoValePresente.Name = "uscEmissaoValePresente";
            uscEmissaoValePresente.ReadOnly_User = false;
            uscEmissaoValePresente.Size = new System.Drawing.Size(374, 22);
            uscEmissaoValePresente.TabIndex = 7;
            uscEmissaoValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscEmissaoValePresente.Limpar_User += uscEmissaoValePresente_Limpar_User;
            // 
            // bdsEmissaoValePresente
            // 
            bdsEmissaoValePresente.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsEmissaoValePresente.SupportsSorting_User = true;
            // 
            // frmPcEmissaoValePresenteBusca
            // 
            frmPcEmissaoValePresenteBusca.AbreFiltrado_User = true;
            frmPcEmissaoValePresenteBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcEmissaoValePresenteBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcEmissaoValePresenteBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcEmissaoValePresenteBusca.FrmModeloBusca = null;
            frmPcEmissaoValePresenteBusca.FrmOwner = null;
            frmPcEmissaoValePresenteBusca.HelpKeyword_User = null;
            frmPcEmissaoValePresenteBusca.KeyPreview = true;
            frmPcEmissaoValePresenteBusca.Location = new System.Drawing.Point(0, 0);
            frmPcEmissaoValePresenteBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcEmissaoValePresenteBusca.Name = "frmPcEmissaoValePresenteBusca";
            frmPcEmissaoValePresenteBusca.ShowIcon = false;
            frmPcEmissaoValePresenteBusca.ShowInTaskbar = false;
            frmPcEmissaoValePresenteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcEmissaoValePresenteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcEmissaoValePresenteBusca.Text = "Buscar Conta";
            frmPcEmissaoValePresenteBusca.Visible = false;
            frmPcEmissaoValePresenteBusca.btnInAltClick_user += frmPcEmissaoValePresenteBusca_btnInAltClick_user;
            // 
            // labelDefault26
            // 
            labelDefault26.AutoSize = true;
            labelDefault26.AutoState_User = true;
            labelDefault26.BackColor = System.Drawing.Color.Transparent;
            labelDefault26.EnabledAnteriorBusca = false;
            labelDefault26.Location = new System.Drawing.Point(2, 218);
            labelDefault26.Name = "labelDefault26";
            labelDefault26.Size = new System.Drawing.Size(121, 13);
            labelDefault26.TabIndex = 12;
            labelDefault26.Text = "Emissão vale presente:";
            // 
            // labelDefault23
            // 
            labelDefault23.AutoSize = true;
            labelDefault23.AutoState_User = true;
            labelDefault23.BackColor = System.Drawing.Color.Transparent;
            labelDefault23.EnabledAnteriorBusca = false;
            labelDefault23.Location = new System.Drawing.Point(77, 22);
            labelDefault23.Name = "labelDefault23";
            labelDefault23.Size = new System.Drawing.Size(46, 13);
            labelDefault23.TabIndex = 0;
            labelDefault23.Text = "Compra:";
            // 
            // uscCompras
            // 
            uscCompras.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscCompras.AutoState_User = true;
            uscCompras.BackColor = System.Drawing.Color.Transparent;
            uscCompras.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCompras, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscCompras.EnabledAnteriorBusca = false;
            uscCompras.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscCompras.FrmModeloBusca = frmPcCompras;
            uscCompras.Location = new System.Drawing.Point(124, 18);
            uscCompras.MostrarBotao = true;
            uscCompras.Name = "uscCompras";
            uscCompras.ReadOnly_User = false;
            uscCompras.Size = new System.Drawing.Size(374, 22);
            uscCompras.TabIndex = 0;
            uscCompras.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscCompras.Limpar_User += uscCompras_Limpar_User;
            // 
            // bdsCompras
            // 
            bdsCompras.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsCompras.SupportsSorting_User = true;
            // 
            // frmPcCompras
            // 
            frmPcCompras.AbreFiltrado_User = true;
            frmPcCompras.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCompras.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCompras.ClientSize = new System.Drawing.Size(448, 296);
            frmPcCompras.FrmModeloBusca = null;
            frmPcCompras.FrmOwner = null;
            frmPcCompras.HelpKeyword_User = null;
            frmPcCompras.KeyPreview = true;
            frmPcCompras.Location = new System.Drawing.Point(1434, 491);
            frmPcCompras.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcCompras.Name = "frmPcCompras";
            frmPcCompras.ShowIcon = false;
            frmPcCompras.ShowInTaskbar = false;
            frmPcCompras.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcCompras.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcCompras.Text = "Buscar Conta";
            frmPcCompras.Visible = false;
            frmPcCompras.btnInAltClick_user += frmPcCompras_btnInAltClick_user;
            // 
            // uscSangria
            // 
            uscSangria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscSangria.AutoState_User = true;
            uscSangria.BackColor = System.Drawing.Color.Transparent;
            uscSangria.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsSangria, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscSangria.EnabledAnteriorBusca = false;
            uscSangria.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscSangria.FrmModeloBusca = frmPcSangria;
            uscSangria.Location = new System.Drawing.Point(124, 74);
            uscSangria.MostrarBotao = true;
            uscSangria.Name = "uscSangria";
            uscSangria.ReadOnly_User = false;
            uscSangria.Size = new System.Drawing.Size(374, 22);
            uscSangria.TabIndex = 2;
            uscSangria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscSangria.Limpar_User += uscSangria_Limpar_User;
            // 
            // bdsSangria
            // 
            bdsSangria.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsSangria.SupportsSorting_User = true;
            // 
            // frmPcSangria
            // 
            frmPcSangria.AbreFiltrado_User = true;
            frmPcSangria.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcSangria.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcSangria.ClientSize = new System.Drawing.Size(448, 296);
            frmPcSangria.FrmModeloBusca = null;
            frmPcSangria.FrmOwner = null;
            frmPcSangria.HelpKeyword_User = null;
            frmPcSangria.KeyPreview = true;
            frmPcSangria.Location = new System.Drawing.Point(1434, 491);
            frmPcSangria.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcSangria.Name = "frmPcSangria";
            frmPcSangria.ShowIcon = false;
            frmPcSangria.ShowInTaskbar = false;
            frmPcSangria.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcSangria.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcSangria.Text = "Buscar Conta";
            frmPcSangria.Visible = false;
            frmPcSangria.btnInAltClick_user += frmPcSangria_btnInAltClick_user;
            // 
            // uscVendas
            // 
            uscVendas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscVendas.AutoState_User = true;
            uscVendas.BackColor = System.Drawing.Color.Transparent;
            uscVendas.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsVendas, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscVendas.EnabledAnteriorBusca = false;
            uscVendas.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscVendas.FrmModeloBusca = frmPcVendaBusca;
            uscVendas.Location = new System.Drawing.Point(124, 130);
            uscVendas.MostrarBotao = true;
            uscVendas.Name = "uscVendas";
            uscVendas.ReadOnly_User = false;
            uscVendas.Size = new System.Drawing.Size(374, 22);
            uscVendas.TabIndex = 4;
            uscVendas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscVendas.Limpar_User += uscVendas_Limpar_User;
            // 
            // bdsVendas
            // 
            bdsVendas.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsVendas.SupportsSorting_User = true;
            // 
            // frmPcVendaBusca
            // 
            frmPcVendaBusca.AbreFiltrado_User = true;
            frmPcVendaBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcVendaBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcVendaBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcVendaBusca.FrmModeloBusca = null;
            frmPcVendaBusca.FrmOwner = null;
            frmPcVendaBusca.HelpKeyword_User = null;
            frmPcVendaBusca.KeyPreview = true;
            frmPcVendaBusca.Location = new System.Drawing.Point(1434, 491);
            frmPcVendaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcVendaBusca.Name = "frmPcVendaBusca";
            frmPcVendaBusca.ShowIcon = false;
            frmPcVendaBusca.ShowInTaskbar = false;
            frmPcVendaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcVendaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcVendaBusca.Text = "Buscar Conta";
            frmPcVendaBusca.Visible = false;
            frmPcVendaBusca.btnInAltClick_user += frmPcVendaBusca_btnInAltClick_user;
            // 
            // uscDevolucao
            // 
            uscDevolucao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscDevolucao.AutoState_User = true;
            uscDevolucao.BackColor = System.Drawing.Color.Transparent;
            uscDevolucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsDevolucao, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscDevolucao.EnabledAnteriorBusca = false;
            uscDevolucao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscDevolucao.FrmModeloBusca = frmPcDevolucao;
            uscDevolucao.Location = new System.Drawing.Point(124, 46);
            uscDevolucao.MostrarBotao = true;
            uscDevolucao.Name = "uscDevolucao";
            uscDevolucao.ReadOnly_User = false;
            uscDevolucao.Size = new System.Drawing.Size(374, 22);
            uscDevolucao.TabIndex = 1;
            uscDevolucao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscDevolucao.Limpar_User += uscDevolucao_Limpar_User;
            // 
            // bdsDevolucao
            // 
            bdsDevolucao.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsDevolucao.SupportsSorting_User = true;
            // 
            // frmPcDevolucao
            // 
            frmPcDevolucao.AbreFiltrado_User = true;
            frmPcDevolucao.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDevolucao.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDevolucao.ClientSize = new System.Drawing.Size(448, 296);
            frmPcDevolucao.FrmModeloBusca = null;
            frmPcDevolucao.FrmOwner = null;
            frmPcDevolucao.HelpKeyword_User = null;
            frmPcDevolucao.KeyPreview = true;
            frmPcDevolucao.Location = new System.Drawing.Point(1434, 491);
            frmPcDevolucao.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcDevolucao.Name = "frmPcDevolucao";
            frmPcDevolucao.ShowIcon = false;
            frmPcDevolucao.ShowInTaskbar = false;
            frmPcDevolucao.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcDevolucao.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcDevolucao.Text = "Buscar Conta";
            frmPcDevolucao.Visible = false;
            frmPcDevolucao.btnInAltClick_user += frmPcDevolucao_btnInAltClick_user;
            // 
            // uscSuprimento
            // 
            uscSuprimento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscSuprimento.AutoState_User = true;
            uscSuprimento.BackColor = System.Drawing.Color.Transparent;
            uscSuprimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsSuprimento, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscSuprimento.EnabledAnteriorBusca = false;
            uscSuprimento.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscSuprimento.FrmModeloBusca = frmPcSuprimento;
            uscSuprimento.Location = new System.Drawing.Point(124, 102);
            uscSuprimento.MostrarBotao = true;
            uscSuprimento.Name = "uscSuprimento";
            uscSuprimento.ReadOnly_User = false;
            uscSuprimento.Size = new System.Drawing.Size(374, 22);
            uscSuprimento.TabIndex = 3;
            uscSuprimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscSuprimento.Limpar_User += uscSuprimento_Limpar_User;
            // 
            // bdsSuprimento
            // 
            bdsSuprimento.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsSuprimento.SupportsSorting_User = true;
            // 
            // frmPcSuprimento
            // 
            frmPcSuprimento.AbreFiltrado_User = true;
            frmPcSuprimento.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcSuprimento.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcSuprimento.ClientSize = new System.Drawing.Size(448, 296);
            frmPcSuprimento.FrmModeloBusca = null;
            frmPcSuprimento.FrmOwner = null;
            frmPcSuprimento.HelpKeyword_User = null;
            frmPcSuprimento.KeyPreview = true;
            frmPcSuprimento.Location = new System.Drawing.Point(1434, 491);
            frmPcSuprimento.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcSuprimento.Name = "frmPcSuprimento";
            frmPcSuprimento.ShowIcon = false;
            frmPcSuprimento.ShowInTaskbar = false;
            frmPcSuprimento.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcSuprimento.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcSuprimento.Text = "Buscar Conta";
            frmPcSuprimento.Visible = false;
            frmPcSuprimento.btnInAltClick_user += frmPcSuprimento_btnInAltClick_user;
            // 
            // labelDefault12
            // 
            labelDefault12.AutoSize = true;
            labelDefault12.AutoState_User = true;
            labelDefault12.BackColor = System.Drawing.Color.Transparent;
            labelDefault12.EnabledAnteriorBusca = false;
            labelDefault12.Location = new System.Drawing.Point(60, 106);
            labelDefault12.Name = "labelDefault12";
            labelDefault12.Size = new System.Drawing.Size(63, 13);
            labelDefault12.TabIndex = 6;
            labelDefault12.Text = "Suprimento:";
            // 
            // labelDefault10
            // 
            labelDefault10.AutoSize = true;
            labelDefault10.AutoState_User = true;
            labelDefault10.BackColor = System.Drawing.Color.Transparent;
            labelDefault10.EnabledAnteriorBusca = false;
            labelDefault10.Location = new System.Drawing.Point(77, 78);
            labelDefault10.Name = "labelDefault10";
            labelDefault10.Size = new System.Drawing.Size(46, 13);
            labelDefault10.TabIndex = 4;
            labelDefault10.Text = "Sangria:";
            // 
            // labelDefault11
            // 
            labelDefault11.AutoSize = true;
            labelDefault11.AutoState_User = true;
            labelDefault11.BackColor = System.Drawing.Color.Transparent;
            labelDefault11.EnabledAnteriorBusca = false;
            labelDefault11.Location = new System.Drawing.Point(61, 50);
            labelDefault11.Name = "labelDefault11";
            labelDefault11.Size = new System.Drawing.Size(62, 13);
            labelDefault11.TabIndex = 2;
            labelDefault11.Text = "Devolução:";
            // 
            // labelDefault22
            // 
            labelDefault22.AutoSize = true;
            labelDefault22.AutoState_User = true;
            labelDefault22.BackColor = System.Drawing.Color.Transparent;
            labelDefault22.EnabledAnteriorBusca = false;
            labelDefault22.Location = new System.Drawing.Point(82, 134);
            labelDefault22.Name = "labelDefault22";
            labelDefault22.Size = new System.Drawing.Size(41, 13);
            labelDefault22.TabIndex = 8;
            labelDefault22.Text = "Venda:";
            // 
            // tabPage3
            // 
            tabPage3.AutoState_User = true;
            tabPage3.BackColor = System.Drawing.Color.Transparent;
            tabPage3.Controls.Add(gbxOutras);
            tabPage3.EnabledAnteriorBusca = false;
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(520, 331);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Outras";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbxOutras
            // 
            gbxOutras.AutoState_User = true;
            gbxOutras.Controls.Add(btnDisponibilidades);
            gbxOutras.Controls.Add(labelDefault24);
            gbxOutras.Controls.Add(labelDefault15);
            gbxOutras.Controls.Add(uscMultasRecebidas);
            gbxOutras.Controls.Add(uscDescRecebido);
            gbxOutras.Controls.Add(uscJurosRecebidos);
            gbxOutras.Controls.Add(uscDescConcedido);
            gbxOutras.Controls.Add(labelDefault17);
            gbxOutras.Controls.Add(labelDefault8);
            gbxOutras.Controls.Add(labelDefault20);
            gbxOutras.Controls.Add(labelDefault9);
            gbxOutras.Controls.Add(labelDefault21);
            gbxOutras.Controls.Add(uscAcrescimosConcedidos);
            gbxOutras.Controls.Add(labelDefault19);
            gbxOutras.Controls.Add(uscAcrescimosRecebidos);
            gbxOutras.Controls.Add(labelDefault18);
            gbxOutras.Controls.Add(labelDefault16);
            gbxOutras.Controls.Add(usrLiquidacaoBoleto);
            gbxOutras.Controls.Add(uscCustoMercadoriaVendida);
            gbxOutras.Controls.Add(uscCustoMercadoriaDevolvida);
            gbxOutras.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxOutras.EnabledAnteriorBusca = false;
            gbxOutras.Location = new System.Drawing.Point(3, 3);
            gbxOutras.Name = "gbxOutras";
            gbxOutras.Size = new System.Drawing.Size(514, 325);
            gbxOutras.TabIndex = 0;
            gbxOutras.TabStop = false;
            // 
            // btnDisponibilidades
            // 
            btnDisponibilidades.AutoState_User = true;
            btnDisponibilidades.EnabledAnteriorBusca = false;
            btnDisponibilidades.Location = new System.Drawing.Point(181, 270);
            btnDisponibilidades.Name = "btnDisponibilidades";
            btnDisponibilidades.Size = new System.Drawing.Size(31, 23);
            btnDisponibilidades.TabIndex = 19;
            btnDisponibilidades.Text = "+";
            btnDisponibilidades.UseVisualStyleBackColor = true;
            btnDisponibilidades.Click += btnDisponibilidades_Click;
            // 
            // labelDefault24
            // 
            labelDefault24.AutoSize = true;
            labelDefault24.AutoState_User = true;
            labelDefault24.BackColor = System.Drawing.Color.Transparent;
            labelDefault24.EnabledAnteriorBusca = false;
            labelDefault24.Location = new System.Drawing.Point(85, 275);
            labelDefault24.Name = "labelDefault24";
            labelDefault24.Size = new System.Drawing.Size(86, 13);
            labelDefault24.TabIndex = 18;
            labelDefault24.Text = "Disponibilidades:";
            // 
            // labelDefault15
            // 
            labelDefault15.AutoSize = true;
            labelDefault15.AutoState_User = true;
            labelDefault15.BackColor = System.Drawing.Color.Transparent;
            labelDefault15.EnabledAnteriorBusca = false;
            labelDefault15.Location = new System.Drawing.Point(53, 22);
            labelDefault15.Name = "labelDefault15";
            labelDefault15.Size = new System.Drawing.Size(122, 13);
            labelDefault15.TabIndex = 0;
            labelDefault15.Text = "Acréscimos concedidos:";
            // 
            // uscMultasRecebidas
            // 
            uscMultasRecebidas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscMultasRecebidas.AutoState_User = true;
            uscMultasRecebidas.BackColor = System.Drawing.Color.AliceBlue;
            uscMultasRecebidas.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMultasRecebidas, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscMultasRecebidas.EnabledAnteriorBusca = false;
            uscMultasRecebidas.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscMultasRecebidas.FrmModeloBusca = frmPcMultasRecebidas;
            uscMultasRecebidas.Location = new System.Drawing.Point(181, 242);
            uscMultasRecebidas.MostrarBotao = true;
            uscMultasRecebidas.Name = "uscMultasRecebidas";
            uscMultasRecebidas.ReadOnly_User = false;
            uscMultasRecebidas.Size = new System.Drawing.Size(315, 22);
            uscMultasRecebidas.TabIndex = 17;
            uscMultasRecebidas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscMultasRecebidas.Limpar_User += uscMultasRecebidas_Limpar_User;
            // 
            // bdsMultasRecebidas
            // 
            bdsMultasRecebidas.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsMultasRecebidas.SupportsSorting_User = true;
            // 
            // frmPcMultasRecebidas
            // 
            frmPcMultasRecebidas.AbreFiltrado_User = true;
            frmPcMultasRecebidas.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcMultasRecebidas.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcMultasRecebidas.ClientSize = new System.Drawing.Size(448, 296);
            frmPcMultasRecebidas.FrmModeloBusca = null;
            frmPcMultasRecebidas.FrmOwner = null;
            frmPcMultasRecebidas.HelpKeyword_User = null;
            frmPcMultasRecebidas.KeyPreview = true;
            frmPcMultasRecebidas.Location = new System.Drawing.Point(1065, 370);
            frmPcMultasRecebidas.MinimumSize = new System.Drawing.Size(155, 38);
            frmPcMultasRecebidas.Name = "frmPcMultasRecebidas";
            frmPcMultasRecebidas.ShowIcon = false;
            frmPcMultasRecebidas.ShowInTaskbar = false;
            frmPcMultasRecebidas.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcMultasRecebidas.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcMultasRecebidas.Text = "Busca Conta";
            frmPcMultasRecebidas.Visible = false;
            frmPcMultasRecebidas.btnInAltClick_user += frmPcMultasRecebidas_btnInAltClick_user;
            // 
            // uscDescRecebido
            // 
            uscDescRecebido.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscDescRecebido.AutoState_User = true;
            uscDescRecebido.BackColor = System.Drawing.Color.AliceBlue;
            uscDescRecebido.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsDescRecebido, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscDescRecebido.EnabledAnteriorBusca = false;
            uscDescRecebido.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscDescRecebido.FrmModeloBusca = frmPcDescRecebido;
            uscDescRecebido.Location = new System.Drawing.Point(181, 158);
            uscDescRecebido.MostrarBotao = true;
            uscDescRecebido.Name = "uscDescRecebido";
            uscDescRecebido.ReadOnly_User = false;
            uscDescRecebido.Size = new System.Drawing.Size(315, 22);
            uscDescRecebido.TabIndex = 11;
            uscDescRecebido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscDescRecebido.Limpar_User += uscDescRecebido_Limpar_User;
            // 
            // bdsDescRecebido
            // 
            bdsDescRecebido.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsDescRecebido.SupportsSorting_User = true;
            // 
            // frmPcDescRecebido
            // 
            frmPcDescRecebido.AbreFiltrado_User = true;
            frmPcDescRecebido.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDescRecebido.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDescRecebido.ClientSize = new System.Drawing.Size(448, 296);
            frmPcDescRecebido.FrmModeloBusca = null;
            frmPcDescRecebido.FrmOwner = null;
            frmPcDescRecebido.HelpKeyword_User = null;
            frmPcDescRecebido.KeyPreview = true;
            frmPcDescRecebido.Location = new System.Drawing.Point(1434, 491);
            frmPcDescRecebido.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcDescRecebido.Name = "frmPcDescRecebido";
            frmPcDescRecebido.ShowIcon = false;
            frmPcDescRecebido.ShowInTaskbar = false;
            frmPcDescRecebido.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcDescRecebido.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcDescRecebido.Text = "Buscar Conta";
            frmPcDescRecebido.Visible = false;
            frmPcDescRecebido.btnInAltClick_user += frmPcDescRecebido_btnInAltClick_user;
            // 
            // uscJurosRecebidos
            // 
            uscJurosRecebidos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscJurosRecebidos.AutoState_User = true;
            uscJurosRecebidos.BackColor = System.Drawing.Color.AliceBlue;
            uscJurosRecebidos.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsJurosRecebidos, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscJurosRecebidos.EnabledAnteriorBusca = false;
            uscJurosRecebidos.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscJurosRecebidos.FrmModeloBusca = frmPcJurosRecebidos;
            uscJurosRecebidos.Location = new System.Drawing.Point(181, 186);
            uscJurosRecebidos.MostrarBotao = true;
            uscJurosRecebidos.Name = "uscJurosRecebidos";
            uscJurosRecebidos.ReadOnly_User = false;
            uscJurosRecebidos.Size = new System.Drawing.Size(315, 22);
            uscJurosRecebidos.TabIndex = 13;
            uscJurosRecebidos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscJurosRecebidos.Limpar_User += uscJurosRecebidos_Limpar_User;
            // 
            // bdsJurosRecebidos
            // 
            bdsJurosRecebidos.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsJurosRecebidos.SupportsSorting_User = true;
            // 
            // frmPcJurosRecebidos
            // 
            frmPcJurosRecebidos.AbreFiltrado_User = true;
            frmPcJurosRecebidos.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcJurosRecebidos.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcJurosRecebidos.ClientSize = new System.Drawing.Size(448, 296);
            frmPcJurosRecebidos.FrmModeloBusca = null;
            frmPcJurosRecebidos.FrmOwner = null;
            frmPcJurosRecebidos.HelpKeyword_User = null;
            frmPcJurosRecebidos.KeyPreview = true;
            frmPcJurosRecebidos.Location = new System.Drawing.Point(1434, 491);
            frmPcJurosRecebidos.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcJurosRecebidos.Name = "frmPcJurosRecebidos";
            frmPcJurosRecebidos.ShowIcon = false;
            frmPcJurosRecebidos.ShowInTaskbar = false;
            frmPcJurosRecebidos.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcJurosRecebidos.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcJurosRecebidos.Text = "Buscar Conta";
            frmPcJurosRecebidos.Visible = false;
            frmPcJurosRecebidos.btnInAltClick_user += frmPcJurosRecebidos_btnInAltClick_user;
            // 
            // uscDescConcedido
            // 
            uscDescConcedido.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscDescConcedido.AutoState_User = true;
            uscDescConcedido.BackColor = System.Drawing.Color.AliceBlue;
            uscDescConcedido.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsDescConcedido, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscDescConcedido.EnabledAnteriorBusca = false;
            uscDescConcedido.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscDescConcedido.FrmModeloBusca = frmPcDescConcedido;
            uscDescConcedido.Location = new System.Drawing.Point(181, 130);
            uscDescConcedido.MostrarBotao = true;
            uscDescConcedido.Name = "uscDescConcedido";
            uscDescConcedido.ReadOnly_User = false;
            uscDescConcedido.Size = new System.Drawing.Size(315, 22);
            uscDescConcedido.TabIndex = 9;
            uscDescConcedido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscDescConcedido.Limpar_User += uscDescConcedido_Limpar_User;
            // 
            // bdsDescConcedido
            // 
            bdsDescConcedido.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsDescConcedido.SupportsSorting_User = true;
            // 
            // frmPcDescConcedido
            // 
            frmPcDescConcedido.AbreFiltrado_User = true;
            frmPcDescConcedido.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDescConcedido.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcDescConcedido.ClientSize = new System.Drawing.Size(448, 296);
            frmPcDescConcedido.FrmModeloBusca = null;
            frmPcDescConcedido.FrmOwner = null;
            frmPcDescConcedido.HelpKeyword_User = null;
            frmPcDescConcedido.KeyPreview = true;
            frmPcDescConcedido.Location = new System.Drawing.Point(1434, 491);
            frmPcDescConcedido.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcDescConcedido.Name = "frmPcDescConcedido";
            frmPcDescConcedido.ShowIcon = false;
            frmPcDescConcedido.ShowInTaskbar = false;
            frmPcDescConcedido.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcDescConcedido.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcDescConcedido.Text = "Buscar Conta";
            frmPcDescConcedido.Visible = false;
            frmPcDescConcedido.btnInAltClick_user += frmPcDescConcedido_btnInAltClick_user;
            // 
            // labelDefault17
            // 
            labelDefault17.AutoSize = true;
            labelDefault17.AutoState_User = true;
            labelDefault17.BackColor = System.Drawing.Color.Transparent;
            labelDefault17.EnabledAnteriorBusca = false;
            labelDefault17.Location = new System.Drawing.Point(6, 219);
            labelDefault17.Name = "labelDefault17";
            labelDefault17.Size = new System.Drawing.Size(169, 13);
            labelDefault17.TabIndex = 14;
            labelDefault17.Text = "Liquidação automatica de boletos:";
            // 
            // labelDefault8
            // 
            labelDefault8.AutoSize = true;
            labelDefault8.AutoState_User = true;
            labelDefault8.BackColor = System.Drawing.Color.Transparent;
            labelDefault8.EnabledAnteriorBusca = false;
            labelDefault8.Location = new System.Drawing.Point(65, 163);
            labelDefault8.Name = "labelDefault8";
            labelDefault8.Size = new System.Drawing.Size(110, 13);
            labelDefault8.TabIndex = 10;
            labelDefault8.Text = "Descontos recebidos:";
            // 
            // labelDefault20
            // 
            labelDefault20.AutoSize = true;
            labelDefault20.AutoState_User = true;
            labelDefault20.BackColor = System.Drawing.Color.Transparent;
            labelDefault20.EnabledAnteriorBusca = false;
            labelDefault20.Location = new System.Drawing.Point(91, 191);
            labelDefault20.Name = "labelDefault20";
            labelDefault20.Size = new System.Drawing.Size(84, 13);
            labelDefault20.TabIndex = 12;
            labelDefault20.Text = "Juros recebidos:";
            // 
            // labelDefault9
            // 
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = true;
            labelDefault9.BackColor = System.Drawing.Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new System.Drawing.Point(56, 135);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new System.Drawing.Size(119, 13);
            labelDefault9.TabIndex = 8;
            labelDefault9.Text = "Descontos concedidos:";
            // 
            // labelDefault21
            // 
            labelDefault21.AutoSize = true;
            labelDefault21.AutoState_User = true;
            labelDefault21.BackColor = System.Drawing.Color.Transparent;
            labelDefault21.EnabledAnteriorBusca = false;
            labelDefault21.Location = new System.Drawing.Point(85, 247);
            labelDefault21.Name = "labelDefault21";
            labelDefault21.Size = new System.Drawing.Size(90, 13);
            labelDefault21.TabIndex = 16;
            labelDefault21.Text = "Multas recebidas:";
            // 
            // uscAcrescimosConcedidos
            // 
            uscAcrescimosConcedidos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscAcrescimosConcedidos.AutoState_User = true;
            uscAcrescimosConcedidos.BackColor = System.Drawing.Color.AliceBlue;
            uscAcrescimosConcedidos.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsAcrescimoConcedido, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscAcrescimosConcedidos.EnabledAnteriorBusca = false;
            uscAcrescimosConcedidos.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscAcrescimosConcedidos.FrmModeloBusca = frmPcAcrescimosConcedidosBusca;
            uscAcrescimosConcedidos.Location = new System.Drawing.Point(181, 17);
            uscAcrescimosConcedidos.MostrarBotao = true;
            uscAcrescimosConcedidos.Name = "uscAcrescimosConcedidos";
            uscAcrescimosConcedidos.ReadOnly_User = false;
            uscAcrescimosConcedidos.Size = new System.Drawing.Size(315, 22);
            uscAcrescimosConcedidos.TabIndex = 1;
            uscAcrescimosConcedidos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscAcrescimosConcedidos.Limpar_User += uscAcrescimosConcedidos_Limpar_User;
            // 
            // bdsAcrescimoConcedido
            // 
            bdsAcrescimoConcedido.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsAcrescimoConcedido.SupportsSorting_User = true;
            // 
            // frmPcAcrescimosConcedidosBusca
            // 
            frmPcAcrescimosConcedidosBusca.AbreFiltrado_User = true;
            frmPcAcrescimosConcedidosBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcAcrescimosConcedidosBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcAcrescimosConcedidosBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcAcrescimosConcedidosBusca.FrmModeloBusca = null;
            frmPcAcrescimosConcedidosBusca.FrmOwner = null;
            frmPcAcrescimosConcedidosBusca.HelpKeyword_User = null;
            frmPcAcrescimosConcedidosBusca.KeyPreview = true;
            frmPcAcrescimosConcedidosBusca.Location = new System.Drawing.Point(1463, 591);
            frmPcAcrescimosConcedidosBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcAcrescimosConcedidosBusca.Name = "frmPcAcrescimosConcedidosBusca";
            frmPcAcrescimosConcedidosBusca.ShowIcon = false;
            frmPcAcrescimosConcedidosBusca.ShowInTaskbar = false;
            frmPcAcrescimosConcedidosBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcAcrescimosConcedidosBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcAcrescimosConcedidosBusca.Text = "Buscar Conta";
            frmPcAcrescimosConcedidosBusca.Visible = false;
            frmPcAcrescimosConcedidosBusca.btnInAltClick_user += frmPcAcrescimosConcedidosBusca_btnInAltClick_user;
            // 
            // labelDefault19
            // 
            labelDefault19.AutoSize = true;
            labelDefault19.AutoState_User = true;
            labelDefault19.BackColor = System.Drawing.Color.Transparent;
            labelDefault19.EnabledAnteriorBusca = false;
            labelDefault19.Location = new System.Drawing.Point(34, 107);
            labelDefault19.Name = "labelDefault19";
            labelDefault19.Size = new System.Drawing.Size(141, 13);
            labelDefault19.TabIndex = 6;
            labelDefault19.Text = "Custo mercadoria devolvida:";
            // 
            // uscAcrescimosRecebidos
            // 
            uscAcrescimosRecebidos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscAcrescimosRecebidos.AutoState_User = true;
            uscAcrescimosRecebidos.BackColor = System.Drawing.Color.AliceBlue;
            uscAcrescimosRecebidos.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsAcrescimoRecebido, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            uscAcrescimosRecebidos.EnabledAnteriorBusca = false;
            uscAcrescimosRecebidos.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscAcrescimosRecebidos.FrmModeloBusca = frmPcAcrescimosRecebidosBusca;
            uscAcrescimosRecebidos.Location = new System.Drawing.Point(181, 45);
            uscAcrescimosRecebidos.MostrarBotao = true;
            uscAcrescimosRecebidos.Name = "uscAcrescimosRecebidos";
            uscAcrescimosRecebidos.ReadOnly_User = false;
            uscAcrescimosRecebidos.Size = new System.Drawing.Size(315, 22);
            uscAcrescimosRecebidos.TabIndex = 3;
            uscAcrescimosRecebidos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscAcrescimosRecebidos.Limpar_User += uscAcrescimosRecebidos_Limpar_User;
            // 
            // bdsAcrescimoRecebido
            // 
            bdsAcrescimoRecebido.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsAcrescimoRecebido.SupportsSorting_User = true;
            // 
            // frmPcAcrescimosRecebidosBusca
            // 
            frmPcAcrescimosRecebidosBusca.AbreFiltrado_User = true;
            frmPcAcrescimosRecebidosBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcAcrescimosRecebidosBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcAcrescimosRecebidosBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmPcAcrescimosRecebidosBusca.FrmModeloBusca = null;
            frmPcAcrescimosRecebidosBusca.FrmOwner = null;
            frmPcAcrescimosRecebidosBusca.HelpKeyword_User = null;
            frmPcAcrescimosRecebidosBusca.KeyPreview = true;
            frmPcAcrescimosRecebidosBusca.Location = new System.Drawing.Point(0, 0);
            frmPcAcrescimosRecebidosBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcAcrescimosRecebidosBusca.Name = "frmPcAcrescimosRecebidosBusca";
            frmPcAcrescimosRecebidosBusca.ShowIcon = false;
            frmPcAcrescimosRecebidosBusca.ShowInTaskbar = false;
            frmPcAcrescimosRecebidosBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcAcrescimosRecebidosBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcAcrescimosRecebidosBusca.Text = "Buscar Conta";
            frmPcAcrescimosRecebidosBusca.Visible = false;
            frmPcAcrescimosRecebidosBusca.btnInAltClick_user += frmPcAcrescimosRecebidosBusca_btnInAltClick_user;
            // 
            // labelDefault18
            // 
            labelDefault18.AutoSize = true;
            labelDefault18.AutoState_User = true;
            labelDefault18.BackColor = System.Drawing.Color.Transparent;
            labelDefault18.EnabledAnteriorBusca = false;
            labelDefault18.Location = new System.Drawing.Point(42, 79);
            labelDefault18.Name = "labelDefault18";
            labelDefault18.Size = new System.Drawing.Size(133, 13);
            labelDefault18.TabIndex = 4;
            labelDefault18.Text = "Custo mercadoria vendida:";
            // 
            // labelDefault16
            // 
            labelDefault16.AutoSize = true;
            labelDefault16.AutoState_User = true;
            labelDefault16.BackColor = System.Drawing.Color.Transparent;
            labelDefault16.EnabledAnteriorBusca = false;
            labelDefault16.Location = new System.Drawing.Point(62, 50);
            labelDefault16.Name = "labelDefault16";
            labelDefault16.Size = new System.Drawing.Size(113, 13);
            labelDefault16.TabIndex = 2;
            labelDefault16.Text = "Acréscimos recebidos:";
            // 
            // usrLiquidacaoBoleto
            // 
            usrLiquidacaoBoleto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            usrLiquidacaoBoleto.AutoState_User = true;
            usrLiquidacaoBoleto.BackColor = System.Drawing.Color.AliceBlue;
            usrLiquidacaoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsLiquidacaoBoleto, "DescricaoCompleta", true));
            usrLiquidacaoBoleto.EnabledAnteriorBusca = false;
            usrLiquidacaoBoleto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            usrLiquidacaoBoleto.FrmModeloBusca = frmPcLiquidacaoBoleto;
            usrLiquidacaoBoleto.Location = new System.Drawing.Point(181, 214);
            usrLiquidacaoBoleto.MostrarBotao = true;
            usrLiquidacaoBoleto.Name = "usrLiquidacaoBoleto";
            usrLiquidacaoBoleto.ReadOnly_User = false;
            usrLiquidacaoBoleto.Size = new System.Drawing.Size(315, 22);
            usrLiquidacaoBoleto.TabIndex = 15;
            usrLiquidacaoBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            usrLiquidacaoBoleto.Limpar_User += usrLiquidacaoBoleto_Limpar_User;
            // 
            // bdsLiquidacaoBoleto
            // 
            bdsLiquidacaoBoleto.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsLiquidacaoBoleto.SupportsSorting_User = true;
            // 
            // frmPcLiquidacaoBoleto
            // 
            frmPcLiquidacaoBoleto.AbreFiltrado_User = true;
            frmPcLiquidacaoBoleto.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcLiquidacaoBoleto.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcLiquidacaoBoleto.ClientSize = new System.Drawing.Size(448, 296);
            frmPcLiquidacaoBoleto.FrmModeloBusca = null;
            frmPcLiquidacaoBoleto.FrmOwner = null;
            frmPcLiquidacaoBoleto.HelpKeyword_User = null;
            frmPcLiquidacaoBoleto.KeyPreview = true;
            frmPcLiquidacaoBoleto.Location = new System.Drawing.Point(1434, 491);
            frmPcLiquidacaoBoleto.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcLiquidacaoBoleto.Name = "frmPcLiquidacaoBoleto";
            frmPcLiquidacaoBoleto.ShowIcon = false;
            frmPcLiquidacaoBoleto.ShowInTaskbar = false;
            frmPcLiquidacaoBoleto.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcLiquidacaoBoleto.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcLiquidacaoBoleto.Text = "Buscar Conta";
            frmPcLiquidacaoBoleto.Visible = false;
            frmPcLiquidacaoBoleto.btnInAltClick_user += frmPcLiquidacaoBoleto_btnInAltClick_user;
            // 
            // uscCustoMercadoriaVendida
            // 
            uscCustoMercadoriaVendida.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscCustoMercadoriaVendida.AutoState_User = true;
            uscCustoMercadoriaVendida.BackColor = System.Drawing.Color.AliceBlue;
            uscCustoMercadoriaVendida.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCustoMercadoriaVendida, "DescricaoCompleta", true));
            uscCustoMercadoriaVendida.EnabledAnteriorBusca = false;
            uscCustoMercadoriaVendida.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscCustoMercadoriaVendida.FrmModeloBusca = frmPcCustoMercadoriaVendida;
            uscCustoMercadoriaVendida.Location = new System.Drawing.Point(181, 74);
            uscCustoMercadoriaVendida.MostrarBotao = true;
            uscCustoMercadoriaVendida.Name = "uscCustoMercadoriaVendida";
            uscCustoMercadoriaVendida.ReadOnly_User = false;
            uscCustoMercadoriaVendida.Size = new System.Drawing.Size(315, 22);
            uscCustoMercadoriaVendida.TabIndex = 5;
            uscCustoMercadoriaVendida.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscCustoMercadoriaVendida.Limpar_User += uscCustoMercadoriaVendida_Limpar_User;
            // 
            // bdsCustoMercadoriaVendida
            // 
            bdsCustoMercadoriaVendida.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsCustoMercadoriaVendida.SupportsSorting_User = true;
            // 
            // frmPcCustoMercadoriaVendida
            // 
            frmPcCustoMercadoriaVendida.AbreFiltrado_User = true;
            frmPcCustoMercadoriaVendida.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCustoMercadoriaVendida.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCustoMercadoriaVendida.ClientSize = new System.Drawing.Size(448, 296);
            frmPcCustoMercadoriaVendida.FrmModeloBusca = null;
            frmPcCustoMercadoriaVendida.FrmOwner = null;
            frmPcCustoMercadoriaVendida.HelpKeyword_User = null;
            frmPcCustoMercadoriaVendida.KeyPreview = true;
            frmPcCustoMercadoriaVendida.Location = new System.Drawing.Point(1463, 196);
            frmPcCustoMercadoriaVendida.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcCustoMercadoriaVendida.Name = "frmPcCustoMercadoriaVendida";
            frmPcCustoMercadoriaVendida.ShowIcon = false;
            frmPcCustoMercadoriaVendida.ShowInTaskbar = false;
            frmPcCustoMercadoriaVendida.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcCustoMercadoriaVendida.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcCustoMercadoriaVendida.Text = "Buscar Conta";
            frmPcCustoMercadoriaVendida.Visible = false;
            frmPcCustoMercadoriaVendida.btnInAltClick_user += frmPcCustoMercadoriaVendida_btnInAltClick_user;
            // 
            // uscCustoMercadoriaDevolvida
            // 
            uscCustoMercadoriaDevolvida.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uscCustoMercadoriaDevolvida.AutoState_User = true;
            uscCustoMercadoriaDevolvida.BackColor = System.Drawing.Color.AliceBlue;
            uscCustoMercadoriaDevolvida.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCustoMercadoriaDevolvida, "DescricaoCompleta", true));
            uscCustoMercadoriaDevolvida.EnabledAnteriorBusca = false;
            uscCustoMercadoriaDevolvida.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscCustoMercadoriaDevolvida.FrmModeloBusca = frmPcCustoMercadoriaDevolvida;
            uscCustoMercadoriaDevolvida.Location = new System.Drawing.Point(181, 102);
            uscCustoMercadoriaDevolvida.MostrarBotao = true;
            uscCustoMercadoriaDevolvida.Name = "uscCustoMercadoriaDevolvida";
            uscCustoMercadoriaDevolvida.ReadOnly_User = false;
            uscCustoMercadoriaDevolvida.Size = new System.Drawing.Size(315, 22);
            uscCustoMercadoriaDevolvida.TabIndex = 7;
            uscCustoMercadoriaDevolvida.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoLivre;
            uscCustoMercadoriaDevolvida.Limpar_User += uscCustoMercadoriaDevolvida_Limpar_User;
            // 
            // bdsCustoMercadoriaDevolvida
            // 
            bdsCustoMercadoriaDevolvida.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            bdsCustoMercadoriaDevolvida.SupportsSorting_User = true;
            // 
            // frmPcCustoMercadoriaDevolvida
            // 
            frmPcCustoMercadoriaDevolvida.AbreFiltrado_User = true;
            frmPcCustoMercadoriaDevolvida.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCustoMercadoriaDevolvida.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmPcCustoMercadoriaDevolvida.ClientSize = new System.Drawing.Size(448, 296);
            frmPcCustoMercadoriaDevolvida.FrmModeloBusca = null;
            frmPcCustoMercadoriaDevolvida.FrmOwner = null;
            frmPcCustoMercadoriaDevolvida.HelpKeyword_User = null;
            frmPcCustoMercadoriaDevolvida.KeyPreview = true;
            frmPcCustoMercadoriaDevolvida.Location = new System.Drawing.Point(1463, 196);
            frmPcCustoMercadoriaDevolvida.MinimumSize = new System.Drawing.Size(464, 335);
            frmPcCustoMercadoriaDevolvida.Name = "frmPcCustoMercadoriaDevolvida";
            frmPcCustoMercadoriaDevolvida.ShowIcon = false;
            frmPcCustoMercadoriaDevolvida.ShowInTaskbar = false;
            frmPcCustoMercadoriaDevolvida.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmPcCustoMercadoriaDevolvida.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmPcCustoMercadoriaDevolvida.Text = "Buscar Conta";
            frmPcCustoMercadoriaDevolvida.Visible = false;
            frmPcCustoMercadoriaDevolvida.btnInAltClick_user += frmPcCustoMercadoriaDevolvida_btnInAltClick_user;
            // 
            // FrmFinanceiroAdm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(554, 431);
            Controls.Add(tbcContasAutomaticas);
            HelpKeyword_User = "ContasAutomaticas.html";
            MinimumSize = new System.Drawing.Size(570, 470);
            Name = "FrmFinanceiroAdm";
            Text = "Configurar Contas Automáticas";
            btnInAltClick_user += FrmFinanceiroNewAdm_btnInAltClick_user;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(tbcContasAutomaticas, 0);
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            tbcContasAutomaticas.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            gbxFormaPagamento.ResumeLayout(false);
            gbxFormaPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bdsPix).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsOutros).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsValePresente).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsChequePagar).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsDinheiro).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsChequeReceber).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsCheque).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsNotaPromissoriaReceber).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsBoletoPagar).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsCartao).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsNotaPromissoriaPagar).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsBoletoReceber).EndInit();
            tabPage2.ResumeLayout(false);
            gbxMovimentacoes.ResumeLayout(false);
            gbxMovimentacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bdsResgatePontos).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsVendaValePresente).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsEmissaoValePresente).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsCompras).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsSangria).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsVendas).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsDevolucao).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsSuprimento).EndInit();
            tabPage3.ResumeLayout(false);
            gbxOutras.ResumeLayout(false);
            gbxOutras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bdsMultasRecebidas).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsDescRecebido).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsJurosRecebidos).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsDescConcedido).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcrescimoConcedido).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAcrescimoRecebido).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsLiquidacaoBoleto).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsCustoMercadoriaVendida).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsCustoMercadoriaDevolvida).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
