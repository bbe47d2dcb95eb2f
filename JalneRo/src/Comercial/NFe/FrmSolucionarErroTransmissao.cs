/*
 * Shows a modal dialog after an NFC-e transmission error and returns the user's chosen way forward
 * along with any numeric error code read from the error text. The constructor fills the message,
 * keeps the inner-exception text as details, takes the XML carried by validation and rejection
 * exceptions, and decides which buttons are visible or enabled. The static Show builds the form,
 * shows it modally on the owner's thread, and returns the result object. Each action button writes
 * its choice into that object and closes the form.
 */
#region Usings

using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using GarriLor.NFe.XML;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsStatica = JalneRo.Padroes.ClsStatica;

#endregion

namespace JalneRo.Comercial.NFe
{
    public partial class FrmSolucionarErroTransmissao : FrmDefault
    {
        #region Campos

        /// <summary>
        /// Starts with TentarNovamente, so closing by Escape or the title bar returns that choice.
        /// </summary>
        private readonly ClsSolucionarErroTransmissaoRetorno _retorno = new();
        private string _detalhes;
        private Form _myOwner;
        private ClsNFeFull _nfe;
        private string _xmlInvalido;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor default
        /// </summary>
        /// <param name="exception">Erro a ser exibido</param>
        /// <param name="pOwner">Tela que chamou esse formulario</param>
        /// <param name="pNfe">Nota que esta sendo transmitida</param>
        public FrmSolucionarErroTransmissao(Exception exception, Form pOwner, ClsNFeFull pNfe) : base(false, true)
        {
            InitializeComponent();

            _nfe = pNfe;

            // A null exception throws here, after InitializeComponent has already run.
            lblMensagem.Text = exception?.Message ?? throw new ArgumentNullException(nameof(exception));
            btnDetalhes.Visible = exception.InnerException != null;
            // Without an inner exception, the details fall back to the outer message passed
            // through TiraAcentos. This is the text that the code parse below reads.
            _detalhes = exception.InnerException?.Message ??
                        ClsStatica.ClsString.TiraAcentos(exception.Message, true, null);
            
            // For any other exception type _xmlInvalido stays null.
            if (exception is ExcErroValidacaoXML e) _xmlInvalido = e.Xml;
            else if (exception is ExcRejeicaoSefaz e2) _xmlInvalido = e2.Xml;
            _myOwner = pOwner;
                
            try
            {
                // The code is the text before " Rejeicao". For example, "778 Rejeicao: ..." gives
                // IndexOf 3, Substring "778" and CodErro 778. If the marker is missing, IndexOf
                // returns -1 and Substring throws; a non-numeric prefix makes int.Parse throw.
                // Both are swallowed, leaving CodErro null.
                if (!string.IsNullOrWhiteSpace(_detalhes))
                    _retorno.CodErro =
                        int.Parse(_detalhes.Substring(0, _detalhes.IndexOf(" Rejeicao")));
            }
            catch
            {
                // ignored
            }
            
            var exibirBotaoTratarErro =
                _retorno.CodErro.HasValue &&
                (_retorno.CodErro == 778 ||
                 _retorno.CodErro == 806);
            btnTratarErro.Visible = exibirBotaoTratarErro;
            btnTratarErro.Enabled = exibirBotaoTratarErro;
            
            var ufEmpresa = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CidadeUF;

            // Tratar Erro and Emitir Offline share one position in the designer. Outside CE only
            // one of them is shown. For CE, Emitir Offline keeps its visibility but is always
            // disabled.
            if (ufEmpresa == "CE")
            {
                btnEmitirOffline.Enabled = false;
            }
            else
            {
                btnEmitirOffline.Visible = !exibirBotaoTratarErro;
                btnEmitirOffline.Enabled = !exibirBotaoTratarErro;
            }
        }
        
        #endregion

        #region Métodos

        /// <summary>
        /// Invoke is synchronous, so the caller blocks until the dialog closes on the owner's UI
        /// thread in either branch.
        /// </summary>
        private void MyShowDialog()
        {
            if (_myOwner != null && _myOwner.InvokeRequired)
                _myOwner.Invoke(new EventVoid(MyShowDialog));
            else
                ShowDialog(_myOwner);
        }

        #endregion

        #region Eventos

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form even when a button has
            // focus.
            if (e.KeyCode == Keys.Escape) Close();
            base.OnKeyDown(e);
        }

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBox.Show(_detalhes, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Cursor.Current = Cursors.Default;
        }

        private void btnTentarNovamente_Click(object sender, EventArgs e)
        {
            _retorno.SolucaoSelecionada = EnumSolussaoErroTransmissao.TentarNovamente;
            Close();
        }

        private void btnCompartilharXML_Click(object sender, EventArgs e)
        {
            try
            {
                // The zip is named from the model and access key. A failure is shown in a message
                // and the dialog stays open.
                _nfe.ExportarNfeZip($"{_nfe.Modelo}-{_nfe.ChaveAcesso}", _xmlInvalido);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Erro ao compartilhar XML");
            }
        }

        private void btnEmitirOffline_Click(object sender, EventArgs e)
        {
            _retorno.SolucaoSelecionada = EnumSolussaoErroTransmissao.EmitirOffline;
            Close();
        }

        private void btnIgnorar_Click(object sender, EventArgs e)
        {
            _retorno.SolucaoSelecionada = EnumSolussaoErroTransmissao.Ignorar;
            Close();
        }

        private void btnTratarErro_Click(object sender, EventArgs e)
        {
            _retorno.SolucaoSelecionada = EnumSolussaoErroTransmissao.TratarErro;
            Close();
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Returns only after the dialog closes. The wait cursor set afterwards is left for the
        /// caller to reset.
        /// </summary>
        public static ClsSolucionarErroTransmissaoRetorno Show(Exception exception, ClsNFeFull pNfe = null,
            Form owner = null)
        {
            FrmSolucionarErroTransmissao form = new(exception, owner, pNfe);
            form.MyShowDialog();
            
            Cursor.Current = Cursors.WaitCursor;
            return form._retorno;
        }

        #endregion

        #region Classes

        /// <summary>
        /// Representa os dados retornados nesse formulario
        /// </summary>
        public class ClsSolucionarErroTransmissaoRetorno
        {
            #region Atributos

            private EnumSolussaoErroTransmissao _solucaoSelecionada = EnumSolussaoErroTransmissao.TentarNovamente;
            private int? _codErro = null;

            #endregion
            
            #region Propriedades

            /// <summary>
            /// Solução escolhida pelo usuario
            /// </summary>
            public EnumSolussaoErroTransmissao SolucaoSelecionada
            {
                get => _solucaoSelecionada;
                set => _solucaoSelecionada = value;
            }

            /// <summary>
            /// Codigo do erro retornado da SEFAZ
            /// </summary>
            public int? CodErro
            {
                get => _codErro;
                set => _codErro = value;
            }

            #endregion
        }

        #endregion
    }
}
