/*
 * Ribbon click handlers of the main MDI form. Most of them switch to the wait cursor, open one
 * child window docked inside this form, show any exception's message, and restore the cursor. The
 * contributor-lookup handler does more. It subscribes to the lookup window's confirm event. When
 * the event fires, it checks for an existing record with the returned CPF/CNPJ, copies the
 * returned data into a new client, supplier, carrier or creditor, and saves it. A few handlers
 * check the user's module permission before opening anything. In some handlers the cursor reset
 * sits in a finally block; in others it follows the catch.
 */
using LinkConsultaCadastro;
using QualaRio.Cliente;
using FenvoVex;
using System;
using System.Linq;
using System.Windows.Forms;
using Mensagem = FenvoVex.Mensagem;

namespace JalneRo
{
    public partial class MDI
    {
        /// <summary>
        /// Opens the lookup window and attaches the save logic to its confirm event. The handler
        /// returns as soon as the window is shown, so the record is built and saved later, each
        /// time the user confirms in that window.
        /// </summary>
        private void rbbConsultaContribuinte_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Cadastros.ConsultaCadastro.FrmBuscarInformacoesSEFAZ frmBuscarInformacoes = new Cadastros.ConsultaCadastro.FrmBuscarInformacoesSEFAZ();

                // This lambda runs only when the lookup form raises btnConfirmarClick_User. By
                // then the enclosing try has already finished. Its "já cadastrado" and "Tipo de
                // pessoa" exceptions are therefore not caught by the catch below; they propagate
                // to whatever code raises the event.
                frmBuscarInformacoes.btnConfirmarClick_User += (informacoesBuscadas, e1) =>
                    {
                        // The event sender is the lookup result itself. A sender of any other type
                        // makes this cast throw InvalidCastException before anything is checked or
                        // saved.
                        ClsConsultaCadastroModel informacoes = (ClsConsultaCadastroModel)informacoesBuscadas;

                        // Type equality with == matches only the exact class. A TipoCadastro that
                        // is a subclass, or any type other than these four, falls through every
                        // branch. Nothing is saved in that case, yet the success message below
                        // still appears.
                        if (informacoes.TipoCadastro == typeof(Cadastros.Cliente.ClsClienteFull))
                        {
                            // Duplicate check for clients. The CPF/CNPJ is passed as the last
                            // filter argument. Any returned match aborts with "Cliente já
                            // cadastrado" before any new object is created.
                            if (Cadastros.Cliente.ClsCliente.Get(
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                true,
                                Cadastros.Cliente.OpcaoFiltroCliente.ComQualquerUmDosFiltros,
                                null,
                                informacoes.CpfCnpj).Any())
                            {
                                throw new Exception("Cliente já cadastrado");
                            }

                            Cadastros.Cliente.ClsClienteFull cadastroSalvar = new Cadastros.Cliente.ClsClienteFull();
                            // Called on the fresh instance before any field is copied. Assignments
                            // made after it therefore take precedence if they touch the same
                            // properties.
                            cadastroSalvar.SetPlanoFidelidadePadrao();

                            // PessoaFisica is true only for TipoPessoa.Fisica. Juridica, and any
                            // other value, leaves it false.
                            cadastroSalvar.PessoaFisica = informacoes.TipoPessoa == TipoPessoa.Fisica;

                            // Exactly one of Cpf/Cnpj receives the looked-up number and the other
                            // is set to an empty string, not null. Any TipoPessoa other than
                            // Fisica or Juridica throws here, before Save, so no partial client is
                            // written.
                            switch (informacoes.TipoPessoa)
                            {
                                case TipoPessoa.Fisica:
                                    cadastroSalvar.Cpf = informacoes.CpfCnpj;
                                    cadastroSalvar.Cnpj = "";
                                    break;
                                case TipoPessoa.Juridica:
                                    cadastroSalvar.Cpf = "";
                                    cadastroSalvar.Cnpj = informacoes.CpfCnpj;
                                    break;
                                default:
                                    throw new Exception("Tipo de pessoa não identificado.");
                            }

                            // A null or empty IE marks the client as NaoContribuinte and leaves
                            // InscEstadual unset. A non-empty IE is stored, and TipoContribuinte
                            // keeps whatever value the new object started with. The supplier
                            // branch differs: it always copies IE and forces Contribuinte.
                            if (string.IsNullOrEmpty(informacoes.IE))
                                cadastroSalvar.TipoContribuinte = GarriLor.NFe.EnumIndicadorInscEstadual.NaoContribuinte;
                            else
                                cadastroSalvar.InscEstadual = informacoes.IE;

                            cadastroSalvar.RazaoSocial = informacoes.XNome;

                            // Only a null XFant falls back to XNome. An empty-string XFant is
                            // copied as-is and leaves Nome empty. The same rule applies in the
                            // other three branches.
                            if (informacoes.XFant != null)
                                cadastroSalvar.Nome = informacoes.XFant;
                            else
                                cadastroSalvar.Nome = informacoes.XNome;

                            // Address fields are copied straight from the lookup result, with no
                            // trimming or validation.
                            cadastroSalvar.Cep = informacoes.CEP;
                            cadastroSalvar.Bairro = informacoes.XBairro;
                            cadastroSalvar.Complemento = informacoes.XCpl;
                            cadastroSalvar.Logradouro = informacoes.XLgr;
                            cadastroSalvar.Numero = informacoes.Nro;

                            // codigoCidade is only a parse target; the city is looked up only when
                            // the parse succeeds.
                            int codigoCidade = 0;

                            // The city stays unset when CMun is "0", when CMun is null (TryParse
                            // returns false), or when it is not an integer. For example, "1234567"
                            // parses to 1234567 and is passed to ClsCidade.Get, while "12A" leaves
                            // Cidade untouched.
                            if (informacoes.CMun != "0")
                                if (int.TryParse(informacoes.CMun, out codigoCidade))
                                    cadastroSalvar.Cidade = Cadastros.Cidade.ClsCidade.Get(codigoCidade);

                            // The client branch is the only one that calls Save with an explicit
                            // argument (false); the other three branches call the parameterless
                            // Save.
                            cadastroSalvar.Save(false);
                        }
                        else if (informacoes.TipoCadastro == typeof(Cadastros.Fornecedor.ClsFornecedorFull))
                        {
                            // Duplicate check for suppliers. A non-null result from Get means a
                            // supplier with this CPF/CNPJ already exists. The same variable is
                            // then reused for the new instance.
                            Cadastros.Fornecedor.ClsFornecedorFull cadastroSalvar = Cadastros.Fornecedor.ClsFornecedorFull.Get(informacoes.CpfCnpj);

                            if (cadastroSalvar != null)
                            {
                                throw new Exception("Fornecedor já cadastrado");
                            }

                            cadastroSalvar = new Cadastros.Fornecedor.ClsFornecedorFull();

                            // Suppliers keep the number in a single CpfCnpj field, so no
                            // person-type switch is needed here. InscEstadual is copied even when
                            // IE is null or empty.
                            cadastroSalvar.CpfCnpj = informacoes.CpfCnpj;
                            cadastroSalvar.InscEstadual = informacoes.IE;

                            cadastroSalvar.RazaoSocial = informacoes.XNome;

                            if (informacoes.XFant != null)
                                cadastroSalvar.NomeFantasia = informacoes.XFant;
                            else
                                cadastroSalvar.NomeFantasia = informacoes.XNome;

                            cadastroSalvar.Cep = informacoes.CEP;
                            cadastroSalvar.Bairro = informacoes.XBairro;
                            cadastroSalvar.Complemento = informacoes.XCpl;
                            cadastroSalvar.Logradouro = informacoes.XLgr;
                            cadastroSalvar.Numero = informacoes.Nro;
                            // Unlike the client branch, TipoContribuinte is always Contribuinte,
                            // whatever IE contains.
                            cadastroSalvar.TipoContribuinte = GarriLor.NFe.EnumIndicadorInscEstadual.Contribuinte;

                            int codigoCidade = 0;

                            // Same city rule as the client branch: "0", null and non-numeric CMun
                            // values leave Cidade unset.
                            if (informacoes.CMun != "0")
                                if (int.TryParse(informacoes.CMun, out codigoCidade))
                                    cadastroSalvar.Cidade = Cadastros.Cidade.ClsCidade.Get(codigoCidade);

                            cadastroSalvar.Save();
                        }
                        else if (informacoes.TipoCadastro == typeof(Cadastros.Transportadora.ClsTransportadora))
                        {
                            // Duplicate check for carriers. A non-null result from Get aborts with
                            // "Transportadora já cadastrada".
                            Cadastros.Transportadora.ClsTransportadora cadastroSalvar = Cadastros.Transportadora.ClsTransportadora.Get(informacoes.CpfCnpj);

                            if (cadastroSalvar != null)
                            {
                                throw new Exception("Transportadora já cadastrada");
                            }

                            cadastroSalvar = new Cadastros.Transportadora.ClsTransportadora();

                            // Carriers copy IE unconditionally, like suppliers. No
                            // TipoContribuinte is assigned, so it keeps the new object's initial
                            // value.
                            cadastroSalvar.CpfCnpj = informacoes.CpfCnpj;
                            cadastroSalvar.InscEstadual = informacoes.IE;

                            cadastroSalvar.RazaoSocial = informacoes.XNome;

                            if (informacoes.XFant != null)
                                cadastroSalvar.NomeFantasia = informacoes.XFant;
                            else
                                cadastroSalvar.NomeFantasia = informacoes.XNome;

                            cadastroSalvar.Cep = informacoes.CEP;
                            cadastroSalvar.Bairro = informacoes.XBairro;
                            cadastroSalvar.Complemento = informacoes.XCpl;
                            cadastroSalvar.Logradouro = informacoes.XLgr;
                            cadastroSalvar.Numero = informacoes.Nro;

                            int codigoCidade = 0;

                            // Same city lookup rule as the other branches.
                            if (informacoes.CMun != "0")
                                if (int.TryParse(informacoes.CMun, out codigoCidade))
                                    cadastroSalvar.Cidade = Cadastros.Cidade.ClsCidade.Get(codigoCidade);

                            cadastroSalvar.Save();
                        }
                        else if (informacoes.TipoCadastro == typeof(Cadastros.Credor.ClsCredorFull))
                        {
                            // Duplicate check for creditors. The CPF/CNPJ goes in the third
                            // argument and the other filters are empty, 0 or null. A result count
                            // above zero aborts before the new object is created.
                            if (Cadastros.Credor.ClsCredor.GetByFiltro(
                                0,
                                string.Empty,
                                informacoes.CpfCnpj,
                                string.Empty,
                                null,
                                true).Count > 0)
                            {
                                throw new Exception("Credor já cadastrado");
                            }


                            Cadastros.Credor.ClsCredorFull cadastroSalvar = new Cadastros.Credor.ClsCredorFull();

                            // The creditor class names some fields differently (InscricaoEstadual,
                            // ComplementoEndereco, NumeroEndereco). A change to the copied fields
                            // must be made separately in each branch.
                            cadastroSalvar.CpfCnpj = informacoes.CpfCnpj;
                            cadastroSalvar.InscricaoEstadual = informacoes.IE;

                            cadastroSalvar.RazaoSocial = informacoes.XNome;

                            if (informacoes.XFant != null)
                                cadastroSalvar.NomeFantasia = informacoes.XFant;
                            else
                                cadastroSalvar.NomeFantasia = informacoes.XNome;

                            cadastroSalvar.Cep = informacoes.CEP;
                            cadastroSalvar.Bairro = informacoes.XBairro;
                            cadastroSalvar.ComplementoEndereco = informacoes.XCpl;
                            cadastroSalvar.Logradouro = informacoes.XLgr;
                            cadastroSalvar.NumeroEndereco = informacoes.Nro;

                            int codigoCidade = 0;

                            // Same city lookup rule as the other branches.
                            if (informacoes.CMun != "0")
                                if (int.TryParse(informacoes.CMun, out codigoCidade))
                                    cadastroSalvar.Cidade = Cadastros.Cidade.ClsCidade.Get(codigoCidade);

                            cadastroSalvar.Save();
                        }


                        // This message is reached after any branch that did not throw, and also
                        // when no branch matched at all.
                        Mensagem.FrmMensagem.ShowMsg("Contribuinte salvo com sucesso.", "Salvo");

                    };

                // Setting MdiParent before Show makes the lookup window open as a child inside
                // this main form.
                frmBuscarInformacoes.MdiParent = this;

                frmBuscarInformacoes.Show();
            }
            catch (Exception ex)
            {
                // This catch covers only the form's construction and display. Errors raised later
                // inside the confirm lambda do not arrive here.
                Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }

            // The cursor is restored right after the lookup window is shown, not when the user
            // finishes the lookup. The catch swallows exceptions, so this line runs on both paths.
            Cursor.Current = Cursors.Default;
        }

        private void rbbMesas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The form is created and shown inline. No reference is kept, so the handler has
                // no later control over the window.
                new Comercial.Mesas.FrmMesas() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbAtendimento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // This window gets Owner instead of MdiParent. It opens as a separate top-level
                // window owned by this form rather than docked inside it. AbrirFullScreen is set
                // to false in the initializer, before Show runs.
                new Comercial.Atendimento.FrmAtendimento
                {
                    AbrirFullScreen = false,
                    Owner = this
                }.Show();
            }
            catch (Exception ex)
            {
                // This handler passes the whole exception to ShowMsg, whereas the handlers above
                // pass ex.Message with the "Atenção" caption.
                Mensagem.FrmMensagem.ShowMsg(ex);
            }

            Cursor.Current = Cursors.Default;

        }

        private void rbbRelPedidoCondicional_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                new Relatorios.Comercial.PedidoCondicional.FrmRelPedidoCondicional() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                // This handler uses a plain WinForms MessageBox with an Information icon instead
                // of FrmMensagem. Either way the error is displayed and the method continues to
                // the cursor reset.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbRegistroAtividades_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                new Administrativo.Audit.FrmAudit() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbCadVeiculo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The vehicle window comes from the GarriLor namespace but is still docked as an
                // MDI child of this form.
                new GarriLor.Cadastros.Veiculo.FrmVeiculo() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbMDFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The same open-as-MDI-child pattern as the handlers above; no permission check
                // runs first.
                new GarriLor.MDFe.FrmMDFe() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbNFSe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {                
                // Permission check for the NFSe module, which runs before the form is constructed.
                // If AcessarModulo throws, the catch shows its message and the NFSe window is
                // never created.
                Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(Administrativo.Usuario.EnumModulo.comercial_nfse);

                new GarvoTro.NFSe.FrmNFSe()
                {
                    MdiParent = this
                }
                .Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void rbbEnvioFisco_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The same open-as-MDI-child pattern as the handlers above; any failure goes to
                // the MessageBox in the catch.
                new ImpressoraFiscal.EnvioFisco.FrmEnvioFisco() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// From here on, the handlers set the wait cursor inside the try and restore it in finally.
        /// The cursor is then reset even if showing the error message throws.
        /// </summary>
        private void rbbRelPagamentosRecebimentos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                new DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelPrevisaoCtaPagarReceber_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                // Permission check for the payables/receivables forecast report. As with NFSe, it
                // runs before the form is created, so a refusal prevents the window from opening.
                Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(Administrativo.Usuario.EnumModulo.rel_previsao_contas_pagar_receber);

                new DaldeVio.Relatorios.ContasPagarReceber.FrmRelContasPagarReceber() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbOpcoesProdutoSubgrupo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The same open-as-MDI-child pattern; errors go to ShowMsg with the exception
                // object.
                new Cadastros.Produto.OpcaoProduto.FrmOpcoesProdutoPorSubgrupo() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbCaixaAcertos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Delegates to AbrirAcerto, a method of this form. Whatever it throws is shown by
                // the catch, and the cursor is reset in finally.
                AbrirAcerto();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbConfigTaxaServico_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The service-fee and delivery-fee configuration windows are opened the same way,
                // each as an MDI child.
                new Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.FrmConfigTaxaServico() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbtTaxasDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                new Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.FrmConfigTaxaDelivery() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        private void rbbRelAtendimentoPorAtendente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The same open-as-MDI-child pattern for the per-attendant report.
                new Relatorios.Comercial.Atendimento.PorAtendente.FrmRelAtendimentoPorAtendente() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelAtendimentoDetalhado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The detailed service report is opened through a static Show method that receives
                // this form, not by creating a Form here. How the report attaches to the window is
                // decided inside that method.
                Relatorios.Comercial.Atendimento.Detalhado.XtraAtendimentoDetalhado.Show(this);
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelTaxaAtendimento_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The same open-as-MDI-child pattern for the fees report.
                new Relatorios.Comercial.Atendimento.Taxas.FrmTaxasAtendimento() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The delivery report follows the same static Show(this) pattern as the detailed
                // service report.
                Relatorios.Comercial.Atendimento.Delivery.XtraRelDelivery.Show(this);
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelPersonalizados_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The custom-report window is opened the same way, as an MDI child.
                new QuaroTo.RelatorioPersonalizado.FrmRelatorioPersonalizado() { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbRelMovimentacaoCaixaDetalhado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The detailed cash-movement report also uses the static Show(this) entry point.
                Relatorios.Comercial.Caixa.Detalhado.XtraMovimentacaoCaixa.Show(this);
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbFecharSistema_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also attempts to close its MDI child windows. WinForms raises
            // their closing events first, so a child that cancels its own close also cancels this
            // one.
            Close();
        }

        /// <summary>
        /// This handler uses the older layout: the cursor is reset after the catch, not in a
        /// finally.
        /// </summary>
        private void rrbDelivery_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The delivery window receives a true constructor argument and is docked as an MDI
                // child.
                new Comercial.Delivery.FrmAtendimentoDelivery(true) { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }

            Cursor.Current = Cursors.Default;

        }

        private void rbbImportadorClientes_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each importer handler reuses the same Excel import window and changes only two
                // things: the import object that defines the target record, and the module enum
                // passed to the window. Here the client import object is built with a null
                // argument.
                new JalneRo.Padroes.Importador.FrmImportadorExcel(
                    new JalneRo.Cadastros.Cliente.ImportadorCliente.ClsClienteImportacao(null),
                    Administrativo.Usuario.EnumModulo.cadastro_importador_cliente
                    )
                { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbImportadorFornecedores_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The supplier import object is built with no arguments, unlike the client and
                // accounts-payable ones, which receive null.
                new JalneRo.Padroes.Importador.FrmImportadorExcel(
                    new JalneRo.Cadastros.Fornecedor.ImportadorFornecedor.ClsFornecedorImportacao(),
                    Administrativo.Usuario.EnumModulo.cadastro_importador_fornecedores
                    )
                { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbImportadorContasPagar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The accounts-payable importer pairs its import object, built with null, with the
                // cadastro_importador_contas_pagar module value.
                new JalneRo.Padroes.Importador.FrmImportadorExcel(
                    new JalneRo.Financeiro.FinanceiroFornecedorImportacao.ClsFinanceiroFornecedorImportacao(null),
                    Administrativo.Usuario.EnumModulo.cadastro_importador_contas_pagar
                    )
                { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbbImportadorProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The product importer builds its import object with a null argument, like the
                // client importer.
                new JalneRo.Padroes.Importador.FrmImportadorExcel(
                    new JalneRo.Cadastros.Produto.ClsProdutoImportacao(null),
                    Administrativo.Usuario.EnumModulo.cadastro_importador_produto
                    )
                { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void rbbImportadorProdutosFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only this importer passes a third argument, the string "Atualizar", to the
                // import window. The other importers use the two-argument constructor.
                new JalneRo.Padroes.Importador.FrmImportadorExcel(
                    new JalneRo.Cadastros.Produto.ClsProdutoFiscalImportacao(),
                    Administrativo.Usuario.EnumModulo.cadastro_importador_produto_fiscal,
                    "Atualizar"
                    )
                { MdiParent = this }.Show();
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }

}
