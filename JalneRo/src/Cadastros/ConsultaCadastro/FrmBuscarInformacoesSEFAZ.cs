/*
 * Looks up a CPF or CNPJ registration by state and shows the returned company and address data in
 * bound fields, so it can be saved as a client, supplier, carrier or creditor.
 * btnBuscarInformacoes_Click checks the state and document, builds a city holding only the state,
 * and calls ConsultarInformacoes. That method tries the web service first and can fall back to the
 * site lookup. Either lookup replaces the DataSource of bdsConsultaCadastroModel with a fresh
 * model, which refills every bound text box. _documento, _cStat and _xMotivo carry the last
 * response from the lookup to the save, and the radio buttons set _tipoCadastro. btnInAlt_Click
 * saves only after a lookup has stored status "111", and hands the model to the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using LinkConsultaCadastro;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Credor;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Exceptions;
using QualaRio.Cliente;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.Parametrizacoes;
using GarriLor.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using JalneRo.Padroes.Monitor;
using static JalneRo.Padroes.Monitor.ClsEscalaDpiUtils;

namespace JalneRo.Cadastros.ConsultaCadastro
{
    /// <summary>
    /// The operation and module given to the constructor go to the base form, and the actual save
    /// is done by base.btnInAlt_Click once this class has checked and filled the model.
    /// </summary>
    public class FrmBuscarInformacoesSEFAZ : JalneRo.Padroes.FrmModeloSimple
    {
        #region [ ENUM ]
        /// <summary>
        /// ValidarCNPJouCPF returns only CNPJ or CPF, or throws, so INVALIDO is just the value
        /// ConsultarInformacoes refuses to act on. The Description texts are what GetDescription
        /// puts into the validation message.
        /// </summary>
        private enum CNPJouCPF
        {
            [Description("INVALIDO")]
            INVALIDO = 0,
            [Description("CNPJ")]
            CNPJ = 1,
            [Description("CPF")]
            CPF = 2
        }
        #endregion

        #region [ ATRIBUTOS ]

        /// <summary>
        /// Insira o tipo do cadastro (completo) que você deseja abrir, por exemplo "ClsClienteFull"
        /// </summary>
        private Type _tipoCadastro;
        /// <summary>
        /// Holds the status of the latest web service response, including failed ones. The site
        /// lookup does not update it.
        /// </summary>
        public string _cStat;
        /// <summary>
        /// Reason text that goes with _cStat. On a failed lookup it becomes the message of the
        /// exception that is logged and passed out.
        /// </summary>
        public string _xMotivo;
        /// <summary>
        /// Starts as null and is first set from the web service response. It is later overwritten
        /// with the validated document by AplicarDocumentoECepConsultaNaTela, so the save resolves
        /// the same value the screen shows.
        /// </summary>
        private string _documento;
        private MaskedTextBoxDefault mskCep;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtBairro;
        private LabelDefault lblBairro;
        private TextBoxDefault txtComplemento;
        private TextBoxDefault txtNumero;
        private LabelDefault lblComplemento;
        private LabelDefault lblNumero;
        private TextBoxDefault txtLogradouro;
        private LabelDefault lblLogradouro;
        private LabelDefault lblCidade;
        private LabelDefault lblCep;
        private TextBoxDefault txtNomeFantasia;
        private TextBoxDefault txtRazaoSocial;
        private LabelDefault labelDefault1;
        private GroupBoxDefault gbxEndereco;
        private GroupBoxDefault gbxGeral;
        private TextBoxDefault txtCidade;
        private CheckBoxDefault chkMaiusculas;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtIE;
        private GroupBoxDefault gpbBusca;
        private MaskedTextBoxDefault mskDocumento;
        private ButtonDefault btnBuscarInformacoes;
        private LabelDefault lblUF;
        private LabelDefault lblDocumento;
        private ComboBoxUf comboBoxUf;
        /// <summary>
        /// Every data field except the city is bound to this source with OnPropertyChanged.
        /// Replacing DataSource rebinds all of them at once, and typing in a box writes straight
        /// into the current model.
        /// </summary>
        private BindingSource bdsConsultaCadastroModel;
        /// <summary>
        /// The designer creates this group disabled, and only the constructor enables it, when no
        /// record type was given.
        /// </summary>
        private GroupBoxDefault gbxCadastrar;
        private RadioButtonDefault rdbCliente;
        private RadioButtonDefault rdbFornecedor;
        private RadioButtonDefault rdbTransportadora;
        private RadioButtonDefault rdbCredor;
        private LabelDefault lblAviso;
        private ToolTipDefault ttAviso;
        private List<string> _ufNaoSuportadas = null;
        /// <summary>
        /// Owns the binding source and the tooltip, which are disposed together in Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region [ CONSTRUTORES ]
        /// <summary>
        /// Este construtor foi inserido após a criação de usuários, servirá exclusivamente para não retornar erros em cadastros
        /// </summary>
        public FrmBuscarInformacoesSEFAZ() : this(Eoperacao.InserirAlterar, string.Empty, TipoPessoa.Juridica , null, null) { }

        /// <summary>
        /// Criação do formulário FrmBuscarInformacoesSEFAZ
        /// </summary>
        /// <param name="pOperacao">operação que será realizada referente à exibição</param>
        public FrmBuscarInformacoesSEFAZ(Eoperacao pOperacao, string pDocumento, TipoPessoa pTipoPessoa , string pUnidadeFederal, Type pTipoCadastro)
            : base(pOperacao, EnumModulo.cadastro_consulta_contribuinte_sefaz)
        {
            // InitializeComponent creates every control and binding, so it must run before any of
            // the assignments below touch them.
            InitializeComponent();
            EstadoNormal();
            // The document is stored without its mask. The masked box then formats it for display.
            this.mskDocumento.Text = ClsConsultaCadastroDocumento.RemoverMascara(pDocumento);
            
            // With no state given, the company's own state is used. If the company's city is not
            // available, the box is left empty.
            if (pUnidadeFederal == null)
                this.comboBoxUf.Text = ClsDadosEmpresa.GetInstancia()?.Cidade?.SiglaEstado;
            else
                this.comboBoxUf.Text = pUnidadeFederal.ToString();
            // Checking a radio button below raises its CheckedChanged handler, which writes
            // _tipoCadastro again with that button's type.
            _tipoCadastro = pTipoCadastro;

            // Only when no record type is given can the user choose one, and Cliente is
            // preselected. Otherwise the choice stays locked to the given type.
            if (pTipoCadastro == null)
            {
                gbxCadastrar.Enabled = true;
                rdbCliente.Checked = true;
            }
            else
            {
                // Each button is compared with its own type. A type that matches none of the three
                // comparisons leaves every button unchecked and _tipoCadastro as passed in.
                rdbCliente.Checked = pTipoCadastro == typeof(ClsClienteFull);
                rdbFornecedor.Checked = pTipoCadastro == typeof(ClsFornecedorFull);
                rdbTransportadora.Checked = pTipoCadastro == typeof(ClsTransportadora);
            }

            // Setting Checked fires the casing handler. This sets the initial uppercase state.
            this.chkMaiusculas.Checked = true;
        }
        
        /// <summary>
        /// Lowercases the text first, because ToTitleCase leaves words that are fully uppercase as
        /// they are. For example, "RUA DAS FLORES" becomes "Rua Das Flores".
        /// </summary>
        private string AjustaTexto(string texto)
        {
            // useUserOverride is false, so casing follows the pt-BR culture itself and not the
            // machine's regional overrides.
            CultureInfo cultura = new CultureInfo("pt-BR", false);
            TextInfo ti = cultura.TextInfo;
            return ti.ToTitleCase(texto.ToLower());
        }

        /// <summary>
        /// The document is written back only when it validates as a CNPJ or CPF, so an invalid
        /// value never overwrites what the user typed. The CEP is formatted only when it contains
        /// digits, so an empty CEP stays empty.
        /// </summary>
        private void AplicarDocumentoECepConsultaNaTela(ClsConsultaCadastroModel model)
        {
            // The resolved value is tried as a CNPJ first and then as a CPF. Only a value that
            // passes one of them reaches the model, the field and the box together.
            var ccnpjouCpf = ClsConsultaCadastroDocumento.ResolverDocumentoConsulta(_documento, mskDocumento.TextSemMascara_User);
            if (ClsStatica.ValidaCnpj(ccnpjouCpf) || ClsStatica.ValidaCpf(ccnpjouCpf))
            {
                model.CpfCnpj = ccnpjouCpf;
                _documento = ccnpjouCpf;
                this.mskDocumento.Text = ccnpjouCpf;
            }

            if (!string.IsNullOrWhiteSpace(ClsStatica.ExtrairNumeros(model.CEP)))
                model.CEP = ClsStatica.FormatarCEP(model.CEP);
        }

        private void ValidarUfSelecionada()
        {
            // Checks the parsed UF rather than the raw text, so free text typed into the combo
            // that is not a state is rejected.
            if (string.IsNullOrWhiteSpace(comboBoxUf.UF))
                throw new Exception("Selecione a UF antes de consultar.");
        }

        /// <summary>
        /// Only passes the click to the base form.
        /// </summary>
        public override void btnSair_Click(object sender, EventArgs e)
        {
            base.btnSair_Click(sender, e);
        }

        /// <summary>
        /// The checks run in a fixed order: store permission, presence of a model, document type,
        /// status, then the record type. Each failure either returns with a message or throws into
        /// the catch, so the base save is reached only when every check passes.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // When the company has no store-level registration rights, only saving as supplier
                // is blocked. The other record types go ahead.
                if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja)
                {
                    if (rdbFornecedor.Checked)
                    {
                        MessageBox.Show("Acesso negado pelo multilojas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // The binding source holds the model type, not an instance, until a lookup
                // succeeds. This check blocks saving before any lookup.
                if (!(bdsConsultaCadastroModel.DataSource is ClsConsultaCadastroModel))
                {
                    FrmMensagem.ShowMsg("Preencha as informações necessárias antes de salvar.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                    return;
                }

                // The person type is set from the resolved document: a valid CNPJ means PJ and a
                // valid CPF means PF. Anything else aborts the save.
                string ccnpjouCpf = ClsConsultaCadastroDocumento.ResolverDocumentoConsulta(_documento, mskDocumento.TextSemMascara_User);
                if (ClsStatica.ValidaCnpj(ccnpjouCpf))
                    ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).TipoPessoa = TipoPessoa.Juridica;
                else if (ClsStatica.ValidaCpf(ccnpjouCpf))
                    ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).TipoPessoa = TipoPessoa.Fisica;
                else
                    throw new Exception("Formato do número do documento inválido.");
                ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).CpfCnpj = ccnpjouCpf;

                // An empty status means no lookup has filled the model. Any status other than
                // "111" means the lookup did not succeed.
                if (string.IsNullOrWhiteSpace(((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).CStat))
                    throw new Exception("Informações ainda não foram carregadas.");

                if (((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).CStat != "111")
                    throw new Exception("Informações não foram carregadas corretamente.");

                ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).TipoCadastro = _tipoCadastro;

                // The model instance is passed in the sender position of the base handler.
                base.btnInAlt_Click((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource, e);
            }
            catch (Exception ex)
            {
                // Every exception thrown by the checks above is shown as a warning with its own
                // text, and the form stays open.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This is also called directly after a lookup, with chkMaiusculas as the sender. The
        /// handler must therefore only read the sender's Checked state.
        /// </summary>
        private void chkMaiusculas_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                // Writing each Text back also updates the bound model property, because the
                // bindings use OnPropertyChanged. The saved model therefore gets the chosen
                // casing. txtCidade has no binding, so only its display changes.
                this.txtRazaoSocial.Text = this.txtRazaoSocial.Text.ToUpper();
                this.txtIE.Text = this.txtIE.Text.ToUpper();
                this.txtNomeFantasia.Text = this.txtNomeFantasia.Text.ToUpper();
                this.txtBairro.Text = this.txtBairro.Text.ToUpper();
                this.txtComplemento.Text = this.txtComplemento.Text.ToUpper();
                this.txtNumero.Text = this.txtNumero.Text.ToUpper();
                this.txtLogradouro.Text = this.txtLogradouro.Text.ToUpper();
                this.txtCidade.Text = this.txtCidade.Text.ToUpper();
                this.mskCep.Text = this.mskCep.Text.ToUpper();
            }
            else
            {
                // The IE box goes through title casing too, so a value such as "ISENTO" becomes
                // "Isento".
                this.txtRazaoSocial.Text = AjustaTexto(this.txtRazaoSocial.Text);
                this.txtIE.Text = AjustaTexto(this.txtIE.Text);
                this.txtNomeFantasia.Text = AjustaTexto(this.txtNomeFantasia.Text);
                this.txtBairro.Text = AjustaTexto(this.txtBairro.Text);
                this.txtComplemento.Text = AjustaTexto(this.txtComplemento.Text);
                this.txtNumero.Text = AjustaTexto(this.txtNumero.Text);
                this.txtLogradouro.Text = AjustaTexto(this.txtLogradouro.Text);
                this.txtCidade.Text = AjustaTexto(this.txtCidade.Text);
                // The CEP goes through the same casing as the text fields. It holds only digits
                // and a dash, so its value does not change.
                this.mskCep.Text = AjustaTexto(this.mskCep.Text);
            }
        }

        /// <summary>
        /// The type is chosen from the unmasked length, but validation runs on the masked Text. For
        /// example, 11 typed digits select CPF, and ValidaCpf then decides whether the call throws.
        /// </summary>
        private CNPJouCPF ValidarCNPJouCPF()
        {
            // Exactly 14 unmasked characters means a CNPJ. Any other length is treated as a CPF,
            // so an empty box fails as an invalid CPF.
            CNPJouCPF cnpjOUcpfValido = this.mskDocumento.LengthSemMascara_User == 14 ? CNPJouCPF.CNPJ : CNPJouCPF.CPF;

            //Valida documento informado
            if ((cnpjOUcpfValido == CNPJouCPF.CNPJ && !ClsStatica.ValidaCnpj(this.mskDocumento.Text)) || (cnpjOUcpfValido == CNPJouCPF.CPF && !ClsStatica.ValidaCpf(this.mskDocumento.Text)))
            {
                // The message is built from the Description attribute, for example "O CPF deve
                // estar preenchido e ser válido."
                throw new Exception("O " + ((CNPJouCPF)cnpjOUcpfValido).GetDescription() + " deve estar preenchido e ser válido.");
            }

            return cnpjOUcpfValido;
        }

        private bool ValidarUFSuportada()
        {
            return !_ufNaoSuportadas.Contains(comboBoxUf.UF);
        }

        /// <summary>
        /// This builds a city that has only the state code and abbreviation. It is enough for the
        /// web service to choose the state's endpoint. An unknown abbreviation throws before any
        /// request is made.
        /// </summary>
        private ClsCidade ObterCidadeFake(string uf)
        {
            if (string.IsNullOrWhiteSpace(uf))
                throw new Exception("Selecione a UF antes de consultar.");

            // Only the first UF that matches is used. No match means the abbreviation is unknown.
            ClsUF ufEncontrada = ClsUF.Get(0, uf).FirstOrDefault();
            if (ufEncontrada == null)
                throw new Exception($"UF '{uf}' inválida.");

            return new ClsCidade()
            {
                SiglaEstado = ufEncontrada.Uf,
                CodEstado = ufEncontrada.Codigo,
            };
        }

        /// <summary>
        /// An empty return means the certificate exists and has not expired. The expiry date is
        /// compared by date only, so a certificate still works on its last day.
        /// </summary>
        private string ValidarCertificadoDigital()
        {
            // An empty string is the "certificate usable" result that ConsultarInformacoes tests
            // for.
            string mensagem = string.Empty;

            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe()?.CertificadoDigital == null)
                mensagem = "Certificado digital não configurado.";

            // When no certificate is configured, the null-conditional chain skips this expiry
            // check, so the not-configured message stays. A certificate that expired yesterday
            // gives a message with its date as dd/MM/yyyy.
            ClsNFeFramework.GetInstancia().GetParametrizacoesNFe()?.CertificadoDigital
                ?.Apply(certificado =>
                {
                    // Verifica se o certificado está vencido
                    if (certificado.NotAfter.Date < DateTime.Now.Date)
                        mensagem = $"O certificado digital venceu em {certificado.NotAfter:dd/MM/yyyy}.";
                });

            return mensagem;
        }

        /// <summary>
        /// When this returns normally, bdsConsultaCadastroModel holds the model from whichever
        /// lookup ran. Every failure surfaces as an exception for btnBuscarInformacoes_Click to
        /// show.
        /// </summary>
        private void ConsultarInformacoes(CNPJouCPF cnpjOUcpfValido, ClsCidade cidade)
        {
            //Busca informações na SEFAZ
            if (cnpjOUcpfValido != CNPJouCPF.INVALIDO)
            {
                string mensagemCertificado = ValidarCertificadoDigital();
                if (mensagemCertificado.IsNullOrWhiteSpace())
                {
                    // The web service is tried first. If it fails for a CNPJ, the site lookup runs
                    // instead. If it fails for a CPF, the error is raised, because the site lookup
                    // only takes a CNPJ here.
                    if (!ConsultarWebService(cnpjOUcpfValido, cidade, out Exception exception))
                    {
                        if (cnpjOUcpfValido == CNPJouCPF.CNPJ)
                        {
                            // The scale check runs before the site lookup. If any monitor is above
                            // 100%, the user is offered the Windows scaling settings, but the
                            // lookup still proceeds.
                            ValidaEscalaWindows();
                            ConsultarSiteFazenda();
                        }
                        else
                        {
                            // A message containing "404" is shown as a WebException. The caller's
                            // WebException handler then tells the user the service is unavailable
                            // for that state, instead of showing the raw error.
                            if (exception.Message.Contains("404"))
                                throw new WebException("Serviço indisponível para UF selecionada.");
                            throw exception ?? new Exception("Erro ao consultar WebService.");
                        }
                    }
                }
                else
                {
                    // Without a usable certificate, a CNPJ goes straight to the site lookup, and a
                    // CPF stops with the certificate message.
                    if (cnpjOUcpfValido == CNPJouCPF.CNPJ)
                    {
                        ValidaEscalaWindows();
                        ConsultarSiteFazenda();
                    }
                    else
                        throw new Exception(mensagemCertificado);
                }

                // Analytics are recorded only after one of the lookups returned without throwing.
                // The document is sent without its mask.
                ClsAnalyticsHandler.ConsultaCadastroEventHandle(ClsConsultaCadastroDocumento.RemoverMascara(mskDocumento.Text), cnpjOUcpfValido.ToString(), cidade.SiglaEstado);
            }
        }

        /// <summary>
        /// Returns true only for status "111", and exception is null only in that case. Every
        /// failure, including an exception from the request itself, is logged through ClsErrosLog
        /// and returned, never thrown, so the caller decides whether to fall back.
        /// </summary>
        private bool ConsultarWebService(CNPJouCPF cnpjOUcpfValido, ClsCidade cidade, out Exception exception)
        {
            try
            {
                // These status codes are logged with only the reason text. Every other status
                // except "111" is logged as "code - reason". Both cases return false, so the
                // caller picks the fallback.
                List<string> codigosIndisponibilidadeCertficado = new List<string> { "265", "257", "258", "259", "260", "261", "262", "263", "264" };

                // The lookup object is disposed after each request, while the model it returned
                // stays in the binding source.
                using (ClsConsultaCadastro consultaCadastro = new ClsConsultaCadastro())
                {
                    // A CNPJ goes in the first argument and a CPF in the second, and each is
                    // passed as the masked text from the box.
                    if (cnpjOUcpfValido == CNPJouCPF.CNPJ)
                        bdsConsultaCadastroModel.DataSource = consultaCadastro.BuscarInformacoesWebService(this.mskDocumento.Text, "", "", cidade);
                    else
                        bdsConsultaCadastroModel.DataSource = consultaCadastro.BuscarInformacoesWebService("", this.mskDocumento.Text, "", cidade);
                    // The status, reason and document are copied into fields before the status is
                    // checked, so they still hold the latest response when this method returns
                    // false.
                    this._cStat = ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).CStat;
                    this._xMotivo = ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).XMotivo;
                    // _documento keeps the document as returned by the service. Later steps prefer
                    // it over what is typed in the box, through ResolverDocumentoConsulta.
                    this._documento = ((ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource).CpfCnpj;

                    if (codigosIndisponibilidadeCertficado.Contains(this._cStat))
                    {
                        exception = new Exception(this._xMotivo);
                        ClsErrosLog.RegistrarErro(exception);
                        return false;
                    }
                    // "111" is the only status this form accepts as loaded data. btnInAlt_Click
                    // checks for the same value before saving.
                    if (this._cStat != "111")
                    {
                        exception = new Exception(this._cStat + " - " + this._xMotivo);
                        ClsErrosLog.RegistrarErro(exception);
                        return false;
                    }
                }
                exception = null;
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                ClsErrosLog.RegistrarErro(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true or throws, so a failed site lookup never leaves the caller thinking it
        /// succeeded. Only the document is sent, and the state comes back in the model.
        /// </summary>
        private bool ConsultarSiteFazenda()
        {
            // The UF is validated again here, so this path cannot run without a state selected.
            ValidarUfSelecionada();

            using (ClsConsultaCadastro consultaCadastro = new ClsConsultaCadastro())
            {
                bdsConsultaCadastroModel.DataSource = consultaCadastro.BuscarInformacoesSite(this.mskDocumento.Text);
                ClsConsultaCadastroModel model = (ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource;
                // An empty name after the site lookup is taken to mean the captcha was not solved.
                // The lookup is aborted so that no half-empty model gets saved.
                if (model.XNome.IsNullOrWhiteSpace())
                    throw new Exception("Selecione o capcha para obter os dados da empresa.");

                // btnBuscarInformacoes_Click applies this again after ConsultarInformacoes
                // returns, so on the site path it runs twice. The second run resolves the same
                // document, because _documento was set by the first.
                AplicarDocumentoECepConsultaNaTela(model);
                // The site result may belong to a different state than the one selected, so the
                // combo is set to the state it returned.
                comboBoxUf.Text = model.UF.ToString();
                return true;
            }
        }

        /// <summary>
        /// Never lets an exception reach its caller. Incompatible scaling becomes a prompt, a
        /// missing system entry point is ignored silently, and any other error becomes a warning.
        /// The lookup that follows always runs.
        /// </summary>
        private void ValidaEscalaWindows()
        {
            try
            {
                ClsEscalaDpiUtils.ValidaEscalaWindowsTodosMonitores();
            }
            catch (ExcEscalaWindowsNaoCompativel ewEx)
            {
                try
                {
                    // Only monitors above 100% are listed. For example, two monitors at 125% and
                    // 100% give a count of 1 and one line, "- name: 125%".
                    var monitoresIncompativeis = ObterMonitoresConectados()
                        .Where(monitor => monitor.EscalaMonitorIdentificada > 100)
                        .ToList();

                    string mensagem = $"Quantidade de monitores com escala incompatível: {monitoresIncompativeis.Count}" +
                        $"{Environment.NewLine}{Environment.NewLine}Monitores identificados:\n{Environment.NewLine}{Environment.NewLine}" +
                        string.Join(Environment.NewLine, monitoresIncompativeis.Select(monitor => $"- {monitor.NomeMonitor}: {monitor.EscalaMonitorIdentificada}%" + (monitor.IsMonitorPrincipal ? " (Monitor principal)" : "")));
                    // Only a Yes answer ("Editar") opens the Windows scaling settings. "Ignorar"
                    // and closing the dialog both carry on.
                    if (FrmMensagem.ShowMsgConfirmarCancelarPersonalizado(ewEx.MensagemComConfig, "Atenção", false, null, null, null, "Editar", "Ignorar", mensagem) == EnumMensagemResult.Yes)
                        ClsEscalaDpiUtils.AcessaConfiguracoesEscala();
                }
                catch (System.EntryPointNotFoundException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                    return;
                }
            }
            catch (System.EntryPointNotFoundException)
            {

            }
            catch (Exception exSistemaOperacional)
            {
                FrmMensagem.ShowMsg(exSistemaOperacional.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }

        /// <summary>
        /// The UF is checked before the document, so a missing state is reported even when the
        /// document is also invalid. The fake city built here is reused for the lookup and for the
        /// analytics event.
        /// </summary>
        private void btnBuscarInformacoes_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ValidarUfSelecionada();
                CNPJouCPF cnpjOUcpfValido = ValidarCNPJouCPF();
                ClsCidade cidade = ObterCidadeFake(comboBoxUf.UF);

                ConsultarInformacoes(cnpjOUcpfValido, cidade);
                
                // The model is read after ConsultarInformacoes, because either lookup path
                // replaces the DataSource.
                ClsConsultaCadastroModel model = (ClsConsultaCadastroModel)bdsConsultaCadastroModel.DataSource;
                AplicarDocumentoECepConsultaNaTela(model);

                // A municipality code is preferred and resolved through the local city table. The
                // name text is used only when no code came back. If the code is not found locally,
                // the city field keeps its previous text.
                if (!model.CMun.IsNullOrWhiteSpace())
                {
                    // Int32.Parse throws on a code that is not numeric. The general catch below
                    // then shows that error, and the casing step is skipped.
                    ClsCidade cidadeClass = ClsCidade.Get(Int32.Parse(model.CMun));
                    if (cidadeClass != null)
                        this.txtCidade.Text = cidadeClass.Descricao.ToUpper();
                }
                else if (!model.XMun.IsNullOrWhiteSpace())
                {
                    this.txtCidade.Text = model.XMun.ToUpper();
                }
                
                // The current casing choice is reapplied, because the bound fields were just
                // refilled in whatever case the source returned.
                chkMaiusculas_CheckedChanged(this.chkMaiusculas, null);
            }
            catch (WebException exWeb)
            {
                // This also catches the WebException raised for a "404" web service error. The
                // exception's message, plus its inner message when there is one, is passed as the
                // detail text.
                FrmMensagem.ShowMsg("Não foi possível buscar a informação, o servidor da SEFAZ pode estar indisponível no momento.",
                                    "Consulta CNPJ/CPF", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false, null, null, exWeb.Let(ex =>
                                    {
                                        var msg = ex.Message;
                                        ex.InnerException?.Apply(innerEx => { msg += "\r\n" + innerEx.Message; });

                                        return msg;
                                    }));
            }
            catch (Exception ex)
            {
                // Any other error, including validation messages thrown above, is shown through
                // the overload that takes the exception itself.
                FrmMensagem.ShowMsg(ex, "Consulta CNPJ/CPF", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each of these four handlers sets the record type used by btnInAlt_Click. It runs
        /// whenever its button's Checked state changes, both from the user and from the
        /// constructor.
        /// </summary>
        private void rdbCliente_CheckedChanged(object sender, EventArgs e)
        {
            this._tipoCadastro = typeof(ClsClienteFull);
        }

        private void rdbFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            this._tipoCadastro = typeof(ClsFornecedorFull);
        }

        private void rdbTransportadora_CheckedChanged(object sender, EventArgs e)
        {
            this._tipoCadastro = typeof(ClsTransportadora);
        }

        private void rdbCredor_CheckedChanged(object sender, EventArgs e)
        {
            this._tipoCadastro = typeof(ClsCredorFull);
        }

        /// <summary>
        /// The tooltip is shown by hand on hover and hidden on leave, rather than being attached to
        /// the label.
        /// </summary>
        private void lblAviso_MouseHover(object sender, EventArgs e)
        {
            // The text is passed on every hover, so the label needs no tooltip set in the
            // designer.
            ttAviso.Show("Importante ressaltar que este Web Service não tem a mesma disponibilidade dos demais Web Services da NF-e.", lblAviso);
        }

        private void lblAviso_MouseLeave(object sender, EventArgs e)
        {
            ttAviso.Hide(lblAviso);
        }
        #endregion
        #region [ Windows Form Designer generated code ]
        /// <summary>
        /// The container disposes the binding source and the tooltip before the base form cleans up
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The binding source starts with the model type as its DataSource, so the bindings can
        /// resolve property names before any lookup. btnInAlt_Click relies on that to tell "no
        /// lookup yet" apart from a loaded model.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mskCep = new MaskedTextBoxDefault();
            bdsConsultaCadastroModel = new BindingSource(components);
            labelDefault2 = new LabelDefault();
            txtBairro = new TextBoxDefault();
            lblBairro = new LabelDefault();
            txtComplemento = new TextBoxDefault();
            txtNumero = new TextBoxDefault();
            lblComplemento = new LabelDefault();
            lblNumero = new LabelDefault();
            txtLogradouro = new TextBoxDefault();
            lblLogradouro = new LabelDefault();
            lblCidade = new LabelDefault();
            lblCep = new LabelDefault();
            txtNomeFantasia = new TextBoxDefault();
            txtRazaoSocial = new TextBoxDefault();
            labelDefault1 = new LabelDefault();
            gbxEndereco = new GroupBoxDefault();
            txtCidade = new TextBoxDefault();
            gbxGeral = new GroupBoxDefault();
            labelDefault3 = new LabelDefault();
            txtIE = new TextBoxDefault();
            chkMaiusculas = new CheckBoxDefault();
            gpbBusca = new GroupBoxDefault();
            mskDocumento = new MaskedTextBoxDefault();
            btnBuscarInformacoes = new ButtonDefault();
            lblUF = new LabelDefault();
            lblDocumento = new LabelDefault();
            comboBoxUf = new ComboBoxUf();
            gbxCadastrar = new GroupBoxDefault();
            rdbCredor = new RadioButtonDefault();
            rdbTransportadora = new RadioButtonDefault();
            rdbFornecedor = new RadioButtonDefault();
            rdbCliente = new RadioButtonDefault();
            lblAviso = new LabelDefault();
            ttAviso = new ToolTipDefault(components);
            ((ISupportInitialize)bdsConsultaCadastroModel).BeginInit();
            gbxEndereco.SuspendLayout();
            gbxGeral.SuspendLayout();
            gpbBusca.SuspendLayout();
            gbxCadastrar.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 317);
            pnlDefault.Size = new Size(484, 30);
            pnlDefault.TabIndex = 4;
            // 
            // mskCep
            // 
            mskCep.AutoState_User = true;
            mskCep.BackColor = SystemColors.Window;
            mskCep.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "CEP", true, DataSourceUpdateMode.OnPropertyChanged));
            mskCep.EnabledAnteriorBusca = false;
            mskCep.Location = new Point(76, 120);
            mskCep.Mask = "99999-999";
            mskCep.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CEP;
            mskCep.Name = "mskCep";
            mskCep.Size = new Size(71, 20);
            mskCep.TabIndex = 5;
            mskCep.TextSemMascara_User = "";
            // 
            // bdsConsultaCadastroModel
            // 

            bdsConsultaCadastroModel.DataSource = typeof(LinkConsultaCadastro.ClsConsultaCadastroModel);
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new Point(14, 18);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new Size(73, 13);
            labelDefault2.TabIndex = 0;
            labelDefault2.Text = "Razão Social:";
            // 
            // txtBairro
            // 
            txtBairro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBairro.AutoState_User = true;
            txtBairro.BackColor = SystemColors.Window;
            txtBairro.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "XBairro", true, DataSourceUpdateMode.OnPropertyChanged));
            txtBairro.EnabledAnteriorBusca = false;
            txtBairro.Location = new Point(76, 94);
            txtBairro.Name = "txtBairro";
            txtBairro.Size = new Size(277, 20);
            txtBairro.TabIndex = 4;
            txtBairro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtBairro.ValorPadrao_User = "0";
            // 
            // lblBairro
            // 
            lblBairro.AutoSize = true;
            lblBairro.AutoState_User = true;
            lblBairro.BackColor = Color.Transparent;
            lblBairro.EnabledAnteriorBusca = false;
            lblBairro.Location = new Point(32, 97);
            lblBairro.Name = "lblBairro";
            lblBairro.Size = new Size(37, 13);
            lblBairro.TabIndex = 8;
            lblBairro.Text = "Bairro:";
            // 
            // txtComplemento
            // 
            txtComplemento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtComplemento.AutoState_User = true;
            txtComplemento.BackColor = SystemColors.Window;
            txtComplemento.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "XCpl", true, DataSourceUpdateMode.OnPropertyChanged));
            txtComplemento.EnabledAnteriorBusca = false;
            txtComplemento.Location = new Point(199, 68);
            txtComplemento.Name = "txtComplemento";
            txtComplemento.Size = new Size(154, 20);
            txtComplemento.TabIndex = 3;
            txtComplemento.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            txtNumero.AutoState_User = true;
            txtNumero.BackColor = SystemColors.Window;
            txtNumero.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "Nro", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNumero.EnabledAnteriorBusca = false;
            txtNumero.Location = new Point(76, 68);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(71, 20);
            txtNumero.TabIndex = 2;
            txtNumero.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtNumero.ValorPadrao_User = "0";
            // 
            // lblComplemento
            // 
            lblComplemento.AutoSize = true;
            lblComplemento.AutoState_User = true;
            lblComplemento.BackColor = Color.Transparent;
            lblComplemento.EnabledAnteriorBusca = false;
            lblComplemento.Location = new Point(153, 71);
            lblComplemento.Name = "lblComplemento";
            lblComplemento.Size = new Size(40, 13);
            lblComplemento.TabIndex = 6;
            lblComplemento.Text = "Comp.:";
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.AutoState_User = true;
            lblNumero.BackColor = Color.Transparent;
            lblNumero.EnabledAnteriorBusca = false;
            lblNumero.Location = new Point(23, 71);
            lblNumero.Name = "lblNumero";
            lblNumero.Size = new Size(47, 13);
            lblNumero.TabIndex = 4;
            lblNumero.Text = "Número:";
            // 
            // txtLogradouro
            // 
            txtLogradouro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLogradouro.AutoState_User = true;
            txtLogradouro.BackColor = SystemColors.Window;
            txtLogradouro.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "XLgr", true, DataSourceUpdateMode.OnPropertyChanged));
            txtLogradouro.EnabledAnteriorBusca = false;
            txtLogradouro.Location = new Point(76, 42);
            txtLogradouro.Name = "txtLogradouro";
            txtLogradouro.Size = new Size(277, 20);
            txtLogradouro.TabIndex = 1;
            txtLogradouro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtLogradouro.ValorPadrao_User = "0";
            // 
            // lblLogradouro
            // 
            lblLogradouro.AutoSize = true;
            lblLogradouro.AutoState_User = true;
            lblLogradouro.BackColor = Color.Transparent;
            lblLogradouro.EnabledAnteriorBusca = false;
            lblLogradouro.Location = new Point(6, 45);
            lblLogradouro.Name = "lblLogradouro";
            lblLogradouro.Size = new Size(64, 13);
            lblLogradouro.TabIndex = 2;
            lblLogradouro.Text = "Logradouro:";
            // 
            // lblCidade
            // 
            lblCidade.AutoSize = true;
            lblCidade.AutoState_User = true;
            lblCidade.BackColor = Color.Transparent;
            lblCidade.EnabledAnteriorBusca = false;
            lblCidade.Location = new Point(26, 19);
            lblCidade.Name = "lblCidade";
            lblCidade.Size = new Size(43, 13);
            lblCidade.TabIndex = 0;
            lblCidade.Text = "Cidade:";
            // 
            // lblCep
            // 
            lblCep.AutoSize = true;
            lblCep.AutoState_User = true;
            lblCep.BackColor = Color.Transparent;
            lblCep.EnabledAnteriorBusca = false;
            lblCep.Location = new Point(39, 123);
            lblCep.Name = "lblCep";
            lblCep.Size = new Size(31, 13);
            lblCep.TabIndex = 10;
            lblCep.Text = "CEP:";
            // 
            // txtNomeFantasia
            // 
            txtNomeFantasia.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNomeFantasia.AutoState_User = true;
            txtNomeFantasia.BackColor = SystemColors.Window;
            txtNomeFantasia.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "XFant", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNomeFantasia.EnabledAnteriorBusca = false;
            txtNomeFantasia.Location = new Point(93, 41);
            txtNomeFantasia.Name = "txtNomeFantasia";
            txtNomeFantasia.Size = new Size(260, 20);
            txtNomeFantasia.TabIndex = 1;
            txtNomeFantasia.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtNomeFantasia.ValorPadrao_User = "0";
            // 
            // txtRazaoSocial
            // 
            txtRazaoSocial.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtRazaoSocial.AutoState_User = true;
            txtRazaoSocial.BackColor = SystemColors.Window;
            txtRazaoSocial.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "XNome", true, DataSourceUpdateMode.OnPropertyChanged));
            txtRazaoSocial.EnabledAnteriorBusca = false;
            txtRazaoSocial.Location = new Point(93, 15);
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.Size = new Size(260, 20);
            txtRazaoSocial.TabIndex = 0;
            txtRazaoSocial.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtRazaoSocial.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new Point(6, 44);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new Size(81, 13);
            labelDefault1.TabIndex = 2;
            labelDefault1.Text = "Nome Fantasia:";
            // 
            // gbxEndereco
            // 
            gbxEndereco.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbxEndereco.AutoState_User = true;
            gbxEndereco.BackColor = Color.Transparent;
            gbxEndereco.Controls.Add(txtCidade);
            gbxEndereco.Controls.Add(mskCep);
            gbxEndereco.Controls.Add(txtBairro);
            gbxEndereco.Controls.Add(txtComplemento);
            gbxEndereco.Controls.Add(txtNumero);
            gbxEndereco.Controls.Add(txtLogradouro);
            gbxEndereco.Controls.Add(lblCidade);
            gbxEndereco.Controls.Add(lblCep);
            gbxEndereco.Controls.Add(lblBairro);
            gbxEndereco.Controls.Add(lblComplemento);
            gbxEndereco.Controls.Add(lblNumero);
            gbxEndereco.Controls.Add(lblLogradouro);
            gbxEndereco.EnabledAnteriorBusca = false;
            gbxEndereco.Location = new Point(7, 150);
            gbxEndereco.Name = "gbxEndereco";
            gbxEndereco.Size = new Size(359, 149);
            gbxEndereco.TabIndex = 2;
            gbxEndereco.TabStop = false;
            gbxEndereco.Text = "Endereço:";
            // 
            // txtCidade
            // 
            txtCidade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCidade.AutoState_User = true;
            txtCidade.BackColor = SystemColors.Control;
            txtCidade.EnabledAnteriorBusca = false;
            txtCidade.Location = new Point(76, 16);
            txtCidade.Name = "txtCidade";
            txtCidade.ReadOnly = true;
            txtCidade.Size = new Size(277, 20);
            txtCidade.TabIndex = 0;
            txtCidade.TabStop = false;
            txtCidade.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtCidade.ValorPadrao_User = "0";
            // 
            // gbxGeral
            // 
            gbxGeral.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxGeral.AutoState_User = true;
            gbxGeral.BackColor = Color.Transparent;
            gbxGeral.Controls.Add(labelDefault3);
            gbxGeral.Controls.Add(txtIE);
            gbxGeral.Controls.Add(labelDefault2);
            gbxGeral.Controls.Add(txtNomeFantasia);
            gbxGeral.Controls.Add(txtRazaoSocial);
            gbxGeral.Controls.Add(labelDefault1);
            gbxGeral.EnabledAnteriorBusca = false;
            gbxGeral.Location = new Point(7, 52);
            gbxGeral.Name = "gbxGeral";
            gbxGeral.Size = new Size(359, 96);
            gbxGeral.TabIndex = 1;
            gbxGeral.TabStop = false;
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new Point(67, 70);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new Size(20, 13);
            labelDefault3.TabIndex = 4;
            labelDefault3.Text = "IE:";
            // 
            // txtIE
            // 
            txtIE.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtIE.AutoState_User = true;
            txtIE.BackColor = SystemColors.Control;
            txtIE.DataBindings.Add(new Binding("Text", bdsConsultaCadastroModel, "IE", true, DataSourceUpdateMode.OnPropertyChanged));
            txtIE.EnabledAnteriorBusca = false;
            txtIE.Location = new Point(93, 67);
            txtIE.Name = "txtIE";
            txtIE.ReadOnly = true;
            txtIE.Size = new Size(260, 20);
            txtIE.TabIndex = 2;
            txtIE.TabStop = false;
            txtIE.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtIE.ValorPadrao_User = "0";
            // 
            // chkMaiusculas
            // 
            chkMaiusculas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkMaiusculas.AutoSize = true;
            chkMaiusculas.AutoState_User = true;
            chkMaiusculas.BackColor = Color.Transparent;
            chkMaiusculas.EnabledAnteriorBusca = false;
            chkMaiusculas.Location = new Point(8, 323);
            chkMaiusculas.Name = "chkMaiusculas";
            chkMaiusculas.Size = new Size(79, 17);
            chkMaiusculas.TabIndex = 2;
            chkMaiusculas.TabStop = false;
            chkMaiusculas.Text = "Maiúsculas";
            chkMaiusculas.UseVisualStyleBackColor = false;
            chkMaiusculas.CheckedChanged += chkMaiusculas_CheckedChanged;
            // 
            // gpbBusca
            // 
            gpbBusca.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gpbBusca.AutoState_User = true;
            gpbBusca.Controls.Add(mskDocumento);
            gpbBusca.Controls.Add(btnBuscarInformacoes);
            gpbBusca.Controls.Add(lblUF);
            gpbBusca.Controls.Add(lblDocumento);
            gpbBusca.Controls.Add(comboBoxUf);
            gpbBusca.EnabledAnteriorBusca = false;
            gpbBusca.Location = new Point(7, 1);
            gpbBusca.Name = "gpbBusca";
            gpbBusca.Size = new Size(470, 49);
            gpbBusca.TabIndex = 0;
            gpbBusca.TabStop = false;
            // 
            // mskDocumento
            // 
            mskDocumento.AutoState_User = true;
            mskDocumento.BackColor = SystemColors.Window;
            mskDocumento.EnabledAnteriorBusca = false;
            mskDocumento.Location = new Point(82, 17);
            mskDocumento.Mask = "AA,AAA,AAA/AAAA-99";
            mskDocumento.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CPFCNPJ;
            mskDocumento.Name = "mskDocumento";
            mskDocumento.Size = new Size(146, 20);
            mskDocumento.TabIndex = 1;
            mskDocumento.Text = "11222333000181";
            mskDocumento.TextSemMascara_User = "11222333000181";
            // 
            // btnBuscarInformacoes
            // 
            btnBuscarInformacoes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBuscarInformacoes.AutoState_User = true;
            btnBuscarInformacoes.EnabledAnteriorBusca = false;
            btnBuscarInformacoes.Font = new Font("Microsoft Sans Serif", 6.75F);
            btnBuscarInformacoes.Location = new Point(387, 16);
            btnBuscarInformacoes.Name = "btnBuscarInformacoes";
            btnBuscarInformacoes.Size = new Size(73, 23);
            btnBuscarInformacoes.TabIndex = 10;
            btnBuscarInformacoes.Text = "Buscar";
            btnBuscarInformacoes.UseVisualStyleBackColor = true;
            btnBuscarInformacoes.Click += btnBuscarInformacoes_Click;
            // 
            // lblUF
            // 
            lblUF.AutoSize = true;
            lblUF.AutoState_User = true;
            lblUF.BackColor = Color.Transparent;
            lblUF.EnabledAnteriorBusca = false;
            lblUF.Location = new Point(249, 20);
            lblUF.Name = "lblUF";
            lblUF.Size = new Size(24, 13);
            lblUF.TabIndex = 2;
            lblUF.Text = "UF:";
            // 
            // lblDocumento
            // 
            lblDocumento.AutoSize = true;
            lblDocumento.AutoState_User = true;
            lblDocumento.BackColor = Color.Transparent;
            lblDocumento.EnabledAnteriorBusca = false;
            lblDocumento.Location = new Point(13, 20);
            lblDocumento.Name = "lblDocumento";
            lblDocumento.Size = new Size(62, 13);
            lblDocumento.TabIndex = 0;
            lblDocumento.Text = "CPF/CNPJ:";
            // 
            // comboBoxUf
            // 
            comboBoxUf.AutoState_User = true;
            comboBoxUf.BackColor = SystemColors.Window;
            comboBoxUf.DropDownStyleDefault = ComboBoxStyle.DropDown;
            comboBoxUf.EnabledAnteriorBusca = false;
            comboBoxUf.FormattingEnabled = true;
            comboBoxUf.Items.AddRange(new object[] { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO" });
            comboBoxUf.Location = new Point(279, 17);
            comboBoxUf.Name = "comboBoxUf";
            comboBoxUf.ReadOnly_User = false;
            comboBoxUf.Size = new Size(45, 21);
            comboBoxUf.TabIndex = 3;
            // 
            // gbxCadastrar
            // 
            gbxCadastrar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gbxCadastrar.AutoState_User = true;
            gbxCadastrar.Controls.Add(rdbCredor);
            gbxCadastrar.Controls.Add(rdbTransportadora);
            gbxCadastrar.Controls.Add(rdbFornecedor);
            gbxCadastrar.Controls.Add(rdbCliente);
            gbxCadastrar.Enabled = false;
            gbxCadastrar.EnabledAnteriorBusca = false;
            gbxCadastrar.Location = new Point(374, 52);
            gbxCadastrar.Name = "gbxCadastrar";
            gbxCadastrar.Size = new Size(103, 247);
            gbxCadastrar.TabIndex = 3;
            gbxCadastrar.TabStop = false;
            gbxCadastrar.Text = "Cadastrar como:";
            // 
            // rdbCredor
            // 
            rdbCredor.AutoSize = true;
            rdbCredor.AutoState_User = true;
            rdbCredor.BackColor = Color.Transparent;
            rdbCredor.EnabledAnteriorBusca = false;
            rdbCredor.Location = new Point(6, 88);
            rdbCredor.Name = "rdbCredor";
            rdbCredor.Size = new Size(56, 17);
            rdbCredor.TabIndex = 3;
            rdbCredor.TabStop = true;
            rdbCredor.Text = "Credor";
            rdbCredor.UseVisualStyleBackColor = false;
            rdbCredor.CheckedChanged += new EventHandler(rdbCredor_CheckedChanged);
            // 
            // rdbTransportadora
            // 
            rdbTransportadora.AutoSize = true;
            rdbTransportadora.AutoState_User = true;
            rdbTransportadora.BackColor = Color.Transparent;
            rdbTransportadora.EnabledAnteriorBusca = false;
            rdbTransportadora.Location = new Point(6, 65);
            rdbTransportadora.Name = "rdbTransportadora";
            rdbTransportadora.Size = new Size(97, 17);
            rdbTransportadora.TabIndex = 2;
            rdbTransportadora.TabStop = true;
            rdbTransportadora.Text = "Transportadora";
            rdbTransportadora.UseVisualStyleBackColor = false;
            rdbTransportadora.CheckedChanged += new EventHandler(rdbTransportadora_CheckedChanged);
            // 
            // rdbFornecedor
            // 
            rdbFornecedor.AutoSize = true;
            rdbFornecedor.AutoState_User = true;
            rdbFornecedor.BackColor = Color.Transparent;
            rdbFornecedor.EnabledAnteriorBusca = false;
            rdbFornecedor.Location = new Point(6, 42);
            rdbFornecedor.Name = "rdbFornecedor";
            rdbFornecedor.Size = new Size(79, 17);
            rdbFornecedor.TabIndex = 1;
            rdbFornecedor.TabStop = true;
            rdbFornecedor.Text = "Fornecedor";
            rdbFornecedor.UseVisualStyleBackColor = false;
            rdbFornecedor.CheckedChanged += new EventHandler(rdbFornecedor_CheckedChanged);
            // 
            // rdbCliente
            // 
            rdbCliente.AutoSize = true;
            rdbCliente.AutoState_User = true;
            rdbCliente.BackColor = Color.Transparent;
            rdbCliente.EnabledAnteriorBusca = false;
            rdbCliente.Location = new Point(6, 19);
            rdbCliente.Name = "rdbCliente";
            rdbCliente.Size = new Size(57, 17);
            rdbCliente.TabIndex = 0;
            rdbCliente.TabStop = true;
            rdbCliente.Text = "Cliente";
            rdbCliente.UseVisualStyleBackColor = false;
            rdbCliente.CheckedChanged += new EventHandler(rdbCliente_CheckedChanged);
            // 
            // lblAviso
            // 
            lblAviso.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblAviso.AutoSize = true;
            lblAviso.AutoState_User = true;
            lblAviso.BackColor = Color.Transparent;
            lblAviso.EnabledAnteriorBusca = false;
            lblAviso.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAviso.Location = new Point(6, 302);
            lblAviso.Name = "lblAviso";
            lblAviso.Size = new Size(304, 13);
            lblAviso.TabIndex = 5;
            lblAviso.Tag = "";
            lblAviso.Text = "* A consulta depende da disponibilidade do servidor da SEFAZ.";

            lblAviso.MouseLeave += lblAviso_MouseLeave;
            lblAviso.MouseHover += lblAviso_MouseHover;
            // 
            // FrmBuscarInformacoesSEFAZ
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 347);
            Controls.Add(gpbBusca);
            Controls.Add(lblAviso);
            Controls.Add(gbxCadastrar);
            Controls.Add(chkMaiusculas);
            Controls.Add(gbxEndereco);
            Controls.Add(gbxGeral);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 386);
            Name = "FrmBuscarInformacoesSEFAZ";
            Text = "Consulta CNPJ/CPF";
           
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(gbxGeral, 0);
            Controls.SetChildIndex(gbxEndereco, 0);
            Controls.SetChildIndex(chkMaiusculas, 0);
            Controls.SetChildIndex(gbxCadastrar, 0);
            Controls.SetChildIndex(lblAviso, 0);
            Controls.SetChildIndex(gpbBusca, 0);
            ((ISupportInitialize)bdsConsultaCadastroModel).EndInit();
            gbxEndereco.ResumeLayout(false);
            gbxEndereco.PerformLayout();
            gbxGeral.ResumeLayout(false);
            gbxGeral.PerformLayout();
            gpbBusca.ResumeLayout(false);
            gpbBusca.PerformLayout();
            gbxCadastrar.ResumeLayout(false);
            gbxCadastrar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion


    }
}
