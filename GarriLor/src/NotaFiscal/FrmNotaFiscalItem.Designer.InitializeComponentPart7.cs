namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem : FrmNotaFiscalItemDefault
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxLoteValidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxLoteValidade.AutoState_User = true;
            this.gbxLoteValidade.Controls.Add(this.userInAltDelLoteValidade);
            this.gbxLoteValidade.Controls.Add(this.dgtLotesValidades);
            this.gbxLoteValidade.EnabledAnteriorBusca = false;
            this.gbxLoteValidade.Location = new System.Drawing.Point(6, 6);
            this.gbxLoteValidade.Name = "gbxLoteValidade";
            this.gbxLoteValidade.Size = new System.Drawing.Size(634, 392);
            this.gbxLoteValidade.TabIndex = 1;
            this.gbxLoteValidade.TabStop = false;
            // 
            // userInAltDelLoteValidade
            // 
            this.userInAltDelLoteValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userInAltDelLoteValidade.AutoState_User = true;
            this.userInAltDelLoteValidade.BackColor = System.Drawing.Color.Transparent;
            this.userInAltDelLoteValidade.EnabledAnteriorBusca = false;
            this.userInAltDelLoteValidade.Location = new System.Drawing.Point(542, 362);
            this.userInAltDelLoteValidade.Name = "userInAltDelLoteValidade";
            this.userInAltDelLoteValidade.Owner_User = this.dgtLotesValidades;
            this.userInAltDelLoteValidade.Size = new System.Drawing.Size(86, 24);
            this.userInAltDelLoteValidade.TabIndex = 2;
            // 
            // dgtLotesValidades
            // 
            this.dgtLotesValidades.AllowUserToAddRows = false;
            this.dgtLotesValidades.AllowUserToAlterStructOnReadOnly_User = false;
            this.dgtLotesValidades.AllowUserToResizeRows = false;
            this.dgtLotesValidades.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgtLotesValidades.AutoGenerateColumns = false;
            this.dgtLotesValidades.AutoState_User = true;
            this.dgtLotesValidades.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dgtLotesValidades.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgtLotesValidades.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // 
            // dataGridViewCellStyle1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgtLotesValidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgtLotesValidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgtLotesValidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataValidadeDataGridViewTextBoxColumn,
            this.dataFabricacaoDataGridViewTextBoxColumn,
            this.numeroLoteDataGridViewTextBoxColumn});
            this.dgtLotesValidades.CmsConfigVisibleColumns = null;
            this.dgtLotesValidades.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dgtLotesValidades.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dgtLotesValidades.DataSource = this.bdsLotesValidades;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgtLotesValidades.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgtLotesValidades.DesabilitarCoresPadroes_User = true;
            this.dgtLotesValidades.EnabledAnteriorBusca = false;
            this.dgtLotesValidades.Location = new System.Drawing.Point(6, 19);
            this.dgtLotesValidades.Name = "dgtLotesValidades";
            this.dgtLotesValidades.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgtLotesValidades.RowHeadersWidth = 25;
            this.dgtLotesValidades.RowTemplate.ReadOnly = true;
            this.dgtLotesValidades.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dgtLotesValidades.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dgtLotesValidades.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgtLotesValidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgtLotesValidades.Size = new System.Drawing.Size(622, 337);
            this.dgtLotesValidades.StandardTab = true;
            this.dgtLotesValidades.TabIndex = 0;
            this.dgtLotesValidades.AddNewItem_User += new System.EventHandler(this.dgtLotesValidades_AddNewItem_User);
            this.dgtLotesValidades.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgtLotesValidades_RowRemoving_User);
            // 
            // dataValidadeDataGridViewTextBoxColumn
            // 
            this.dataValidadeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataValidadeDataGridViewTextBoxColumn.DataPropertyName = "DataValidade";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dataValidadeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataValidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataValidadeDataGridViewTextBoxColumn.FillWeight = 150F;
            this.dataValidadeDataGridViewTextBoxColumn.HeaderText = "Data validade";
            this.dataValidadeDataGridViewTextBoxColumn.Name = "dataValidadeDataGridViewTextBoxColumn";
            this.dataValidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataFabricacaoDataGridViewTextBoxColumn
            // 
            this.dataFabricacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataFabricacaoDataGridViewTextBoxColumn.DataPropertyName = "DataFabricacaoDisplay";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dataFabricacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataFabricacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataFabricacaoDataGridViewTextBoxColumn.FillWeight = 150F;
            this.dataFabricacaoDataGridViewTextBoxColumn.HeaderText = "Data fabricação";
            this.dataFabricacaoDataGridViewTextBoxColumn.Name = "dataFabricacaoDataGridViewTextBoxColumn";
            this.dataFabricacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numeroLoteDataGridViewTextBoxColumn
            // 
            this.numeroLoteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeroLoteDataGridViewTextBoxColumn.DataPropertyName = "NumeroLote";
            this.numeroLoteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroLoteDataGridViewTextBoxColumn.FillWeight = 200F;
            this.numeroLoteDataGridViewTextBoxColumn.HeaderText = "Número do lote";
            this.numeroLoteDataGridViewTextBoxColumn.Name = "numeroLoteDataGridViewTextBoxColumn";
            // 
            // bdsLotesValidades
            // 
            this.bdsLotesValidades.DataMember = "Lotes";
            this.bdsLotesValidades.DataSource = this.bdsItem;
            this.bdsLotesValidades.SupportsSorting_User = true;
            // 
            // FrmNotaFiscalItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 520);
            this.Controls.Add(this.tbcCorpo);
            this.Controls.Add(this.gbxProduto);
            this.DataBindings.Add(new System.Windows.Forms.Binding("UsuarioPodeAlterarProduto", this.bdsItem, "UsuarioPodeAlterarProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.MinimumSize = new System.Drawing.Size(680, 559);
            this.Name = "FrmNotaFiscalItem";
            this.Text = "";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxProduto, 0);
            this.Controls.SetChildIndex(this.tbcCorpo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxProduto.ResumeLayout(false);
            this.gbxProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).EndInit();
            this.tlsOpcoes.ResumeLayout(false);
            this.tlsOpcoes.PerformLayout();
            this.tbcCorpo.ResumeLayout(false);
            this.tbpDados.ResumeLayout(false);
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxValoresUnitarios.ResumeLayout(false);
            this.gbxValoresUnitarios.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.tbpTributos.ResumeLayout(false);
            this.gbxCabecalhoTributos.ResumeLayout(false);
            this.gbxCabecalhoTributos.PerformLayout();
            this.gbxTributos.ResumeLayout(false);
            this.pnlTributos.ResumeLayout(false);
            this.tlpTributos.ResumeLayout(false);
            this.pnlCabecalhoIbsCbs.ResumeLayout(false);
            this.pnlCabecalhoIbsCbs.PerformLayout();
            this.pnlISSQN.ResumeLayout(false);
            this.pnlISSQN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicosISSQN)).EndInit();
            this.pnlPIS.ResumeLayout(false);
            this.pnlPIS.PerformLayout();
            this.gbxPis.ResumeLayout(false);
            this.gbxPis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasPIS)).EndInit();
            this.pnlCabecalhoPis.ResumeLayout(false);
            this.pnlCabecalhoPis.PerformLayout();
            this.pnlIPI.ResumeLayout(false);
            this.pnlIPI.PerformLayout();
            this.gbxSelControleIpi.ResumeLayout(false);
            this.gbxSelControleIpi.PerformLayout();
            this.gbxEnquadramentoIpi.ResumeLayout(false);
            this.gbxEnquadramentoIpi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasIPI)).EndInit();
            this.gbxIpi.ResumeLayout(false);
            this.gbxIpi.PerformLayout();
            this.pnlCabecalhoIpi.ResumeLayout(false);
            this.pnlCabecalhoIpi.PerformLayout();
            this.pnlCabecalhoIcms.ResumeLayout(false);
            this.pnlCabecalhoIcms.PerformLayout();
            this.pnlICMS.ResumeLayout(false);
            this.pnlICMS.PerformLayout();
            this.gbxIcmsSt2.ResumeLayout(false);
            this.gbxIcmsSt2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasICMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigensICMS)).EndInit();
            this.gbxIcms.ResumeLayout(false);
            this.gbxIcms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).EndInit();
            this.gbxIcmsSimples.ResumeLayout(false);
            this.gbxIcmsSimples.PerformLayout();
            this.gbxIcmsStRetidoAnteriormente.ResumeLayout(false);
            this.gbxIcmsStRetidoAnteriormente.PerformLayout();
            this.gbxIcmsSt.ResumeLayout(false);
            this.gbxIcmsSt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).EndInit();
            this.pnlCabecalhoCofins.ResumeLayout(false);
            this.pnlCabecalhoCofins.PerformLayout();
            this.pnlCabecalhoIssqn.ResumeLayout(false);
            this.pnlCabecalhoIssqn.PerformLayout();
            this.pnlCOFINS.ResumeLayout(false);
            this.pnlCOFINS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasCOFINS)).EndInit();
            this.gbxCofins.ResumeLayout(false);
            this.gbxCofins.PerformLayout();
            this.pnlIbsCbs.ResumeLayout(false);
            this.pnlIbsCbs.PerformLayout();
            this.gbxCbs.ResumeLayout(false);
            this.gbxCbs.PerformLayout();
            this.gbxIbsUf.ResumeLayout(false);
            this.gbxIbsUf.PerformLayout();
            this.tbpInfAdicionais.ResumeLayout(false);
            this.gbxInformacoesAdicionais.ResumeLayout(false);
            this.gbxInformacoesAdicionais.PerformLayout();
            this.tbpLotesValidades.ResumeLayout(false);
            this.gbxLoteValidade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgtLotesValidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLotesValidades)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
