using System;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;
using GarriLor.NFe.CartaCorrecao.Impressao;

namespace GarriLor.NFe.CartaCorrecao
{
    /// <summary>
    /// The correction letters of an NF-e: lists them, prints the chosen one and opens the form of
    /// a new one with the next sequence number.
    /// </summary>
    public partial class FrmNFeCartaCorrecaoBusca : FrmModeloSimple
    {
        private readonly ClsNFeFull _nfe;

        public FrmNFeCartaCorrecaoBusca(ClsNFeFull pNFe) : base(Eoperacao.Visualizar)
        {
            InitializeComponent();
            _nfe = pNFe;
            bdsCartasCorrecao.DataSource = _nfe.CartasCorrecao;
        }

        private void btnNovaCCe_Click(object sender, EventArgs e)
        {
            int sequencia = _nfe.CartasCorrecao.Count == 0 ? 1 : _nfe.CartasCorrecao.Max(it => it.NSeqEvento) + 1;
            new FrmNFeCartaCorrecao(_nfe, sequencia).ShowDialog(this);
            bdsCartasCorrecao.DataSource = null;
            bdsCartasCorrecao.DataSource = _nfe.CartasCorrecao;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (bdsCartasCorrecao.Current != null)
                new FrmNFeCartaCorrecaoImpressao((ClsNFeCartaCorrecao)bdsCartasCorrecao.Current).Show();
        }
    }
}
