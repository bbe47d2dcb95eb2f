/*
 * Asks an authorizer to override a denied profile behaviour. AutorizarComportamento raises a
 * static event and shows the FrmDeny dialog. If a user is returned while networked or online, it
 * appends a success entry to a static log list shared by every instance, then runs the caller's
 * callback. A cancelled dialog becomes ExcAcessoNegado, and any failure marks the latest entry
 * unsuccessful. The finally block saves and empties the list when the same connectivity check
 * holds.
 */
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Exceptions;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Usuario.Perfil {
    public class ClsDeny {
        /// <summary>
        /// Static, so subscribers hear about every instance, and they are notified before its
        /// dialog opens.
        /// </summary>
        public static event Action<ClsDeny> _onAtualizarComportamento;
        private string _titulo;
        public string Mensagem { get => _mensagem; set => _mensagem = value; }
        private string _mensagem;
        private ClsComportamentoPerfil _comportamento;
        private string _detalhes;
        private string _tituloDetalhes;
        /// <summary>
        /// Shared across instances: entries added by one call stay here until a connected finally
        /// block saves and clears them.
        /// </summary>
        private static List<ClsLogAutenticacao> _logAutenticacoes = new List<ClsLogAutenticacao>();
        public ClsDeny(string pMensagem, ClsComportamentoPerfil pComportamento) {
            Mensagem = pMensagem;
            _comportamento = pComportamento;
        }
        public ClsDeny(string pMensagem, ClsComportamentoPerfil pComportamento, string pTitulo) : this(pMensagem, pComportamento) {
            _titulo = pTitulo;
        }
        public ClsDeny(string pMensagem, ClsComportamentoPerfil pComportamento, string pDetalhes, string pTituloDetalhes) : this(pMensagem, pComportamento) {
            _detalhes = pDetalhes;
            _tituloDetalhes = pTituloDetalhes;
        }
        public ClsDeny(string pMensagem, ClsComportamentoPerfil pComportamento, string pDetalhes, string pTituloDetalhes, string pTitulo) : this(pMensagem, pComportamento, pDetalhes, pTituloDetalhes) {
            _titulo = pTitulo;
        }
        /// <summary>
        /// The callback runs only after an authorizer is returned and any log entry is added; a
        /// cancelled dialog never reaches it.
        /// </summary>
        public void AutorizarComportamento(EventDenyUsuarioAutorizadorInformado pOnUsuarioAutorizadorInformado) {
            try {
                _onAtualizarComportamento?.Invoke(this);
                ClsUsuarioFull usuarioAutorizador = FrmDeny.Show(Mensagem, _detalhes, _tituloDetalhes, _titulo);
                ///
                /// Se o usuário for null, significa que ele cancelou.
                /// 
                if (usuarioAutorizador != null) {
                    ///
                    /// Modo de operação condicionado à registrar apenas quando for autorizado. Se não for autorizado nem procupe em colocar isso. 
                    /// Quando for autorizar, atualiza o antigo para false;
                    /// 
                    if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine) {
                        // Earlier pending entries are set to unsuccessful so that only the entry
                        // added next is recorded as true.
                        _logAutenticacoes.ForEach(it=> it.Sucesso = false);
                        // Stays null when the current cash register cannot be identified, and the
                        // entry is then logged without one.
                        JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa caixa = null;
                        try {
                            caixa = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia()
                            .GetCaixaAtual();
                        } catch(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ExCaixaNaoIdentificado) { }
                        // A pending entry's Codigo is reused so entries saved together share one
                        // code; an empty list requests a fresh one. The description joins the
                        // message, details title and details, e.g. "Desconto", "Motivo", "Cliente"
                        // gives "Desconto Motivo: Cliente".
                        _logAutenticacoes.Add(new ClsLogAutenticacao(
                            (_logAutenticacoes.Count > 0? _logAutenticacoes.Last().Codigo : ClsLogAutenticacao.GetProximoCodigo()), 
                            _comportamento.ComportamentoPerfil, 
                            (ClsUsuario)ClsConfig.Usuario, 
                            (ClsUsuario)usuarioAutorizador,
                            caixa,
                            true,
                            $"{Mensagem} {(string.IsNullOrWhiteSpace(_tituloDetalhes) ? "" : _tituloDetalhes + ": ")}{(string.IsNullOrWhiteSpace(_detalhes) ? "" : _detalhes)}"
                        ));
                    }
                    pOnUsuarioAutorizadorInformado?.Invoke(usuarioAutorizador);
                } else {
                    throw new ExcAcessoNegado();
                }
            } catch(ExcAcessoNegado e) {
                // Marks the most recent entry as failed before rethrowing; that entry may be left
                // over from an earlier call, since a cancel adds none.
                if(_logAutenticacoes.Count > 0) _logAutenticacoes.Last().Sucesso = false;
                throw e;
            } catch(Exception e) {
                if(_logAutenticacoes.Count > 0) _logAutenticacoes.Last().Sucesso = false;
                throw e;
            } finally {
                ///Modo de operação: Salvar sempre, não importa se houve, ou não.
                if(ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine) {
                    // Every entry is saved and the list is then cleared, so no entry is saved
                    // twice; when offline, entries remain in the list.
                    if(_logAutenticacoes.Count > 0) {
                        _logAutenticacoes.ForEach(it=> it.Save());
                        _logAutenticacoes.Clear();
                    }
                }
            }
        }
    }
}
