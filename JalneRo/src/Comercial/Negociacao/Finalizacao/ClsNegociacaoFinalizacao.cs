/*
 * Drives a step-by-step wizard that finishes a negotiation, either a sale or a quote, through the
 * steps Negociacao, FormaPagamento, Cliente and Confirmacao. A history list records the steps
 * visited, and its last entry is the current step. ProximoPasso chooses the next step from the
 * negotiation's flags, runs the current step's validations and dialogs, and only then pushes the
 * next step and raises PassoChanged; PassoAnterior pops the history. A hidden RichTextBox holds
 * the fixed trail of step names, and each read of PassoAPasso restyles it so the current step is
 * bold and skipped steps are gray, then returns its RTF. After FinalizarNegociacao the current
 * step becomes Nenhum and the print and close properties take over.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.Participante;

namespace JalneRo.Comercial.Negociacao.Finalizacao
{
    public class ClsNegociacaoFinalizacao
    {
        #region CONSTANTES/VARIAVEIS

        /// <summary>
        /// Joins the step names in the trail. CarregarRichTextBox writes it between names and
        /// CarregarPassoAPasso adds its length when computing offsets, so both must see this same
        /// value.
        /// </summary>
        private const string Separador = " > ";

        /// <summary>
        /// Venda a ser finalizada.
        /// </summary>
        private ClsNegociacaoFull _negociacao;

        /// <summary>
        /// Venda finalizada anteriormente.
        /// </summary>
        private ClsNegociacaoFull _negociacaoOld;

        /// <summary>
        /// Fonte padrão especifico que será utilizado para destacar o passo selecionado.
        /// </summary>
        private Font FontPassoSelecionado
        {
            get
            {
                // A new Font is built on every read, based on whatever font the current selection
                // has at that moment.
                return new Font(_rtbPassoAPasso.SelectionFont, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Fonte padrão especifico que será utilizado para passos comuns.
        /// </summary>
        private Font FontPassoNormal
        {
            get
            {
                return new Font(_rtbPassoAPasso.SelectionFont, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Cor padrão especifica que será utilizado para passos comuns.
        /// </summary>
        private Color CorPassoNormal
        {
            get
            {
                return Color.Black;
            }
        }

        /// <summary>
        /// Cor padrão especifica que será utilizado para passos inativos.
        /// </summary>
        private Color CorPassoInativo
        {
            get
            {
                return Color.Gray;
            }
        }

        /// <summary>
        /// Evento Passo Changed.
        /// </summary>
        private event PassoChanged _passoChanged;

        #endregion

        #region PROPERTYS

        /// <summary>
        /// Keeps a single handler: add replaces any earlier subscriber, and remove clears the
        /// handler whichever delegate is passed.
        /// </summary>
        public event PassoChanged PassoChanged
        {
            add
            {
                _passoChanged = value;
            }
            remove
            {
                _passoChanged = null;
            }
        }

        /// <summary>
        /// Passo a passo completo com estilo.
        /// </summary>
        public string PassoAPasso
        {
            get
            {
                // Each read restyles the shared RichTextBox, so the returned RTF reflects
                // PassoAtual at the moment of the call.
                var passoAPassoComEstilo = CarregarPassoAPasso();
                return passoAPassoComEstilo;
            }
        }

        /// <summary>
        /// Passo atual.
        /// </summary>
        public PassosFinalizacao PassoAtual
        {
            get
            {
                // The last history entry is the current step. After finalization Nenhum is
                // reported, which also makes ProximoPasso do nothing.
                if (!IsNegociacaoFinalizada)
                    return _passos.Count == 0 ? PassosFinalizacao.Nenhum : _passos[_passos.Count - 1];
                else
                    return PassosFinalizacao.Nenhum;
            }
        }

        public bool IsPassoAtualOpcaoPagamentoTipoNegociacao
        {
            get
            {
                return PassoAtual == PassosFinalizacao.Negociacao;
            }
        }

        public bool IsPassoAtualFormaPagamento
        {
            get
            {
                return PassoAtual == PassosFinalizacao.FormaPagamento;
            }
        }

        public bool IsPassoAtualCliente
        {
            get
            {
                return PassoAtual == PassosFinalizacao.Cliente;
            }
        }

        public bool IsPassoAtualConfirmacao
        {
            get
            {
                return PassoAtual == PassosFinalizacao.Confirmacao;
            }
        }

        /// <summary>
        /// Negociação já foi finalizada.
        /// </summary>
        public bool IsNegociacaoFinalizada
        {
            get
            {
                return _negociacaoFinalizada;
            }
        }

        /// <summary>
        /// Possui passo anterior a este.
        /// </summary>
        public bool HasPassoAnterior
        {
            get
            {
                // A zero-total negotiation starts at Confirmacao with Negociacao already in
                // history (see constructor), so going back is blocked for it even though two steps
                // are recorded; Negociacao itself is the first step and has nothing before it.
                return (!IsNegociacaoFinalizada && !IsPassoAtualOpcaoPagamentoTipoNegociacao && _negociacao.ValorTotalNegociacao > 0);
            }
        }

        /// <summary>
        /// Possui próximo passo a este?
        /// </summary>
        public bool HasProximoPasso
        {
            get
            {
                return !IsNegociacaoFinalizada && !IsPassoAtualConfirmacao;
            }
        }

        public string CancelarOuFecharDisplay
        {
            get
            {
                return IsNegociacaoFinalizada ? "Fechar" : "Cancelar";
            }
        }

        public bool HasTicket
        {
            get
            {
                return IsNegociacaoFinalizada && _negociacao.Venda;
            }
        }

        public bool HasOrcamento
        {
            get
            {
                return IsNegociacaoFinalizada && _negociacao.Orcamento;
            }
        }

        public bool HasImprimirOrcamento
        {
            get
            {
                // Outside ModoHom, the negotiation configuration can switch the quote print option
                // off; otherwise the option follows the finalized-quote state.
                if (!ClsConfig.ModoHom && ClsConfigNegociacao.GetInstancia().DesabilitarOrcamentoEcf)
                    return false;
                else return IsNegociacaoFinalizada && _negociacao.Orcamento;
            }
        }

        public bool HasBoleto
        {
            get
            {
                // Requires ModoHom, a finalized sale and at least one boleto payment form.
                return ClsConfig.ModoHom && IsNegociacaoFinalizada && _negociacao.Venda && _negociacao.TemFormaPagamentoBoleto();
            }
        }

        public bool IsVenda
        {
            get
            {
                // HasOrcamento stays false until finalization, so IsVenda is true for every
                // unfinalized negotiation, quotes included.
                return !HasOrcamento;
            }
        }

        public bool PodeImprimirVenda
        {
            get
            {
                return IsVenda && ClsConfig.ModoHom;
            }
        }

        public bool PodeImprimirOrcamento
        {
            get
            {
                // Combines the finalized-quote state with the profile requirement flag;
                // PodeImprimirTicket does the same for finalized sales.
                return HasOrcamento && ClsPerfilRequisitos.GetInstancia().ImprimeDavImpressoraNaoFiscal;
            }
        }

        public bool PodeImprimirTicket
        {
            get
            {
                return HasTicket && ClsPerfilRequisitos.GetInstancia().ImprimeCodigoPreVenda;
            }
        }
        #endregion

        #region VARIAVEIS

        /// <summary>
        /// Set only by FinalizarNegociacao and never reset, so finalization is one-way for the
        /// instance.
        /// </summary>
        private bool _negociacaoFinalizada = false;

        /// <summary>
        /// Passos percorridos até o passo atual.
        /// </summary>
        private List<PassosFinalizacao> _passos = new List<PassosFinalizacao>();

        /// <summary>
        /// Fixed display order used when styling. It must match the order in which
        /// CarregarRichTextBox wrote the text, because offsets are derived by walking this list.
        /// </summary>
        private List<PassosFinalizacao> _passosDefault = PassosDefault();

        /// <summary>
        /// Built once per instance and never displayed; it exists only to produce styled RTF for
        /// PassoAPasso.
        /// </summary>
        private RichTextBox _rtbPassoAPasso = CarregarRichTextBox();

        #endregion

        #region CONSTRUTORES

        public ClsNegociacaoFinalizacao(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pNegociacaoOld)
        {
            _negociacao = pNegociacao;
            _negociacaoOld = pNegociacaoOld;

            // Installment values are recalculated only when an existing negotiation is being
            // edited and its total has changed.
            if (_negociacaoOld != null && _negociacao.ValorTotalNegociacao != _negociacaoOld.ValorTotalNegociacao)
            {
                _negociacao.RecalcularValorParcelas();
            }

            // A positive total starts the wizard at Negociacao.
            if (pNegociacao.ValorTotalNegociacao > 0)
            {
                _passos.Add(PassosFinalizacao.Negociacao);
            }
            else
            {
                // With a zero total there is nothing to pay in installments, so the negotiation is
                // set as à vista. The wizard jumps straight to Confirmacao, with Negociacao kept
                // below it in the history.
                _negociacao.IsAVista = true;
                _passos.Add(PassosFinalizacao.Negociacao);
                _passos.Add(PassosFinalizacao.Confirmacao);
            }
        }
        #endregion

        #region PRIVATES

        private string CarregarPassoAPasso()
        {
            // Start offset of the current step's name inside the trail text.
            int indexPasso = 0;

            // Walks the names in the same order they were written. For example, if the first name
            // is 10 characters long, the second starts at 10 + 3 = 13, skipping the " > "
            // separator.
            for (int i = 0; i < _passosDefault.Count; i++)
            {
                int tamanhoPasso = (_passosDefault[i]).ObterDescricao().Length;
                _rtbPassoAPasso.Select(indexPasso, tamanhoPasso);
                // VerificarCor also sets SelectionFont and runs after this line, so its font is
                // the one that remains. Both give bold for the current step and regular for the
                // others.
                _rtbPassoAPasso.SelectionFont = VerificarFonte(_passosDefault[i]);
                _rtbPassoAPasso.SelectionColor = VerificarCor(_passosDefault[i]);
                indexPasso += (tamanhoPasso + Separador.Length);
            }

            // Returns the RTF of the whole control, not just the last selection.
            return _rtbPassoAPasso.Rtf;
        }

        /// <summary>
        /// Descobre a cor que o passo será destacado baseado nas propriedades de finalização.
        /// </summary>
        /// <param name="pPasso"></param>
        /// <returns></returns>
        private Color VerificarCor(PassosFinalizacao pPasso)
        {
            // The current step is bold black. FormaPagamento is black only for an à prazo sale.
            // Cliente is gray for an à vista sale without future delivery, the case in which
            // CarregarProximoPasso goes from Negociacao straight to Confirmacao.
            if (pPasso == PassoAtual)
            {
                _rtbPassoAPasso.SelectionFont = FontPassoSelecionado;
                return CorPassoNormal;
            }
            else
            {
                _rtbPassoAPasso.SelectionFont = new Font(_rtbPassoAPasso.SelectionFont, FontStyle.Regular);
                if (pPasso == PassosFinalizacao.FormaPagamento)
                {
                    if (_negociacao.Venda && _negociacao.IsAPrazo)
                    {
                        return CorPassoNormal;
                    }
                    else
                    {
                        return CorPassoInativo;
                    }
                }
                else if (pPasso == PassosFinalizacao.Cliente)
                {
                    if (_negociacao.Venda && !_negociacao.VendaEntregaFutura && _negociacao.IsAVista)
                    {
                        return CorPassoInativo;
                    }
                    else
                    {
                        return CorPassoNormal;
                    }
                }
                else
                {
                    return CorPassoNormal;
                }
            }
        }

        /// <summary>
        /// Descobre a fonte que o passo será destacado baseado nas propriedades de finalização.
        /// </summary>
        /// <param name="pPasso"></param>
        /// <returns></returns>
        private Font VerificarFonte(PassosFinalizacao pPasso)
        {
            if (pPasso == PassoAtual)
            {
                return FontPassoSelecionado;
            }
            else
            {
                return FontPassoNormal;
            }
        }
        #endregion

        #region PUBLICS

        /// <summary>
        ///  Avança passo.
        /// </summary>
        public void ProximoPasso()
        {
            // Does nothing at Confirmacao or after finalization.
            if (TemProximoPasso())
            {
                var ultimoPasso = PassoAtual;
                // The next step is chosen from the current step before validating. If
                // ExecutarPassoAtual throws, nothing is pushed and no event fires, so the user
                // stays on the current step.
                PassosFinalizacao proximoPasso = CarregarProximoPasso();
                ExecutarPassoAtual();
                _passos.Add(proximoPasso);
                // Handlers receive the step being left and the step being entered.
                _passoChanged?.Invoke(ultimoPasso, proximoPasso);
            }
        }

        /// <summary>
        /// Tem próximo passo a este?
        /// </summary>
        private bool TemProximoPasso()
        {
            // Nenhum here means the negotiation is finalized or the history is empty.
            return PassoAtual != PassosFinalizacao.Confirmacao && PassoAtual != PassosFinalizacao.Nenhum;
        }

        /// <summary>
        /// Executa a ação do passo atual.
        /// </summary>
        private void ExecutarPassoAtual()
        {
            // Validates the step being left. Each failure throws an Exception with a user-facing
            // message, which aborts the advance.
            switch (PassoAtual)
            {
                case PassosFinalizacao.Negociacao:
                    // A quote may not carry returned items, receipts, payments or gift vouchers;
                    // only sales can.
                    if (_negociacao.Orcamento && (
                        _negociacao.ItensDevolvidos.Count > 0 ||
                        _negociacao.ValorTotalRecebimentos > 0 ||
                        _negociacao.ValorTotalPagamentos > 0 ||
                        _negociacao.ValorTotalValesPresente > 0
                        ))
                    {
                        throw new Exception("Somente vendas podem ter recebimentos, pagamentos, devoluções e/ou vales presentes.");
                    }
                    // When the configuration requires it, a negotiation with a positive total must
                    // have a payment condition.
                    if (ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && _negociacao.ValorTotalNegociacao > 0 && !_negociacao.TemCondicaoPagamento) throw new Exception("Condição de pagamento não selecionada.");
                    break;
                case PassosFinalizacao.FormaPagamento:
                    // Worked case: with a total of 100, an entry of 120 fails the
                    // entry-versus-total check, and installments summing to 110 fail the
                    // installments-versus-total check.
                    if (_negociacao.ValorTotalNegociacao >= 0 && _negociacao.ValorEntrada < 0)
                        throw new Exception("O valor da entrada deve ser maior ou igual a zero.");
                    // A copied negotiation, identified by a nonzero copy id, may have an
                    // installment total of zero.
                    if (_negociacao.GetIdNegociacaoCopiada() == 0 && _negociacao.ValorTotalParcelas <= 0)
                        throw new Exception("O valor total das parcelas deve ser maior que zero.");
                    if (_negociacao.ValorTotalParcelas > _negociacao.ValorTotalNegociacao)
                        throw new Exception("O valor total das parcelas não pode ser maior que o valor da negociação.");
                    if (_negociacao.ValorEntrada > _negociacao.ValorTotalNegociacao)
                        throw new Exception("O valor de entrada não pode ser maior que o valor da negociação.");
                    // The entry must match the payment condition: a condition with an entry
                    // requires a nonzero entry, and one without an entry forbids a positive entry.
                    if (_negociacao.TemCondicaoPagamento && _negociacao.CondicaoPagamento.PossuiEntrada && _negociacao.ValorEntrada == 0)
                        throw new Exception("O valor de entrada deve ser maior zero.");
                    if (_negociacao.TemCondicaoPagamento && !_negociacao.CondicaoPagamento.PossuiEntrada && _negociacao.ValorEntrada > 0)
                        throw new Exception("Valor de entrada inválido para a condição de pagamento selecionada.");
                    // Each installment validates itself. The user profile then checks the payment
                    // option and, when a promissory-note payment form exists, generates the note.
                    foreach (var parcela in _negociacao.Parcelas)
                        parcela.Validar();
                    ClsConfig.Usuario.GetPerfil().ValidarOpcaoPagamento(_negociacao.OpcaoPagamento);
                    if (_negociacao.TemFormaPagamentoNP()) ClsConfig.Usuario.GetPerfil().GerarNotaPromissoria(_negociacao);
                    break;
                case PassosFinalizacao.Cliente:
                    // The Cliente step requires a registered client whatever the other flags are.
                    if (_negociacao.GetClienteCadastrado() != null)
                    {
                        // Credit checks run only for non-quotes that have installments; the
                        // previous negotiation is passed along with the current one.
                        if (!_negociacao.IsOrcamento && _negociacao.Parcelas.Count > 0)
                        {
                            ClsConfig.Usuario.GetPerfil().UsarCreditoCliente(_negociacao, _negociacaoOld);
                            ClsConfig.Usuario.GetPerfil().UsarCreditoEmAtraso(_negociacao);
                        }
                        if (_negociacao.Venda && _negociacao.IsAPrazo) ClsConfig.Usuario.GetPerfil().VenderAPrazo(_negociacao.GetClienteCadastradoCompleto());

                        // Identification applies only to à prazo negotiations that did not
                        // finalize a quote.
                        if (_negociacao.IsAPrazo && !_negociacao.NegociacaoFinalizouOrcamento)
                        {
                            ClsClienteFull cliente = _negociacao.GetClienteCadastradoCompleto();

                            // ** solicitar participantes
                            bool solicitarParticipante = false;
                            // Fingerprint identification runs when the client configuration
                            // requires authentication for deferred sales, and either every client
                            // is authenticated or this client or a participant has a fingerprint
                            // on file.
                            if (ClsConfigCliente.GetInstancia().AutenticarClienteVendaPrazo && (!ClsConfigCliente.GetInstancia().AutenticarSomenteClienteComImpressaoDigital || cliente.TemImpressaoDigitalClienteParticipante))
                            {
                                List<IImpressaoDigitalPessoa> pessoasImpressaoDigital = new List<IImpressaoDigitalPessoa>();
                                // If a participant is already set, only that participant is
                                // offered. Otherwise the client and all of its participants are
                                // offered.
                                if (_negociacao.Participante != null) pessoasImpressaoDigital.Add(cliente.Participantes.Find(it => it.GetId() == _negociacao.Participante.GetId()));
                                else
                                {
                                    pessoasImpressaoDigital.Add(cliente);
                                    pessoasImpressaoDigital.AddRange(cliente.Participantes);
                                }

                                IImpressaoDigitalPessoa pessoaSelecionada = null;
                                FrmImpressaoDigitalVerificacao frmIdentificarPessoa = new FrmImpressaoDigitalVerificacao(pessoasImpressaoDigital);
                                // The dialog reports through this callback. A null sender means
                                // the user chose to pick a participant instead, which sets
                                // solicitarParticipante.
                                frmIdentificarPessoa.btnInAltClick_user += (sender1, e1) =>
                                {
                                    pessoaSelecionada = (IImpressaoDigitalPessoa)sender1;
                                    solicitarParticipante = pessoaSelecionada == null;
                                };
                                frmIdentificarPessoa.ShowDialog();
                                // If the dialog closes without the callback firing, both values
                                // stay unset and the advance is treated as cancelled.
                                if (pessoaSelecionada != null)
                                {
                                    // A match on a participant fills Participante when none was
                                    // set. A match on the client itself leaves it empty.
                                    if (_negociacao.Participante == null && pessoaSelecionada.GetType() == typeof(ClsClienteParticipante))
                                    {
                                        _negociacao.Participante = (ClsClienteParticipante)pessoaSelecionada;
                                    }
                                }
                                else
                                {
                                    if (!solicitarParticipante) throw new Exception("Operação cancelada pelo usuário");
                                }
                            }
                            else
                            {
                                // Without fingerprint authentication, control falls through to the
                                // participant prompt.
                                solicitarParticipante = true;
                            }
                            // The prompt is shown only for a new negotiation with no participant,
                            // and only if the client has at least one authorized participant;
                            // otherwise the step proceeds without one.
                            if (solicitarParticipante && _negociacaoOld == null && _negociacao.Participante == null)
                            {
                                if (cliente != null && cliente.Participantes != null && cliente.Participantes.Count(it => it.Autorizado) > 0)
                                {
                                    ClsNegociacaoParticipanteOpcao opcaoParticipante = null;
                                    FrmNegociacaoParticipante frmIdentificarParticipante = new FrmNegociacaoParticipante(cliente);
                                    frmIdentificarParticipante.btnConfirmarClick_User += (s1, e1) =>
                                    {
                                        opcaoParticipante = (ClsNegociacaoParticipanteOpcao)s1;
                                    };
                                    frmIdentificarParticipante.ShowDialog();
                                    // Closing the participant dialog without confirming cancels
                                    // the advance.
                                    if (opcaoParticipante == null) throw new Exception("Operação cancelada pelo usuário");
                                    _negociacao.Participante = opcaoParticipante.GetParticipante();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Cliente não informado.");
                    }
                    break;
                case PassosFinalizacao.Confirmacao:
                    // ProximoPasso never reaches this case, because TemProximoPasso stops at
                    // Confirmacao.
                    throw new Exception("Não existe nenhum passo após a confirmação.");
                default:
                    throw new Exception("Passo atual não identificado.");
            }
        }

        /// <summary>
        /// Carrega o próximo passo da negociação atual.
        /// </summary>
        /// <returns></returns>
        private PassosFinalizacao CarregarProximoPasso()
        {
            // Resulting paths: a quote goes Negociacao > Cliente > Confirmacao; an à prazo sale
            // goes Negociacao > FormaPagamento > Cliente > Confirmacao; an à vista sale goes
            // Negociacao > Confirmacao, or passes through Cliente when it has future delivery.
            switch (PassoAtual)
            {
                case PassosFinalizacao.Negociacao:
                    if (_negociacao.Orcamento)
                    {
                        return PassosFinalizacao.Cliente;
                    }
                    else
                    {
                        if (_negociacao.IsAPrazo)
                        {
                            return PassosFinalizacao.FormaPagamento;
                        }
                        else
                        {
                            if (_negociacao.VendaEntregaFutura) return PassosFinalizacao.Cliente;
                            else return PassosFinalizacao.Confirmacao;
                        }
                    }
                case PassosFinalizacao.FormaPagamento:
                    return PassosFinalizacao.Cliente;
                case PassosFinalizacao.Cliente:
                    return PassosFinalizacao.Confirmacao;
                case PassosFinalizacao.Confirmacao:
                    // ProximoPasso never reaches this case, because it does not advance past
                    // Confirmacao.
                    return PassosFinalizacao.Nenhum;
                default:
                    throw new Exception("Passo atual não identificado.");
            }
        }

        /// <summary>
        /// Volta passo.
        /// </summary>
        public void PassoAnterior()
        {
            // The target step is read before removing, so a failure leaves the history intact.
            // Going back returns to the step actually visited, not the default order, runs no
            // validation and does not reset values set by earlier steps, such as Participante.
            var ultimoPasso = PassoAtual;
            PassosFinalizacao passoAnterior = CarregarPassoAnterior();
            _passos.RemoveAt(_passos.Count - 1);
            _passoChanged?.Invoke(ultimoPasso, passoAnterior);
        }

        private PassosFinalizacao CarregarPassoAnterior()
        {
            // Going back requires at least two history entries.
            if (_passos.Count == 0 || _passos.Count == 1) throw new Exception("Não há passo anterior a este.");
            return _passos[_passos.Count - 2];
        }

        public void FinalizarNegociacao()
        {
            // After this call PassoAtual is Nenhum, navigation stops, and the finalized-dependent
            // print, boleto and close properties apply.
            _negociacaoFinalizada = true;
        }
        #endregion

        #region STATICS

        /// <summary>
        /// Passo padrão a passo para a negociação inteira.
        /// </summary>
        /// <returns></returns>
        private static RichTextBox CarregarRichTextBox()
        {
            // Writes the names once, as name > name > name > name. CarregarPassoAPasso later only
            // changes their style and never the text.
            RichTextBox rtb = new RichTextBox();
            var passos = PassosDefaultDisplay();

            for (int i = 0; i < passos.Count; i++)
            {
                // The separator goes before every name except the first, so no trailing separator
                // exists and the offset arithmetic lines up.
                if (i > 0) rtb.AppendText(Separador);
                rtb.AppendText(passos[i]);
            }

            return rtb;
        }

        /// <summary>
        /// Retorna string do passo a passo padão.
        /// </summary>
        /// <returns></returns>
        private static List<string> PassosDefaultDisplay()
        {
            List<string> passosDefault = new List<string>();
            foreach (PassosFinalizacao passo in PassosDefault()) passosDefault.Add(passo.ObterDescricao());
            return passosDefault;
        }

        /// <summary>
        /// Carrega passos padrão.
        /// </summary>
        /// <returns></returns>
        private static List<PassosFinalizacao> PassosDefault()
        {
            // This order defines both the trail text and the styling offsets. Changing it changes
            // both together, because each is built from this method.
            return new List<PassosFinalizacao>
            {
                PassosFinalizacao.Negociacao,
                PassosFinalizacao.FormaPagamento,
                PassosFinalizacao.Cliente,
                PassosFinalizacao.Confirmacao
            };
        }

        #endregion
    }
}
