/*
 * Edits a list of NCM codes, each with a tax percentage, on a clone of the shared
 * ClsProdutoConfigNcm instance, and writes the clone back when the user saves. The grid reads the
 * list through a chain of two binding sources: the outer one holds the clone, and the inner one
 * exposes its ConfiguracaoNcm list. The user can add codes one at a time from the search box,
 * remove them after confirming, or replace the whole list from a semicolon-separated file. Each
 * handler changes the list directly and then calls ResetBindings on the outer source so the grid
 * shows the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using System.IO;
using Registro;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    public class FrmProdutoConfigNCM : Padroes.FrmModeloSimple
    {
        private System.ComponentModel.IContainer components;
        private FenvoVex.Componentes.DataGridViewChange dtgConfigProdutoNCM;
        /// <summary>
        /// Holds the clone set in the constructor; every handler casts its Current to
        /// ClsProdutoConfigNcm, so it must keep exactly that type.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigProdutoNCM;
        /// <summary>
        /// Child source chained to the clone's ConfiguracaoNcm list; its Find, Position and Current
        /// follow the grid's rows.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfiguracoes;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.ButtonDefault btnImportarExcel;
        private FenvoVex.Componentes.TextBoxDefault txtNovoBuscaNCM;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codNcmDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTributosDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        /// <summary>
        /// Zero-based column index of the tax rate read by the import; defaults to 4.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtPosicaoAliqNac;
        /// <summary>
        /// Zero-based column index of the NCM code read by the import; defaults to 0.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtPosicaoNCM;

        public FrmProdutoConfigNCM():base(FenvoVex.FrmModeloSimple.Eoperacao.Salvar,Usuario.EnumModulo.adm_produto_config_ncm)
        {
            InitializeComponent();
            // The grid edits a clone, so the shared instance changes only through Save or Update.
            bdsConfigProdutoNCM.DataSource = ClsProdutoConfigNcm.GetInstancia().Clone();
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Typing in the column-position or NCM search boxes is kept out of the base handling
            // used by the other components.
            if (sender != txtPosicaoAliqNac && sender != txtPosicaoNCM && sender != txtNovoBuscaNCM)
            {
                base.ComponentesValueChanged_User(sender, e);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the try block, because the catch shows the error without
            // rethrowing, so the reset runs whether the save succeeded or failed.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Saves the clone the first time; afterwards the shared instance is updated from
                // the edited clone.
                if (!ClsProdutoConfigNcm.GetInstancia().IsCadastrada)
                {
                    ((ClsProdutoConfigNcm)bdsConfigProdutoNCM.Current).Save();
                }
                else
                {
                    ClsProdutoConfigNcm.GetInstancia().Update((ClsProdutoConfigNcm)bdsConfigProdutoNCM.Current);
                }

                // Runs only if persisting succeeded; an exception skips it.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                // The edited clone stays bound, so the user can correct the data and save again.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void dtgConfigProdutoNCM_RowRemoving_User_1(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is always cancelled; after confirmation the item is removed
            // from the list itself.
            e.Cancel = true;
            if (MessageBox.Show("Deseja remover configuração de NCM da lista?", "Remover",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ((ClsProdutoConfigNcm)bdsConfigProdutoNCM.Current).ConfiguracaoNcm.Remove((ClsProdutoConfigNcmItem)bdsConfiguracoes.Current);
                // The handler removes bdsConfiguracoes.Current rather than e.Row; this works
                // because the grid's selected row drives that source's position.
                bdsConfigProdutoNCM.ResetBindings(false);
            }
        }

        private void dtgConfigProdutoNCM_AddNewItem_User(object sender, EventArgs e)
        {
            // The search box limits input to 8 characters, so a typed code such as "01012100"
            // passes only if ClsStatica.IsNumerico accepts it.
            if (string.IsNullOrWhiteSpace(txtNovoBuscaNCM.Text) || !ClsStatica.IsNumerico(txtNovoBuscaNCM.Text))
            {
                MessageBox.Show("NCM inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // An NCM already in the list is selected instead of being added again.
            int i = bdsConfiguracoes.Find("CodNcm", txtNovoBuscaNCM.Text);
            // Find returns -1 when no item has that CodNcm. For example, typing "0101" while the
            // list holds "0101" at index 3 moves the selection to row 3.
            if (i != -1)
            {
                bdsConfiguracoes.Position = i;
            }
            else
            {
                // A new code starts with a zero tax value.
                var configNCM = new ClsProdutoConfigNcmItem(0, txtNovoBuscaNCM.Text, 0);

                ((ClsProdutoConfigNcm)(bdsConfigProdutoNCM.Current)).ConfiguracaoNcm.Add(configNCM);
                // Selects the new row, which Add placed at the end.
                bdsConfiguracoes.MoveLast();
            }

            // Refreshes the grid, since the list was changed directly.
            bdsConfigProdutoNCM.ResetBindings(false);
        }

        private void btnImportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Positions are zero-based column indexes. Non-integer text throws and is shown by
                // the outer catch, and a line with fewer columns than a position also aborts.
                int posNCM = int.Parse(txtPosicaoNCM.Text);
                // Both positions are parsed before the dialog opens, so a bad position stops the
                // import before any file is chosen.
                int posAliqNac = int.Parse(txtPosicaoAliqNac.Text);
                string FilePath = null;
                OpenFileDialog jan_Abre = new OpenFileDialog();
                jan_Abre.CheckFileExists = true;
                jan_Abre.AddExtension = true;
                jan_Abre.Filter = "CSV (Separado por vírgula) (*.csv)|*.csv";
                if (jan_Abre.ShowDialog() == DialogResult.OK)
                {
                    // The comparison is case-sensitive, so ".CSV" is rejected.
                    if (Path.GetExtension(jan_Abre.FileName) != ".csv")
                    {
                        MessageBox.Show("Arquivo com formato inválido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    FilePath = jan_Abre.FileName;
                }
                else
                {
                    // Cancelling the dialog leaves the list and the cursor untouched.
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // The reader is closed in the finally block below; any exception thrown before
                // that block is entered reaches the outer catch.
                StreamReader objReader = File.OpenText(FilePath);

                List<ClsProdutoConfigNcmItem> lstConfigNcmItem = new List<ClsProdutoConfigNcmItem>();
                List<ClsProdutoConfigNcmItem> lstDuplicados = new List<ClsProdutoConfigNcmItem>();

                int itensImp = 0;
                try
                {
                    // Peek returns -1 at end of file, so every line is read, including the last
                    // line when it has no trailing newline.
                    while (objReader.Peek() >= 0)
                    {
                        ClsProdutoConfigNcmItem configAtual = new ClsProdutoConfigNcmItem();
                        string linha = objReader.ReadLine();
                        // For example, with positions 0 and 4, the line "01012100;a;b;c;4,5"
                        // yields the code "01012100" and the rate field "4,5".
                        string[] colunas = linha.Split(';');

                        // Only NCM fields of 2, 7 or 8 characters are imported; any other row,
                        // such as a header or blank line, is skipped without notice.
                        if (colunas[posNCM].Length == 2 || colunas[posNCM].Length == 7 || colunas[posNCM].Length == 8)
                        {
                            // The field text is kept as read, so leading zeros are preserved;
                            // int.Parse only checks it, and a non-numeric field of an accepted
                            // length throws and aborts the whole import.
                            int.Parse(colunas[posNCM]);
                            // The length test above runs on the untrimmed field, so surrounding
                            // spaces can push a code out of the accepted lengths 2, 7 and 8.
                            configAtual.CodNcm = colunas[posNCM].Trim();
                            decimal resultado;
                            // An unreadable rate aborts the import with the NCM in the message;
                            // because this happens before the confirmation, the current list is
                            // left untouched.
                            if (decimal.TryParse(colunas[posAliqNac], out resultado))
                            {
                                // The check above parses the raw field, while the stored value is
                                // parsed again after each dot becomes a comma; both parses use the
                                // current culture.
                                configAtual.ValorTributos = decimal.Parse(colunas[posAliqNac].Replace(".", ","));
                            }
                            else
                            {
                                throw new Exception("Alíquota inválida para NCM: " + configAtual.CodNcm);
                            }

                            if (configAtual.CodNcm.Length > 0)
                            {
                                // The first row with a given code is kept and later rows with the
                                // same code are ignored.
                                var duplicatedItemNCM = lstConfigNcmItem.Find(it => it.CodNcm == configAtual.CodNcm);

                                if (duplicatedItemNCM == null)
                                {
                                    lstConfigNcmItem.Add(configAtual);
                                    // This counts only the first occurrence of each code, so it
                                    // equals the final list's size and is the number reported to
                                    // the user.
                                    itensImp++;
                                }
                                else
                                {
                                    lstDuplicados.Add(duplicatedItemNCM);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Closes the file even when a row throws.
                    objReader.Close();
                }

                // The file is read in full before asking, and a Yes replaces the whole list
                // instead of merging with it.
                if (MessageBox.Show("Deseja realmente importar as configurações por NCM novamente?\nTodas as configurações anteriores serão apagadas.", "Importar Arquivo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ((ClsProdutoConfigNcm)bdsConfigProdutoNCM.Current).ConfiguracaoNcm = lstConfigNcmItem;
                    // Assigning a new list replaces the reference the inner binding source was
                    // bound to; the reset rebinds the grid to it.
                    bdsConfigProdutoNCM.ResetBindings(false);
                    // Reports unique codes only; skipped and repeated rows are not counted.
                    MessageBox.Show("Arquivo importado com sucesso!\nItens Importados: " + itensImp, "Configurações importadas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Also runs when the user answers No, after the file has been read and its rows
                // discarded.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Needed because an exception skips the reset in the try block.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txtNovoBuscaNCM_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not add a code.
            if (e.KeyData == Keys.Return)
            {
                // The handler ignores its sender and arguments, so passing null is acceptable.
                dtgConfigProdutoNCM_AddNewItem_User(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns both binding sources, which were created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgConfigProdutoNCM = new FenvoVex.Componentes.DataGridViewChange();
            this.codNcmDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTributosDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigProdutoNCM = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.btnImportarExcel = new FenvoVex.Componentes.ButtonDefault();
            this.txtNovoBuscaNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtPosicaoAliqNac = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPosicaoNCM = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfigProdutoNCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProdutoNCM)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 319);
            this.pnlDefault.Size = new System.Drawing.Size(320, 30);
            // 
            // dtgConfigProdutoNCM
            // 
            this.dtgConfigProdutoNCM.AllowUserToAddRows = false;
            this.dtgConfigProdutoNCM.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgConfigProdutoNCM.AllowUserToResizeRows = false;
            this.dtgConfigProdutoNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConfigProdutoNCM.AutoGenerateColumns = false;
            this.dtgConfigProdutoNCM.AutoState_User = true;
            this.dtgConfigProdutoNCM.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgConfigProdutoNCM.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgConfigProdutoNCM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgConfigProdutoNCM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgConfigProdutoNCM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codNcmDataGridViewTextBoxColumn,
            this.valorTributosDataGridViewTextBoxColumn});
            this.dtgConfigProdutoNCM.DataSource = this.bdsConfiguracoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgConfigProdutoNCM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgConfigProdutoNCM.EnabledAnteriorBusca = false;
            this.dtgConfigProdutoNCM.Location = new System.Drawing.Point(2, 12);
            this.dtgConfigProdutoNCM.Name = "dtgConfigProdutoNCM";
            this.dtgConfigProdutoNCM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgConfigProdutoNCM.RowHeadersWidth = 25;
            this.dtgConfigProdutoNCM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgConfigProdutoNCM.Size = new System.Drawing.Size(222, 300);
            this.dtgConfigProdutoNCM.StandardTab = true;
            this.dtgConfigProdutoNCM.TabIndex = 0;
            this.dtgConfigProdutoNCM.AddNewItem_User += new System.EventHandler(this.dtgConfigProdutoNCM_AddNewItem_User);
            this.dtgConfigProdutoNCM.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfigProdutoNCM_RowRemoving_User_1);
            // 
            // codNcmDataGridViewTextBoxColumn
            // 
            this.codNcmDataGridViewTextBoxColumn.DataPropertyName = "CodNcm";
            this.codNcmDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codNcmDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.codNcmDataGridViewTextBoxColumn.Name = "codNcmDataGridViewTextBoxColumn";
            this.codNcmDataGridViewTextBoxColumn.ReadOnly = true;
            this.codNcmDataGridViewTextBoxColumn.Width = 80;
            // 
            // valorTributosDataGridViewTextBoxColumn
            // 
            this.valorTributosDataGridViewTextBoxColumn.DataPropertyName = "ValorTributos";
            this.valorTributosDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTributosDataGridViewTextBoxColumn.HeaderText = "Valor Trib. (%)";
            this.valorTributosDataGridViewTextBoxColumn.Name = "valorTributosDataGridViewTextBoxColumn";
            this.valorTributosDataGridViewTextBoxColumn.Width = 95;
            // 
            // bdsConfiguracoes
            // 
            this.bdsConfiguracoes.DataMember = "ConfiguracaoNcm";
            this.bdsConfiguracoes.DataSource = this.bdsConfigProdutoNCM;
            this.bdsConfiguracoes.SupportsSorting_User = true;
            // 
            // bdsConfigProdutoNCM
            // 
            this.bdsConfigProdutoNCM.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsProdutoConfigNcm);
            this.bdsConfigProdutoNCM.SupportsSorting_User = true;
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(229, 288);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgConfigProdutoNCM;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 5;
            // 
            // btnImportarExcel
            // 
            this.btnImportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportarExcel.AutoState_User = true;
            this.btnImportarExcel.EnabledAnteriorBusca = false;
            this.btnImportarExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportarExcel.Image = global::JalneRo.Properties.Resources.import_excel_32;
            this.btnImportarExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImportarExcel.Location = new System.Drawing.Point(229, 12);
            this.btnImportarExcel.Name = "btnImportarExcel";
            this.btnImportarExcel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnImportarExcel.Size = new System.Drawing.Size(86, 66);
            this.btnImportarExcel.TabIndex = 1;
            this.btnImportarExcel.Text = "Importar";
            this.btnImportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImportarExcel.UseVisualStyleBackColor = true;
            this.btnImportarExcel.Click += new System.EventHandler(this.btnImportarExcel_Click);
            // 
            // txtNovoBuscaNCM
            // 
            this.txtNovoBuscaNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNovoBuscaNCM.AutoState_User = true;
            this.txtNovoBuscaNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNovoBuscaNCM.EnabledAnteriorBusca = false;
            this.txtNovoBuscaNCM.Location = new System.Drawing.Point(229, 262);
            this.txtNovoBuscaNCM.MaxLength = 8;
            this.txtNovoBuscaNCM.Name = "txtNovoBuscaNCM";
            this.txtNovoBuscaNCM.Size = new System.Drawing.Size(86, 20);
            this.txtNovoBuscaNCM.TabIndex = 4;
            this.txtNovoBuscaNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtNovoBuscaNCM.ValorPadrao_User = "0";
            this.txtNovoBuscaNCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNovoBuscaNCM_KeyDown);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(230, 246);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(34, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "NCM:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.textBoxDefault1.Location = new System.Drawing.Point(6, 47);
            this.textBoxDefault1.MaxLength = 18;
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefault1.TabIndex = 19;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.textBoxDefault2.Location = new System.Drawing.Point(6, 89);
            this.textBoxDefault2.MaxLength = 18;
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefault2.TabIndex = 21;
            this.textBoxDefault2.Text = "4";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBoxDefault1.Location = new System.Drawing.Point(229, 84);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(86, 114);
            this.groupBoxDefault1.TabIndex = 22;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Posições colunas:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 73);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(56, 13);
            this.labelDefault3.TabIndex = 23;
            this.labelDefault3.Text = "Aliq. Nac.:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 31);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(34, 13);
            this.labelDefault2.TabIndex = 22;
            this.labelDefault2.Text = "NCM:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.txtPosicaoAliqNac);
            this.groupBoxDefault2.Controls.Add(this.txtPosicaoNCM);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBoxDefault2.Location = new System.Drawing.Point(229, 84);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(86, 116);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Posições colunas:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(10, 72);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(56, 13);
            this.labelDefault4.TabIndex = 23;
            this.labelDefault4.Text = "Aliq. Nac.:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(10, 31);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(34, 13);
            this.labelDefault5.TabIndex = 22;
            this.labelDefault5.Text = "NCM:";
            // 
            // txtPosicaoAliqNac
            // 
            this.txtPosicaoAliqNac.AutoState_User = true;
            this.txtPosicaoAliqNac.BackColor = System.Drawing.SystemColors.Window;
            this.txtPosicaoAliqNac.EnabledAnteriorBusca = false;
            this.txtPosicaoAliqNac.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtPosicaoAliqNac.Location = new System.Drawing.Point(10, 89);
            this.txtPosicaoAliqNac.MaxLength = 18;
            this.txtPosicaoAliqNac.Name = "txtPosicaoAliqNac";
            this.txtPosicaoAliqNac.Size = new System.Drawing.Size(67, 20);
            this.txtPosicaoAliqNac.TabIndex = 21;
            this.txtPosicaoAliqNac.Text = "4";
            this.txtPosicaoAliqNac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosicaoAliqNac.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPosicaoAliqNac.ValorPadrao_User = "0";
            // 
            // txtPosicaoNCM
            // 
            this.txtPosicaoNCM.AutoState_User = true;
            this.txtPosicaoNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtPosicaoNCM.EnabledAnteriorBusca = false;
            this.txtPosicaoNCM.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtPosicaoNCM.Location = new System.Drawing.Point(10, 48);
            this.txtPosicaoNCM.MaxLength = 18;
            this.txtPosicaoNCM.Name = "txtPosicaoNCM";
            this.txtPosicaoNCM.Size = new System.Drawing.Size(67, 20);
            this.txtPosicaoNCM.TabIndex = 19;
            this.txtPosicaoNCM.Text = "0";
            this.txtPosicaoNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosicaoNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPosicaoNCM.ValorPadrao_User = "0";
            // 
            // FrmProdutoConfigNCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 349);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.txtNovoBuscaNCM);
            this.Controls.Add(this.btnImportarExcel);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.dtgConfigProdutoNCM);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(336, 387);
            this.Name = "FrmProdutoConfigNCM";
            this.Text = "Configuração por NCM";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgConfigProdutoNCM, 0);
            this.Controls.SetChildIndex(this.userControlInAltDel1, 0);
            this.Controls.SetChildIndex(this.btnImportarExcel, 0);
            this.Controls.SetChildIndex(this.txtNovoBuscaNCM, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfigProdutoNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProdutoNCM)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
