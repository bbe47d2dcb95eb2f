/*
 * Collects options for generating Sped Fiscal files and hands them to FrmSpedGerar. The
 * constructor sets up the ECF file dialog, the product search form and the inventory reason combo,
 * then hides the Registro 1600 tab. The check boxes enable their group boxes or gather ECF file
 * names into fields. btnGerarArquivo_Click checks the inventory reason, may ask for products whose
 * ICMS changed, packs everything into ClsSpedFiscalParametros and opens FrmSpedGerar, forwarding
 * its ArquivoSalvo to this form's own subscribers. The menu items open related forms, and any
 * exception they raise is shown as a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Receives the path that FrmSpedGerar reports through its ArquivoSalvo event, which this form
    /// passes on unchanged.
    /// </summary>
    public delegate void EventSpedArquivoSalvo(string pPath);

    public partial class FrmSpedFiscal : FrmModeloSimple
    {
        /// <summary>
        /// Keeps this default until a generation runs with bloco H checked, and it is passed to the
        /// parameters even when bloco H is off.
        /// </summary>
        private EnumSpedMotivoInventario _motivoInventario = EnumSpedMotivoInventario.NoFinalDoPeríodo_01;
        /// <summary>
        /// Stays default(DateTime) until the first generation with bloco H checked; later runs with
        /// bloco H unchecked still pass the last stored date.
        /// </summary>
        private DateTime _dataInventario;
        /// <summary>
        /// Null until the search form's callback fires, and kept across generations, so it is
        /// passed even when the current reason is not 02.
        /// </summary>
        private List<ClsProduto> _produtosComAlteracaoICMS;
        private FrmProdutoBusca _frmProdutoBuscaProdutosComAlteracaoICMS;
        private OpenFileDialog _ofdArquivoSpedECF = new OpenFileDialog();
        /// <summary>
        /// Null means no ECF files; only chkUsarArquivosECF_CheckedChanged assigns it.
        /// </summary>
        private string[] _fileNamesSpedECF = null;
        private EventSpedArquivoSalvo _arquivoSalvo;
        /// <summary>
        /// The first handler is stored directly and later ones are combined; remove does nothing
        /// when no handler is stored.
        /// </summary>
        public event EventSpedArquivoSalvo ArquivoSalvo { add { if (_arquivoSalvo == null) _arquivoSalvo = value; else _arquivoSalvo += value; } remove { if (_arquivoSalvo != null) _arquivoSalvo -= value; } }

        public FrmSpedFiscal(EnumSpedTipoArquivo pTipoArquivo)
            : base(EnumModulo.rel_sped_fiscal)
        {
            InitializeComponent();

            _ofdArquivoSpedECF.CheckFileExists = true;
            _ofdArquivoSpedECF.Title = "Selecione o arquivo gerado pela Impressora Fiscal";
            _ofdArquivoSpedECF.Filter = "Arquivo de texto | *.txt";
            _ofdArquivoSpedECF.Multiselect = true;

            cmbMotivoInventario.CarregarEnum(typeof(EnumSpedMotivoInventario));

            _frmProdutoBuscaProdutosComAlteracaoICMS = new FrmProdutoBusca();
            _frmProdutoBuscaProdutosComAlteracaoICMS.MultiSelect_User = true;
            _frmProdutoBuscaProdutosComAlteracaoICMS.btnInAltClick_user += new EventHandler(_frmProdutoBuscaProdutosComAlteracaoICMS_btnInAltClick_user);
            _frmProdutoBuscaProdutosComAlteracaoICMS.Text = "Buscar produtos com alteração da tributação do ICMS";
            dtpDataInventario.Value = DateTime.Now;

            // The Registro 1600 controls still exist but cannot be reached, so while
            // chkGerarRegistro1600 stays unchecked the 1600 list argument is null.
            tabControlDefault1.TabPages.Remove(tabPage2);

            EstadoInativo();
        }

        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            // A missing reason only blocks generation when bloco H is on; with bloco H off the
            // combo is ignored.
            if (chkGerarBlocoH.Checked && cmbMotivoInventario.SelectedValue == null)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Selecione o motivo do inventário.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (chkGerarBlocoH.Checked)
                {
                    _dataInventario = dtpDataInventario.Value;
                    _motivoInventario = (EnumSpedMotivoInventario)cmbMotivoInventario.SelectedValue;

                    // The selection reaches _produtosComAlteracaoICMS only through the
                    // btnInAltClick_user callback, so closing the dialog without confirming keeps
                    // the previous list.
                    if (_motivoInventario == EnumSpedMotivoInventario.NaMudancaDeFormaDeTributaçãoDaMercadoria_02)
                        _frmProdutoBuscaProdutosComAlteracaoICMS.ShowDialog();
                }

                #region GERAÇÃO DOS ARQUIVOS SPED FISCAIS

                // The IN 48/2018 flag counts only while its box is visible (reason 05 and company
                // UF "RS"); a box left checked but then hidden yields false. The cast of
                // bdsRegistro1600.List relies on DataSource having been set to a
                // List<ClsRegistro1600>.
                FrmSpedGerar frm = new FrmSpedGerar(uscPeriodo.Periodo_User, new ClsSpedFiscalParametros(
                _fileNamesSpedECF,
                chkGerarBlocoH.Checked,
                _dataInventario,
                _motivoInventario,
                _produtosComAlteracaoICMS,
                (chkGerarRegistro1600.Checked ? (List<ClsRegistro1600>)bdsRegistro1600.List : null), chkGerarInfoIN482018.Visible ? chkGerarInfoIN482018.Checked : false), uscProdutosSelecionados.ProdutosSelecionados);

                // Subscribing before ShowDialog lets saves made while the modal form is open reach
                // this form's listeners.
                frm.ArquivoSalvo += new EventSpedArquivoSalvo(frm_ArquivoSalvo);
                frm.ShowDialog();

                #endregion
            }
        }

        #region METODOS

        private void frm_ArquivoSalvo(string pPath)
        {
            if (_arquivoSalvo != null)
                _arquivoSalvo(pPath);
        }

        private void _frmProdutoBuscaProdutosComAlteracaoICMS_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen products as sender; ToList stores a copy, so later
            // changes to that list leave this one unchanged.
            _produtosComAlteracaoICMS = ((List<ClsProduto>)sender).ToList();
        }

        private void chkGerarBlocoH_CheckedChanged(object sender, EventArgs e)
        {
            gbxInventario.Enabled = chkGerarBlocoH.Checked;
        }

        private void chkGerarRegistro1600_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each check rebuilds the list with zero credit and debit totals for every
                // institution, which discards earlier edits in the grid.
                if (chkGerarRegistro1600.Checked)
                {
                    List<ClsInstituicaoFinanceira> retorno = ClsInstituicaoFinanceira.Get();

                    if (retorno.Count == 0)
                        throw new Exception("Nenhuma instituição financeira encontrada.\nPara gerar o registro 1600 é necessário cadastrar as instituições financeiras utilizadas.");

                    List<ClsRegistro1600> list = new List<ClsRegistro1600>();
                    foreach (ClsInstituicaoFinanceira instituicaoFinanceira in retorno)
                        list.Add(new ClsRegistro1600(instituicaoFinanceira, 0M, 0M));

                    bdsRegistro1600.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                // Reverting the box raises this handler again; that inner call finds the box
                // unchecked, skips the load and disables the grid, and then the outer call applies
                // the same state.
                chkGerarRegistro1600.Checked = !chkGerarRegistro1600.Checked;
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }

            gbxRegistro1600.Enabled = chkGerarRegistro1600.Checked;
            dtgRegistro1600.ReadOnly = !chkGerarRegistro1600.Checked;
            Cursor.Current = Cursors.Default;
        }

        private void tsmConfiguracoesEmpresa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                FrmDadosEmpresa frmDadosEmpresa = new FrmDadosEmpresa(true, false, false);
                frmDadosEmpresa.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmAdministradorasCartao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                JalneRo.Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceira frm = new JalneRo.Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceira();
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmRZNaoRegistradas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The RZ form gets its own new network connection rather than one held by this
                // form.
                FrmReducaoZNaoRegistrada frm = new FrmReducaoZNaoRegistrada(ClsBDPostgreSQL.GetNewConnectionEmRede());
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsmLocalGeracaoArquivos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Passing a folder path to Process.Start opens it in the Windows shell; a missing
                // folder raises an exception, which becomes the message shown below.
                System.Diagnostics.Process.Start(ClsConfig.LocalArquivosSpedFiscal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void chkUsarArquivosECF_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing first means that unchecking, or cancelling the dialog, drops the earlier
            // file selection. Cancelling unchecks the box, which runs this handler again and only
            // clears the field.
            _fileNamesSpedECF = null;
            
            if (chkUsarArquivosECF.Checked)
            {
                if (_ofdArquivoSpedECF.ShowDialog() == DialogResult.OK)
                {
                    // Seta o caminho do arquivo
                    _fileNamesSpedECF = _ofdArquivoSpedECF.FileNames;
                }
                else
                    chkUsarArquivosECF.Checked = false;
            }
        }

        private void cmbMotivoInventario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both conditions resolve the selected value's text to the enum; the IN 48/2018 option
            // appears only for reason 05 when the company's UF is "RS".
            if (cmbMotivoInventario.SelectedValue != null && (EnumSpedMotivoInventario?)ClsEnums.Find(typeof(EnumSpedMotivoInventario), cmbMotivoInventario.SelectedValue.ToString()) == EnumSpedMotivoInventario.PorDeterminacaoDosFiscos_05 && ClsDadosEmpresa.GetInstancia().CidadeUF == "RS")
                chkGerarInfoIN482018.Visible = true;
			else
                chkGerarInfoIN482018.Visible = false;

            // The warning appears on every selection of reason 05, whatever the company's UF.
            if (cmbMotivoInventario.SelectedValue != null && (EnumSpedMotivoInventario?)ClsEnums.Find(typeof(EnumSpedMotivoInventario), cmbMotivoInventario.SelectedValue.ToString()) == EnumSpedMotivoInventario.PorDeterminacaoDosFiscos_05)
            {
                FrmMensagem.ShowMsg("Para gerar as informações da IN 48/2018 é necessário selecionar somente os produtos tributados por Substituição Tributária.", "Sped Fiscal", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }

        #endregion
    }
}
