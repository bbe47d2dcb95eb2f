namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    partial class FrmTabelaPreco
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsTabelaPreco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPrecos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsClientes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObs = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.rdbDescontoPercentual = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbValorFixo = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxPrecos = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgPrecos = new FenvoVex.Componentes.DataGridViewChange();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colPrecoVendaOriginal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescontoPercentual = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colPrecoVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscInAltDelPrecos = new FenvoVex.Componentes.UserControlInAltDel();
            this.btnAplicarDesconto = new FenvoVex.Componentes.ButtonDefault();
            this.gbxClientes = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgClientes = new FenvoVex.Componentes.DataGridViewChange();
            this.colCodigoCliente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeCliente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscInAltDelClientes = new FenvoVex.Componentes.UserControlInAltDel();
            this.frmTabelaPrecoBusca = new JalneRo.Cadastros.Produto.TabelaPreco.FrmTabelaPrecoBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelaPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPrecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).BeginInit();
            this.gbxPrecos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecos)).BeginInit();
            this.gbxClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsTabelaPreco
            // 
            this.bdsTabelaPreco.DataSource = typeof(JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco);
            // 
            // bdsPrecos
            // 
            this.bdsPrecos.DataMember = "Precos";
            this.bdsPrecos.DataSource = this.bdsTabelaPreco;
            // 
            // bdsClientes
            // 
            this.bdsClientes.DataMember = "Clientes";
            this.bdsClientes.DataSource = this.bdsTabelaPreco;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 45);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTabelaPreco, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(76, 42);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // rdbDescontoPercentual
            // 
            this.rdbDescontoPercentual.AutoSize = true;
            this.rdbDescontoPercentual.AutoState_User = true;
            this.rdbDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTabelaPreco, "AplicarDescontoPercentualOuValorFixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbDescontoPercentual.Location = new System.Drawing.Point(390, 43);
            this.rdbDescontoPercentual.Name = "rdbDescontoPercentual";
            this.rdbDescontoPercentual.TabIndex = 1;
            this.rdbDescontoPercentual.Text = "Desconto %";
            // 
            // rdbValorFixo
            // 
            this.rdbValorFixo.AutoSize = true;
            this.rdbValorFixo.AutoState_User = true;
            this.rdbValorFixo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTabelaPreco, "ValorFixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbValorFixo.Location = new System.Drawing.Point(480, 43);
            this.rdbValorFixo.Name = "rdbValorFixo";
            this.rdbValorFixo.TabIndex = 2;
            this.rdbValorFixo.Text = "Valor fixo";
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(41, 71);
            this.lblObs.Name = "lblObs";
            this.lblObs.Text = "Obs.:";
            // 
            // txtObs
            // 
            this.txtObs.AutoState_User = true;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTabelaPreco, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Location = new System.Drawing.Point(76, 68);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(574, 20);
            this.txtObs.TabIndex = 3;
            // 
            // gbxPrecos
            // 
            this.gbxPrecos.AutoState_User = true;
            this.gbxPrecos.Controls.Add(this.dtgPrecos);
            this.gbxPrecos.Controls.Add(this.uscInAltDelPrecos);
            this.gbxPrecos.Controls.Add(this.btnAplicarDesconto);
            this.gbxPrecos.Location = new System.Drawing.Point(12, 94);
            this.gbxPrecos.Name = "gbxPrecos";
            this.gbxPrecos.Size = new System.Drawing.Size(638, 230);
            this.gbxPrecos.TabIndex = 4;
            this.gbxPrecos.TabStop = false;
            this.gbxPrecos.Text = "Produtos:";
            // 
            // dtgPrecos
            // 
            this.dtgPrecos.AllowUserToAddRows = false;
            this.dtgPrecos.AutoGenerateColumns = false;
            this.dtgPrecos.AutoState_User = true;
            this.dtgPrecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colPrecoVendaOriginal,
            this.colDescontoPercentual,
            this.colPrecoVenda});
            this.dtgPrecos.DataSource = this.bdsPrecos;
            this.dtgPrecos.Location = new System.Drawing.Point(6, 19);
            this.dtgPrecos.Name = "dtgPrecos";
            this.dtgPrecos.RowHeadersVisible = false;
            this.dtgPrecos.Size = new System.Drawing.Size(626, 175);
            this.dtgPrecos.TabIndex = 0;
            this.dtgPrecos.AddNewItem_User += new System.EventHandler(this.dtgPrecos_AddNewItem_User);
            this.dtgPrecos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgPrecos_RowRemoving_User);
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 70;
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Produto";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colPrecoVendaOriginal
            // 
            this.colPrecoVendaOriginal.DataPropertyName = "PrecoVendaOriginal";
            this.colPrecoVendaOriginal.HeaderText = "Preço R$";
            this.colPrecoVendaOriginal.Name = "colPrecoVendaOriginal";
            this.colPrecoVendaOriginal.ReadOnly = true;
            this.colPrecoVendaOriginal.Width = 80;
            // 
            // colDescontoPercentual
            // 
            this.colDescontoPercentual.DataPropertyName = "DescontoPercentual";
            this.colDescontoPercentual.HeaderText = "Desconto %";
            this.colDescontoPercentual.Name = "colDescontoPercentual";
            this.colDescontoPercentual.Width = 80;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.DataPropertyName = "PrecoVenda";
            this.colPrecoVenda.HeaderText = "Preço tabela R$";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Width = 90;
            // 
            // uscInAltDelPrecos
            // 
            this.uscInAltDelPrecos.AutoState_User = true;
            this.uscInAltDelPrecos.Location = new System.Drawing.Point(546, 200);
            this.uscInAltDelPrecos.Name = "uscInAltDelPrecos";
            this.uscInAltDelPrecos.Owner_User = this.dtgPrecos;
            this.uscInAltDelPrecos.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelPrecos.TabIndex = 1;
            // 
            // btnAplicarDesconto
            // 
            this.btnAplicarDesconto.AutoState_User = true;
            this.btnAplicarDesconto.Location = new System.Drawing.Point(6, 200);
            this.btnAplicarDesconto.Name = "btnAplicarDesconto";
            this.btnAplicarDesconto.Size = new System.Drawing.Size(160, 24);
            this.btnAplicarDesconto.TabIndex = 2;
            this.btnAplicarDesconto.Text = "Aplicar desconto % a todos";
            this.btnAplicarDesconto.Click += new System.EventHandler(this.btnAplicarDesconto_Click);
            // 
            // gbxClientes
            // 
            this.gbxClientes.AutoState_User = true;
            this.gbxClientes.Controls.Add(this.dtgClientes);
            this.gbxClientes.Controls.Add(this.uscInAltDelClientes);
            this.gbxClientes.Location = new System.Drawing.Point(12, 330);
            this.gbxClientes.Name = "gbxClientes";
            this.gbxClientes.Size = new System.Drawing.Size(638, 150);
            this.gbxClientes.TabIndex = 5;
            this.gbxClientes.TabStop = false;
            this.gbxClientes.Text = "Clientes:";
            // 
            // dtgClientes
            // 
            this.dtgClientes.AllowUserToAddRows = false;
            this.dtgClientes.AutoGenerateColumns = false;
            this.dtgClientes.AutoState_User = true;
            this.dtgClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigoCliente,
            this.colNomeCliente});
            this.dtgClientes.DataSource = this.bdsClientes;
            this.dtgClientes.Location = new System.Drawing.Point(6, 19);
            this.dtgClientes.Name = "dtgClientes";
            this.dtgClientes.ReadOnly = true;
            this.dtgClientes.RowHeadersVisible = false;
            this.dtgClientes.Size = new System.Drawing.Size(626, 95);
            this.dtgClientes.TabIndex = 0;
            this.dtgClientes.AddNewItem_User += new System.EventHandler(this.dtgClientes_AddNewItem_User);
            this.dtgClientes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgClientes_RowRemoving_User);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.DataPropertyName = "Codigo";
            this.colCodigoCliente.HeaderText = "Código";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.ReadOnly = true;
            this.colCodigoCliente.Width = 70;
            // 
            // colNomeCliente
            // 
            this.colNomeCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNomeCliente.DataPropertyName = "Nome";
            this.colNomeCliente.HeaderText = "Cliente";
            this.colNomeCliente.Name = "colNomeCliente";
            this.colNomeCliente.ReadOnly = true;
            // 
            // uscInAltDelClientes
            // 
            this.uscInAltDelClientes.AutoState_User = true;
            this.uscInAltDelClientes.Location = new System.Drawing.Point(546, 120);
            this.uscInAltDelClientes.Name = "uscInAltDelClientes";
            this.uscInAltDelClientes.Owner_User = this.dtgClientes;
            this.uscInAltDelClientes.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelClientes.TabIndex = 1;
            // 
            // frmTabelaPrecoBusca
            // 
            this.frmTabelaPrecoBusca.AbreFiltrado_User = true;
            this.frmTabelaPrecoBusca.FrmOwner = this;
            this.frmTabelaPrecoBusca.Name = "frmTabelaPrecoBusca";
            this.frmTabelaPrecoBusca.Visible = false;
            this.frmTabelaPrecoBusca.btnInAltClick_user += new System.EventHandler(this.frmTabelaPrecoBusca_btnInAltClick_user);
            // 
            // FrmTabelaPreco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 520);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.rdbDescontoPercentual);
            this.Controls.Add(this.rdbValorFixo);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.gbxPrecos);
            this.Controls.Add(this.gbxClientes);
            this.FrmModeloBusca = this.frmTabelaPrecoBusca;
            this.Name = "FrmTabelaPreco";
            this.Text = "Tabela de Preço";
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelaPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPrecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).EndInit();
            this.gbxPrecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecos)).EndInit();
            this.gbxClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsTabelaPreco;
        private FenvoVex.Componentes.BindingSourceDefault bdsPrecos;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientes;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault lblObs;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.RadioButtonDefault rdbDescontoPercentual;
        private FenvoVex.Componentes.RadioButtonDefault rdbValorFixo;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecos;
        private FenvoVex.Componentes.DataGridViewChange dtgPrecos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPrecoVendaOriginal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescontoPercentual;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPrecoVenda;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelPrecos;
        private FenvoVex.Componentes.ButtonDefault btnAplicarDesconto;
        private FenvoVex.Componentes.GroupBoxDefault gbxClientes;
        private FenvoVex.Componentes.DataGridViewChange dtgClientes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoCliente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeCliente;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelClientes;
        private JalneRo.Cadastros.Produto.TabelaPreco.FrmTabelaPrecoBusca frmTabelaPrecoBusca;
    }
}
