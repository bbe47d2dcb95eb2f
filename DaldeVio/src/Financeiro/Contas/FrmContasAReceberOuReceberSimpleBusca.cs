using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Contas
{
    /// <summary>
    /// Busca simplificada de parcelas a receber ou a pagar de um cliente, opcionalmente presa a uma
    /// conta de destino; devolve ClsContasPagarOuReceber (ou a lista deles com seleção múltipla).
    /// </summary>
    public partial class FrmContasAReceberOuReceberSimpleBusca : FenvoVex.FrmModeloBusca
    {
        #region Atributos

        private ClsPlanoDeContasItem _contaDestino;
        private int _limite;
        private bool _iniciarParcelasMarcadas;

        #endregion

        #region Propriedades

        /// <summary>
        /// Cliente cujas parcelas são buscadas; null busca de todos.
        /// </summary>
        public IFonte ClienteFiltro
        {
            get { return (IFonte)bdsCliente.Current; }
            set
            {
                if (value == null) bdsCliente.Clear();
                else bdsCliente.DataSource = value;
            }
        }

        public bool ClienteFiltroEnabled
        {
            get { return uscCliente.Enabled; }
            set { uscCliente.Enabled = value; }
        }

        #endregion

        #region Construtores

        public FrmContasAReceberOuReceberSimpleBusca() : this(false)
        {
        }

        /// <param name="pMultiSelect">Se mais de uma parcela pode ser escolhida.</param>
        /// <param name="pCliente">Cliente já filtrado.</param>
        /// <param name="pContaDestino">Conta de destino fixa das parcelas; null aceita qualquer uma.</param>
        /// <param name="pLimite">Limite de parcelas listadas; 0 lista todas.</param>
        /// <param name="pAbreFiltrado">Se a busca é feita ao abrir.</param>
        /// <param name="pPermitirIniciarTodasAsParcelasComoMarcadas">Se as parcelas encontradas já vêm marcadas.</param>
        public FrmContasAReceberOuReceberSimpleBusca(bool pMultiSelect, IFonte pCliente = null, ClsPlanoDeContasItem pContaDestino = null, int pLimite = 0, bool pAbreFiltrado = false, bool pPermitirIniciarTodasAsParcelasComoMarcadas = false)
        {
            InitializeComponent();

            if (ClsDaldeVio.frmClienteBusca != null)
            {
                FenvoVex.FrmModeloBusca frmClienteBusca = ClsDaldeVio.frmClienteBusca.Invoke();
                frmClienteBusca.btnInAltClick_user += (s, e) => bdsCliente.DataSource = s;
                uscCliente.FrmModeloBusca = frmClienteBusca;
            }

            MultiSelect_User = pMultiSelect;
            ClienteFiltro = pCliente;
            _contaDestino = pContaDestino;
            _limite = pLimite;
            AbreFiltrado_User = pAbreFiltrado;
            _iniciarParcelasMarcadas = pPermitirIniciarTodasAsParcelasComoMarcadas;
        }

        #endregion

        #region Métodos

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                List<ClsPlanoDeContasItem> destino = new List<ClsPlanoDeContasItem>();
                if (_contaDestino != null) destino.Add(_contaDestino);
                IFonte cliente = ClienteFiltro;

                bdsItens.DataSource = ClsContasPagarOuReceber.Get(null,
                                                                  rdbPagar.Checked ? ClsContasPagarOuReceber.tipoConta.pagar : ClsContasPagarOuReceber.tipoConta.receber,
                                                                  _limite, 0, destino,
                                                                  false, DateTime.Now, DateTime.Now,
                                                                  uscPeriodoVencimento.Checked_User, uscPeriodoVencimento.DataInicial_User, uscPeriodoVencimento.DataFinal_User,
                                                                  chkSomenteAtivos.Checked, cliente != null, Lancamento.TiposLancamentoFonte.cliente,
                                                                  cliente != null ? cliente.GetId() : 0, null, false);

                if (_iniciarParcelasMarcadas && MultiSelect_User) GetDataGridViewBusca().SelecionarItens(true);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            bdsCliente.Clear();
        }
    }
}
