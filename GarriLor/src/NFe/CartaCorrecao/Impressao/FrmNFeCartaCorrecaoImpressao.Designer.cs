namespace GarriLor.NFe.CartaCorrecao.Impressao
{
    partial class FrmNFeCartaCorrecaoImpressao
    {
        private System.ComponentModel.IContainer components = null;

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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rptDanfe = new FenvoVex.Componentes.ReportViewerDefault();
            this.bdsCartaCorrecao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaCorrecao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // rptDanfe
            // 
            this.rptDanfe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rptDanfe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rptDanfe.AutoState_User = false;
            this.rptDanfe.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCartaCorrecao";
            reportDataSource1.Value = this.bdsCartaCorrecao;
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDanfe.LocalReport.ReportEmbeddedResource = "GarriLor.NFe.CartaCorrecao.Impressao.rptNFeCartaCorrecao.rdlc";
            this.rptDanfe.Location = new System.Drawing.Point(5, 5);
            this.rptDanfe.Name = "rptDanfe";
            this.rptDanfe.ShowFindControls = false;
            this.rptDanfe.ShowRefreshButton = false;
            this.rptDanfe.ShowStopButton = false;
            this.rptDanfe.Size = new System.Drawing.Size(774, 422);
            this.rptDanfe.TabIndex = 19;
            // 
            // bdsCartaCorrecao
            // 
            this.bdsCartaCorrecao.DataSource = typeof(INFeCartaCorrecao);
            this.bdsCartaCorrecao.SupportsSorting_User = true;
            // 
            // FrmNFeCartaCorrecaoImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.rptDanfe);
            this.Name = "FrmNFeCartaCorrecaoImpressao";
            this.Text = "Carta de Correção - CC-e";
            this.Load += new System.EventHandler(this.FrmNFeCartaCorrecaoImpressao_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDanfe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaCorrecao)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.ReportViewerDefault rptDanfe;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartaCorrecao;
    }
}
