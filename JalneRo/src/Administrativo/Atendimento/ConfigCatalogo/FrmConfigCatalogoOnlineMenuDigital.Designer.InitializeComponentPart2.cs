/*
 * Configures most tab pages of the catalog and digital-menu settings form: opening hours, payment
 * methods, delivery options, order options for both channels, WhatsApp linking, stock control,
 * low-stock warning and discount coupons. It also attaches their event handlers and data bindings,
 * then sizes the form and closes the pending layout and initialization batches. Most option boxes
 * bind two-way to bdsConfigCatalogo. The WhatsApp page binds to bdsWhatsappController, and the two
 * grids read through bdsHorarios and bdsCupons. Every property assignment comes before the closing
 * ResumeLayout, PerformLayout and EndInit calls, so new settings belong above that closing block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    /// <summary>
    /// Classe responsável pelas configurações do catalogo online e menu digital
    /// </summary>
    public partial class FrmConfigCatalogoOnlineMenuDigital : FrmModeloSimple
    {
        /// <summary>
        /// Only sets properties on controls, columns and binding sources that already exist as
        /// fields of the form; apart from the two cell styles, the resource manager, the fonts,
        /// points, sizes, paddings and the inline Binding objects, nothing is created here. Any
        /// field still null when this runs throws NullReferenceException at its first assignment.
        /// Statements run strictly top to bottom, and later assignments to the same property win.
        /// </summary>
        private void InitializeComponentPart2 ()
        {
            // Header style used by both grids: it is filled in while dtgHorarios is set up and
            // then assigned again to dtgCupons as its ColumnHeadersDefaultCellStyle, so the header
            // settings written into it below define the starting look of both grids' header rows.
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            // Body-cell style for both grids, assigned to dtgHorarios.DefaultCellStyle and later
            // to dtgCupons.DefaultCellStyle. It differs from the header style mainly in WrapMode
            // False and a window background, so long body values are cut off on one line while
            // header captions may wrap.
            System.Windows.Forms.DataGridViewCellStyle dgvCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // Reads resources embedded for this form type. In this method only two values come
            // from it: the background picture of pbxPreVisualizacaoIndisponivelCatalogo and the
            // image stream of imlLockedFeatures; every other image here comes from the shared
            // project resources instead.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigCatalogoOnlineMenuDigital));
            // 
            // txtSubdominio
            // 
            txtSubdominio.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            // ValorPadrao_User is given the string "0", and TipoValor_User just above marks the
            // box as text. Both are set before the TextChanged handler is attached, so nothing
            // assigned here can run that handler.
            txtSubdominio.ValorPadrao_User = "0";
            // TrataExibicacaoCopiarEndereco runs on every change of Text, whether typed by the
            // user, assigned from code or pushed by a binding, so it also runs whenever a stored
            // subdomain is loaded into the box after this point.
            txtSubdominio.TextChanged += new EventHandler(TrataExibicacaoCopiarEndereco);
            // 
            // lblSubdominio
            // 
            lblSubdominio.AutoSize = true;
            // AutoState_User true and EnabledAnteriorBusca false recur on nearly every control in
            // this method. The controls set to AutoState_User false are cmbDiaDaSemana, the four
            // stock radio buttons and the two stock check boxes. Copying another control's block
            // over one of those would change its value.
            lblSubdominio.AutoState_User = true;
            lblSubdominio.BackColor = System.Drawing.Color.Transparent;
            lblSubdominio.EnabledAnteriorBusca = false;
            lblSubdominio.Location = new System.Drawing.Point(8, 113);
            lblSubdominio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSubdominio.Name = "lblSubdominio";
            lblSubdominio.Size = new System.Drawing.Size(67, 13);
            lblSubdominio.TabIndex = 0;
            lblSubdominio.Text = "Subdomínio:";
            // 
            // tbpHorarioAtendimento
            // 
            tbpHorarioAtendimento.AutoState_User = true;
            tbpHorarioAtendimento.BackColor = System.Drawing.Color.Transparent;
            // Four children go onto the hours page. Controls.Add appends, so uscInAltDelHorarios
            // ends at child index 0 and lblDiaDaSemana at index 3; where controls overlap, a lower
            // index is drawn above a higher one.
            tbpHorarioAtendimento.Controls.Add(uscInAltDelHorarios);
            tbpHorarioAtendimento.Controls.Add(dtgHorarios);
            tbpHorarioAtendimento.Controls.Add(cmbDiaDaSemana);
            tbpHorarioAtendimento.Controls.Add(lblDiaDaSemana);
            tbpHorarioAtendimento.EnabledAnteriorBusca = false;
            tbpHorarioAtendimento.Location = new System.Drawing.Point(4, 22);
            tbpHorarioAtendimento.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpHorarioAtendimento.Name = "tbpHorarioAtendimento";
            tbpHorarioAtendimento.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpHorarioAtendimento.Size = new System.Drawing.Size(855, 449);
            // TabIndex on a tab page orders keyboard focus among its sibling controls; it does not
            // set the page's position in the tab strip, which follows the order pages are added to
            // their tab control.
            tbpHorarioAtendimento.TabIndex = 4;
            tbpHorarioAtendimento.Text = "Horários";
            tbpHorarioAtendimento.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelHorarios
            // 
            uscInAltDelHorarios.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            uscInAltDelHorarios.AutoState_User = true;
            uscInAltDelHorarios.BackColor = System.Drawing.Color.Transparent;
            uscInAltDelHorarios.EnabledAnteriorBusca = false;
            uscInAltDelHorarios.Location = new System.Drawing.Point(762, 414);
            uscInAltDelHorarios.Margin = new System.Windows.Forms.Padding(9, 12, 9, 12);
            uscInAltDelHorarios.Name = "uscInAltDelHorarios";
            // Owner_User names dtgHorarios as the grid this control works with. The grid is
            // configured below, and its AddNewItem_User, UpdateItem_User and RowRemoving_User
            // handlers are attached there.
            uscInAltDelHorarios.Owner_User = dtgHorarios;
            uscInAltDelHorarios.Size = new System.Drawing.Size(85, 25);
            uscInAltDelHorarios.TabIndex = 2;
            // TabStop false removes the control from the Tab key cycle, so keyboard focus moves
            // from the day combo box to the grid and past this control.
            uscInAltDelHorarios.TabStop = false;
            // 
            // dtgHorarios
            // 
            dtgHorarios.AllowUserToAddRows = false;
            dtgHorarios.AllowUserToAlterStructOnReadOnly_User = false;
            dtgHorarios.AllowUserToResizeRows = false;
            dtgHorarios.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            // With AutoGenerateColumns off, only the two columns added below are shown, even if
            // ClsConfigCatalogoHorario exposes more properties. A new property shows up only after
            // a column with a matching DataPropertyName is added to the array further down.
            dtgHorarios.AutoGenerateColumns = false;
            dtgHorarios.AutoState_User = true;
            // Every FromArgb call here uses three int components, red, green and blue; each must
            // stay within 0..255 or Color.FromArgb throws ArgumentException. The byte casts keep
            // these literal values inside that range.
            dtgHorarios.BackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(222)), (int)((byte)(236)), (int)((byte)(221)));
            dtgHorarios.BackgroundColor = System.Drawing.Color.AliceBlue;
            // Copying the selection with Ctrl+C puts the selected cell values on the clipboard
            // without the header captions.
            dtgHorarios.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgHorarios.CmsConfigVisibleColumns = null;
            dgvCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dgvCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Header captions may wrap. Together with ColumnHeadersHeightSizeMode AutoSize on the
            // next grid line, the header row grows taller when a caption needs a second line
            // instead of cutting the text off.
            dgvCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgHorarios.ColumnHeadersDefaultCellStyle = dgvCellStyle1;
            dtgHorarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns are shown in the order of this array, start hour first and end hour second.
            // The column objects themselves are configured below, so this array only fixes their
            // order and membership.
            dtgHorarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvColumnHoraInicial,
            dgvColumnHoraFinal});
            dtgHorarios.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(181)), (int)((byte)(213)), (int)((byte)(179)));
            dtgHorarios.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb((int)((byte)(223)), (int)((byte)(225)), (int)((byte)(240)));
            // The grid reads its rows through bdsHorarios, whose item type is set further down.
            // The grid's EndInit near the end of the method completes its setup after bdsHorarios
            // has received that type.
            dtgHorarios.DataSource = bdsHorarios;
            dgvCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dgvCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            // Selected body cells use the color (238,239,247), the same triplet given to
            // SelectionBackColorNotEdit_User a few lines below, so a selection looks the same in
            // the default style and in the grid's non-edit state.
            dgvCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb((int)((byte)(238)), (int)((byte)(239)), (int)((byte)(247)));
            dgvCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb((int)((byte)(0)), (int)((byte)(0)), (int)((byte)(0)));
            dgvCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgHorarios.DefaultCellStyle = dgvCellStyle2;
            dtgHorarios.EnabledAnteriorBusca = false;
            dtgHorarios.Location = new System.Drawing.Point(11, 56);
            dtgHorarios.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dtgHorarios.Name = "dtgHorarios";
            dtgHorarios.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgHorarios.RowHeadersWidth = 25;
            // A null field value is shown as an empty cell rather than a substitute text.
            dtgHorarios.RowTemplate.DefaultCellStyle.NullValue = null;
            // Rows created from the template are read-only, so cells cannot be edited in place.
            // Changes to existing rows come through the UpdateItem_User event wired at the end of
            // this block.
            dtgHorarios.RowTemplate.ReadOnly = true;
            dtgHorarios.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(205)), (int)((byte)(227)), (int)((byte)(204)));
            dtgHorarios.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb((int)((byte)(238)), (int)((byte)(239)), (int)((byte)(247)));
            dtgHorarios.SelectionForeColor_User = System.Drawing.Color.FromArgb((int)((byte)(0)), (int)((byte)(0)), (int)((byte)(0)));
            // CellSelect selects individual cells, not whole rows. Code that needs the chosen row
            // works from the current cell or the selected cells rather than from SelectedRows,
            // which stays empty unless row headers are clicked.
            dtgHorarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgHorarios.Size = new System.Drawing.Size(836, 352);
            // StandardTab true makes the Tab key leave the grid for the next control instead of
            // moving from cell to cell.
            dtgHorarios.StandardTab = true;
            dtgHorarios.TabIndex = 1;
            // AddNewItem_User and UpdateItem_User use plain EventHandler signatures, so their
            // handlers receive no row information in the event arguments and take it from the grid
            // or the binding source.
            dtgHorarios.AddNewItem_User += new EventHandler(dtgHorarios_AddNewItem_User);
            dtgHorarios.UpdateItem_User += new EventHandler(dtgHorarios_UpdateItem_User);
            // RowRemoving_User uses DataGridViewRowCancelEventHandler, so its handler receives
            // DataGridViewRowCancelEventArgs and can set Cancel to true to keep the row.
            dtgHorarios.RowRemoving_User += new DataGridViewRowCancelEventHandler(dtgHorarios_RowRemoving_User);
            // 
            // dgvColumnHoraInicial
            // 
            dgvColumnHoraInicial.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // DataPropertyName has to match a public property of the bound item. If it names no
            // property, the column stays empty rather than raising an error.
            dgvColumnHoraInicial.DataPropertyName = "HoraInicial";
            dgvColumnHoraInicial.ExportarParaExcel = true;
            dgvColumnHoraInicial.HeaderText = "Hora inicial";
            // MinimumWidth 8 is the narrowest the column can be dragged or squeezed by Fill
            // sizing.
            dgvColumnHoraInicial.MinimumWidth = 8;
            dgvColumnHoraInicial.Name = "dgvColumnHoraInicial";
            dgvColumnHoraInicial.Resizable = DataGridViewTriState.True;
            // 
            // dgvColumnHoraFinal
            // 
            dgvColumnHoraFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvColumnHoraFinal.DataPropertyName = "HoraFinal";
            dgvColumnHoraFinal.ExportarParaExcel = true;
            dgvColumnHoraFinal.HeaderText = "Hora final";
            dgvColumnHoraFinal.MinimumWidth = 8;
            dgvColumnHoraFinal.Name = "dgvColumnHoraFinal";
            dgvColumnHoraFinal.Resizable = DataGridViewTriState.True;
            // 
            // bdsHorarios
            // 
            bdsHorarios.DataSource = typeof(ClsConfigCatalogoHorario);
            // An empty Filter means no rows are filtered out.
            bdsHorarios.Filter = "";
            bdsHorarios.SupportsSorting_User = true;
            // 
            // cmbDiaDaSemana
            // 
            cmbDiaDaSemana.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            cmbDiaDaSemana.AutoState_User = false;
            cmbDiaDaSemana.BackColor = System.Drawing.Color.LightYellow;
            // The LightYellow background and CampoObrigatorio true mark this combo box; it is the
            // only control in this method with CampoObrigatorio set.
            cmbDiaDaSemana.CampoObrigatorio = true;
            // DropDownList lets the user pick only listed items and not type free text.
            // SelectedIndex is -1 while nothing is chosen.
            cmbDiaDaSemana.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDiaDaSemana.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbDiaDaSemana.EnabledAnteriorBusca = false;
            cmbDiaDaSemana.FormattingEnabled = true;
            cmbDiaDaSemana.Location = new System.Drawing.Point(11, 25);
            cmbDiaDaSemana.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cmbDiaDaSemana.Name = "cmbDiaDaSemana";
            cmbDiaDaSemana.ReadOnly_User = false;
            cmbDiaDaSemana.Size = new System.Drawing.Size(836, 21);
            cmbDiaDaSemana.TabIndex = 0;
            // SelectedIndexChanged is raised for changes made from code as well as by the user,
            // including filling or clearing the list and setting SelectedIndex. The handler
            // therefore also runs while the combo box is being loaded, and when the index drops to
            // -1.
            cmbDiaDaSemana.SelectedIndexChanged += cmbDiaDaSemana_SelectedIndexChanged;
            // 
            // lblDiaDaSemana
            // 
            lblDiaDaSemana.AutoSize = true;
            lblDiaDaSemana.AutoState_User = true;
            lblDiaDaSemana.BackColor = System.Drawing.Color.Transparent;
            lblDiaDaSemana.EnabledAnteriorBusca = false;
            lblDiaDaSemana.Location = new System.Drawing.Point(8, 7);
            lblDiaDaSemana.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDiaDaSemana.Name = "lblDiaDaSemana";
            lblDiaDaSemana.Size = new System.Drawing.Size(81, 13);
            lblDiaDaSemana.TabIndex = 1;
            lblDiaDaSemana.Text = "Dia da semana:";
            // 
            // tbpFormasPagamento
            // 
            tbpFormasPagamento.AutoState_User = true;
            tbpFormasPagamento.BackColor = System.Drawing.Color.Transparent;
            // The payment page holds two group boxes: advance payment on top and payment on
            // delivery or pickup below, at y 5 and y 133.
            tbpFormasPagamento.Controls.Add(gbxPagamentoAntecipado);
            tbpFormasPagamento.Controls.Add(gbxPagamentoEntregaRetirada);
            tbpFormasPagamento.EnabledAnteriorBusca = false;
            tbpFormasPagamento.Location = new System.Drawing.Point(4, 22);
            tbpFormasPagamento.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpFormasPagamento.Name = "tbpFormasPagamento";
            tbpFormasPagamento.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpFormasPagamento.Size = new System.Drawing.Size(855, 449);
            tbpFormasPagamento.TabIndex = 2;
            tbpFormasPagamento.Text = "Formas de pagamento";
            tbpFormasPagamento.UseVisualStyleBackColor = true;
            // 
            // gbxPagamentoAntecipado
            // 
            gbxPagamentoAntecipado.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxPagamentoAntecipado.AutoState_User = true;
            // Seven children go into the advance-payment group. Each of its two rows pairs a
            // caption label, a status element and a configuration button anchored to the right
            // edge.
            gbxPagamentoAntecipado.Controls.Add(rpdHabilitadoPix);
            gbxPagamentoAntecipado.Controls.Add(rpdHabilitadoContaDigital);
            gbxPagamentoAntecipado.Controls.Add(labelDefault2);
            gbxPagamentoAntecipado.Controls.Add(labelFormaPagamentoContaDigital);
            gbxPagamentoAntecipado.Controls.Add(lblPix);
            gbxPagamentoAntecipado.Controls.Add(btnConfigPixManual);
            gbxPagamentoAntecipado.Controls.Add(btnConfigContaDigital);
            gbxPagamentoAntecipado.EnabledAnteriorBusca = false;
            gbxPagamentoAntecipado.Location = new System.Drawing.Point(8, 5);
            gbxPagamentoAntecipado.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxPagamentoAntecipado.Name = "gbxPagamentoAntecipado";
            gbxPagamentoAntecipado.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxPagamentoAntecipado.Size = new System.Drawing.Size(841, 118);
            gbxPagamentoAntecipado.TabIndex = 0;
            gbxPagamentoAntecipado.TabStop = false;
            gbxPagamentoAntecipado.Text = "Pagamento antecipado:";
            // 
            // rpdHabilitadoPix
            // 
            rpdHabilitadoPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rpdHabilitadoPix.LabelText = "habilitado";
            rpdHabilitadoPix.Location = new System.Drawing.Point(35, 61);
            rpdHabilitadoPix.Name = "rpdHabilitadoPix";
            rpdHabilitadoPix.Size = new System.Drawing.Size(100, 25);
            rpdHabilitadoPix.StatusColor = System.Drawing.Color.Green;
            rpdHabilitadoPix.TabIndex = 15;
            // 
            // rpdHabilitadoContaDigital
            // 
            rpdHabilitadoContaDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rpdHabilitadoContaDigital.LabelText = "habilitado";
            // Placed just right of its caption. labelFormaPagamentoContaDigital starts at x 8 and
            // is 67 wide, so it ends at x 75 and this element starts at x 81. The Pix row repeats
            // the pattern: label at 8 plus 21 ends at 29, element at 35, both with a 6 px gap.
            rpdHabilitadoContaDigital.Location = new System.Drawing.Point(81, 25);
            rpdHabilitadoContaDigital.Name = "rpdHabilitadoContaDigital";
            rpdHabilitadoContaDigital.Size = new System.Drawing.Size(100, 25);
            rpdHabilitadoContaDigital.StatusColor = System.Drawing.Color.Green;
            rpdHabilitadoContaDigital.TabIndex = 2;
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelDefault2.Location = new System.Drawing.Point(8, 67);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(21, 13);
            labelDefault2.TabIndex = 13;
            labelDefault2.Text = "Pix";
            labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFormaPagamentoContaDigital
            // 
            labelFormaPagamentoContaDigital.AutoSize = true;
            labelFormaPagamentoContaDigital.AutoState_User = true;
            labelFormaPagamentoContaDigital.BackColor = System.Drawing.Color.Transparent;
            labelFormaPagamentoContaDigital.EnabledAnteriorBusca = false;
            labelFormaPagamentoContaDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelFormaPagamentoContaDigital.Location = new System.Drawing.Point(8, 31);
            labelFormaPagamentoContaDigital.Name = "labelFormaPagamentoContaDigital";
            labelFormaPagamentoContaDigital.Size = new System.Drawing.Size(67, 13);
            labelFormaPagamentoContaDigital.TabIndex = 11;
            labelFormaPagamentoContaDigital.Text = "Conta Digital";
            labelFormaPagamentoContaDigital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPix
            // 
            lblPix.AutoState_User = true;
            lblPix.BackColor = System.Drawing.Color.Transparent;
            lblPix.EnabledAnteriorBusca = false;
            // GrayText marks this as a hint line under the Pix row. With AutoSize not set, it
            // keeps its fixed 248x14 box.
            lblPix.ForeColor = System.Drawing.SystemColors.GrayText;
            lblPix.Location = new System.Drawing.Point(8, 83);
            lblPix.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPix.Name = "lblPix";
            lblPix.Size = new System.Drawing.Size(248, 14);
            lblPix.TabIndex = 10;
            lblPix.Text = "Necessária conferência na instituição financeira.";
            // 
            // btnConfigPixManual
            // 
            btnConfigPixManual.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            btnConfigPixManual.AutoState_User = true;
            btnConfigPixManual.BackColor = System.Drawing.Color.Transparent;
            btnConfigPixManual.EnabledAnteriorBusca = false;
            btnConfigPixManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfigPixManual.Location = new System.Drawing.Point(728, 68);
            btnConfigPixManual.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnConfigPixManual.Name = "btnConfigPixManual";
            btnConfigPixManual.Size = new System.Drawing.Size(100, 25);
            btnConfigPixManual.TabIndex = 1;
            btnConfigPixManual.Text = "Configurações";
            btnConfigPixManual.UseVisualStyleBackColor = false;
            // Each configuration button has its own Click handler: btnConfigPixManual_Click here
            // and btnConfigContaDigital_Click for the other button.
            btnConfigPixManual.Click += btnConfigPixManual_Click;
            // 
            // btnConfigContaDigital
            // 
            btnConfigContaDigital.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            btnConfigContaDigital.AutoState_User = true;
            btnConfigContaDigital.BackColor = System.Drawing.Color.Transparent;
            btnConfigContaDigital.EnabledAnteriorBusca = false;
            btnConfigContaDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfigContaDigital.Location = new System.Drawing.Point(728, 25);
            btnConfigContaDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnConfigContaDigital.Name = "btnConfigContaDigital";
            btnConfigContaDigital.Size = new System.Drawing.Size(100, 25);
            btnConfigContaDigital.TabIndex = 0;
            btnConfigContaDigital.Text = "Configurações";
            btnConfigContaDigital.UseVisualStyleBackColor = false;
            btnConfigContaDigital.Click += btnConfigContaDigital_Click;
            // 
            // gbxPagamentoEntregaRetirada
            // 
            gbxPagamentoEntregaRetirada.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxPagamentoEntregaRetirada.AutoState_User = true;
            // The three delivery/pickup payment boxes are added Pix, Cartão, Dinheiro, the reverse
            // of their top-to-bottom positions (Dinheiro at y 28, Cartão 55, Pix 82).
            gbxPagamentoEntregaRetirada.Controls.Add(chkFormasPagamentoEntregaRetiradaPix);
            gbxPagamentoEntregaRetirada.Controls.Add(chkFormasPagamentoEntregaRetiradaCartao);
            gbxPagamentoEntregaRetirada.Controls.Add(chkFormasPagamentoEntregaRetiradaDinheiro);
            gbxPagamentoEntregaRetirada.EnabledAnteriorBusca = false;
            gbxPagamentoEntregaRetirada.Location = new System.Drawing.Point(8, 133);
            gbxPagamentoEntregaRetirada.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxPagamentoEntregaRetirada.Name = "gbxPagamentoEntregaRetirada";
            gbxPagamentoEntregaRetirada.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxPagamentoEntregaRetirada.Size = new System.Drawing.Size(841, 114);
            gbxPagamentoEntregaRetirada.TabIndex = 1;
            gbxPagamentoEntregaRetirada.TabStop = false;
            gbxPagamentoEntregaRetirada.Text = "Pagamento na entrega/retirada:";
            // 
            // chkFormasPagamentoEntregaRetiradaPix
            // 
            chkFormasPagamentoEntregaRetiradaPix.AutoSize = true;
            chkFormasPagamentoEntregaRetiradaPix.AutoState_User = true;
            chkFormasPagamentoEntregaRetiradaPix.BackColor = System.Drawing.Color.Transparent;
            chkFormasPagamentoEntregaRetiradaPix.EnabledAnteriorBusca = false;
            chkFormasPagamentoEntregaRetiradaPix.Location = new System.Drawing.Point(11, 82);
            chkFormasPagamentoEntregaRetiradaPix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkFormasPagamentoEntregaRetiradaPix.Name = "chkFormasPagamentoEntregaRetiradaPix";
            chkFormasPagamentoEntregaRetiradaPix.Size = new System.Drawing.Size(40, 17);
            chkFormasPagamentoEntregaRetiradaPix.TabIndex = 2;
            // Tag "2" here, "0" on Cartão and "1" on Dinheiro. All three boxes share
            // chkFormasPagamentoEntregaRetirada_Click, so when that handler reads its sender these
            // Tag strings are what tell the boxes apart. The Tag order does not follow the
            // on-screen order.
            chkFormasPagamentoEntregaRetiradaPix.Tag = "2";
            chkFormasPagamentoEntregaRetiradaPix.Text = "Pix";
            chkFormasPagamentoEntregaRetiradaPix.UseVisualStyleBackColor = false;
            // Wired to Click, not CheckedChanged. Click is raised by user action (mouse, Space key
            // or PerformClick) but not when code or a binding sets Checked, so loading saved
            // payment choices into these boxes does not run the handler.
            chkFormasPagamentoEntregaRetiradaPix.Click += chkFormasPagamentoEntregaRetirada_Click;
            // 
            // chkFormasPagamentoEntregaRetiradaCartao
            // 
            chkFormasPagamentoEntregaRetiradaCartao.AutoSize = true;
            chkFormasPagamentoEntregaRetiradaCartao.AutoState_User = true;
            chkFormasPagamentoEntregaRetiradaCartao.BackColor = System.Drawing.Color.Transparent;
            chkFormasPagamentoEntregaRetiradaCartao.EnabledAnteriorBusca = false;
            chkFormasPagamentoEntregaRetiradaCartao.Location = new System.Drawing.Point(11, 55);
            chkFormasPagamentoEntregaRetiradaCartao.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkFormasPagamentoEntregaRetiradaCartao.Name = "chkFormasPagamentoEntregaRetiradaCartao";
            chkFormasPagamentoEntregaRetiradaCartao.Size = new System.Drawing.Size(57, 17);
            chkFormasPagamentoEntregaRetiradaCartao.TabIndex = 1;
            chkFormasPagamentoEntregaRetiradaCartao.Tag = "0";
            chkFormasPagamentoEntregaRetiradaCartao.Text = "Cartão";
            chkFormasPagamentoEntregaRetiradaCartao.UseVisualStyleBackColor = false;
            chkFormasPagamentoEntregaRetiradaCartao.Click += chkFormasPagamentoEntregaRetirada_Click;
            // 
            // chkFormasPagamentoEntregaRetiradaDinheiro
            // 
            chkFormasPagamentoEntregaRetiradaDinheiro.AutoSize = true;
            chkFormasPagamentoEntregaRetiradaDinheiro.AutoState_User = true;
            chkFormasPagamentoEntregaRetiradaDinheiro.BackColor = System.Drawing.Color.Transparent;
            chkFormasPagamentoEntregaRetiradaDinheiro.EnabledAnteriorBusca = false;
            chkFormasPagamentoEntregaRetiradaDinheiro.Location = new System.Drawing.Point(11, 28);
            chkFormasPagamentoEntregaRetiradaDinheiro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkFormasPagamentoEntregaRetiradaDinheiro.Name = "chkFormasPagamentoEntregaRetiradaDinheiro";
            chkFormasPagamentoEntregaRetiradaDinheiro.Size = new System.Drawing.Size(65, 17);
            chkFormasPagamentoEntregaRetiradaDinheiro.TabIndex = 0;
            chkFormasPagamentoEntregaRetiradaDinheiro.Tag = "1";
            chkFormasPagamentoEntregaRetiradaDinheiro.Text = "Dinheiro";
            chkFormasPagamentoEntregaRetiradaDinheiro.UseVisualStyleBackColor = false;
            chkFormasPagamentoEntregaRetiradaDinheiro.Click += chkFormasPagamentoEntregaRetirada_Click;
            // 
            // tbpOpcoesEntrega
            // 
            tbpOpcoesEntrega.AutoState_User = true;
            tbpOpcoesEntrega.BackColor = System.Drawing.Color.Transparent;
            // The delivery page holds the fee group, added first and positioned lower at y 155,
            // and the options group at y 3.
            tbpOpcoesEntrega.Controls.Add(gbxTaxaEntrega);
            tbpOpcoesEntrega.Controls.Add(gbxOpcoesEntrega);
            tbpOpcoesEntrega.EnabledAnteriorBusca = false;
            tbpOpcoesEntrega.Location = new System.Drawing.Point(4, 22);
            tbpOpcoesEntrega.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesEntrega.Name = "tbpOpcoesEntrega";
            tbpOpcoesEntrega.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesEntrega.Size = new System.Drawing.Size(855, 449);
            tbpOpcoesEntrega.TabIndex = 1;
            tbpOpcoesEntrega.Text = "Opções de entrega";
            tbpOpcoesEntrega.UseVisualStyleBackColor = true;
            // 
            // gbxTaxaEntrega
            // 
            gbxTaxaEntrega.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxTaxaEntrega.AutoState_User = true;
            gbxTaxaEntrega.Controls.Add(chkMostrarTaxaEntrega);
            gbxTaxaEntrega.Controls.Add(lblRegiaoEntregaInfo);
            gbxTaxaEntrega.EnabledAnteriorBusca = false;
            gbxTaxaEntrega.Location = new System.Drawing.Point(7, 155);
            gbxTaxaEntrega.Name = "gbxTaxaEntrega";
            gbxTaxaEntrega.Size = new System.Drawing.Size(841, 286);
            gbxTaxaEntrega.TabIndex = 1;
            gbxTaxaEntrega.TabStop = false;
            // 
            // gbxOpcoesEntrega
            // 
            gbxOpcoesEntrega.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxOpcoesEntrega.AutoState_User = true;
            // Six children: three option boxes and three gray hint labels. Each hint label sits
            // directly under its box: retirada at y 23 then 41, entrega at 62 then 80, consumir at
            // 101 then 119.
            gbxOpcoesEntrega.Controls.Add(chkConsumirNoLocal);
            gbxOpcoesEntrega.Controls.Add(lblRetiradaNoLocal);
            gbxOpcoesEntrega.Controls.Add(lblConsumirNoLocal);
            gbxOpcoesEntrega.Controls.Add(chkEntrega);
            gbxOpcoesEntrega.Controls.Add(chkRetiradaLocal);
            gbxOpcoesEntrega.Controls.Add(lblEntrega);
            gbxOpcoesEntrega.EnabledAnteriorBusca = false;
            gbxOpcoesEntrega.Location = new System.Drawing.Point(7, 3);
            gbxOpcoesEntrega.Name = "gbxOpcoesEntrega";
            gbxOpcoesEntrega.Size = new System.Drawing.Size(841, 150);
            gbxOpcoesEntrega.TabIndex = 0;
            gbxOpcoesEntrega.TabStop = false;
            gbxOpcoesEntrega.Text = "Opções de entrega:";
            // 
            // chkConsumirNoLocal
            // 
            chkConsumirNoLocal.AutoSize = true;
            chkConsumirNoLocal.AutoState_User = true;
            chkConsumirNoLocal.BackColor = System.Drawing.Color.Transparent;
            chkConsumirNoLocal.EnabledAnteriorBusca = false;
            chkConsumirNoLocal.Location = new System.Drawing.Point(12, 101);
            chkConsumirNoLocal.Name = "chkConsumirNoLocal";
            chkConsumirNoLocal.Size = new System.Drawing.Size(109, 17);
            chkConsumirNoLocal.TabIndex = 2;
            // Tag "4" here, "2" on chkEntrega and "1" on chkRetiradaLocal. All three share
            // chkOpcoesEntrega_Click, so the Tag string is what separates them when the handler
            // inspects its sender.
            chkConsumirNoLocal.Tag = "4";
            chkConsumirNoLocal.Text = "Consumir no local";
            chkConsumirNoLocal.UseVisualStyleBackColor = false;
            // As with the payment boxes, Click is used instead of CheckedChanged, so setting
            // Checked from code while loading stored options does not run chkOpcoesEntrega_Click.
            chkConsumirNoLocal.Click += chkOpcoesEntrega_Click;
            // 
            // lblRetiradaNoLocal
            // 
            lblRetiradaNoLocal.AutoSize = true;
            lblRetiradaNoLocal.AutoState_User = true;
            lblRetiradaNoLocal.BackColor = System.Drawing.Color.Transparent;
            lblRetiradaNoLocal.EnabledAnteriorBusca = false;
            lblRetiradaNoLocal.ForeColor = System.Drawing.SystemColors.GrayText;
            lblRetiradaNoLocal.Location = new System.Drawing.Point(10, 41);
            lblRetiradaNoLocal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRetiradaNoLocal.Name = "lblRetiradaNoLocal";
            lblRetiradaNoLocal.Size = new System.Drawing.Size(263, 13);
            lblRetiradaNoLocal.TabIndex = 9;
            lblRetiradaNoLocal.Text = "O cliente terá a opção de retirada no estabelecimento.";
            // 
            // lblConsumirNoLocal
            // 
            lblConsumirNoLocal.AutoSize = true;
            lblConsumirNoLocal.AutoState_User = true;
            lblConsumirNoLocal.BackColor = System.Drawing.Color.Transparent;
            lblConsumirNoLocal.EnabledAnteriorBusca = false;
            lblConsumirNoLocal.ForeColor = System.Drawing.SystemColors.GrayText;
            lblConsumirNoLocal.Location = new System.Drawing.Point(9, 119);
            lblConsumirNoLocal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblConsumirNoLocal.Name = "lblConsumirNoLocal";
            lblConsumirNoLocal.Size = new System.Drawing.Size(259, 13);
            lblConsumirNoLocal.TabIndex = 13;
            lblConsumirNoLocal.Text = "O cliente terá a opção de consumir o pedido no local.";
            // 
            // chkEntrega
            // 
            chkEntrega.AutoSize = true;
            chkEntrega.AutoState_User = true;
            chkEntrega.BackColor = System.Drawing.Color.Transparent;
            chkEntrega.EnabledAnteriorBusca = false;
            chkEntrega.Location = new System.Drawing.Point(12, 62);
            chkEntrega.Name = "chkEntrega";
            chkEntrega.Size = new System.Drawing.Size(63, 17);
            chkEntrega.TabIndex = 1;
            chkEntrega.Tag = "2";
            chkEntrega.Text = "Entrega";
            chkEntrega.UseVisualStyleBackColor = false;
            chkEntrega.Click += chkOpcoesEntrega_Click;
            // 
            // chkRetiradaLocal
            // 
            chkRetiradaLocal.AutoSize = true;
            chkRetiradaLocal.AutoState_User = true;
            chkRetiradaLocal.BackColor = System.Drawing.Color.Transparent;
            chkRetiradaLocal.EnabledAnteriorBusca = false;
            chkRetiradaLocal.Location = new System.Drawing.Point(13, 23);
            chkRetiradaLocal.Name = "chkRetiradaLocal";
            chkRetiradaLocal.Size = new System.Drawing.Size(106, 17);
            chkRetiradaLocal.TabIndex = 0;
            chkRetiradaLocal.Tag = "1";
            chkRetiradaLocal.Text = "Retirada no local";
            chkRetiradaLocal.UseVisualStyleBackColor = false;
            chkRetiradaLocal.Click += chkOpcoesEntrega_Click;
            // 
            // lblEntrega
            // 
            lblEntrega.AutoSize = true;
            lblEntrega.AutoState_User = true;
            lblEntrega.BackColor = System.Drawing.Color.Transparent;
            lblEntrega.EnabledAnteriorBusca = false;
            lblEntrega.ForeColor = System.Drawing.SystemColors.GrayText;
            lblEntrega.Location = new System.Drawing.Point(9, 80);
            lblEntrega.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblEntrega.Name = "lblEntrega";
            lblEntrega.Size = new System.Drawing.Size(325, 13);
            lblEntrega.TabIndex = 11;
            lblEntrega.Text = "O cliente terá a opção de receber o pedido no endereço informado.";
            // 
            // tbpOpcoesPedidoCatalogoOnline
            // 
            tbpOpcoesPedidoCatalogoOnline.AutoState_User = true;
            tbpOpcoesPedidoCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // Added in the order general options, order reception, sound alert. On screen they
            // stack general (y 5), sound alert (y 124), reception (y 244), and their TabIndex
            // values 0, 1, 2 follow the on-screen order rather than the order of addition.
            tbpOpcoesPedidoCatalogoOnline.Controls.Add(gbxOpcoesPedidoCatalogoOnline);
            tbpOpcoesPedidoCatalogoOnline.Controls.Add(gbxRecebimentoPedidos);
            tbpOpcoesPedidoCatalogoOnline.Controls.Add(gbxAvisoSonoro);
            tbpOpcoesPedidoCatalogoOnline.EnabledAnteriorBusca = false;
            tbpOpcoesPedidoCatalogoOnline.Location = new System.Drawing.Point(4, 22);
            tbpOpcoesPedidoCatalogoOnline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesPedidoCatalogoOnline.Name = "tbpOpcoesPedidoCatalogoOnline";
            tbpOpcoesPedidoCatalogoOnline.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesPedidoCatalogoOnline.Size = new System.Drawing.Size(855, 449);
            tbpOpcoesPedidoCatalogoOnline.TabIndex = 3;
            tbpOpcoesPedidoCatalogoOnline.Text = "Opções de pedido";
            tbpOpcoesPedidoCatalogoOnline.UseVisualStyleBackColor = true;
            // 
            // gbxOpcoesPedidoCatalogoOnline
            // 
            gbxOpcoesPedidoCatalogoOnline.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxOpcoesPedidoCatalogoOnline.AutoState_User = true;
            // The lock badge is placed so its left edge meets the right edge of chkHabilitarLogin:
            // the box starts at x 11 and is 141 wide, ending at x 152, where the badge begins.
            gbxOpcoesPedidoCatalogoOnline.Controls.Add(bdgCatalogoPlusHabilitarLoginUsuario);
            gbxOpcoesPedidoCatalogoOnline.Controls.Add(chkHabilitarLogin);
            gbxOpcoesPedidoCatalogoOnline.Controls.Add(lblHabilitarLogin);
            gbxOpcoesPedidoCatalogoOnline.Controls.Add(lblBloquearPedidos);
            gbxOpcoesPedidoCatalogoOnline.Controls.Add(chkBloquearReceberPedidosForaHorario);
            gbxOpcoesPedidoCatalogoOnline.EnabledAnteriorBusca = false;
            gbxOpcoesPedidoCatalogoOnline.Location = new System.Drawing.Point(8, 5);
            gbxOpcoesPedidoCatalogoOnline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxOpcoesPedidoCatalogoOnline.Name = "gbxOpcoesPedidoCatalogoOnline";
            gbxOpcoesPedidoCatalogoOnline.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxOpcoesPedidoCatalogoOnline.Size = new System.Drawing.Size(839, 109);
            gbxOpcoesPedidoCatalogoOnline.TabIndex = 0;
            gbxOpcoesPedidoCatalogoOnline.TabStop = false;
            gbxOpcoesPedidoCatalogoOnline.Text = "Geral:";
            // 
            // bdgCatalogoPlusHabilitarLoginUsuario
            // 
            bdgCatalogoPlusHabilitarLoginUsuario.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            bdgCatalogoPlusHabilitarLoginUsuario.AutoState_User = true;
            bdgCatalogoPlusHabilitarLoginUsuario.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusHabilitarLoginUsuario.EnabledAnteriorBusca = false;
            bdgCatalogoPlusHabilitarLoginUsuario.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            bdgCatalogoPlusHabilitarLoginUsuario.Location = new System.Drawing.Point(152, 20);
            bdgCatalogoPlusHabilitarLoginUsuario.Name = "bdgCatalogoPlusHabilitarLoginUsuario";
            bdgCatalogoPlusHabilitarLoginUsuario.Size = new System.Drawing.Size(32, 17);
            bdgCatalogoPlusHabilitarLoginUsuario.TabIndex = 19;
            // 
            // chkHabilitarLogin
            // 
            chkHabilitarLogin.AutoSize = true;
            chkHabilitarLogin.AutoState_User = true;
            chkHabilitarLogin.BackColor = System.Drawing.Color.Transparent;
            // Checked writes LoginHabilitado back to the current item of bdsConfigCatalogo as soon
            // as it changes (OnPropertyChanged), rather than only when the control validates.
            // formattingEnabled true lets the binding convert between the property's type and
            // bool.
            chkHabilitarLogin.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "LoginHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarLogin.EnabledAnteriorBusca = false;
            chkHabilitarLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkHabilitarLogin.Location = new System.Drawing.Point(11, 20);
            chkHabilitarLogin.Name = "chkHabilitarLogin";
            chkHabilitarLogin.Size = new System.Drawing.Size(141, 17);
            chkHabilitarLogin.TabIndex = 0;
            chkHabilitarLogin.Text = "Habilitar login do usuário";
            chkHabilitarLogin.UseVisualStyleBackColor = false;
            // Unlike the Click-wired delivery and payment boxes, this CheckedChanged handler also
            // runs when the binding above pushes a stored LoginHabilitado value into the box, so
            // it fires while data is loading as well as on user clicks.
            chkHabilitarLogin.CheckedChanged += chkHabilitarLogin_CheckedChanged;
            // 
            // lblHabilitarLogin
            // 
            lblHabilitarLogin.AutoSize = true;
            lblHabilitarLogin.AutoState_User = true;
            lblHabilitarLogin.BackColor = System.Drawing.Color.Transparent;
            lblHabilitarLogin.EnabledAnteriorBusca = false;
            lblHabilitarLogin.ForeColor = System.Drawing.SystemColors.GrayText;
            lblHabilitarLogin.Location = new System.Drawing.Point(8, 38);
            lblHabilitarLogin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblHabilitarLogin.Name = "lblHabilitarLogin";
            lblHabilitarLogin.Size = new System.Drawing.Size(412, 13);
            lblHabilitarLogin.TabIndex = 16;
            lblHabilitarLogin.Text = "Será obrigatório o login para realizar pedidos e acessar histórico, cartões e endereços.";
            // 
            // lblBloquearPedidos
            // 
            lblBloquearPedidos.AutoSize = true;
            lblBloquearPedidos.AutoState_User = true;
            lblBloquearPedidos.BackColor = System.Drawing.Color.Transparent;
            lblBloquearPedidos.EnabledAnteriorBusca = false;
            lblBloquearPedidos.ForeColor = System.Drawing.SystemColors.GrayText;
            lblBloquearPedidos.Location = new System.Drawing.Point(8, 81);
            lblBloquearPedidos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblBloquearPedidos.Name = "lblBloquearPedidos";
            lblBloquearPedidos.Size = new System.Drawing.Size(319, 13);
            lblBloquearPedidos.TabIndex = 15;
            lblBloquearPedidos.Text = "Não será possível realizar pedidos fora do horário de atendimento.";
            // 
            // chkBloquearReceberPedidosForaHorario
            // 
            chkBloquearReceberPedidosForaHorario.AutoSize = true;
            chkBloquearReceberPedidosForaHorario.AutoState_User = true;
            chkBloquearReceberPedidosForaHorario.BackColor = System.Drawing.Color.Transparent;
            // Bound two-way to BloquearPedidosForaDoHorario with immediate write-back. No event
            // handler is attached, so the setting is carried only by the binding.
            chkBloquearReceberPedidosForaHorario.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "BloquearPedidosForaDoHorario", true, DataSourceUpdateMode.OnPropertyChanged));
            chkBloquearReceberPedidosForaHorario.EnabledAnteriorBusca = false;
            chkBloquearReceberPedidosForaHorario.Location = new System.Drawing.Point(11, 61);
            chkBloquearReceberPedidosForaHorario.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkBloquearReceberPedidosForaHorario.Name = "chkBloquearReceberPedidosForaHorario";
            chkBloquearReceberPedidosForaHorario.Size = new System.Drawing.Size(179, 17);
            chkBloquearReceberPedidosForaHorario.TabIndex = 1;
            chkBloquearReceberPedidosForaHorario.Text = "Bloquear pedidos fora do horário";
            chkBloquearReceberPedidosForaHorario.UseVisualStyleBackColor = false;
            // 
            // gbxRecebimentoPedidos
            // 
            gbxRecebimentoPedidos.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxRecebimentoPedidos.AutoState_User = true;
            gbxRecebimentoPedidos.Controls.Add(lblAtivarPollingVisibleOnCatalogo);
            gbxRecebimentoPedidos.Controls.Add(btnAtivarPollingVisibleOnCatalogo);
            gbxRecebimentoPedidos.EnabledAnteriorBusca = false;
            // Sits 10 px below gbxAvisoSonoro, which ends at 124 + 110 = 234. Anchored on all four
            // sides, it takes up any extra height: at design size it runs to 244 + 195 = 439 of
            // the 449-pixel page.
            gbxRecebimentoPedidos.Location = new System.Drawing.Point(8, 244);
            gbxRecebimentoPedidos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxRecebimentoPedidos.Name = "gbxRecebimentoPedidos";
            gbxRecebimentoPedidos.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxRecebimentoPedidos.Size = new System.Drawing.Size(839, 195);
            gbxRecebimentoPedidos.TabIndex = 2;
            gbxRecebimentoPedidos.TabStop = false;
            gbxRecebimentoPedidos.Text = "Recebimento de pedidos:";
            // 
            // lblAtivarPollingVisibleOnCatalogo
            // 
            lblAtivarPollingVisibleOnCatalogo.AutoSize = true;
            lblAtivarPollingVisibleOnCatalogo.AutoState_User = true;
            lblAtivarPollingVisibleOnCatalogo.BackColor = System.Drawing.Color.Transparent;
            lblAtivarPollingVisibleOnCatalogo.EnabledAnteriorBusca = false;
            lblAtivarPollingVisibleOnCatalogo.ForeColor = System.Drawing.SystemColors.GrayText;
            lblAtivarPollingVisibleOnCatalogo.Location = new System.Drawing.Point(8, 53);
            lblAtivarPollingVisibleOnCatalogo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAtivarPollingVisibleOnCatalogo.Name = "lblAtivarPollingVisibleOnCatalogo";
            lblAtivarPollingVisibleOnCatalogo.Size = new System.Drawing.Size(433, 13);
            lblAtivarPollingVisibleOnCatalogo.TabIndex = 14;
            lblAtivarPollingVisibleOnCatalogo.Text = "Os pedidos do Catálogo Online e do Menu Digital serão recebidos somente nesta estação.";
            // 
            // btnAtivarPollingVisibleOnCatalogo
            // 
            btnAtivarPollingVisibleOnCatalogo.AutoState_User = true;
            btnAtivarPollingVisibleOnCatalogo.BackColor = System.Drawing.Color.Transparent;
            btnAtivarPollingVisibleOnCatalogo.EnabledAnteriorBusca = false;
            btnAtivarPollingVisibleOnCatalogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAtivarPollingVisibleOnCatalogo.Location = new System.Drawing.Point(11, 23);
            btnAtivarPollingVisibleOnCatalogo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnAtivarPollingVisibleOnCatalogo.Name = "btnAtivarPollingVisibleOnCatalogo";
            btnAtivarPollingVisibleOnCatalogo.Size = new System.Drawing.Size(125, 25);
            btnAtivarPollingVisibleOnCatalogo.TabIndex = 0;
            btnAtivarPollingVisibleOnCatalogo.Text = "Ativar aqui";
            btnAtivarPollingVisibleOnCatalogo.UseVisualStyleBackColor = false;
            // btnAtivarPollingVisibleOnMenu on the digital-menu order page is wired to this same
            // btnAtivarPollingCatalogoMenu_Click, so both "Ativar aqui" buttons run the same code,
            // with the clicked button passed as sender.
            btnAtivarPollingVisibleOnCatalogo.Click += btnAtivarPollingCatalogoMenu_Click;
            // 
            // gbxAvisoSonoro
            // 
            gbxAvisoSonoro.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxAvisoSonoro.AutoState_User = true;
            // Added in reverse of screen order: the continuous-alert label and box come first,
            // although the plain sound alert box at y 23 sits above them at y 66 and 86.
            gbxAvisoSonoro.Controls.Add(lblAvisoSonoroContinuo);
            gbxAvisoSonoro.Controls.Add(chkAvisoSonoroContinuo);
            gbxAvisoSonoro.Controls.Add(lblAvisoSonoro);
            gbxAvisoSonoro.Controls.Add(chkAvisoSonoro);
            gbxAvisoSonoro.EnabledAnteriorBusca = false;
            gbxAvisoSonoro.Location = new System.Drawing.Point(8, 124);
            gbxAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxAvisoSonoro.Name = "gbxAvisoSonoro";
            gbxAvisoSonoro.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxAvisoSonoro.Size = new System.Drawing.Size(839, 110);
            gbxAvisoSonoro.TabIndex = 1;
            gbxAvisoSonoro.TabStop = false;
            gbxAvisoSonoro.Text = "Aviso sonoro:";
            // 
            // lblAvisoSonoroContinuo
            // 
            lblAvisoSonoroContinuo.AutoSize = true;
            lblAvisoSonoroContinuo.AutoState_User = true;
            lblAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            lblAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            lblAvisoSonoroContinuo.ForeColor = System.Drawing.SystemColors.GrayText;
            lblAvisoSonoroContinuo.Location = new System.Drawing.Point(8, 86);
            lblAvisoSonoroContinuo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAvisoSonoroContinuo.Name = "lblAvisoSonoroContinuo";
            lblAvisoSonoroContinuo.Size = new System.Drawing.Size(465, 13);
            lblAvisoSonoroContinuo.TabIndex = 14;
            lblAvisoSonoroContinuo.Text = "O aviso sonoro será contínuo até que o pedido do Catálogo Online seja importado ou cancelado.\r\n";
            // 
            // chkAvisoSonoroContinuo
            // 
            chkAvisoSonoroContinuo.AutoSize = true;
            chkAvisoSonoroContinuo.AutoState_User = true;
            chkAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            // Checked is bound to AvisoSonoroContinuo and Enabled to AvisoSonoro, so the
            // continuous option can only be toggled while the plain sound alert is on.
            chkAvisoSonoroContinuo.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "AvisoSonoroContinuo", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAvisoSonoroContinuo.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "AvisoSonoro", true, DataSourceUpdateMode.OnPropertyChanged));
            // False is only the starting value. Once bindings are active, the Enabled binding
            // above sets it from AvisoSonoro, so a stored true value makes the box clickable when
            // the settings load.
            chkAvisoSonoroContinuo.Enabled = false;
            chkAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            chkAvisoSonoroContinuo.Location = new System.Drawing.Point(11, 66);
            chkAvisoSonoroContinuo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkAvisoSonoroContinuo.Name = "chkAvisoSonoroContinuo";
            chkAvisoSonoroContinuo.Size = new System.Drawing.Size(133, 17);
            chkAvisoSonoroContinuo.TabIndex = 1;
            chkAvisoSonoroContinuo.Text = "Aviso sonoro contínuo";
            chkAvisoSonoroContinuo.UseVisualStyleBackColor = false;
            // 
            // lblAvisoSonoro
            // 
            lblAvisoSonoro.AutoSize = true;
            lblAvisoSonoro.AutoState_User = true;
            lblAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            lblAvisoSonoro.EnabledAnteriorBusca = false;
            lblAvisoSonoro.ForeColor = System.Drawing.SystemColors.GrayText;
            lblAvisoSonoro.Location = new System.Drawing.Point(8, 43);
            lblAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAvisoSonoro.Name = "lblAvisoSonoro";
            lblAvisoSonoro.Size = new System.Drawing.Size(325, 13);
            lblAvisoSonoro.TabIndex = 12;
            lblAvisoSonoro.Text = "Será emitido um aviso sonoro quando um novo pedido for recebido.";
            // 
            // chkAvisoSonoro
            // 
            chkAvisoSonoro.AutoSize = true;
            chkAvisoSonoro.AutoState_User = true;
            chkAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            // Writes AvisoSonoro immediately on each change. chkAvisoSonoroContinuo.Enabled reads
            // that same property, so the continuous option follows whatever value this box stores.
            chkAvisoSonoro.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "AvisoSonoro", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAvisoSonoro.EnabledAnteriorBusca = false;
            chkAvisoSonoro.Location = new System.Drawing.Point(11, 23);
            chkAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkAvisoSonoro.Name = "chkAvisoSonoro";
            chkAvisoSonoro.Size = new System.Drawing.Size(127, 17);
            chkAvisoSonoro.TabIndex = 0;
            chkAvisoSonoro.Text = "Habilitar aviso sonoro";
            chkAvisoSonoro.UseVisualStyleBackColor = false;
            // 
            // tbpOpcoesPedidoMenuDigital
            // 
            tbpOpcoesPedidoMenuDigital.AutoState_User = true;
            tbpOpcoesPedidoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // The digital-menu order page has two groups: general options at y 5 (height 70,
            // ending at 75) and order reception at y 85, below a 10 px gap.
            tbpOpcoesPedidoMenuDigital.Controls.Add(gbxRecebimentoPedidos2);
            tbpOpcoesPedidoMenuDigital.Controls.Add(gbxOpcoesPedidoMenuDigital);
            tbpOpcoesPedidoMenuDigital.EnabledAnteriorBusca = false;
            tbpOpcoesPedidoMenuDigital.Location = new System.Drawing.Point(4, 22);
            tbpOpcoesPedidoMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesPedidoMenuDigital.Name = "tbpOpcoesPedidoMenuDigital";
            tbpOpcoesPedidoMenuDigital.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpOpcoesPedidoMenuDigital.Size = new System.Drawing.Size(855, 449);
            tbpOpcoesPedidoMenuDigital.TabIndex = 5;
            tbpOpcoesPedidoMenuDigital.Text = "Opções de pedido";
            tbpOpcoesPedidoMenuDigital.UseVisualStyleBackColor = true;
            // 
            // gbxRecebimentoPedidos2
            // 
            gbxRecebimentoPedidos2.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxRecebimentoPedidos2.AutoState_User = true;
            gbxRecebimentoPedidos2.Controls.Add(lblAtivarPollingVisibleOnMenu);
            gbxRecebimentoPedidos2.Controls.Add(btnAtivarPollingVisibleOnMenu);
            gbxRecebimentoPedidos2.EnabledAnteriorBusca = false;
            gbxRecebimentoPedidos2.Location = new System.Drawing.Point(8, 85);
            gbxRecebimentoPedidos2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxRecebimentoPedidos2.Name = "gbxRecebimentoPedidos2";
            gbxRecebimentoPedidos2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // Anchored on all four sides and 354 high, so it reaches y 85 + 354 = 439 and grows
            // with the page. Its only children are the activation button and the explanatory
            // label.
            gbxRecebimentoPedidos2.Size = new System.Drawing.Size(839, 354);
            gbxRecebimentoPedidos2.TabIndex = 1;
            gbxRecebimentoPedidos2.TabStop = false;
            gbxRecebimentoPedidos2.Text = "Recebimento de pedidos:";
            // 
            // lblAtivarPollingVisibleOnMenu
            // 
            lblAtivarPollingVisibleOnMenu.AutoState_User = true;
            lblAtivarPollingVisibleOnMenu.BackColor = System.Drawing.Color.Transparent;
            lblAtivarPollingVisibleOnMenu.EnabledAnteriorBusca = false;
            lblAtivarPollingVisibleOnMenu.ForeColor = System.Drawing.SystemColors.GrayText;
            lblAtivarPollingVisibleOnMenu.Location = new System.Drawing.Point(11, 53);
            lblAtivarPollingVisibleOnMenu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAtivarPollingVisibleOnMenu.Name = "lblAtivarPollingVisibleOnMenu";
            lblAtivarPollingVisibleOnMenu.Size = new System.Drawing.Size(478, 14);
            lblAtivarPollingVisibleOnMenu.TabIndex = 14;
            lblAtivarPollingVisibleOnMenu.Text = "Os pedidos do Menu Digital e do Catálogo Online serão recebidos somente nesta estação.";
            // 
            // btnAtivarPollingVisibleOnMenu
            // 
            btnAtivarPollingVisibleOnMenu.AutoState_User = true;
            btnAtivarPollingVisibleOnMenu.BackColor = System.Drawing.Color.Transparent;
            btnAtivarPollingVisibleOnMenu.EnabledAnteriorBusca = false;
            btnAtivarPollingVisibleOnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAtivarPollingVisibleOnMenu.Location = new System.Drawing.Point(11, 23);
            btnAtivarPollingVisibleOnMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnAtivarPollingVisibleOnMenu.Name = "btnAtivarPollingVisibleOnMenu";
            btnAtivarPollingVisibleOnMenu.Size = new System.Drawing.Size(125, 25);
            btnAtivarPollingVisibleOnMenu.TabIndex = 0;
            btnAtivarPollingVisibleOnMenu.Text = "Ativar aqui";
            btnAtivarPollingVisibleOnMenu.UseVisualStyleBackColor = false;
            // Same handler as btnAtivarPollingVisibleOnCatalogo on the catalog order page; the two
            // buttons differ only in the page they sit on and their label text.
            btnAtivarPollingVisibleOnMenu.Click += btnAtivarPollingCatalogoMenu_Click;
            // 
            // gbxOpcoesPedidoMenuDigital
            // 
            gbxOpcoesPedidoMenuDigital.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxOpcoesPedidoMenuDigital.AutoState_User = true;
            gbxOpcoesPedidoMenuDigital.Controls.Add(chkHabilitarPedidoMenuDigital);
            gbxOpcoesPedidoMenuDigital.Controls.Add(lblHabilitarPedidosMenuDigitalInfo);
            gbxOpcoesPedidoMenuDigital.EnabledAnteriorBusca = false;
            gbxOpcoesPedidoMenuDigital.Location = new System.Drawing.Point(8, 5);
            gbxOpcoesPedidoMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxOpcoesPedidoMenuDigital.Name = "gbxOpcoesPedidoMenuDigital";
            gbxOpcoesPedidoMenuDigital.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gbxOpcoesPedidoMenuDigital.Size = new System.Drawing.Size(839, 70);
            gbxOpcoesPedidoMenuDigital.TabIndex = 0;
            gbxOpcoesPedidoMenuDigital.TabStop = false;
            gbxOpcoesPedidoMenuDigital.Text = "Geral:";
            // 
            // chkHabilitarPedidoMenuDigital
            // 
            chkHabilitarPedidoMenuDigital.AutoSize = true;
            chkHabilitarPedidoMenuDigital.AutoState_User = true;
            chkHabilitarPedidoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // PedidosMenuDigitalHabilitado is written back on every change of Checked. This box
            // has no event handler, so its effect is carried only by the binding.
            chkHabilitarPedidoMenuDigital.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "PedidosMenuDigitalHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarPedidoMenuDigital.EnabledAnteriorBusca = false;
            chkHabilitarPedidoMenuDigital.Location = new System.Drawing.Point(11, 23);
            chkHabilitarPedidoMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkHabilitarPedidoMenuDigital.Name = "chkHabilitarPedidoMenuDigital";
            chkHabilitarPedidoMenuDigital.Size = new System.Drawing.Size(104, 17);
            chkHabilitarPedidoMenuDigital.TabIndex = 0;
            chkHabilitarPedidoMenuDigital.Text = "Habilitar pedidos";
            chkHabilitarPedidoMenuDigital.UseVisualStyleBackColor = false;
            // 
            // lblHabilitarPedidosMenuDigitalInfo
            // 
            lblHabilitarPedidosMenuDigitalInfo.AutoState_User = true;
            lblHabilitarPedidosMenuDigitalInfo.BackColor = System.Drawing.Color.Transparent;
            lblHabilitarPedidosMenuDigitalInfo.EnabledAnteriorBusca = false;
            lblHabilitarPedidosMenuDigitalInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            lblHabilitarPedidosMenuDigitalInfo.Location = new System.Drawing.Point(8, 43);
            lblHabilitarPedidosMenuDigitalInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblHabilitarPedidosMenuDigitalInfo.Name = "lblHabilitarPedidosMenuDigitalInfo";
            lblHabilitarPedidosMenuDigitalInfo.Size = new System.Drawing.Size(478, 14);
            lblHabilitarPedidosMenuDigitalInfo.TabIndex = 13;
            lblHabilitarPedidosMenuDigitalInfo.Text = "O cliente fará pedidos para a mesa ou comanda através do Menu Digital.";
            // 
            // tbpWhatsappConfig
            // 
            tbpWhatsappConfig.AutoState_User = true;
            tbpWhatsappConfig.BackColor = System.Drawing.Color.Transparent;
            // Five children: the lock badge, the description, the enable box and two groups for
            // the unlinked and linked states. Those two groups are placed almost on top of each
            // other, at y 58 and y 59.
            tbpWhatsappConfig.Controls.Add(bdgCatalogoPlusHabilitarWhatsApp);
            tbpWhatsappConfig.Controls.Add(lblDescricaoHabilitarConfigWhatsapp);
            tbpWhatsappConfig.Controls.Add(chkHabilitarWhastsappConfigCatalogo);
            tbpWhatsappConfig.Controls.Add(gbxPassosVinculacao);
            tbpWhatsappConfig.Controls.Add(gbxWhatsappVinculado);
            tbpWhatsappConfig.EnabledAnteriorBusca = false;
            tbpWhatsappConfig.Location = new System.Drawing.Point(4, 22);
            tbpWhatsappConfig.Name = "tbpWhatsappConfig";
            tbpWhatsappConfig.Padding = new System.Windows.Forms.Padding(3);
            tbpWhatsappConfig.Size = new System.Drawing.Size(855, 449);
            tbpWhatsappConfig.TabIndex = 6;
            tbpWhatsappConfig.Text = "WhatsApp";
            tbpWhatsappConfig.UseVisualStyleBackColor = true;
            // 
            // bdgCatalogoPlusHabilitarWhatsApp
            // 
            bdgCatalogoPlusHabilitarWhatsApp.AutoState_User = true;
            bdgCatalogoPlusHabilitarWhatsApp.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusHabilitarWhatsApp.EnabledAnteriorBusca = false;
            bdgCatalogoPlusHabilitarWhatsApp.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            // The badge starts at x 129, one pixel after chkHabilitarWhastsappConfigCatalogo ends
            // (11 + 117 = 128), so it reads as part of the check box row.
            bdgCatalogoPlusHabilitarWhatsApp.Location = new System.Drawing.Point(129, 12);
            bdgCatalogoPlusHabilitarWhatsApp.Name = "bdgCatalogoPlusHabilitarWhatsApp";
            bdgCatalogoPlusHabilitarWhatsApp.Size = new System.Drawing.Size(32, 19);
            bdgCatalogoPlusHabilitarWhatsApp.TabIndex = 24;
            // 
            // lblDescricaoHabilitarConfigWhatsapp
            // 
            lblDescricaoHabilitarConfigWhatsapp.AutoSize = true;
            lblDescricaoHabilitarConfigWhatsapp.AutoState_User = true;
            lblDescricaoHabilitarConfigWhatsapp.BackColor = System.Drawing.Color.Transparent;
            lblDescricaoHabilitarConfigWhatsapp.EnabledAnteriorBusca = false;
            lblDescricaoHabilitarConfigWhatsapp.ForeColor = System.Drawing.Color.Gray;
            lblDescricaoHabilitarConfigWhatsapp.Location = new System.Drawing.Point(8, 29);
            lblDescricaoHabilitarConfigWhatsapp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblDescricaoHabilitarConfigWhatsapp.Name = "lblDescricaoHabilitarConfigWhatsapp";
            lblDescricaoHabilitarConfigWhatsapp.Size = new System.Drawing.Size(343, 13);
            lblDescricaoHabilitarConfigWhatsapp.TabIndex = 1;
            lblDescricaoHabilitarConfigWhatsapp.Text = "Ative esta opção para enviar notificações automáticas para os clientes.";
            // 
            // chkHabilitarWhastsappConfigCatalogo
            // 
            chkHabilitarWhastsappConfigCatalogo.AutoSize = true;
            chkHabilitarWhastsappConfigCatalogo.AutoState_User = true;
            chkHabilitarWhastsappConfigCatalogo.BackColor = System.Drawing.Color.Transparent;
            // Checked is bound to HabilitadoNoCatalogo on bdsWhatsappController with immediate
            // write-back. Both linking groups below bind their Enabled property to the same value,
            // so unchecking greys them out as soon as the value reaches their bindings.
            chkHabilitarWhastsappConfigCatalogo.DataBindings.Add(new Binding("Checked", bdsWhatsappController, "HabilitadoNoCatalogo", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarWhastsappConfigCatalogo.EnabledAnteriorBusca = false;
            chkHabilitarWhastsappConfigCatalogo.Location = new System.Drawing.Point(11, 12);
            chkHabilitarWhastsappConfigCatalogo.Margin = new System.Windows.Forms.Padding(2);
            chkHabilitarWhastsappConfigCatalogo.Name = "chkHabilitarWhastsappConfigCatalogo";
            chkHabilitarWhastsappConfigCatalogo.Size = new System.Drawing.Size(117, 17);
            chkHabilitarWhastsappConfigCatalogo.TabIndex = 0;
            chkHabilitarWhastsappConfigCatalogo.Text = "Habilitar WhatsApp";
            chkHabilitarWhastsappConfigCatalogo.UseVisualStyleBackColor = false;
            // CheckedChanged also fires when the binding above loads a stored HabilitadoNoCatalogo
            // into the box, not only when the user clicks it.
            chkHabilitarWhastsappConfigCatalogo.CheckedChanged += chkHabilitarWhastsappConfigCatalogo_CheckedChanged;
            // 
            // bdsWhatsappController
            // 
            bdsWhatsappController.DataSource = typeof(ClsWhatsappConfigController);
            bdsWhatsappController.SupportsSorting_User = true;
            // 
            // gbxPassosVinculacao
            // 
            gbxPassosVinculacao.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxPassosVinculacao.AutoState_User = true;
            gbxPassosVinculacao.Controls.Add(lblInstrucoesVincularWhatsapp5);
            gbxPassosVinculacao.Controls.Add(lblLoading);
            gbxPassosVinculacao.Controls.Add(lblInstrucoesVincularWhatsapp4);
            gbxPassosVinculacao.Controls.Add(ptbQRCodeWhatsapp);
            gbxPassosVinculacao.Controls.Add(lblInstrucoesVincularWhatsapp3);
            gbxPassosVinculacao.Controls.Add(btnGerarQRCodeWhatsapp);
            gbxPassosVinculacao.Controls.Add(lblInstrucoesVincularWhatsapp2);
            gbxPassosVinculacao.Controls.Add(lblInstrucoesVincularWhatsapp1);
            // Enabled follows HabilitadoNoCatalogo and Visible follows StatusVinculacaoInativo.
            // These two bindings use the constructor without an update mode, which defaults to
            // OnValidation, but the user never edits Enabled or Visible, so in practice they only
            // carry values from the controller to the group.
            gbxPassosVinculacao.DataBindings.Add(new Binding("Enabled", bdsWhatsappController, "HabilitadoNoCatalogo", true));
            gbxPassosVinculacao.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            gbxPassosVinculacao.EnabledAnteriorBusca = false;
            gbxPassosVinculacao.Location = new System.Drawing.Point(6, 58);
            gbxPassosVinculacao.Name = "gbxPassosVinculacao";
            gbxPassosVinculacao.Size = new System.Drawing.Size(843, 385);
            gbxPassosVinculacao.TabIndex = 1;
            gbxPassosVinculacao.TabStop = false;
            // 
            // lblInstrucoesVincularWhatsapp5
            // 
            lblInstrucoesVincularWhatsapp5.AutoSize = true;
            lblInstrucoesVincularWhatsapp5.AutoState_User = true;
            lblInstrucoesVincularWhatsapp5.BackColor = System.Drawing.Color.Transparent;
            // Each numbered instruction label binds Visible to StatusVinculacaoInativo, the same
            // property that drives its parent group's Visible, so the labels and the group are
            // hidden together.
            lblInstrucoesVincularWhatsapp5.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            lblInstrucoesVincularWhatsapp5.EnabledAnteriorBusca = false;
            lblInstrucoesVincularWhatsapp5.ForeColor = System.Drawing.Color.Black;
            lblInstrucoesVincularWhatsapp5.Location = new System.Drawing.Point(15, 177);
            lblInstrucoesVincularWhatsapp5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblInstrucoesVincularWhatsapp5.Name = "lblInstrucoesVincularWhatsapp5";
            lblInstrucoesVincularWhatsapp5.Size = new System.Drawing.Size(253, 13);
            lblInstrucoesVincularWhatsapp5.TabIndex = 48;
            lblInstrucoesVincularWhatsapp5.Text = "5. Aponte a câmera para o QR code exibido na tela.";
            // 
            // lblLoading
            // 
            lblLoading.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            lblLoading.AutoState_User = true;
            lblLoading.BackColor = System.Drawing.Color.Transparent;
            lblLoading.EnabledAnteriorBusca = false;
            lblLoading.Location = new System.Drawing.Point(672, 28);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new System.Drawing.Size(154, 160);
            lblLoading.TabIndex = 43;
            lblLoading.Text = "Carregando...";
            lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInstrucoesVincularWhatsapp4
            // 
            lblInstrucoesVincularWhatsapp4.AutoSize = true;
            lblInstrucoesVincularWhatsapp4.AutoState_User = true;
            lblInstrucoesVincularWhatsapp4.BackColor = System.Drawing.Color.Transparent;
            lblInstrucoesVincularWhatsapp4.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            lblInstrucoesVincularWhatsapp4.EnabledAnteriorBusca = false;
            lblInstrucoesVincularWhatsapp4.ForeColor = System.Drawing.Color.Black;
            lblInstrucoesVincularWhatsapp4.Location = new System.Drawing.Point(15, 139);
            lblInstrucoesVincularWhatsapp4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblInstrucoesVincularWhatsapp4.Name = "lblInstrucoesVincularWhatsapp4";
            lblInstrucoesVincularWhatsapp4.Size = new System.Drawing.Size(193, 13);
            lblInstrucoesVincularWhatsapp4.TabIndex = 47;
            lblInstrucoesVincularWhatsapp4.Text = "4. Toque em “Conectar um dispositivo”.";
            // 
            // ptbQRCodeWhatsapp
            // 
            ptbQRCodeWhatsapp.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            ptbQRCodeWhatsapp.BackColor = System.Drawing.Color.Transparent;
            ptbQRCodeWhatsapp.BorderStyle = BorderStyle.FixedSingle;
            ptbQRCodeWhatsapp.Cursor = Cursors.Default;
            // The QR image flows one way from QRcode into ImagemOriginal_User.
            // DataSourceUpdateMode.Never means no change made on the picture box is ever written
            // back to the controller.
            ptbQRCodeWhatsapp.DataBindings.Add(new Binding("ImagemOriginal_User", bdsWhatsappController, "QRcode", true, DataSourceUpdateMode.Never));
            ptbQRCodeWhatsapp.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true, DataSourceUpdateMode.Never));
            ptbQRCodeWhatsapp.EnabledAnteriorBusca = false;
            ptbQRCodeWhatsapp.Location = new System.Drawing.Point(669, 25);
            ptbQRCodeWhatsapp.Margin = new System.Windows.Forms.Padding(2);
            ptbQRCodeWhatsapp.Name = "ptbQRCodeWhatsapp";
            ptbQRCodeWhatsapp.Size = new System.Drawing.Size(160, 166);
            // Zoom scales the image to fit while keeping its proportions and centers it. A square
            // code in this 160x166 box with a single-pixel border fills about 158x158 of the
            // 158x164 client area, leaving bands of about 3 px above and below.
            ptbQRCodeWhatsapp.SizeMode = PictureBoxSizeMode.Zoom;
            ptbQRCodeWhatsapp.TabIndex = 38;
            ptbQRCodeWhatsapp.TabStop = false;
            // TamanhoMaximo_User is set to 800x600 here, as it is on the three preview picture
            // boxes further down.
            ptbQRCodeWhatsapp.TamanhoMaximo_User = new Size(800, 600);
            // 
            // lblInstrucoesVincularWhatsapp3
            // 
            lblInstrucoesVincularWhatsapp3.AutoSize = true;
            lblInstrucoesVincularWhatsapp3.AutoState_User = true;
            lblInstrucoesVincularWhatsapp3.BackColor = System.Drawing.Color.Transparent;
            lblInstrucoesVincularWhatsapp3.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            lblInstrucoesVincularWhatsapp3.EnabledAnteriorBusca = false;
            lblInstrucoesVincularWhatsapp3.ForeColor = System.Drawing.Color.Black;
            lblInstrucoesVincularWhatsapp3.Location = new System.Drawing.Point(15, 101);
            lblInstrucoesVincularWhatsapp3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblInstrucoesVincularWhatsapp3.Name = "lblInstrucoesVincularWhatsapp3";
            lblInstrucoesVincularWhatsapp3.Size = new System.Drawing.Size(237, 13);
            lblInstrucoesVincularWhatsapp3.TabIndex = 46;
            lblInstrucoesVincularWhatsapp3.Text = "3. Selecione a opção “Dispositivos conectados”.";
            // 
            // btnGerarQRCodeWhatsapp
            // 
            btnGerarQRCodeWhatsapp.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            btnGerarQRCodeWhatsapp.AutoState_User = true;
            btnGerarQRCodeWhatsapp.BackColor = System.Drawing.Color.Transparent;
            // Enabled follows PodeHabilitarBotaoQRcode and Visible follows PodeGerarQrCode, two
            // separate controller properties. The button can be shown yet disabled, and both
            // bindings are one-way (Never).
            btnGerarQRCodeWhatsapp.DataBindings.Add(new Binding("Enabled", bdsWhatsappController, "PodeHabilitarBotaoQRcode", true, DataSourceUpdateMode.Never));
            btnGerarQRCodeWhatsapp.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "PodeGerarQrCode", true, DataSourceUpdateMode.Never));
            btnGerarQRCodeWhatsapp.EnabledAnteriorBusca = false;
            btnGerarQRCodeWhatsapp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGerarQRCodeWhatsapp.Location = new System.Drawing.Point(709, 100);
            btnGerarQRCodeWhatsapp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnGerarQRCodeWhatsapp.Name = "btnGerarQRCodeWhatsapp";
            btnGerarQRCodeWhatsapp.Size = new System.Drawing.Size(81, 20);
            btnGerarQRCodeWhatsapp.TabIndex = 39;
            btnGerarQRCodeWhatsapp.Text = "Atualizar";
            btnGerarQRCodeWhatsapp.UseVisualStyleBackColor = false;
            // False is the starting value. The Visible binding two lines above replaces it with
            // PodeGerarQrCode once bindings are active, so the "Atualizar" button only appears
            // when the controller reports that a code can be generated.
            btnGerarQRCodeWhatsapp.Visible = false;
            btnGerarQRCodeWhatsapp.Click += btnGerarQRCodeWhatsapp_Click;
            // 
            // lblInstrucoesVincularWhatsapp2
            // 
            lblInstrucoesVincularWhatsapp2.AutoSize = true;
            lblInstrucoesVincularWhatsapp2.AutoState_User = true;
            lblInstrucoesVincularWhatsapp2.BackColor = System.Drawing.Color.Transparent;
            lblInstrucoesVincularWhatsapp2.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            lblInstrucoesVincularWhatsapp2.EnabledAnteriorBusca = false;
            lblInstrucoesVincularWhatsapp2.ForeColor = System.Drawing.Color.Black;
            lblInstrucoesVincularWhatsapp2.Location = new System.Drawing.Point(15, 63);
            lblInstrucoesVincularWhatsapp2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblInstrucoesVincularWhatsapp2.Name = "lblInstrucoesVincularWhatsapp2";
            lblInstrucoesVincularWhatsapp2.Size = new System.Drawing.Size(121, 13);
            lblInstrucoesVincularWhatsapp2.TabIndex = 45;
            lblInstrucoesVincularWhatsapp2.Text = "2. Toque em “Menu (⋮)”.\r\n";
            // 
            // lblInstrucoesVincularWhatsapp1
            // 
            lblInstrucoesVincularWhatsapp1.AutoSize = true;
            lblInstrucoesVincularWhatsapp1.AutoState_User = true;
            lblInstrucoesVincularWhatsapp1.BackColor = System.Drawing.Color.Transparent;
            lblInstrucoesVincularWhatsapp1.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoInativo", true));
            lblInstrucoesVincularWhatsapp1.EnabledAnteriorBusca = false;
            lblInstrucoesVincularWhatsapp1.ForeColor = System.Drawing.Color.Black;
            lblInstrucoesVincularWhatsapp1.Location = new System.Drawing.Point(15, 25);
            lblInstrucoesVincularWhatsapp1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblInstrucoesVincularWhatsapp1.Name = "lblInstrucoesVincularWhatsapp1";
            lblInstrucoesVincularWhatsapp1.Size = new System.Drawing.Size(185, 13);
            lblInstrucoesVincularWhatsapp1.TabIndex = 44;
            lblInstrucoesVincularWhatsapp1.Text = "1. Abra o \"WhatsApp\" no seu celular.";
            // 
            // gbxWhatsappVinculado
            // 
            gbxWhatsappVinculado.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxWhatsappVinculado.AutoState_User = true;
            gbxWhatsappVinculado.Controls.Add(btnDesvincularWhatsapp);
            gbxWhatsappVinculado.Controls.Add(pnlConfiguracaoWhatsappHabilitada);
            // Mirrors gbxPassosVinculacao: the same Enabled binding to HabilitadoNoCatalogo, but
            // Visible bound to StatusVinculacaoAtivo instead of StatusVinculacaoInativo. The two
            // groups at nearly the same place take turns being shown according to those two
            // properties.
            gbxWhatsappVinculado.DataBindings.Add(new Binding("Enabled", bdsWhatsappController, "HabilitadoNoCatalogo", true));
            gbxWhatsappVinculado.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoAtivo", true));
            gbxWhatsappVinculado.EnabledAnteriorBusca = false;
            gbxWhatsappVinculado.Location = new System.Drawing.Point(6, 59);
            gbxWhatsappVinculado.Margin = new System.Windows.Forms.Padding(2);
            gbxWhatsappVinculado.Name = "gbxWhatsappVinculado";
            gbxWhatsappVinculado.Padding = new System.Windows.Forms.Padding(2);
            gbxWhatsappVinculado.Size = new System.Drawing.Size(843, 136);
            gbxWhatsappVinculado.TabIndex = 22;
            gbxWhatsappVinculado.TabStop = false;
            // 
            // btnDesvincularWhatsapp
            // 
            btnDesvincularWhatsapp.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            btnDesvincularWhatsapp.AutoState_User = true;
            // The unlink button repeats its group's Visible binding to StatusVinculacaoAtivo,
            // one-way. Its click runs btnDesvincularWhatsapp_Click.
            btnDesvincularWhatsapp.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoAtivo", true, DataSourceUpdateMode.Never));
            btnDesvincularWhatsapp.EnabledAnteriorBusca = false;
            btnDesvincularWhatsapp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDesvincularWhatsapp.Location = new System.Drawing.Point(281, 94);
            btnDesvincularWhatsapp.Name = "btnDesvincularWhatsapp";
            btnDesvincularWhatsapp.Size = new System.Drawing.Size(234, 23);
            btnDesvincularWhatsapp.TabIndex = 42;
            btnDesvincularWhatsapp.Text = "    Desvincular";
            btnDesvincularWhatsapp.UseVisualStyleBackColor = true;
            btnDesvincularWhatsapp.Click += btnDesvincularWhatsapp_Click;
            // 
            // pnlConfiguracaoWhatsappHabilitada
            // 
            pnlConfiguracaoWhatsappHabilitada.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            pnlConfiguracaoWhatsappHabilitada.AutoState_User = true;
            pnlConfiguracaoWhatsappHabilitada.BackColor = System.Drawing.Color.Transparent;
            // The outer panel holds only pnlConfiguracaoWhatsappVinculado, which sits at (0,0)
            // with the same 807x46 size and so covers it exactly.
            pnlConfiguracaoWhatsappHabilitada.Controls.Add(pnlConfiguracaoWhatsappVinculado);
            pnlConfiguracaoWhatsappHabilitada.EnabledAnteriorBusca = false;
            pnlConfiguracaoWhatsappHabilitada.Location = new System.Drawing.Point(18, 24);
            pnlConfiguracaoWhatsappHabilitada.Name = "pnlConfiguracaoWhatsappHabilitada";
            pnlConfiguracaoWhatsappHabilitada.Size = new System.Drawing.Size(807, 46);
            pnlConfiguracaoWhatsappHabilitada.TabIndex = 41;
            // 
            // pnlConfiguracaoWhatsappVinculado
            // 
            pnlConfiguracaoWhatsappVinculado.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            pnlConfiguracaoWhatsappVinculado.AutoState_User = true;
            // This three-argument FromArgb gives the light green background behind the
            // linked-status text, paired with the green ForeColor set a few lines below.
            pnlConfiguracaoWhatsappVinculado.BackColor = System.Drawing.Color.FromArgb(227, 241, 228);
            pnlConfiguracaoWhatsappVinculado.Controls.Add(lblWhatsappStatusConfigVinculado);
            // The inner panel binds Visible to StatusVinculacaoAtivo as well, one-way, on top of
            // the same binding on gbxWhatsappVinculado.
            pnlConfiguracaoWhatsappVinculado.DataBindings.Add(new Binding("Visible", bdsWhatsappController, "StatusVinculacaoAtivo", true, DataSourceUpdateMode.Never));
            pnlConfiguracaoWhatsappVinculado.EnabledAnteriorBusca = false;
            pnlConfiguracaoWhatsappVinculado.ForeColor = System.Drawing.Color.Green;
            pnlConfiguracaoWhatsappVinculado.Location = new System.Drawing.Point(0, 0);
            pnlConfiguracaoWhatsappVinculado.Name = "pnlConfiguracaoWhatsappVinculado";
            pnlConfiguracaoWhatsappVinculado.Size = new System.Drawing.Size(807, 46);
            pnlConfiguracaoWhatsappVinculado.TabIndex = 30;
            // 
            // lblWhatsappStatusConfigVinculado
            // 
            lblWhatsappStatusConfigVinculado.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            lblWhatsappStatusConfigVinculado.AutoState_User = true;
            lblWhatsappStatusConfigVinculado.BackColor = System.Drawing.Color.Transparent;
            lblWhatsappStatusConfigVinculado.EnabledAnteriorBusca = false;
            lblWhatsappStatusConfigVinculado.ForeColor = System.Drawing.Color.Green;
            lblWhatsappStatusConfigVinculado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblWhatsappStatusConfigVinculado.Location = new System.Drawing.Point(10, 4);
            lblWhatsappStatusConfigVinculado.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblWhatsappStatusConfigVinculado.Name = "lblWhatsappStatusConfigVinculado";
            lblWhatsappStatusConfigVinculado.Size = new System.Drawing.Size(376, 37);
            lblWhatsappStatusConfigVinculado.TabIndex = 2;
            lblWhatsappStatusConfigVinculado.Text = "       Vinculado ao Whatsapp";
            lblWhatsappStatusConfigVinculado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbpOpcoesEstoqueCatalogoOnline
            // 
            tbpOpcoesEstoqueCatalogoOnline.AutoState_User = true;
            tbpOpcoesEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // The catalog stock page stacks the enable box and its hint at the top, the options
            // group at y 51 and the preview group at y 170, with the lock badge beside the enable
            // box.
            tbpOpcoesEstoqueCatalogoOnline.Controls.Add(bdgCatalogoPlusHabilitarControleEstoque);
            tbpOpcoesEstoqueCatalogoOnline.Controls.Add(gbxPreVisualizacaoIndisponivelCatalogo);
            tbpOpcoesEstoqueCatalogoOnline.Controls.Add(lblHabilitarOpcoesEstoqueCatalogoOnline);
            tbpOpcoesEstoqueCatalogoOnline.Controls.Add(gbxHabilitarOpcoesEstoqueCatalogoOnline);
            tbpOpcoesEstoqueCatalogoOnline.Controls.Add(chkHabilitarOpcoesEstoqueCatalogoOnline);
            tbpOpcoesEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            tbpOpcoesEstoqueCatalogoOnline.Location = new System.Drawing.Point(4, 22);
            tbpOpcoesEstoqueCatalogoOnline.Name = "tbpOpcoesEstoqueCatalogoOnline";
            tbpOpcoesEstoqueCatalogoOnline.Padding = new System.Windows.Forms.Padding(3);
            tbpOpcoesEstoqueCatalogoOnline.Size = new System.Drawing.Size(855, 449);
            tbpOpcoesEstoqueCatalogoOnline.TabIndex = 7;
            tbpOpcoesEstoqueCatalogoOnline.Text = "Controle de estoque";
            tbpOpcoesEstoqueCatalogoOnline.UseVisualStyleBackColor = true;
            // 
            // bdgCatalogoPlusHabilitarControleEstoque
            // 
            bdgCatalogoPlusHabilitarControleEstoque.AutoState_User = true;
            bdgCatalogoPlusHabilitarControleEstoque.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusHabilitarControleEstoque.EnabledAnteriorBusca = false;
            bdgCatalogoPlusHabilitarControleEstoque.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            // The badge starts at x 295, 4 px after chkHabilitarOpcoesEstoqueCatalogoOnline ends
            // (11 + 280 = 291). The digital-menu stock page repeats the same numbers.
            bdgCatalogoPlusHabilitarControleEstoque.Location = new System.Drawing.Point(295, 11);
            bdgCatalogoPlusHabilitarControleEstoque.Name = "bdgCatalogoPlusHabilitarControleEstoque";
            bdgCatalogoPlusHabilitarControleEstoque.Size = new System.Drawing.Size(32, 19);
            bdgCatalogoPlusHabilitarControleEstoque.TabIndex = 25;
            // 
            // gbxPreVisualizacaoIndisponivelCatalogo
            // 
            gbxPreVisualizacaoIndisponivelCatalogo.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxPreVisualizacaoIndisponivelCatalogo.AutoState_User = true;
            gbxPreVisualizacaoIndisponivelCatalogo.Controls.Add(pbxPreVisualizacaoIndisponivelCatalogo);
            gbxPreVisualizacaoIndisponivelCatalogo.Controls.Add(lblPreVisualizacaoIndisponivelCatalogo);
            // The preview group is enabled only while ExibirProdutosIndisponiveisCatalogoOnline is
            // true, the same property the "Exibir como indisponível" radio button writes. Choosing
            // to hide products greys out the preview.
            gbxPreVisualizacaoIndisponivelCatalogo.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "ExibirProdutosIndisponiveisCatalogoOnline", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxPreVisualizacaoIndisponivelCatalogo.EnabledAnteriorBusca = false;
            gbxPreVisualizacaoIndisponivelCatalogo.Location = new System.Drawing.Point(6, 170);
            gbxPreVisualizacaoIndisponivelCatalogo.Name = "gbxPreVisualizacaoIndisponivelCatalogo";
            gbxPreVisualizacaoIndisponivelCatalogo.Size = new System.Drawing.Size(843, 273);
            gbxPreVisualizacaoIndisponivelCatalogo.TabIndex = 2;
            gbxPreVisualizacaoIndisponivelCatalogo.TabStop = false;
            gbxPreVisualizacaoIndisponivelCatalogo.Text = "Pré-visualização";
            // 
            // pbxPreVisualizacaoIndisponivelCatalogo
            // 
            pbxPreVisualizacaoIndisponivelCatalogo.BackColor = System.Drawing.Color.Transparent;
            // The catalog preview picture comes from the form's own resources, through the
            // resource manager built at the top. The digital-menu preview uses a shared project
            // resource, so replacing one picture leaves the other unchanged.
            pbxPreVisualizacaoIndisponivelCatalogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPreVisualizacaoIndisponivelCatalogo.BackgroundImage")));
            // Stretch scales the background image to exactly 460x103 without keeping its
            // proportions.
            pbxPreVisualizacaoIndisponivelCatalogo.BackgroundImageLayout = ImageLayout.Stretch;
            pbxPreVisualizacaoIndisponivelCatalogo.Cursor = Cursors.Default;
            pbxPreVisualizacaoIndisponivelCatalogo.EnabledAnteriorBusca = false;
            pbxPreVisualizacaoIndisponivelCatalogo.Location = new System.Drawing.Point(5, 19);
            pbxPreVisualizacaoIndisponivelCatalogo.Name = "pbxPreVisualizacaoIndisponivelCatalogo";
            pbxPreVisualizacaoIndisponivelCatalogo.Size = new System.Drawing.Size(460, 103);
            pbxPreVisualizacaoIndisponivelCatalogo.TabIndex = 2;
            pbxPreVisualizacaoIndisponivelCatalogo.TabStop = false;
            pbxPreVisualizacaoIndisponivelCatalogo.TamanhoMaximo_User = new Size(800, 600);
            // 
            // lblPreVisualizacaoIndisponivelCatalogo
            // 
            lblPreVisualizacaoIndisponivelCatalogo.AutoState_User = true;
            lblPreVisualizacaoIndisponivelCatalogo.BackColor = System.Drawing.Color.Transparent;
            lblPreVisualizacaoIndisponivelCatalogo.EnabledAnteriorBusca = false;
            lblPreVisualizacaoIndisponivelCatalogo.ForeColor = System.Drawing.Color.Gray;
            lblPreVisualizacaoIndisponivelCatalogo.Location = new System.Drawing.Point(471, 19);
            lblPreVisualizacaoIndisponivelCatalogo.Name = "lblPreVisualizacaoIndisponivelCatalogo";
            lblPreVisualizacaoIndisponivelCatalogo.Size = new System.Drawing.Size(256, 103);
            lblPreVisualizacaoIndisponivelCatalogo.TabIndex = 1;
            lblPreVisualizacaoIndisponivelCatalogo.Text = "Exemplo de como o cliente verá o produto quando estiver sem estoque.";
            lblPreVisualizacaoIndisponivelCatalogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHabilitarOpcoesEstoqueCatalogoOnline
            // 
            lblHabilitarOpcoesEstoqueCatalogoOnline.AutoSize = true;
            lblHabilitarOpcoesEstoqueCatalogoOnline.AutoState_User = true;
            lblHabilitarOpcoesEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            lblHabilitarOpcoesEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            lblHabilitarOpcoesEstoqueCatalogoOnline.ForeColor = System.Drawing.Color.Gray;
            lblHabilitarOpcoesEstoqueCatalogoOnline.Location = new System.Drawing.Point(8, 30);
            lblHabilitarOpcoesEstoqueCatalogoOnline.Name = "lblHabilitarOpcoesEstoqueCatalogoOnline";
            lblHabilitarOpcoesEstoqueCatalogoOnline.Size = new System.Drawing.Size(281, 13);
            lblHabilitarOpcoesEstoqueCatalogoOnline.TabIndex = 4;
            lblHabilitarOpcoesEstoqueCatalogoOnline.Text = "Defina como o catálogo deve tratar produtos sem estoque";
            // 
            // gbxHabilitarOpcoesEstoqueCatalogoOnline
            // 
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxHabilitarOpcoesEstoqueCatalogoOnline.AutoState_User = true;
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Controls.Add(lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Controls.Add(lblOcultarProdutosSemEstoqueCatalogoOnline);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Controls.Add(rdbOcultarProdutosSemEstoqueCatalogoOnline);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Controls.Add(rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline);
            // Enabled is bound to ControleEstoqueCatalogoOnlineHabilitado, the same property
            // chkHabilitarOpcoesEstoqueCatalogoOnline writes on every change, so the hide/show
            // options become usable as soon as that box is checked.
            gbxHabilitarOpcoesEstoqueCatalogoOnline.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "ControleEstoqueCatalogoOnlineHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxHabilitarOpcoesEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Location = new System.Drawing.Point(6, 51);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Name = "gbxHabilitarOpcoesEstoqueCatalogoOnline";
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Size = new System.Drawing.Size(843, 113);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.TabIndex = 1;
            gbxHabilitarOpcoesEstoqueCatalogoOnline.TabStop = false;
            gbxHabilitarOpcoesEstoqueCatalogoOnline.Text = "Quando o produto estiver sem estoque:";
            // 
            // lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline
            // 
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.AutoSize = true;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.AutoState_User = true;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.ForeColor = System.Drawing.Color.Gray;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Location = new System.Drawing.Point(7, 81);
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Name = "lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline";
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Size = new System.Drawing.Size(234, 13);
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.TabIndex = 3;
            lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Text = "O produto será exibido com a tag \"Indisponível\"";
            // 
            // lblOcultarProdutosSemEstoqueCatalogoOnline
            // 
            lblOcultarProdutosSemEstoqueCatalogoOnline.AutoSize = true;
            lblOcultarProdutosSemEstoqueCatalogoOnline.AutoState_User = true;
            lblOcultarProdutosSemEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            lblOcultarProdutosSemEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            lblOcultarProdutosSemEstoqueCatalogoOnline.ForeColor = System.Drawing.Color.Gray;
            lblOcultarProdutosSemEstoqueCatalogoOnline.Location = new System.Drawing.Point(7, 42);
            lblOcultarProdutosSemEstoqueCatalogoOnline.Name = "lblOcultarProdutosSemEstoqueCatalogoOnline";
            lblOcultarProdutosSemEstoqueCatalogoOnline.Size = new System.Drawing.Size(361, 13);
            lblOcultarProdutosSemEstoqueCatalogoOnline.TabIndex = 2;
            lblOcultarProdutosSemEstoqueCatalogoOnline.Text = "O produto não será exibido para o cliente, exceto os sabores do multisabor.";
            // 
            // rdbOcultarProdutosSemEstoqueCatalogoOnline
            // 
            rdbOcultarProdutosSemEstoqueCatalogoOnline.AutoSize = true;
            rdbOcultarProdutosSemEstoqueCatalogoOnline.AutoState_User = false;
            rdbOcultarProdutosSemEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // This binding uses the constructor without an update mode, so it writes
            // OcultarProdutosSemEstoqueCatalogoOnline back on validation, typically when focus
            // leaves. The paired "Exibir" radio button writes
            // ExibirProdutosIndisponiveisCatalogoOnline on every change.
            rdbOcultarProdutosSemEstoqueCatalogoOnline.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "OcultarProdutosSemEstoqueCatalogoOnline", true));
            rdbOcultarProdutosSemEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            // Both radio buttons sit in gbxHabilitarOpcoesEstoqueCatalogoOnline, and RadioButton's
            // AutoCheck, left at its default here, unchecks the other button in the same
            // container, so only one of the two hide/show choices is checked at a time.
            rdbOcultarProdutosSemEstoqueCatalogoOnline.Location = new System.Drawing.Point(10, 24);
            rdbOcultarProdutosSemEstoqueCatalogoOnline.Name = "rdbOcultarProdutosSemEstoqueCatalogoOnline";
            rdbOcultarProdutosSemEstoqueCatalogoOnline.Size = new System.Drawing.Size(152, 17);
            rdbOcultarProdutosSemEstoqueCatalogoOnline.TabIndex = 0;
            rdbOcultarProdutosSemEstoqueCatalogoOnline.Text = "Ocultar do Catálogo Online";
            rdbOcultarProdutosSemEstoqueCatalogoOnline.UseVisualStyleBackColor = false;
            // 
            // rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline
            // 
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.AutoSize = true;
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.AutoState_User = false;
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // Written back immediately, so the preview group, whose Enabled reads the same
            // property, follows this choice once the new value reaches its binding.
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "ExibirProdutosIndisponiveisCatalogoOnline", true, DataSourceUpdateMode.OnPropertyChanged));
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Location = new System.Drawing.Point(10, 63);
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Name = "rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline";
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Size = new System.Drawing.Size(139, 17);
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.TabIndex = 1;
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.Text = "Exibir como indisponível";
            rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline.UseVisualStyleBackColor = false;
            // 
            // chkHabilitarOpcoesEstoqueCatalogoOnline
            // 
            chkHabilitarOpcoesEstoqueCatalogoOnline.AutoSize = true;
            chkHabilitarOpcoesEstoqueCatalogoOnline.AutoState_User = false;
            chkHabilitarOpcoesEstoqueCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // Checked and the options group's Enabled share
            // ControleEstoqueCatalogoOnlineHabilitado, and the immediate write-back keeps the box
            // and the group in step.
            chkHabilitarOpcoesEstoqueCatalogoOnline.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "ControleEstoqueCatalogoOnlineHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarOpcoesEstoqueCatalogoOnline.EnabledAnteriorBusca = false;
            chkHabilitarOpcoesEstoqueCatalogoOnline.Location = new System.Drawing.Point(11, 12);
            chkHabilitarOpcoesEstoqueCatalogoOnline.Name = "chkHabilitarOpcoesEstoqueCatalogoOnline";
            chkHabilitarOpcoesEstoqueCatalogoOnline.Size = new System.Drawing.Size(280, 17);
            chkHabilitarOpcoesEstoqueCatalogoOnline.TabIndex = 0;
            chkHabilitarOpcoesEstoqueCatalogoOnline.Text = "Controlar a exibição dos produtos conforme o estoque";
            chkHabilitarOpcoesEstoqueCatalogoOnline.UseVisualStyleBackColor = false;
            // checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged is shared by this box,
            // chkHabilitarOpcoesEstoqueMenuDigital and chkHabilitarAvisoEscassezCatalogo. Being a
            // CheckedChanged handler, it also runs when a binding loads a stored value into any of
            // the three.
            chkHabilitarOpcoesEstoqueCatalogoOnline.CheckedChanged += checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged;
            // 
            // tbpOpcoesEstoqueMenuDigital
            // 
            tbpOpcoesEstoqueMenuDigital.AutoState_User = true;
            tbpOpcoesEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // Same arrangement as the catalog stock page, with controls bound to the MenuDigital
            // counterparts of each bdsConfigCatalogo property.
            tbpOpcoesEstoqueMenuDigital.Controls.Add(bdgCatalogoPlusHabilitarControleEstoqueMenu);
            tbpOpcoesEstoqueMenuDigital.Controls.Add(gbxPreVisualizacaoIndisponivelMenu);
            tbpOpcoesEstoqueMenuDigital.Controls.Add(lblHabilitarOpcoesEstoqueMenuDigital);
            tbpOpcoesEstoqueMenuDigital.Controls.Add(chkHabilitarOpcoesEstoqueMenuDigital);
            tbpOpcoesEstoqueMenuDigital.Controls.Add(gbxOpcoesEstoqueMenuDigital);
            tbpOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
            tbpOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(4, 22);
            tbpOpcoesEstoqueMenuDigital.Name = "tbpOpcoesEstoqueMenuDigital";
            tbpOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(855, 449);
            tbpOpcoesEstoqueMenuDigital.TabIndex = 8;
            tbpOpcoesEstoqueMenuDigital.Text = "Controle de estoque";
            tbpOpcoesEstoqueMenuDigital.UseVisualStyleBackColor = true;
            // 
            // bdgCatalogoPlusHabilitarControleEstoqueMenu
            // 
            bdgCatalogoPlusHabilitarControleEstoqueMenu.AutoState_User = true;
            bdgCatalogoPlusHabilitarControleEstoqueMenu.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusHabilitarControleEstoqueMenu.EnabledAnteriorBusca = false;
            bdgCatalogoPlusHabilitarControleEstoqueMenu.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            bdgCatalogoPlusHabilitarControleEstoqueMenu.Location = new System.Drawing.Point(295, 11);
            bdgCatalogoPlusHabilitarControleEstoqueMenu.Name = "bdgCatalogoPlusHabilitarControleEstoqueMenu";
            bdgCatalogoPlusHabilitarControleEstoqueMenu.Size = new System.Drawing.Size(32, 19);
            bdgCatalogoPlusHabilitarControleEstoqueMenu.TabIndex = 26;
            // 
            // gbxPreVisualizacaoIndisponivelMenu
            // 
            gbxPreVisualizacaoIndisponivelMenu.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxPreVisualizacaoIndisponivelMenu.AutoState_User = true;
            gbxPreVisualizacaoIndisponivelMenu.Controls.Add(lblPreVisualizacaoIndisponivelMenu);
            gbxPreVisualizacaoIndisponivelMenu.Controls.Add(pbxPreVisualizacaoIndisponivelMenu);
            // Enabled only while ExibirProdutosIndisponiveisMenuDigital is true. This group is
            // anchored on all four sides, while the catalog preview group is anchored top, left
            // and right.
            gbxPreVisualizacaoIndisponivelMenu.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "ExibirProdutosIndisponiveisMenuDigital", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxPreVisualizacaoIndisponivelMenu.EnabledAnteriorBusca = false;
            gbxPreVisualizacaoIndisponivelMenu.Location = new System.Drawing.Point(6, 170);
            gbxPreVisualizacaoIndisponivelMenu.Name = "gbxPreVisualizacaoIndisponivelMenu";
            gbxPreVisualizacaoIndisponivelMenu.Size = new System.Drawing.Size(844, 276);
            gbxPreVisualizacaoIndisponivelMenu.TabIndex = 2;
            gbxPreVisualizacaoIndisponivelMenu.TabStop = false;
            gbxPreVisualizacaoIndisponivelMenu.Text = "Pré-visualização";
            // 
            // lblPreVisualizacaoIndisponivelMenu
            // 
            lblPreVisualizacaoIndisponivelMenu.AutoState_User = true;
            lblPreVisualizacaoIndisponivelMenu.BackColor = System.Drawing.Color.Transparent;
            lblPreVisualizacaoIndisponivelMenu.EnabledAnteriorBusca = false;
            lblPreVisualizacaoIndisponivelMenu.ForeColor = System.Drawing.Color.Gray;
            lblPreVisualizacaoIndisponivelMenu.Location = new System.Drawing.Point(471, 19);
            lblPreVisualizacaoIndisponivelMenu.Name = "lblPreVisualizacaoIndisponivelMenu";
            lblPreVisualizacaoIndisponivelMenu.Size = new System.Drawing.Size(246, 103);
            lblPreVisualizacaoIndisponivelMenu.TabIndex = 1;
            lblPreVisualizacaoIndisponivelMenu.Text = "Exemplo de como o cliente verá o produto quando estiver sem estoque.";
            lblPreVisualizacaoIndisponivelMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxPreVisualizacaoIndisponivelMenu
            // 
            pbxPreVisualizacaoIndisponivelMenu.BackColor = System.Drawing.Color.Transparent;
            // The picture comes from the project-wide resources rather than the form's resources
            // and is stretched to 460x103 by the next line.
            pbxPreVisualizacaoIndisponivelMenu.BackgroundImage = global::JalneRo.Properties.Resources.placeholder_controle_estoque;
            pbxPreVisualizacaoIndisponivelMenu.BackgroundImageLayout = ImageLayout.Stretch;
            pbxPreVisualizacaoIndisponivelMenu.Cursor = Cursors.Default;
            pbxPreVisualizacaoIndisponivelMenu.EnabledAnteriorBusca = false;
            pbxPreVisualizacaoIndisponivelMenu.Location = new System.Drawing.Point(5, 19);
            pbxPreVisualizacaoIndisponivelMenu.Name = "pbxPreVisualizacaoIndisponivelMenu";
            pbxPreVisualizacaoIndisponivelMenu.Size = new System.Drawing.Size(460, 103);
            pbxPreVisualizacaoIndisponivelMenu.TabIndex = 0;
            pbxPreVisualizacaoIndisponivelMenu.TabStop = false;
            pbxPreVisualizacaoIndisponivelMenu.TamanhoMaximo_User = new Size(800, 600);
            // 
            // lblHabilitarOpcoesEstoqueMenuDigital
            // 
            lblHabilitarOpcoesEstoqueMenuDigital.AutoSize = true;
            lblHabilitarOpcoesEstoqueMenuDigital.AutoState_User = true;
            lblHabilitarOpcoesEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            lblHabilitarOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
            lblHabilitarOpcoesEstoqueMenuDigital.ForeColor = System.Drawing.Color.Gray;
            lblHabilitarOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(8, 30);
            lblHabilitarOpcoesEstoqueMenuDigital.Name = "lblHabilitarOpcoesEstoqueMenuDigital";
            lblHabilitarOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(281, 13);
            lblHabilitarOpcoesEstoqueMenuDigital.TabIndex = 3;
            lblHabilitarOpcoesEstoqueMenuDigital.Text = "Defina como o catálogo deve tratar produtos sem estoque";
            // 
            // chkHabilitarOpcoesEstoqueMenuDigital
            // 
            chkHabilitarOpcoesEstoqueMenuDigital.AutoSize = true;
            chkHabilitarOpcoesEstoqueMenuDigital.AutoState_User = false;
            chkHabilitarOpcoesEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // Writes ControleEstoqueMenuDigitalHabilitado on every change.
            // gbxOpcoesEstoqueMenuDigital binds its Enabled to the same property, and the
            // CheckedChanged handler is the one shared with the catalog stock and scarcity boxes.
            chkHabilitarOpcoesEstoqueMenuDigital.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "ControleEstoqueMenuDigitalHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
            chkHabilitarOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(11, 12);
            chkHabilitarOpcoesEstoqueMenuDigital.Name = "chkHabilitarOpcoesEstoqueMenuDigital";
            chkHabilitarOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(280, 17);
            chkHabilitarOpcoesEstoqueMenuDigital.TabIndex = 0;
            chkHabilitarOpcoesEstoqueMenuDigital.Text = "Controlar a exibição dos produtos conforme o estoque";
            chkHabilitarOpcoesEstoqueMenuDigital.UseVisualStyleBackColor = false;
            chkHabilitarOpcoesEstoqueMenuDigital.CheckedChanged += checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged;
            // 
            // gbxOpcoesEstoqueMenuDigital
            // 
            gbxOpcoesEstoqueMenuDigital.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxOpcoesEstoqueMenuDigital.AutoState_User = true;
            gbxOpcoesEstoqueMenuDigital.Controls.Add(labelDefault4);
            gbxOpcoesEstoqueMenuDigital.Controls.Add(labelDefault3);
            gbxOpcoesEstoqueMenuDigital.Controls.Add(rdbExibirIndisponivelProdutosSemEstoqueMenuDigital);
            gbxOpcoesEstoqueMenuDigital.Controls.Add(rdbOcultarProdutosSemEstoqueMenuDigital);
            // Enables the menu hide/show options from the same property the enable box writes, so
            // they unlock together with it.
            gbxOpcoesEstoqueMenuDigital.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "ControleEstoqueMenuDigitalHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
            gbxOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(6, 51);
            gbxOpcoesEstoqueMenuDigital.Name = "gbxOpcoesEstoqueMenuDigital";
            gbxOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(844, 113);
            gbxOpcoesEstoqueMenuDigital.TabIndex = 1;
            gbxOpcoesEstoqueMenuDigital.TabStop = false;
            gbxOpcoesEstoqueMenuDigital.Text = "Quando o produto estiver sem estoque:";
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.ForeColor = System.Drawing.Color.Gray;
            labelDefault4.Location = new System.Drawing.Point(7, 81);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(234, 13);
            labelDefault4.TabIndex = 3;
            labelDefault4.Text = "O produto será exibido com a tag \"Indisponível\"";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.ForeColor = System.Drawing.Color.Gray;
            labelDefault3.Location = new System.Drawing.Point(7, 42);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(361, 13);
            labelDefault3.TabIndex = 2;
            labelDefault3.Text = "O produto não será exibido para o cliente, exceto os sabores do multisabor.";
            // 
            // rdbExibirIndisponivelProdutosSemEstoqueMenuDigital
            // 
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.AutoSize = true;
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.AutoState_User = false;
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // Written back on every change, which also drives
            // gbxPreVisualizacaoIndisponivelMenu.Enabled through the same
            // ExibirProdutosIndisponiveisMenuDigital property.
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "ExibirProdutosIndisponiveisMenuDigital", true, DataSourceUpdateMode.OnPropertyChanged));
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.EnabledAnteriorBusca = false;
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.Location = new System.Drawing.Point(10, 63);
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.Name = "rdbExibirIndisponivelProdutosSemEstoqueMenuDigital";
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.Size = new System.Drawing.Size(139, 17);
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.TabIndex = 1;
            // TabStop is set true on both menu radio buttons. With AutoCheck on, RadioButton also
            // adjusts TabStop as its checked state changes, so the Tab key usually reaches only
            // the checked button of the pair.
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.TabStop = true;
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.Text = "Exibir como indisponível";
            rdbExibirIndisponivelProdutosSemEstoqueMenuDigital.UseVisualStyleBackColor = false;
            // 
            // rdbOcultarProdutosSemEstoqueMenuDigital
            // 
            rdbOcultarProdutosSemEstoqueMenuDigital.AutoSize = true;
            rdbOcultarProdutosSemEstoqueMenuDigital.AutoState_User = false;
            rdbOcultarProdutosSemEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            // Like its catalog counterpart, this binding has no explicit update mode and writes
            // OcultarProdutosSemEstoqueMenuDigital on validation, not on every click.
            rdbOcultarProdutosSemEstoqueMenuDigital.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "OcultarProdutosSemEstoqueMenuDigital", true));
            rdbOcultarProdutosSemEstoqueMenuDigital.EnabledAnteriorBusca = false;
            rdbOcultarProdutosSemEstoqueMenuDigital.Location = new System.Drawing.Point(10, 24);
            rdbOcultarProdutosSemEstoqueMenuDigital.Name = "rdbOcultarProdutosSemEstoqueMenuDigital";
            rdbOcultarProdutosSemEstoqueMenuDigital.Size = new System.Drawing.Size(136, 17);
            rdbOcultarProdutosSemEstoqueMenuDigital.TabIndex = 0;
            rdbOcultarProdutosSemEstoqueMenuDigital.TabStop = true;
            rdbOcultarProdutosSemEstoqueMenuDigital.Text = "Ocultar do Menu Digital";
            rdbOcultarProdutosSemEstoqueMenuDigital.UseVisualStyleBackColor = false;
            // 
            // tbpAvisoEscassezCatalogoOnline
            // 
            tbpAvisoEscassezCatalogoOnline.AutoState_User = true;
            tbpAvisoEscassezCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            // The scarcity-warning page stacks the enable box and hint at the top, the threshold
            // group at y 51 and the preview group at y 132.
            tbpAvisoEscassezCatalogoOnline.Controls.Add(bdgCatalogoPlusHabilitarAvisoEscassez);
            tbpAvisoEscassezCatalogoOnline.Controls.Add(gbxPreVisualizacaoAvisoEscassezCatalogo);
            tbpAvisoEscassezCatalogoOnline.Controls.Add(gbxAvisoEscassezCatalogoOnline);
            tbpAvisoEscassezCatalogoOnline.Controls.Add(lblDescricaoHabilitarAvisoEscassezCatalogo);
            tbpAvisoEscassezCatalogoOnline.Controls.Add(chkHabilitarAvisoEscassezCatalogo);
            tbpAvisoEscassezCatalogoOnline.EnabledAnteriorBusca = false;
            tbpAvisoEscassezCatalogoOnline.Location = new System.Drawing.Point(4, 22);
            tbpAvisoEscassezCatalogoOnline.Name = "tbpAvisoEscassezCatalogoOnline";
            tbpAvisoEscassezCatalogoOnline.Padding = new System.Windows.Forms.Padding(3);
            tbpAvisoEscassezCatalogoOnline.Size = new System.Drawing.Size(855, 449);
            tbpAvisoEscassezCatalogoOnline.TabIndex = 9;
            tbpAvisoEscassezCatalogoOnline.Text = "Aviso de escassez";
            tbpAvisoEscassezCatalogoOnline.UseVisualStyleBackColor = true;
            // 
            // bdgCatalogoPlusHabilitarAvisoEscassez
            // 
            bdgCatalogoPlusHabilitarAvisoEscassez.AutoState_User = true;
            bdgCatalogoPlusHabilitarAvisoEscassez.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusHabilitarAvisoEscassez.EnabledAnteriorBusca = false;
            bdgCatalogoPlusHabilitarAvisoEscassez.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            // The badge starts at x 197, where chkHabilitarAvisoEscassezCatalogo ends (11 + 187 =
            // 198).
            bdgCatalogoPlusHabilitarAvisoEscassez.Location = new System.Drawing.Point(197, 11);
            bdgCatalogoPlusHabilitarAvisoEscassez.Name = "bdgCatalogoPlusHabilitarAvisoEscassez";
            bdgCatalogoPlusHabilitarAvisoEscassez.Size = new System.Drawing.Size(32, 19);
            bdgCatalogoPlusHabilitarAvisoEscassez.TabIndex = 27;
            // 
            // gbxPreVisualizacaoAvisoEscassezCatalogo
            // 
            gbxPreVisualizacaoAvisoEscassezCatalogo.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            gbxPreVisualizacaoAvisoEscassezCatalogo.AutoState_User = true;
            gbxPreVisualizacaoAvisoEscassezCatalogo.Controls.Add(labelDefault1);
            gbxPreVisualizacaoAvisoEscassezCatalogo.Controls.Add(pictureBoxDefault1);
            // The preview group is enabled by AvisoEscassezCatalogoOnlineHabilitado, the same
            // property that enables the threshold group and that the enable box writes.
            gbxPreVisualizacaoAvisoEscassezCatalogo.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "AvisoEscassezCatalogoOnlineHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxPreVisualizacaoAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
            gbxPreVisualizacaoAvisoEscassezCatalogo.Location = new System.Drawing.Point(6, 132);
            gbxPreVisualizacaoAvisoEscassezCatalogo.Name = "gbxPreVisualizacaoAvisoEscassezCatalogo";
            gbxPreVisualizacaoAvisoEscassezCatalogo.Size = new System.Drawing.Size(843, 311);
            gbxPreVisualizacaoAvisoEscassezCatalogo.TabIndex = 2;
            gbxPreVisualizacaoAvisoEscassezCatalogo.TabStop = false;
            gbxPreVisualizacaoAvisoEscassezCatalogo.Text = "Pré-visualização";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.ForeColor = System.Drawing.Color.Gray;
            labelDefault1.Location = new System.Drawing.Point(465, 19);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(253, 110);
            labelDefault1.TabIndex = 2;
            labelDefault1.Text = "Exemplo de como o cliente verá o produto quando estiver com poucas unidades disponíveis.";
            labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxDefault1
            // 
            pictureBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            // Stretched to 453x108 by Stretch layout; this preview picture is also taken from the
            // shared project resources.
            pictureBoxDefault1.BackgroundImage = global::JalneRo.Properties.Resources.placeholder_escassez_estoque;
            pictureBoxDefault1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBoxDefault1.Cursor = Cursors.Default;
            pictureBoxDefault1.EnabledAnteriorBusca = false;
            pictureBoxDefault1.Location = new System.Drawing.Point(6, 19);
            pictureBoxDefault1.Name = "pictureBoxDefault1";
            pictureBoxDefault1.Size = new System.Drawing.Size(453, 108);
            pictureBoxDefault1.TabIndex = 0;
            pictureBoxDefault1.TabStop = false;
            pictureBoxDefault1.TamanhoMaximo_User = new Size(800, 600);
            // 
            // gbxAvisoEscassezCatalogoOnline
            // 
            gbxAvisoEscassezCatalogoOnline.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            gbxAvisoEscassezCatalogoOnline.AutoState_User = true;
            gbxAvisoEscassezCatalogoOnline.Controls.Add(domainUpDownNumerico1);
            gbxAvisoEscassezCatalogoOnline.Controls.Add(lblEstoqueMinimoAvisoEscassezCatalogo);
            gbxAvisoEscassezCatalogoOnline.Controls.Add(lblDescricaoEstoqueMinimoAvisoEscassezCatalogo);
            // While AvisoEscassezCatalogoOnlineHabilitado is false, the threshold box and its
            // labels are disabled, so the quantity cannot be changed until the warning is turned
            // on.
            gbxAvisoEscassezCatalogoOnline.DataBindings.Add(new Binding("Enabled", bdsConfigCatalogo, "AvisoEscassezCatalogoOnlineHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxAvisoEscassezCatalogoOnline.EnabledAnteriorBusca = false;
            gbxAvisoEscassezCatalogoOnline.Location = new System.Drawing.Point(6, 51);
            gbxAvisoEscassezCatalogoOnline.Name = "gbxAvisoEscassezCatalogoOnline";
            gbxAvisoEscassezCatalogoOnline.Size = new System.Drawing.Size(843, 75);
            gbxAvisoEscassezCatalogoOnline.TabIndex = 1;
            gbxAvisoEscassezCatalogoOnline.TabStop = false;
            gbxAvisoEscassezCatalogoOnline.Text = "Exibir quando restarem:";
            // 
            // domainUpDownNumerico1
            // 
            domainUpDownNumerico1.AutoState_User = true;
            // Text, a string, is bound to QtdEstoqueAvisoEscassezCatalogoOnline. formattingEnabled
            // true makes the binding convert between text and the property's type, and
            // OnPropertyChanged writes each new value back as soon as Text changes.
            domainUpDownNumerico1.DataBindings.Add(new Binding("Text", bdsConfigCatalogo, "QtdEstoqueAvisoEscassezCatalogoOnline", true, DataSourceUpdateMode.OnPropertyChanged));
            domainUpDownNumerico1.EnabledAnteriorBusca = false;
            domainUpDownNumerico1.Location = new System.Drawing.Point(10, 21);
            domainUpDownNumerico1.Name = "domainUpDownNumerico1";
            domainUpDownNumerico1.Size = new System.Drawing.Size(50, 20);
            domainUpDownNumerico1.TabIndex = 0;
            // Text starts at "0", and ValorPadrao_User is also "0" on a following line. Once
            // bindings are active, the stored quantity replaces this starting text.
            domainUpDownNumerico1.Text = "0";
            domainUpDownNumerico1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            domainUpDownNumerico1.ValorPadrao_User = "0";
            // The int[] overload builds a decimal from its binary parts: low 32 bits 1, middle and
            // high 0, flags 0 (positive, scale 0), which gives exactly 1m.
            domainUpDownNumerico1.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblEstoqueMinimoAvisoEscassezCatalogo
            // 
            lblEstoqueMinimoAvisoEscassezCatalogo.AutoSize = true;
            lblEstoqueMinimoAvisoEscassezCatalogo.AutoState_User = true;
            lblEstoqueMinimoAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
            lblEstoqueMinimoAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
            lblEstoqueMinimoAvisoEscassezCatalogo.Location = new System.Drawing.Point(62, 24);
            lblEstoqueMinimoAvisoEscassezCatalogo.Name = "lblEstoqueMinimoAvisoEscassezCatalogo";
            lblEstoqueMinimoAvisoEscassezCatalogo.Size = new System.Drawing.Size(50, 13);
            lblEstoqueMinimoAvisoEscassezCatalogo.TabIndex = 2;
            lblEstoqueMinimoAvisoEscassezCatalogo.Text = "unidades";
            // 
            // lblDescricaoEstoqueMinimoAvisoEscassezCatalogo
            // 
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.AutoSize = true;
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.AutoState_User = true;
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.ForeColor = System.Drawing.Color.Gray;
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.Location = new System.Drawing.Point(7, 42);
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.Name = "lblDescricaoEstoqueMinimoAvisoEscassezCatalogo";
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.Size = new System.Drawing.Size(416, 13);
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.TabIndex = 0;
            // Per this hint text, the threshold is inclusive: a product shows the warning when its
            // stock is equal to or below the configured number.
            lblDescricaoEstoqueMinimoAvisoEscassezCatalogo.Text = "Produtos com estoque igual ou inferior a esse valor exibirão o aviso \"Últimas unidades\"";
            // 
            // lblDescricaoHabilitarAvisoEscassezCatalogo
            // 
            lblDescricaoHabilitarAvisoEscassezCatalogo.AutoSize = true;
            lblDescricaoHabilitarAvisoEscassezCatalogo.AutoState_User = true;
            lblDescricaoHabilitarAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
            lblDescricaoHabilitarAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
            lblDescricaoHabilitarAvisoEscassezCatalogo.ForeColor = System.Drawing.Color.Gray;
            lblDescricaoHabilitarAvisoEscassezCatalogo.Location = new System.Drawing.Point(8, 30);
            lblDescricaoHabilitarAvisoEscassezCatalogo.Name = "lblDescricaoHabilitarAvisoEscassezCatalogo";
            lblDescricaoHabilitarAvisoEscassezCatalogo.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblDescricaoHabilitarAvisoEscassezCatalogo.Size = new System.Drawing.Size(244, 13);
            lblDescricaoHabilitarAvisoEscassezCatalogo.TabIndex = 1;
            lblDescricaoHabilitarAvisoEscassezCatalogo.Text = "Mostra um aviso nos produtos com estoque baixo";
            // 
            // chkHabilitarAvisoEscassezCatalogo
            // 
            chkHabilitarAvisoEscassezCatalogo.AutoSize = true;
            chkHabilitarAvisoEscassezCatalogo.AutoState_User = true;
            chkHabilitarAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
            chkHabilitarAvisoEscassezCatalogo.DataBindings.Add(new Binding("Checked", bdsConfigCatalogo, "AvisoEscassezCatalogoOnlineHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
            chkHabilitarAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
            chkHabilitarAvisoEscassezCatalogo.Location = new System.Drawing.Point(11, 12);
            chkHabilitarAvisoEscassezCatalogo.Name = "chkHabilitarAvisoEscassezCatalogo";
            chkHabilitarAvisoEscassezCatalogo.Size = new System.Drawing.Size(187, 17);
            chkHabilitarAvisoEscassezCatalogo.TabIndex = 0;
            chkHabilitarAvisoEscassezCatalogo.Text = "Exibir aviso de \"Últimas unidades\"";
            chkHabilitarAvisoEscassezCatalogo.UseVisualStyleBackColor = false;
            // Shares checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged with the two stock
            // enable boxes, and writes AvisoEscassezCatalogoOnlineHabilitado, which enables both
            // groups on this page.
            chkHabilitarAvisoEscassezCatalogo.CheckedChanged += checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged;
            // 
            // tbpCupomDescontoConfig
            // 
            tbpCupomDescontoConfig.AutoState_User = true;
            tbpCupomDescontoConfig.BackColor = System.Drawing.Color.Transparent;
            // The coupon page holds the lock badge, the coupon grid and the add/edit/remove
            // control that works with that grid.
            tbpCupomDescontoConfig.Controls.Add(bdgCatalogoPlusCupomDesconto);
            tbpCupomDescontoConfig.Controls.Add(dtgCupons);
            tbpCupomDescontoConfig.Controls.Add(uscInAltDelCupons);
            tbpCupomDescontoConfig.EnabledAnteriorBusca = false;
            tbpCupomDescontoConfig.Location = new System.Drawing.Point(4, 22);
            tbpCupomDescontoConfig.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpCupomDescontoConfig.Name = "tbpCupomDescontoConfig";
            tbpCupomDescontoConfig.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tbpCupomDescontoConfig.Size = new System.Drawing.Size(855, 449);
            tbpCupomDescontoConfig.TabIndex = 7;
            tbpCupomDescontoConfig.Text = "Cupons de desconto";
            tbpCupomDescontoConfig.UseVisualStyleBackColor = true;
            // 
            // bdgCatalogoPlusCupomDesconto
            // 
            bdgCatalogoPlusCupomDesconto.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            bdgCatalogoPlusCupomDesconto.AutoState_User = true;
            bdgCatalogoPlusCupomDesconto.BackColor = System.Drawing.Color.Transparent;
            bdgCatalogoPlusCupomDesconto.EnabledAnteriorBusca = false;
            bdgCatalogoPlusCupomDesconto.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            // Anchored bottom-right like uscInAltDelCupons, so the two move together. The badge
            // ends at 726 + 32 = 758, 5 px before that control starts at x 763.
            bdgCatalogoPlusCupomDesconto.Location = new System.Drawing.Point(726, 414);
            bdgCatalogoPlusCupomDesconto.Name = "bdgCatalogoPlusCupomDesconto";
            bdgCatalogoPlusCupomDesconto.Size = new System.Drawing.Size(32, 32);
            bdgCatalogoPlusCupomDesconto.TabIndex = 2;
            bdgCatalogoPlusCupomDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtgCupons
            // 
            dtgCupons.AllowUserToAddRows = false;
            dtgCupons.AllowUserToAlterStructOnReadOnly_User = false;
            // Unlike dtgHorarios, this grid also blocks column resizing, so the fixed width of the
            // code column cannot be changed by dragging.
            dtgCupons.AllowUserToResizeColumns = false;
            dtgCupons.AllowUserToResizeRows = false;
            dtgCupons.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            dtgCupons.AutoGenerateColumns = false;
            dtgCupons.AutoState_User = true;
            dtgCupons.BackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(222)), (int)((byte)(236)), (int)((byte)(221)));
            dtgCupons.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgCupons.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgCupons.CmsConfigVisibleColumns = null;
            // Reuses the header style built for dtgHorarios at the top of this method; the body
            // style is reused the same way a few lines below.
            dtgCupons.ColumnHeadersDefaultCellStyle = dgvCellStyle1;
            dtgCupons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns appear as code, description, status. Only description uses Fill.
            dtgCupons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvColumnCodigo,
            dgvColumnDescricao,
            dgvColumnStatus});
            dtgCupons.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(181)), (int)((byte)(213)), (int)((byte)(179)));
            dtgCupons.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb((int)((byte)(223)), (int)((byte)(225)), (int)((byte)(240)));
            // Rows come through bdsCupons, whose item type ClsConfigCupomDesconto is set further
            // down. The grid's EndInit in the closing block completes its setup after that.
            dtgCupons.DataSource = bdsCupons;
            dtgCupons.DefaultCellStyle = dgvCellStyle2;
            dtgCupons.EnabledAnteriorBusca = false;
            dtgCupons.Location = new System.Drawing.Point(7, 8);
            dtgCupons.Name = "dtgCupons";
            dtgCupons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgCupons.RowHeadersWidth = 25;
            dtgCupons.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb((int)((byte)(205)), (int)((byte)(227)), (int)((byte)(204)));
            dtgCupons.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb((int)((byte)(238)), (int)((byte)(239)), (int)((byte)(247)));
            dtgCupons.SelectionForeColor_User = System.Drawing.Color.FromArgb((int)((byte)(0)), (int)((byte)(0)), (int)((byte)(0)));
            dtgCupons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // The grid spans y 8 to 8 + 405 = 413, leaving room under it for uscInAltDelCupons at
            // y 416 and the lock badge at y 414.
            dtgCupons.Size = new System.Drawing.Size(841, 405);
            dtgCupons.StandardTab = true;
            dtgCupons.TabIndex = 0;
            dtgCupons.AddNewItem_User += new EventHandler(dtgCupons_AddNewItem_User);
            dtgCupons.UpdateItem_User += new EventHandler(dtgCupons_UpdateItem_User);
            // Same three custom events as the hours grid. RowRemoving_User again gets cancelable
            // row arguments, so its handler can keep a coupon row by setting Cancel.
            dtgCupons.RowRemoving_User += new DataGridViewRowCancelEventHandler(dtgCupons_RowRemoving_User);
            // 
            // dgvColumnCodigo
            // 
            dgvColumnCodigo.DataPropertyName = "CodigoCupom";
            dgvColumnCodigo.ExportarParaExcel = true;
            dgvColumnCodigo.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            dgvColumnCodigo.HeaderText = "Código";
            dgvColumnCodigo.MinimumWidth = 150;
            dgvColumnCodigo.Name = "dgvColumnCodigo";
            dgvColumnCodigo.ReadOnly = true;
            // Code is fixed at 150 px and status keeps the default 100 px column width, so
            // description fills what remains. With the 841-pixel grid and 25-pixel row header,
            // that is roughly 841 - 25 - 150 - 100 = 566 px before borders and a scroll bar.
            dgvColumnCodigo.Width = 150;
            // 
            // dgvColumnDescricao
            // 
            dgvColumnDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvColumnDescricao.DataPropertyName = "DescricaoCupom";
            dgvColumnDescricao.ExportarParaExcel = true;
            dgvColumnDescricao.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            dgvColumnDescricao.HeaderText = "Descrição";
            dgvColumnDescricao.MinimumWidth = 70;
            dgvColumnDescricao.Name = "dgvColumnDescricao";
            // All three coupon columns are ReadOnly, so coupon values are not edited in the grid
            // cells.
            dgvColumnDescricao.ReadOnly = true;
            // 
            // dgvColumnStatus
            // 
            dgvColumnStatus.DataPropertyName = "StatusDataGridDisplay";
            dgvColumnStatus.ExportarParaExcel = true;
            dgvColumnStatus.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            dgvColumnStatus.HeaderText = "Status";
            dgvColumnStatus.MinimumWidth = 50;
            dgvColumnStatus.Name = "dgvColumnStatus";
            dgvColumnStatus.ReadOnly = true;
            // 
            // bdsCupons
            // 
            bdsCupons.DataSource = typeof(ClsConfigCupomDesconto);
            bdsCupons.SupportsSorting_User = true;
            // 
            // uscInAltDelCupons
            // 
            uscInAltDelCupons.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            uscInAltDelCupons.AutoState_User = true;
            uscInAltDelCupons.BackColor = System.Drawing.Color.Transparent;
            uscInAltDelCupons.EnabledAnteriorBusca = false;
            uscInAltDelCupons.Location = new System.Drawing.Point(763, 416);
            uscInAltDelCupons.Name = "uscInAltDelCupons";
            // Ties this control to dtgCupons in the same way uscInAltDelHorarios is tied to
            // dtgHorarios.
            uscInAltDelCupons.Owner_User = dtgCupons;
            uscInAltDelCupons.Size = new System.Drawing.Size(85, 25);
            uscInAltDelCupons.TabIndex = 1;
            // 
            // imlLockedFeatures
            // 
            imlLockedFeatures.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLockedFeatures.ImageStream")));
            imlLockedFeatures.TransparentColor = System.Drawing.Color.Transparent;
            // Names the image at index 0 so it can be looked up by the key
            // "locked_feature_16.png". The stream loaded above must contain at least that one
            // image.
            imlLockedFeatures.Images.SetKeyName(0, "locked_feature_16.png");
            // 
            // clsWhatsappConfigControllerBindingSource
            // 
            clsWhatsappConfigControllerBindingSource.DataSource = typeof(ClsWhatsappConfigController);
            // 
            // FrmConfigCatalogoOnlineMenuDigital
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // ClientSize 869x586 is the inner area. MinimumSize 885x625 a few lines below is the
            // whole window including border and caption, so the differences of 16 and 39 px cover
            // the frame. AutoScaleDimensions 6x13 records the font metrics the form was laid out
            // with, for scaling.
            ClientSize = new System.Drawing.Size(869, 586);
            // The tab control and the two channel group boxes are attached to the form here, after
            // all their children are configured.
            Controls.Add(tbcCatalogoOuMenu);
            Controls.Add(gbxCatalogoOnline);
            Controls.Add(gbxMenuDigital);
            FormPrincipal = true;
            MinimumSize = new System.Drawing.Size(885, 625);
            Name = "FrmConfigCatalogoOnlineMenuDigital";
            Text = "Integrador";
            ValidarControls = false;
            // Each SetChildIndex(…, 0) moves a control to the front and pushes the others back.
            // After these four calls the order from front is tbcCatalogoOuMenu (0),
            // gbxCatalogoOnline (1), gbxMenuDigital (2), pnlDefault (3). Docking is applied from
            // the highest index down, so pnlDefault claims its edge first.
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(gbxMenuDigital, 0);
            Controls.SetChildIndex(gbxCatalogoOnline, 0);
            Controls.SetChildIndex(tbcCatalogoOuMenu, 0);
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsConfigCatalogo)).EndInit();
            // ResumeLayout(false) re-enables layout without running it, and the following
            // PerformLayout then lays out the group once with all children and sizes in place. The
            // same pair is repeated for each container that has AutoSize children.
            gbxCatalogoOnline.ResumeLayout(false);
            gbxCatalogoOnline.PerformLayout();
            gbxMenuDigital.ResumeLayout(false);
            gbxMenuDigital.PerformLayout();
            // The tab control is only resumed. Its pages are resumed and, where needed, laid out
            // by their own calls below.
            tbcCatalogoOuMenu.ResumeLayout(false);
            tbpIdentificacao.ResumeLayout(false);
            tbpIdentificacao.PerformLayout();
            gbxFotoCapa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pcbCapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(colorPickEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(colorPickEdit1.Properties)).EndInit();
            // Each container is resumed before or alongside its children's EndInit. For the hours
            // page, the grid and then its binding source finish initialization right after the
            // page's own layout call.
            tbpHorarioAtendimento.ResumeLayout(false);
            tbpHorarioAtendimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtgHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsHorarios)).EndInit();
            tbpFormasPagamento.ResumeLayout(false);
            gbxPagamentoAntecipado.ResumeLayout(false);
            gbxPagamentoAntecipado.PerformLayout();
            gbxPagamentoEntregaRetirada.ResumeLayout(false);
            gbxPagamentoEntregaRetirada.PerformLayout();
            tbpOpcoesEntrega.ResumeLayout(false);
            gbxTaxaEntrega.ResumeLayout(false);
            gbxTaxaEntrega.PerformLayout();
            gbxOpcoesEntrega.ResumeLayout(false);
            gbxOpcoesEntrega.PerformLayout();
            tbpOpcoesPedidoCatalogoOnline.ResumeLayout(false);
            gbxOpcoesPedidoCatalogoOnline.ResumeLayout(false);
            gbxOpcoesPedidoCatalogoOnline.PerformLayout();
            gbxRecebimentoPedidos.ResumeLayout(false);
            gbxRecebimentoPedidos.PerformLayout();
            gbxAvisoSonoro.ResumeLayout(false);
            gbxAvisoSonoro.PerformLayout();
            tbpOpcoesPedidoMenuDigital.ResumeLayout(false);
            gbxRecebimentoPedidos2.ResumeLayout(false);
            gbxOpcoesPedidoMenuDigital.ResumeLayout(false);
            gbxOpcoesPedidoMenuDigital.PerformLayout();
            tbpWhatsappConfig.ResumeLayout(false);
            tbpWhatsappConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsWhatsappController)).EndInit();
            gbxPassosVinculacao.ResumeLayout(false);
            gbxPassosVinculacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ptbQRCodeWhatsapp)).EndInit();
            gbxWhatsappVinculado.ResumeLayout(false);
            pnlConfiguracaoWhatsappHabilitada.ResumeLayout(false);
            pnlConfiguracaoWhatsappVinculado.ResumeLayout(false);
            tbpOpcoesEstoqueCatalogoOnline.ResumeLayout(false);
            tbpOpcoesEstoqueCatalogoOnline.PerformLayout();
            gbxPreVisualizacaoIndisponivelCatalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxPreVisualizacaoIndisponivelCatalogo)).EndInit();
            gbxHabilitarOpcoesEstoqueCatalogoOnline.ResumeLayout(false);
            gbxHabilitarOpcoesEstoqueCatalogoOnline.PerformLayout();
            tbpOpcoesEstoqueMenuDigital.ResumeLayout(false);
            tbpOpcoesEstoqueMenuDigital.PerformLayout();
            gbxPreVisualizacaoIndisponivelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxPreVisualizacaoIndisponivelMenu)).EndInit();
            gbxOpcoesEstoqueMenuDigital.ResumeLayout(false);
            gbxOpcoesEstoqueMenuDigital.PerformLayout();
            tbpAvisoEscassezCatalogoOnline.ResumeLayout(false);
            tbpAvisoEscassezCatalogoOnline.PerformLayout();
            gbxPreVisualizacaoAvisoEscassezCatalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDefault1)).EndInit();
            gbxAvisoEscassezCatalogoOnline.ResumeLayout(false);
            gbxAvisoEscassezCatalogoOnline.PerformLayout();
            // The coupon page, its grid and the coupon binding source close last among the pages,
            // followed by the second WhatsApp binding source.
            tbpCupomDescontoConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtgCupons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsCupons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clsWhatsappConfigControllerBindingSource)).EndInit();
            // The form's own layout resumes last, after every child container. Passing false skips
            // an immediate pass, and the form lays itself out when it is next shown or resized.
            ResumeLayout(false);

        }
    }
}
