/*
 * Lays out the product photo slider and the scale tab, and binds the nutrition and tare fields one
 * way from their binding sources.
 */
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Padroes;
using BriroTor;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarControle;
using System.Drawing;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        /// <summary>
        /// The scale group's Enabled state follows the product's ProdutoBalanca value.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // groupBoxDefault3
            //
            groupBoxDefault3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
            | AnchorStyles.Left
            | AnchorStyles.Right;
            groupBoxDefault3.AutoState_User = true;
            groupBoxDefault3.Controls.Add(uscImageSlider);
            groupBoxDefault3.EnabledAnteriorBusca = false;
            groupBoxDefault3.Location = new Point(6, 6);
            groupBoxDefault3.Name = "groupBoxDefault3";
            groupBoxDefault3.Size = new Size(726, 395);
            groupBoxDefault3.TabIndex = 0;
            groupBoxDefault3.TabStop = false;
            groupBoxDefault3.Text = "Fotos do produto:";
            //
            // uscImageSlider
            //
            uscImageSlider.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
            | AnchorStyles.Left
            | AnchorStyles.Right;
            uscImageSlider.AutoState_User = true;
            uscImageSlider.BackColor = Color.Transparent;
            uscImageSlider.EnabledAnteriorBusca = false;
            uscImageSlider.FrmParent = null;
            uscImageSlider.Location = new Point(6, 16);
            uscImageSlider.Name = "uscImageSlider";
            uscImageSlider.ReadOnly_User = true;
            uscImageSlider.Size = new Size(714, 373);
            uscImageSlider.TabIndex = 4;
            uscImageSlider.TamanhoMaximo_User = new Size(600, 600);
            uscImageSlider.InserirImagemClick_User += uscImageSlider_InserirImagemClick_User;
            uscImageSlider.AlterarImagemClick_User += uscImageSlider_AlterarImagemClick_User;
            uscImageSlider.LimparImagemClick_User += uscImageSlider_LimparImagemClick_User;
            //
            // tbpBalanca
            //
            tbpBalanca.AutoState_User = true;
            tbpBalanca.BackColor = Color.Transparent;
            tbpBalanca.Controls.Add(checkBoxDefault1);
            tbpBalanca.Controls.Add(gbxBalanca);
            tbpBalanca.EnabledAnteriorBusca = false;
            tbpBalanca.Location = new System.Drawing.Point(4, 22);
            tbpBalanca.Name = "tbpBalanca";
            tbpBalanca.Padding = new Padding(3);
            tbpBalanca.Size = new System.Drawing.Size(738, 421);
            tbpBalanca.TabIndex = 6;
            tbpBalanca.Text = "Balança";
            tbpBalanca.UseVisualStyleBackColor = true;
            //
            // gbxBalanca
            //
            gbxBalanca.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
            | AnchorStyles.Left
            | AnchorStyles.Right;
            gbxBalanca.AutoState_User = true;
            gbxBalanca.Controls.Add(txtTara);
            gbxBalanca.Controls.Add(cmbTara);
            gbxBalanca.Controls.Add(txtFibraAlimentarVD);
            gbxBalanca.Controls.Add(txtSodioVD);
            gbxBalanca.Controls.Add(txtGordurasSaturadasVD);
            gbxBalanca.Controls.Add(txtFibraAlimentar);
            gbxBalanca.Controls.Add(txtSodio);
            gbxBalanca.Controls.Add(txtGordurasTrans);
            gbxBalanca.Controls.Add(txtGordurasSaturadas);
            gbxBalanca.Controls.Add(labelDefault62);
            gbxBalanca.Controls.Add(labelDefault63);
            gbxBalanca.Controls.Add(labelDefault64);
            gbxBalanca.Controls.Add(labelDefault65);
            gbxBalanca.Controls.Add(txtGordurasTotaisVD);
            gbxBalanca.Controls.Add(txtProteinasVD);
            gbxBalanca.Controls.Add(txtCarboidratosVD);
            gbxBalanca.Controls.Add(txtValorEnergeticoVD);
            gbxBalanca.Controls.Add(txtGordurasTotais);
            gbxBalanca.Controls.Add(txtProteinas);
            gbxBalanca.Controls.Add(txtCarboidratos);
            gbxBalanca.Controls.Add(labelDefault55);
            gbxBalanca.Controls.Add(labelDefault56);
            gbxBalanca.Controls.Add(labelDefault57);
            gbxBalanca.Controls.Add(txtValorEnergetico);
            gbxBalanca.Controls.Add(labelDefault58);
            gbxBalanca.Controls.Add(labelDefault67);
            gbxBalanca.Controls.Add(labelDefault66);
            gbxBalanca.Controls.Add(labelDefault59);
            gbxBalanca.Controls.Add(labelDefault60);
            gbxBalanca.Controls.Add(cmbInformacoesNutricionais);
            gbxBalanca.Controls.Add(cmbDepartamento);
            gbxBalanca.Controls.Add(rtbIngredientes);
            gbxBalanca.Controls.Add(txtDiasValidade);
            gbxBalanca.Controls.Add(labelDefault68);
            gbxBalanca.Controls.Add(labelDefault71);
            gbxBalanca.Controls.Add(labelDefault53);
            gbxBalanca.Controls.Add(labelDefault54);
            gbxBalanca.Controls.Add(labelDefault52);
            gbxBalanca.Controls.Add(labelDefault61);
            gbxBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsProduto, "ProdutoBalanca", true, DataSourceUpdateMode.Never));
            gbxBalanca.EnabledAnteriorBusca = false;
            gbxBalanca.Location = new System.Drawing.Point(6, 6);
            gbxBalanca.Name = "gbxBalanca";
            gbxBalanca.Size = new Size(726, 395);
            gbxBalanca.TabIndex = 1;
            gbxBalanca.TabStop = false;
            //
            // txtTara
            //
            txtTara.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTara.AutoState_User = false;
            txtTara.BackColor = System.Drawing.SystemColors.Control;
            txtTara.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsTara, "Tara", true, DataSourceUpdateMode.Never, null, "N3"));
            txtTara.EnabledAnteriorBusca = false;
            txtTara.Format_User = TiposFormatacaoControle.Padrao;
            txtTara.FormatarDeAcordoComTipoValor_User = false;
            txtTara.Location = new System.Drawing.Point(530, 52);
            txtTara.Name = "txtTara";
            txtTara.ReadOnly = true;
            txtTara.Size = new System.Drawing.Size(178, 20);
            txtTara.TabIndex = 3;
            txtTara.TabStop = false;
            txtTara.Text = "0";
            txtTara.TextAlign = HorizontalAlignment.Right;
            txtTara.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtTara.ValorPadrao_User = "0";
            //
            // cmbTara
            //
            cmbTara.Anchor = AnchorStyles.Top | AnchorStyles.Left
            | AnchorStyles.Right;
            cmbTara.AutoState_User = true;
            cmbTara.BackColor = System.Drawing.SystemColors.Control;
            cmbTara.DataSource = bdsTara;
            cmbTara.DisplayMember = "Descricao";
            cmbTara.DropDownStyle = ComboBoxStyle.Simple;
            cmbTara.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbTara.EnabledAnteriorBusca = false;
            cmbTara.FormattingEnabled = true;
            cmbTara.Location = new System.Drawing.Point(106, 52);
            cmbTara.Name = "cmbTara";
            cmbTara.ReadOnly_User = true;
            cmbTara.Size = new System.Drawing.Size(418, 21);
            cmbTara.TabIndex = 2;
            cmbTara.ValueMember = "Descricao";
            cmbTara.AddNewItem_User += cmbTara_AddNewItem_User;
            cmbTara.UpdateItem_User += cmbTara_UpdateItem_User;
            cmbTara.DeleteItem_User += cmbTara_DeleteItem_User;
            cmbTara.LostFocus_User += cmbTara_LostFocus_User;
            cmbTara.SelectedIndexChanged += cmbTara_SelectedIndexChanged;
            cmbTara.TextChanged += cmbTara_TextChanged;
            //
            // txtFibraAlimentarVD
            //
            txtFibraAlimentarVD.Anchor = AnchorStyles.None;
            txtFibraAlimentarVD.AutoState_User = false;
            txtFibraAlimentarVD.BackColor = System.Drawing.SystemColors.Control;
            txtFibraAlimentarVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDFibraAlimentar", true, DataSourceUpdateMode.Never));
            txtFibraAlimentarVD.Enabled = false;
            txtFibraAlimentarVD.EnabledAnteriorBusca = false;
            txtFibraAlimentarVD.Format_User = TiposFormatacaoControle.Padrao;
            txtFibraAlimentarVD.Location = new System.Drawing.Point(560, 284);
            txtFibraAlimentarVD.MaxLength = 18;
            txtFibraAlimentarVD.Name = "txtFibraAlimentarVD";
            txtFibraAlimentarVD.ReadOnly = true;
            txtFibraAlimentarVD.Size = new System.Drawing.Size(74, 20);
            txtFibraAlimentarVD.TabIndex = 36;
            txtFibraAlimentarVD.Text = "0";
            txtFibraAlimentarVD.TextAlign = HorizontalAlignment.Right;
            txtFibraAlimentarVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtFibraAlimentarVD.ValorPadrao_User = "";
            //
            // txtSodioVD
            //
            txtSodioVD.Anchor = AnchorStyles.None;
            txtSodioVD.AutoState_User = false;
            txtSodioVD.BackColor = System.Drawing.SystemColors.Control;
            txtSodioVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDSodio", true, DataSourceUpdateMode.Never));
            txtSodioVD.Enabled = false;
            txtSodioVD.EnabledAnteriorBusca = false;
            txtSodioVD.Format_User = TiposFormatacaoControle.Padrao;
            txtSodioVD.Location = new System.Drawing.Point(560, 310);
            txtSodioVD.MaxLength = 18;
            txtSodioVD.Name = "txtSodioVD";
            txtSodioVD.ReadOnly = true;
            txtSodioVD.Size = new System.Drawing.Size(74, 20);
            txtSodioVD.TabIndex = 38;
            txtSodioVD.Text = "0";
            txtSodioVD.TextAlign = HorizontalAlignment.Right;
            txtSodioVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtSodioVD.ValorPadrao_User = "";
            //
            // txtGordurasSaturadasVD
            //
            txtGordurasSaturadasVD.Anchor = AnchorStyles.None;
            txtGordurasSaturadasVD.AutoState_User = false;
            txtGordurasSaturadasVD.BackColor = System.Drawing.SystemColors.Control;
            txtGordurasSaturadasVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDGordurasSaturadas", true, DataSourceUpdateMode.Never));
            txtGordurasSaturadasVD.Enabled = false;
            txtGordurasSaturadasVD.EnabledAnteriorBusca = false;
            txtGordurasSaturadasVD.Format_User = TiposFormatacaoControle.Padrao;
            txtGordurasSaturadasVD.Location = new System.Drawing.Point(560, 232);
            txtGordurasSaturadasVD.MaxLength = 18;
            txtGordurasSaturadasVD.Name = "txtGordurasSaturadasVD";
            txtGordurasSaturadasVD.ReadOnly = true;
            txtGordurasSaturadasVD.Size = new System.Drawing.Size(74, 20);
            txtGordurasSaturadasVD.TabIndex = 33;
            txtGordurasSaturadasVD.Text = "0";
            txtGordurasSaturadasVD.TextAlign = HorizontalAlignment.Right;
            txtGordurasSaturadasVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtGordurasSaturadasVD.ValorPadrao_User = "";
            //
            // txtFibraAlimentar
            //
            txtFibraAlimentar.Anchor = AnchorStyles.None;
            txtFibraAlimentar.AutoState_User = false;
            txtFibraAlimentar.BackColor = System.Drawing.SystemColors.Control;
            txtFibraAlimentar.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "FibraAlimentar", true, DataSourceUpdateMode.Never, null, "N1"));
            txtFibraAlimentar.Enabled = false;
            txtFibraAlimentar.EnabledAnteriorBusca = false;
            txtFibraAlimentar.Format_User = TiposFormatacaoControle.Padrao;
            txtFibraAlimentar.FormatarDeAcordoComTipoValor_User = false;
            txtFibraAlimentar.Location = new System.Drawing.Point(478, 284);
            txtFibraAlimentar.MaxLength = 18;
            txtFibraAlimentar.Name = "txtFibraAlimentar";
            txtFibraAlimentar.ReadOnly = true;
            txtFibraAlimentar.Size = new System.Drawing.Size(74, 20);
            txtFibraAlimentar.TabIndex = 35;
            txtFibraAlimentar.TabStop = false;
            txtFibraAlimentar.Text = "0";
            txtFibraAlimentar.TextAlign = HorizontalAlignment.Right;
            txtFibraAlimentar.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtFibraAlimentar.ValorPadrao_User = "0";
            //
            // txtSodio
            //
            txtSodio.Anchor = AnchorStyles.None;
            txtSodio.AutoState_User = false;
            txtSodio.BackColor = System.Drawing.SystemColors.Control;
            txtSodio.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "Sodio", true, DataSourceUpdateMode.Never, null, "N1"));
            txtSodio.Enabled = false;
            txtSodio.EnabledAnteriorBusca = false;
            txtSodio.Format_User = TiposFormatacaoControle.Padrao;
            txtSodio.FormatarDeAcordoComTipoValor_User = false;
            txtSodio.Location = new System.Drawing.Point(478, 310);
            txtSodio.MaxLength = 18;
            txtSodio.Name = "txtSodio";
            txtSodio.ReadOnly = true;
            txtSodio.Size = new System.Drawing.Size(74, 20);
            txtSodio.TabIndex = 37;
            txtSodio.TabStop = false;
            txtSodio.Text = "0";
            txtSodio.TextAlign = HorizontalAlignment.Right;
            txtSodio.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtSodio.ValorPadrao_User = "0";
            //
            // txtGordurasTrans
            //
            txtGordurasTrans.Anchor = AnchorStyles.None;
            txtGordurasTrans.AutoState_User = false;
            txtGordurasTrans.BackColor = System.Drawing.SystemColors.Control;
            txtGordurasTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "GordurasTrans", true, DataSourceUpdateMode.Never, null, "N1"));
            txtGordurasTrans.Enabled = false;
            txtGordurasTrans.EnabledAnteriorBusca = false;
            txtGordurasTrans.Format_User = TiposFormatacaoControle.Padrao;
            txtGordurasTrans.FormatarDeAcordoComTipoValor_User = false;
            txtGordurasTrans.Location = new System.Drawing.Point(478, 258);
            txtGordurasTrans.MaxLength = 18;
            txtGordurasTrans.Name = "txtGordurasTrans";
            txtGordurasTrans.ReadOnly = true;
            txtGordurasTrans.Size = new System.Drawing.Size(74, 20);
            txtGordurasTrans.TabIndex = 34;
            txtGordurasTrans.TabStop = false;
            txtGordurasTrans.Text = "0";
            txtGordurasTrans.TextAlign = HorizontalAlignment.Right;
            txtGordurasTrans.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtGordurasTrans.ValorPadrao_User = "0";
            //
            // txtGordurasSaturadas
            //
            txtGordurasSaturadas.Anchor = AnchorStyles.None;
            txtGordurasSaturadas.AutoState_User = false;
            txtGordurasSaturadas.BackColor = System.Drawing.SystemColors.Control;
            txtGordurasSaturadas.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "GordurasSaturadas", true, DataSourceUpdateMode.Never, null, "N1"));
            txtGordurasSaturadas.Enabled = false;
            txtGordurasSaturadas.EnabledAnteriorBusca = false;
            txtGordurasSaturadas.Format_User = TiposFormatacaoControle.Padrao;
            txtGordurasSaturadas.FormatarDeAcordoComTipoValor_User = false;
            txtGordurasSaturadas.Location = new System.Drawing.Point(478, 232);
            txtGordurasSaturadas.MaxLength = 18;
            txtGordurasSaturadas.Name = "txtGordurasSaturadas";
            txtGordurasSaturadas.ReadOnly = true;
            txtGordurasSaturadas.Size = new System.Drawing.Size(74, 20);
            txtGordurasSaturadas.TabIndex = 32;
            txtGordurasSaturadas.TabStop = false;
            txtGordurasSaturadas.Text = "0";
            txtGordurasSaturadas.TextAlign = HorizontalAlignment.Right;
            txtGordurasSaturadas.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtGordurasSaturadas.ValorPadrao_User = "0";
            //
            // labelDefault62
            //
            labelDefault62.Anchor = AnchorStyles.None;
            labelDefault62.AutoSize = true;
            labelDefault62.AutoState_User = true;
            labelDefault62.BackColor = Color.Transparent;
            labelDefault62.EnabledAnteriorBusca = false;
            labelDefault62.Location = new System.Drawing.Point(381, 288);
            labelDefault62.Name = "labelDefault62";
            labelDefault62.Size = new System.Drawing.Size(93, 13);
            labelDefault62.TabIndex = 28;
            labelDefault62.Text = "Fibra alimentar (g):";
            //
            // labelDefault63
            //
            labelDefault63.Anchor = AnchorStyles.None;
            labelDefault63.AutoSize = true;
            labelDefault63.AutoState_User = true;
            labelDefault63.BackColor = Color.Transparent;
            labelDefault63.EnabledAnteriorBusca = false;
            labelDefault63.Location = new System.Drawing.Point(414, 314);
            labelDefault63.Name = "labelDefault63";
            labelDefault63.Size = new System.Drawing.Size(60, 13);
            labelDefault63.TabIndex = 29;
            labelDefault63.Text = "Sódio (mg):";
            //
            // labelDefault64
            //
            labelDefault64.Anchor = AnchorStyles.None;
            labelDefault64.AutoSize = true;
            labelDefault64.AutoState_User = true;
            labelDefault64.BackColor = Color.Transparent;
            labelDefault64.EnabledAnteriorBusca = false;
            labelDefault64.Location = new System.Drawing.Point(380, 262);
            labelDefault64.Name = "labelDefault64";
            labelDefault64.Size = new System.Drawing.Size(94, 13);
            labelDefault64.TabIndex = 30;
            labelDefault64.Text = "Gorduras trans (g):";
            //
            // labelDefault65
            //
            labelDefault65.Anchor = AnchorStyles.None;
            labelDefault65.AutoSize = true;
            labelDefault65.AutoState_User = true;
            labelDefault65.BackColor = Color.Transparent;
            labelDefault65.EnabledAnteriorBusca = false;
            labelDefault65.Location = new System.Drawing.Point(357, 236);
            labelDefault65.Name = "labelDefault65";
            labelDefault65.Size = new System.Drawing.Size(117, 13);
            labelDefault65.TabIndex = 31;
            labelDefault65.Text = "Gorduras saturadas (g):";
            //
            // txtGordurasTotaisVD
            //
            txtGordurasTotaisVD.Anchor = AnchorStyles.None;
            txtGordurasTotaisVD.AutoState_User = false;
            txtGordurasTotaisVD.BackColor = System.Drawing.SystemColors.Control;
            txtGordurasTotaisVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDGordurasTotais", true, DataSourceUpdateMode.Never));
            txtGordurasTotaisVD.Enabled = false;
            txtGordurasTotaisVD.EnabledAnteriorBusca = false;
            txtGordurasTotaisVD.Format_User = TiposFormatacaoControle.Padrao;
            txtGordurasTotaisVD.Location = new System.Drawing.Point(264, 309);
            txtGordurasTotaisVD.MaxLength = 18;
            txtGordurasTotaisVD.Name = "txtGordurasTotaisVD";
            txtGordurasTotaisVD.ReadOnly = true;
            txtGordurasTotaisVD.Size = new System.Drawing.Size(74, 20);
            txtGordurasTotaisVD.TabIndex = 26;
            txtGordurasTotaisVD.Text = "0";
            txtGordurasTotaisVD.TextAlign = HorizontalAlignment.Right;
            txtGordurasTotaisVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtGordurasTotaisVD.ValorPadrao_User = "";
            //
            // txtProteinasVD
            //
            txtProteinasVD.Anchor = AnchorStyles.None;
            txtProteinasVD.AutoState_User = false;
            txtProteinasVD.BackColor = System.Drawing.SystemColors.Control;
            txtProteinasVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDProteinas", true, DataSourceUpdateMode.Never));
            txtProteinasVD.Enabled = false;
            txtProteinasVD.EnabledAnteriorBusca = false;
            txtProteinasVD.Format_User = TiposFormatacaoControle.Padrao;
            txtProteinasVD.Location = new System.Drawing.Point(264, 283);
            txtProteinasVD.MaxLength = 18;
            txtProteinasVD.Name = "txtProteinasVD";
            txtProteinasVD.ReadOnly = true;
            txtProteinasVD.Size = new System.Drawing.Size(74, 20);
            txtProteinasVD.TabIndex = 24;
            txtProteinasVD.Text = "0";
            txtProteinasVD.TextAlign = HorizontalAlignment.Right;
            txtProteinasVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtProteinasVD.ValorPadrao_User = "";
            //
            // txtCarboidratosVD
            //
            txtCarboidratosVD.Anchor = AnchorStyles.None;
            txtCarboidratosVD.AutoState_User = false;
            txtCarboidratosVD.BackColor = System.Drawing.SystemColors.Control;
            txtCarboidratosVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDCarboidratos", true, DataSourceUpdateMode.Never));
            txtCarboidratosVD.Enabled = false;
            txtCarboidratosVD.EnabledAnteriorBusca = false;
            txtCarboidratosVD.Format_User = TiposFormatacaoControle.Padrao;
            txtCarboidratosVD.Location = new System.Drawing.Point(264, 257);
            txtCarboidratosVD.MaxLength = 18;
            txtCarboidratosVD.Name = "txtCarboidratosVD";
            txtCarboidratosVD.ReadOnly = true;
            txtCarboidratosVD.Size = new System.Drawing.Size(74, 20);
            txtCarboidratosVD.TabIndex = 22;
            txtCarboidratosVD.Text = "0";
            txtCarboidratosVD.TextAlign = HorizontalAlignment.Right;
            txtCarboidratosVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtCarboidratosVD.ValorPadrao_User = "";
            //
            // txtValorEnergeticoVD
            //
            txtValorEnergeticoVD.Anchor = AnchorStyles.None;
            txtValorEnergeticoVD.AutoState_User = false;
            txtValorEnergeticoVD.BackColor = System.Drawing.SystemColors.Control;
            txtValorEnergeticoVD.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "VDValorEnergetico", true, DataSourceUpdateMode.Never));
            txtValorEnergeticoVD.Enabled = false;
            txtValorEnergeticoVD.EnabledAnteriorBusca = false;
            txtValorEnergeticoVD.Format_User = TiposFormatacaoControle.Padrao;
            txtValorEnergeticoVD.Location = new System.Drawing.Point(264, 231);
            txtValorEnergeticoVD.MaxLength = 18;
            txtValorEnergeticoVD.Name = "txtValorEnergeticoVD";
            txtValorEnergeticoVD.ReadOnly = true;
            txtValorEnergeticoVD.Size = new System.Drawing.Size(74, 20);
            txtValorEnergeticoVD.TabIndex = 20;
            txtValorEnergeticoVD.Text = "0";
            txtValorEnergeticoVD.TextAlign = HorizontalAlignment.Right;
            txtValorEnergeticoVD.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtValorEnergeticoVD.ValorPadrao_User = "";
            //
            // txtGordurasTotais
            //
            txtGordurasTotais.Anchor = AnchorStyles.None;
            txtGordurasTotais.AutoState_User = false;
            txtGordurasTotais.BackColor = System.Drawing.SystemColors.Control;
            txtGordurasTotais.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "GordurasTotais", true, DataSourceUpdateMode.Never, null, "N1"));
            txtGordurasTotais.Enabled = false;
            txtGordurasTotais.EnabledAnteriorBusca = false;
            txtGordurasTotais.Format_User = TiposFormatacaoControle.Padrao;
            txtGordurasTotais.FormatarDeAcordoComTipoValor_User = false;
            txtGordurasTotais.Location = new System.Drawing.Point(181, 309);
            txtGordurasTotais.MaxLength = 18;
            txtGordurasTotais.Name = "txtGordurasTotais";
            txtGordurasTotais.ReadOnly = true;
            txtGordurasTotais.Size = new System.Drawing.Size(74, 20);
            txtGordurasTotais.TabIndex = 25;
            txtGordurasTotais.TabStop = false;
            txtGordurasTotais.Text = "0";
            txtGordurasTotais.TextAlign = HorizontalAlignment.Right;
            txtGordurasTotais.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtGordurasTotais.ValorPadrao_User = "0";
            //
            // txtProteinas
            //
            txtProteinas.Anchor = AnchorStyles.None;
            txtProteinas.AutoState_User = false;
            txtProteinas.BackColor = System.Drawing.SystemColors.Control;
            txtProteinas.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "Proteinas", true, DataSourceUpdateMode.Never, null, "N1"));
            txtProteinas.Enabled = false;
            txtProteinas.EnabledAnteriorBusca = false;
            txtProteinas.Format_User = TiposFormatacaoControle.Padrao;
            txtProteinas.FormatarDeAcordoComTipoValor_User = false;
            txtProteinas.Location = new System.Drawing.Point(181, 283);
            txtProteinas.MaxLength = 18;
            txtProteinas.Name = "txtProteinas";
            txtProteinas.ReadOnly = true;
            txtProteinas.Size = new System.Drawing.Size(74, 20);
            txtProteinas.TabIndex = 23;
            txtProteinas.TabStop = false;
            txtProteinas.Text = "0";
            txtProteinas.TextAlign = HorizontalAlignment.Right;
            txtProteinas.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtProteinas.ValorPadrao_User = "0";
            //
            // txtCarboidratos
            //
            txtCarboidratos.Anchor = AnchorStyles.None;
            txtCarboidratos.AutoState_User = false;
            txtCarboidratos.BackColor = System.Drawing.SystemColors.Control;
            txtCarboidratos.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "Carboidratos", true, DataSourceUpdateMode.Never, null, "N1"));
            txtCarboidratos.Enabled = false;
            txtCarboidratos.EnabledAnteriorBusca = false;
            txtCarboidratos.Format_User = TiposFormatacaoControle.Padrao;
            txtCarboidratos.FormatarDeAcordoComTipoValor_User = false;
            txtCarboidratos.Location = new System.Drawing.Point(181, 257);
            txtCarboidratos.MaxLength = 18;
            txtCarboidratos.Name = "txtCarboidratos";
            txtCarboidratos.ReadOnly = true;
            txtCarboidratos.Size = new System.Drawing.Size(74, 20);
            txtCarboidratos.TabIndex = 21;
            txtCarboidratos.TabStop = false;
            txtCarboidratos.Text = "0";
            txtCarboidratos.TextAlign = HorizontalAlignment.Right;
            txtCarboidratos.TipoValor_User = TextBoxDefault.TiposValor.Decimais_Positivo;
            txtCarboidratos.ValorPadrao_User = "0";
            //
            // labelDefault55
            //
            labelDefault55.Anchor = AnchorStyles.None;
            labelDefault55.AutoSize = true;
            labelDefault55.AutoState_User = true;
            labelDefault55.BackColor = Color.Transparent;
            labelDefault55.EnabledAnteriorBusca = false;
            labelDefault55.Location = new System.Drawing.Point(81, 313);
            labelDefault55.Name = "labelDefault55";
            labelDefault55.Size = new System.Drawing.Size(96, 13);
            labelDefault55.TabIndex = 13;
            labelDefault55.Text = "Gorduras totais (g):";
            //
            // labelDefault56
            //
            labelDefault56.Anchor = AnchorStyles.None;
            labelDefault56.AutoSize = true;
            labelDefault56.AutoState_User = true;
            labelDefault56.BackColor = Color.Transparent;
            labelDefault56.EnabledAnteriorBusca = false;
            labelDefault56.Location = new System.Drawing.Point(106, 287);
            labelDefault56.Name = "labelDefault56";
            labelDefault56.Size = new System.Drawing.Size(71, 13);
            labelDefault56.TabIndex = 14;
            labelDefault56.Text = "Proteínas (g):";
            //
            // labelDefault57
            //
            labelDefault57.Anchor = AnchorStyles.None;
            labelDefault57.AutoSize = true;
            labelDefault57.AutoState_User = true;
            labelDefault57.BackColor = Color.Transparent;
            labelDefault57.EnabledAnteriorBusca = false;
            labelDefault57.Location = new System.Drawing.Point(93, 261);
            labelDefault57.Name = "labelDefault57";
            labelDefault57.Size = new System.Drawing.Size(84, 13);
            labelDefault57.TabIndex = 15;
            labelDefault57.Text = "Carboidratos (g):";
            //
            // txtValorEnergetico
            //
            txtValorEnergetico.Anchor = AnchorStyles.None;
            txtValorEnergetico.AutoState_User = false;
            txtValorEnergetico.BackColor = System.Drawing.SystemColors.Control;
            txtValorEnergetico.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsInformacoesNutricionais, "ValorEnergetico", true, DataSourceUpdateMode.Never));
            txtValorEnergetico.Enabled = false;
            txtValorEnergetico.EnabledAnteriorBusca = false;
            txtValorEnergetico.Format_User = TiposFormatacaoControle.Padrao;
            txtValorEnergetico.FormatarDeAcordoComTipoValor_User = false;
            txtValorEnergetico.Location = new System.Drawing.Point(181, 231);
            txtValorEnergetico.MaxLength = 18;
            txtValorEnergetico.Name = "txtValorEnergetico";
            txtValorEnergetico.ReadOnly = true;
            txtValorEnergetico.Size = new System.Drawing.Size(74, 20);
            txtValorEnergetico.TabIndex = 19;
            txtValorEnergetico.TabStop = false;
            txtValorEnergetico.Text = "0";
            txtValorEnergetico.TextAlign = HorizontalAlignment.Right;
            txtValorEnergetico.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtValorEnergetico.ValorPadrao_User = "0";
            //
            // labelDefault58
            //
            labelDefault58.Anchor = AnchorStyles.None;
            labelDefault58.AutoSize = true;
            labelDefault58.AutoState_User = true;
            labelDefault58.BackColor = Color.Transparent;
            labelDefault58.EnabledAnteriorBusca = false;
            labelDefault58.Location = new System.Drawing.Point(277, 216);
            labelDefault58.Name = "labelDefault58";
            labelDefault58.Size = new System.Drawing.Size(43, 13);
            labelDefault58.TabIndex = 16;
            labelDefault58.Text = "% VD *:";
            //
            // labelDefault67
            //
            labelDefault67.Anchor = AnchorStyles.None;
            labelDefault67.AutoSize = true;
            labelDefault67.AutoState_User = true;
            labelDefault67.BackColor = Color.Transparent;
            labelDefault67.EnabledAnteriorBusca = false;
            labelDefault67.Location = new System.Drawing.Point(573, 216);
            labelDefault67.Name = "labelDefault67";
            labelDefault67.Size = new System.Drawing.Size(43, 13);
            labelDefault67.TabIndex = 16;
            labelDefault67.Text = "% VD *:";
            //
            // labelDefault66
            //
            labelDefault66.Anchor = AnchorStyles.None;
            labelDefault66.AutoSize = true;
            labelDefault66.AutoState_User = true;
            labelDefault66.BackColor = Color.Transparent;
            labelDefault66.EnabledAnteriorBusca = false;
            labelDefault66.Location = new System.Drawing.Point(477, 216);
            labelDefault66.Name = "labelDefault66";
            labelDefault66.Size = new System.Drawing.Size(77, 13);
            labelDefault66.TabIndex = 17;
            labelDefault66.Text = "Qtd p/ porção:";
            //
            // labelDefault59
            //
            labelDefault59.Anchor = AnchorStyles.None;
            labelDefault59.AutoSize = true;
            labelDefault59.AutoState_User = true;
            labelDefault59.BackColor = Color.Transparent;
            labelDefault59.EnabledAnteriorBusca = false;
            labelDefault59.Location = new System.Drawing.Point(177, 216);
            labelDefault59.Name = "labelDefault59";
            labelDefault59.Size = new System.Drawing.Size(77, 13);
            labelDefault59.TabIndex = 17;
            labelDefault59.Text = "Qtd p/ porção:";
            //
            // labelDefault60
            //
            labelDefault60.Anchor = AnchorStyles.None;
            labelDefault60.AutoSize = true;
            labelDefault60.AutoState_User = true;
            labelDefault60.BackColor = Color.Transparent;
            labelDefault60.EnabledAnteriorBusca = false;
            labelDefault60.Location = new System.Drawing.Point(86, 235);
            labelDefault60.Name = "labelDefault60";
            labelDefault60.Size = new System.Drawing.Size(91, 13);
            labelDefault60.TabIndex = 18;
            labelDefault60.Text = "V. En. (kcal = kJ):";
            //
            // cmbInformacoesNutricionais
            //
            cmbInformacoesNutricionais.Anchor = AnchorStyles.Top | AnchorStyles.Left
            | AnchorStyles.Right;
            cmbInformacoesNutricionais.AutoState_User = true;
            cmbInformacoesNutricionais.BackColor = System.Drawing.SystemColors.Control;
            cmbInformacoesNutricionais.DataSource = bdsInformacoesNutricionais;
            cmbInformacoesNutricionais.DisplayMember = "Descricao";
            cmbInformacoesNutricionais.DropDownStyle = ComboBoxStyle.Simple;
            cmbInformacoesNutricionais.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbInformacoesNutricionais.EnabledAnteriorBusca = false;
            cmbInformacoesNutricionais.FormattingEnabled = true;
            cmbInformacoesNutricionais.Location = new System.Drawing.Point(106, 129);
            cmbInformacoesNutricionais.Name = "cmbInformacoesNutricionais";
            cmbInformacoesNutricionais.ReadOnly_User = true;
            cmbInformacoesNutricionais.Size = new System.Drawing.Size(605, 21);
            cmbInformacoesNutricionais.TabIndex = 5;
            cmbInformacoesNutricionais.ValueMember = "Descricao";
            cmbInformacoesNutricionais.AddNewItem_User += cmbInformacoesNutricionais_AddNewItem_User;
            cmbInformacoesNutricionais.UpdateItem_User += cmbInformacoesNutricionais_UpdateItem_User;
            cmbInformacoesNutricionais.DeleteItem_User += cmbInformacoesNutricionais_DeleteItem_User;
            cmbInformacoesNutricionais.LostFocus_User += cmbInformacoesNutricionais_LostFocus_User;
            cmbInformacoesNutricionais.SelectedIndexChanged += cmbInformacoesNutricionais_SelectedIndexChanged;
            cmbInformacoesNutricionais.TextChanged += cmbInformacoesNutricionais_TextChanged;
            //
            // cmbDepartamento
            //
            cmbDepartamento.Anchor = AnchorStyles.Top | AnchorStyles.Left
            | AnchorStyles.Right;
            cmbDepartamento.AutoState_User = true;
            cmbDepartamento.BackColor = System.Drawing.SystemColors.Control;
            cmbDepartamento.DataSource = bdsDepartamento;
            cmbDepartamento.DisplayMember = "Descricao";
            cmbDepartamento.DropDownStyle = ComboBoxStyle.Simple;
            cmbDepartamento.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbDepartamento.EnabledAnteriorBusca = false;
            cmbDepartamento.FormattingEnabled = true;
            cmbDepartamento.Location = new System.Drawing.Point(106, 23);
            cmbDepartamento.Name = "cmbDepartamento";
            cmbDepartamento.ReadOnly_User = true;
            cmbDepartamento.Size = new System.Drawing.Size(418, 21);
            cmbDepartamento.TabIndex = 0;
            cmbDepartamento.ValueMember = "Descricao";
            cmbDepartamento.AddNewItem_User += cmbDepartamento_AddNewItem_User;
            cmbDepartamento.UpdateItem_User += cmbDepartamento_UpdateItem_User;
            cmbDepartamento.DeleteItem_User += cmbDepartamento_DeleteItem_User;
            cmbDepartamento.LostFocus_User += cmbDepartamento_LostFocus_User;
            cmbDepartamento.SelectedIndexChanged += cmbDepartamento_SelectedIndexChanged;
            cmbDepartamento.TextChanged += cmbDepartamento_TextChanged;
            //
            // rtbIngredientes
            //
            rtbIngredientes.Anchor = AnchorStyles.Top | AnchorStyles.Left
            | AnchorStyles.Right;
            rtbIngredientes.AutoState_User = true;
            rtbIngredientes.BackColor = System.Drawing.SystemColors.Control;
            rtbIngredientes.BackColorReadOnly = System.Drawing.SystemColors.Control;
            rtbIngredientes.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "Ingredientes", true, DataSourceUpdateMode.OnPropertyChanged));
            rtbIngredientes.EnabledAnteriorBusca = false;
            rtbIngredientes.Location = new System.Drawing.Point(106, 81);
            rtbIngredientes.Name = "rtbIngredientes";
            rtbIngredientes.ReadOnly = true;
            rtbIngredientes.Size = new System.Drawing.Size(605, 41);
            rtbIngredientes.TabIndex = 4;
            rtbIngredientes.Text = "";
            //
            // txtDiasValidade
            //
            txtDiasValidade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDiasValidade.AutoState_User = true;
            txtDiasValidade.BackColor = System.Drawing.SystemColors.Control;
            txtDiasValidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "DiasValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDiasValidade.EnabledAnteriorBusca = false;
            txtDiasValidade.Format_User = TiposFormatacaoControle.Padrao;
            txtDiasValidade.Location = new System.Drawing.Point(608, 23);
            txtDiasValidade.Name = "txtDiasValidade";
            txtDiasValidade.ReadOnly = true;
            txtDiasValidade.Size = new System.Drawing.Size(100, 20);
            txtDiasValidade.TabIndex = 1;
            txtDiasValidade.Text = "0";
            txtDiasValidade.TextAlign = HorizontalAlignment.Right;
            txtDiasValidade.TipoValor_User = TextBoxDefault.TiposValor.SomenteNumeroInteiroPositivo;
            txtDiasValidade.ValorPadrao_User = "0";
            //
            // labelDefault68
            //
            labelDefault68.AutoSize = true;
            labelDefault68.AutoState_User = true;
            labelDefault68.BackColor = Color.Transparent;
            labelDefault68.EnabledAnteriorBusca = false;
            labelDefault68.Location = new System.Drawing.Point(70, 56);
            labelDefault68.Name = "labelDefault68";
            labelDefault68.Size = new System.Drawing.Size(32, 13);
            labelDefault68.TabIndex = 0;
            labelDefault68.Text = "Tara:";
            //
            // labelDefault71
            //
            labelDefault71.AutoSize = true;
            labelDefault71.AutoState_User = true;
            labelDefault71.BackColor = Color.Transparent;
            labelDefault71.EnabledAnteriorBusca = false;
            labelDefault71.Location = new System.Drawing.Point(19, 133);
            labelDefault71.Name = "labelDefault71";
            labelDefault71.Size = new System.Drawing.Size(81, 13);
            labelDefault71.TabIndex = 0;
            labelDefault71.Text = "Inf. nutricionais:";
            //
            // labelDefault53
            //
            labelDefault53.AutoSize = true;
            labelDefault53.AutoState_User = true;
            labelDefault53.BackColor = Color.Transparent;
            labelDefault53.EnabledAnteriorBusca = false;
            labelDefault53.Location = new System.Drawing.Point(34, 85);
            labelDefault53.Name = "labelDefault53";
            labelDefault53.Size = new System.Drawing.Size(68, 13);
            labelDefault53.TabIndex = 0;
            labelDefault53.Text = "Ingredientes:";
            //
            // labelDefault54
            //
            labelDefault54.AutoSize = true;
            labelDefault54.AutoState_User = true;
            labelDefault54.BackColor = Color.Transparent;
            labelDefault54.EnabledAnteriorBusca = false;
            labelDefault54.Location = new System.Drawing.Point(25, 27);
            labelDefault54.Name = "labelDefault54";
            labelDefault54.Size = new System.Drawing.Size(77, 13);
            labelDefault54.TabIndex = 0;
            labelDefault54.Text = "Departamento:";
            //
            // labelDefault52
            //
            labelDefault52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelDefault52.AutoSize = true;
            labelDefault52.AutoState_User = true;
            labelDefault52.BackColor = Color.Transparent;
            labelDefault52.EnabledAnteriorBusca = false;
            labelDefault52.Location = new System.Drawing.Point(530, 27);
            labelDefault52.Name = "labelDefault52";
            labelDefault52.Size = new System.Drawing.Size(74, 13);
            labelDefault52.TabIndex = 0;
            labelDefault52.Text = "Dias validade:";
            //
            // labelDefault61
            //
            labelDefault61.Anchor = AnchorStyles.None;
            labelDefault61.AutoState_User = true;
            labelDefault61.BackColor = Color.Transparent;
            labelDefault61.EnabledAnteriorBusca = false;
            labelDefault61.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
