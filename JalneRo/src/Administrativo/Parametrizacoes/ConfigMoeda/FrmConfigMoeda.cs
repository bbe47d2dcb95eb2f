/*
 * Edits the currency configuration in a form. The constructor binds a clone of the shared
 * configuration. The grid lists that clone's Moedas collection through a second binding source.
 * The save button writes the clone back and replaces the shared instance. Adding or editing a
 * currency opens FrmConfigMoedaItem, and the item it passes back on confirm goes into the list.
 */
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using static JalneRo.Administrativo.Usuario.EnumModulo;
using static FenvoVex.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMoeda
{
    public class FrmConfigMoeda : JalneRo.Padroes.FrmModeloSimple
    {
        #region DESIGN
        private System.ComponentModel.IContainer components = null;
        private GroupBoxDefault groupBoxDefault1;
        private UserControlInAltDel uscInAltDelMoedas;
        private DataGridViewChange dtgMoedas;
        private BindingSourceDefault bdsConfigMoedas;
        /// <summary>
        /// Chained to bdsConfigMoedas with DataMember "Moedas", so its list follows whatever object
        /// that source currently holds.
        /// </summary>
        private BindingSourceDefault bdsConfigMoedaItens;
        private CheckBoxDefault chkPedirCotacaoIniciarSistema;
        private DataGridViewTextBoxColumnDefault simboloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault Cotacao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelMoedas = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgMoedas = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsConfigMoedaItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigMoedas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkPedirCotacaoIniciarSistema = new FenvoVex.Componentes.CheckBoxDefault();
            this.simboloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Cotacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMoedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMoedaItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMoedas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.TabIndex = 2;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscInAltDelMoedas);
            this.groupBoxDefault1.Controls.Add(this.dtgMoedas);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(386, 186);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscInAltDelMoedas
            // 
            this.uscInAltDelMoedas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.uscInAltDelMoedas.AutoState_User = true;
            this.uscInAltDelMoedas.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelMoedas.EnabledAnteriorBusca = false;
            this.uscInAltDelMoedas.Location = new System.Drawing.Point(293, 156);
            this.uscInAltDelMoedas.Name = "uscInAltDelMoedas";
            this.uscInAltDelMoedas.Owner_User = this.dtgMoedas;
            this.uscInAltDelMoedas.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelMoedas.TabIndex = 1;
            // 
            // dtgMoedas
            // 
            this.dtgMoedas.AllowUserToAddRows = false;
            this.dtgMoedas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgMoedas.AllowUserToResizeRows = false;
            this.dtgMoedas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMoedas.AutoGenerateColumns = false;
            this.dtgMoedas.AutoState_User = true;
            this.dtgMoedas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(222)), ((int)(236)), ((int)(221)));
            this.dtgMoedas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgMoedas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMoedas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgMoedas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMoedas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.simboloDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.Cotacao});
            this.dtgMoedas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(181)), ((int)(213)), ((int)(179)));
            this.dtgMoedas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(223)), ((int)(225)), ((int)(240)));
            this.dtgMoedas.DataSource = this.bdsConfigMoedaItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(239)), ((int)(247)));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMoedas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgMoedas.EnabledAnteriorBusca = false;
            this.dtgMoedas.Location = new System.Drawing.Point(7, 13);
            this.dtgMoedas.Name = "dtgMoedas";
            this.dtgMoedas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgMoedas.RowHeadersVisible = false;
            this.dtgMoedas.RowHeadersWidth = 25;
            this.dtgMoedas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(205)), ((int)(227)), ((int)(204)));
            this.dtgMoedas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(238)), ((int)(239)), ((int)(247)));
            this.dtgMoedas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(0)));
            this.dtgMoedas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgMoedas.Size = new System.Drawing.Size(372, 137);
            this.dtgMoedas.StandardTab = true;
            this.dtgMoedas.TabIndex = 0;
            this.dtgMoedas.AddNewItem_User += new System.EventHandler(this.dtgMoedas_AddNewItem_User);
            this.dtgMoedas.UpdateItem_User += new System.EventHandler(this.dtgMoedas_UpdateItem_User);
            // 
            // bdsConfigMoedaItens
            // 
            this.bdsConfigMoedaItens.DataMember = "Moedas";
            this.bdsConfigMoedaItens.DataSource = this.bdsConfigMoedas;
            this.bdsConfigMoedaItens.SupportsSorting_User = true;
            // 
            // bdsConfigMoedas
            // 
            this.bdsConfigMoedas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoeda);
            this.bdsConfigMoedas.SupportsSorting_User = true;
            // 
            // chkPedirCotacaoIniciarSistema
            // 
            this.chkPedirCotacaoIniciarSistema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.chkPedirCotacaoIniciarSistema.AutoSize = true;
            this.chkPedirCotacaoIniciarSistema.AutoState_User = true;
            this.chkPedirCotacaoIniciarSistema.BackColor = System.Drawing.Color.Transparent;
            this.chkPedirCotacaoIniciarSistema.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigMoedas, "PedirCotacaoIniciarSistema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPedirCotacaoIniciarSistema.EnabledAnteriorBusca = false;
            this.chkPedirCotacaoIniciarSistema.Location = new System.Drawing.Point(5, 200);
            this.chkPedirCotacaoIniciarSistema.Name = "chkPedirCotacaoIniciarSistema";
            this.chkPedirCotacaoIniciarSistema.Size = new System.Drawing.Size(206, 17);
            this.chkPedirCotacaoIniciarSistema.TabIndex = 1;
            this.chkPedirCotacaoIniciarSistema.Text = "Solicitar a cotação ao iniciar o sistema";
            this.chkPedirCotacaoIniciarSistema.UseVisualStyleBackColor = false;
            // 
            // simboloDataGridViewTextBoxColumn
            // 
            this.simboloDataGridViewTextBoxColumn.DataPropertyName = "Simbolo";
            this.simboloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.simboloDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.MantemFormatoOriginal;
            this.simboloDataGridViewTextBoxColumn.HeaderText = "Símbolo";
            this.simboloDataGridViewTextBoxColumn.Name = "simboloDataGridViewTextBoxColumn";
            this.simboloDataGridViewTextBoxColumn.ReadOnly = true;
            this.simboloDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.simboloDataGridViewTextBoxColumn.Width = 80;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.MantemFormatoOriginal;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Cotacao
            // 
            this.Cotacao.DataPropertyName = "Cotacao";
            this.Cotacao.ExportarParaExcel = true;
            this.Cotacao.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.MantemFormatoOriginal;
            this.Cotacao.HeaderText = "Cotação";
            this.Cotacao.Name = "Cotacao";
            this.Cotacao.ReadOnly = true;
            this.Cotacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmConfigMoeda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.chkPedirCotacaoIniciarSistema);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(412, 263);
            this.Name = "FrmConfigMoeda";
            this.Text = "Configurações de Moedas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.chkPedirCotacaoIniciarSistema, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgMoedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMoedaItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMoedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion DESIGN

        #region CONSTRUTOR
        public FrmConfigMoeda() : base(Eoperacao.EDITAR_PARAMETRO, adm_config_moedas)
        {
            InitializeComponent();

            // Edits go to the Clone result, not to the GetInstancia object, which changes only
            // through Update or AtualizarInstancia when saving.
            bdsConfigMoedas.DataSource = ClsConfigMoeda.GetInstancia().Clone();
        }
        #endregion CONSTRUTOR
        #region EVENTOS
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (bdsConfigMoedas.Current != null)
                {
                    // A configuration not yet registered is saved as new; otherwise the shared
                    // instance is updated from the edited copy.
                    if (!ClsConfigMoeda.GetInstancia().IsCadastrada)
                        ((ClsConfigMoeda)bdsConfigMoedas.Current).Save();
                    else
                        ClsConfigMoeda.GetInstancia().Update((ClsConfigMoeda)bdsConfigMoedas.Current);
                }

                ClsConfigMoeda.AtualizarInstancia((ClsConfigMoeda)bdsConfigMoedas.Current);

                // Reached only if persisting did not throw, so the success message is never shown
                // after a failed save.
                base.btnInAlt_Click(sender, e);
                FrmMensagem.ShowMsg("Salvo com sucesso.", "Sucesso");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void dtgMoedas_AddNewItem_User(object sender, EventArgs e)
        {
            // Starts from a blank item with zero and empty values, linked to the configuration
            // being edited.
            var frmConfigMoedaItem = new FrmConfigMoedaItem(new ClsConfigMoedaItem(0, "", "", 0, (ClsConfigMoeda)bdsConfigMoedas.Current));
            
            frmConfigMoedaItem.btnConfirmarClick_User += (s1, e1) => {

                // The confirmed item arrives as the sender, so the list grows only when the dialog
                // is confirmed.
                bdsConfigMoedaItens.Add((ClsConfigMoedaItem)s1);
            };
            frmConfigMoedaItem.ShowDialog(this);

            // Refreshes the grid after the modal dialog closes, whether or not an item was added.
            bdsConfigMoedaItens.ResetBindings(false);
        }

        private void dtgMoedas_UpdateItem_User(object sender, EventArgs e)
        {
            var frmConfigMoedaItem = new FrmConfigMoedaItem((ClsConfigMoedaItem)bdsConfigMoedaItens.Current);

            frmConfigMoedaItem.btnConfirmarClick_User += (s1, e1) => {

                // The edited item replaces the old one at the same position, keeping the list
                // order.
                int index = bdsConfigMoedaItens.Position;
                bdsConfigMoedaItens.RemoveAt(index);
                bdsConfigMoedaItens.Insert(index, (ClsConfigMoedaItem)s1);
            };
            frmConfigMoedaItem.ShowDialog(this);

            bdsConfigMoedaItens.ResetBindings(false);
        }

        #endregion EVENTOS
    }
}
