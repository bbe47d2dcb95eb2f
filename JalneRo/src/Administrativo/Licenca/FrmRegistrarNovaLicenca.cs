/*
 * Registers a new license from a registration code plus the CPF or CNPJ typed by the user, with
 * two radio buttons choosing which document is used. The confirm handler validates the fields,
 * compares the typed digits with the company data and, when they match, asks the licensing portal
 * which client owns the code. Either mismatch only raises a yes/no question the user can accept.
 * Activation then goes through ClsLicenca, and any exception along the way is shown as a message
 * while the form stays open.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Portal.Resources;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Licenca
{
    public partial class FrmRegistrarNovaLicenca : FrmModeloSimple
    {
        public FrmRegistrarNovaLicenca() : base(Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only rdbCPF is wired here, but the event fires both when it becomes checked and when it
        /// becomes unchecked, so switching back to CNPJ is covered too. Both masked boxes sit at
        /// the same position, so only the box of the checked type is shown and marked required.
        /// </summary>
        private void rdbCPF_CheckedChanged(object sender, EventArgs e)
        {
            mskCnpj.Visible = rdbCNPJ.Checked;
            mskCPF.Visible = rdbCPF.Checked;

            mskCnpj.CampoObrigatorio = rdbCNPJ.Checked;
            mskCPF.CampoObrigatorio = rdbCPF.Checked;
        }

        /// <summary>
        /// Takes the text from the box of the checked type and strips its mask, so the result can
        /// be compared with the company's unformatted CPF/CNPJ and sent to the portal.
        /// </summary>
        private string GetCpfCnpjDigitado()
        {
            var cpfCnpj = rdbCNPJ.Checked ? mskCnpj.Text.Trim() : mskCPF.Text.Trim();
            return FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(cpfCnpj);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                base.btnInAlt_Click(sender, e);

                if (txtCodRegistro.Text.Trim().Length == 0) throw new Exception("Por favor, preencha um código de registro.");
                if (rdbCPF.Checked && mskCPF.Text.Trim().Length == 0) throw new Exception("Por favor, preencha o CPF.");
                // The length includes the mask separators: "999,999,999-99" is 14 characters and
                // the CNPJ mask "AA,AAA,AAA/AAAA-99" is 18, so a shorter trimmed text is rejected.
                if (rdbCPF.Checked && mskCPF.Text.Trim().Length != 14) throw new Exception("Por favor, preencha um CPF válido.");
                if (rdbCNPJ.Checked && mskCnpj.Text.Trim().Length == 0) throw new Exception("Por favor, preencha o CNPJ.");
                if (rdbCNPJ.Checked && mskCnpj.Text.Trim().Length != 18) throw new Exception("Por favor, preencha um CNPJ válido.");

                var tituloCpfCnpj = rdbCNPJ.Checked ? "CNPJ" : "CPF";

                // A different document only asks whether to go on. An equal document triggers a
                // portal lookup by document, code and session, which checks whether the code
                // belongs to this installation's client.
                if (!GetCpfCnpjDigitado().Equals(ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao))
                {
                    var continuar = FrmMensagem.ShowMsgSimNao($"O {tituloCpfCnpj} informado no código de registro é diferente do cadastrado nos dados da empresa.\nVocê deseja continuar mesmo assim?", tituloCpfCnpj + " divergente", null, TopMost, Owner ?? this, null, EnumMensagemIcon.Question);
                    if (!continuar) return;

                    // Sets the wait cursor again after the question dialog, for the activation
                    // call that follows.
                    Cursor.Current = Cursors.WaitCursor;
                }
                else
                {
                    var clienteAoQualPertenceACodRegistro = ClsPortalLicencaResource.GetDetalhesClientePeloCodigoRegistro(GetCpfCnpjDigitado(), txtCodRegistro.Text, ClsLicenca.GetCodigoSessao());

                    if (clienteAoQualPertenceACodRegistro.Id != ClsLicenca.GetIdCliente())
                    {
                        var continuar = FrmMensagem.ShowMsgSimNao($"O {tituloCpfCnpj} é o mesmo, mas o código de registro pertence a outra licença. Verifique se está utilizando o código correto para esta instalação.\nVocê deseja continuar mesmo assim?", "Licença diferente", null, TopMost, Owner ?? this, null, EnumMensagemIcon.Question);
                        if (!continuar) return;

                        Cursor.Current = Cursors.WaitCursor;
                    }
                }

                ClsLicenca.AtivarCodigoRegistro(GetCpfCnpjDigitado(), txtCodRegistro.Text);

                FrmMensagem.ShowMsg($"Nova licença registrada.", $"Licença registrada", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Success, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, this, null);

                // Reached only after activation succeeded. A "no" answer returns earlier without
                // closing, and the finally block still resets the cursor.
                Close();
            }
            catch (Exception exception)
            {
                FrmMensagem.ShowMsg(exception, false, this, null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
