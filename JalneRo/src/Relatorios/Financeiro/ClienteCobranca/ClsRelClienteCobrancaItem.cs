/*
 * Represents one client row of the collection report and computes its figures on demand. Every
 * property that needs accounts reads CtaAtivas, which filters the owner's shared account list by
 * this client's id on each access, so the figures follow the owner's current list. When the
 * owner's interest flag is on, both totals first copy the configured interest settings onto those
 * shared account objects and then read ValorLiquido.
 */
using DaldeVio.Financeiro.Contas;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Financeiro.ClienteCobranca
{
    public class ClsRelClienteCobrancaItem : IRelClienteCobrancaItem
    {
        private long _idCliente;
        private string _codigoCliente;
        private string _nomeCliente;
        private string _cpfCnpj;
        /// <summary>
        /// Report that created this item; CtaAtivas and both totals dereference it, so it must not
        /// be null.
        /// </summary>
        private ClsRelClienteCobranca _owner;

        public string ClienteNomeDisplay
        {
            get
            {
                // Example: code "12" and name "Loja" with a blank document give "12 - Loja". The
                // separator and formatted CPF/CNPJ are appended only when the document is not
                // blank.
                return _codigoCliente + " - " +  _nomeCliente + (!string.IsNullOrWhiteSpace(_cpfCnpj) ? " - " + FenvoVex.ClsStatica.FormatarCPFCNPJ(_cpfCnpj) : "");
            }
        }
        public string DataPrimeiroVenc {
            get
            {
                string retorno = "";

                // Returns the due date of the first account, in CtaAtivas order, that has a due
                // date on or before today, as dd/MM/yyyy. It is the first match in list order, and
                // an empty string when nothing matches.
                if (CtaAtivas != null && CtaAtivas.Count > 0)
                {
                    foreach (var item in CtaAtivas)
                    {
                        if (item.GetHasVencimento() && item.Vencimento <= System.DateTime.Today)
                        {
                            retorno = item.Vencimento.ToString("dd/MM/yyyy");
                            break;
                        }
                    }
                }

                return retorno;
            }
        }
        public string Endereco { 
            get
            {
                // _endereco is null only if the constructor received null, since the constructor
                // overwrites the field initializer.
                if (_endereco != null)
                {
                    return _endereco.EnderecoCompleto;
                }
                else
                    return "";
            }
        }

        public string Fones
        {
            get
            {
                string retorno = "";
                int i = 0;
                // Phones are joined with newlines, one per line; the result is empty when the list
                // is null or empty.
                if (_fones != null && _fones.Count > 0)
                {
                    foreach(var item in _fones)
                    {
                        if (i == 0)
                            retorno = item.Fone;
                        else
                            retorno += "\n" + item.Fone;
                        i++;
                    }
                    return retorno;
                } else
                    return "";
            }
        }

        public string Email
        {
            get
            {
                if (_endereco != null)
                {
                    return _endereco.Email;
                }
                else
                    return "";
            }
        }

        public List<ClsContasPagarOuReceber> CtaAtivas {
            get
            {
                // Builds a new filtered list on every access. The account objects in it are the
                // owner's own, so changes made to them are seen by the owner and by every other
                // reader.
                return _owner.CtaAtivas.FindAll(it => it.GetIdFonte() == _idCliente);
            }
        }

        public decimal ValorTotal
        {
            get
            {
                decimal retorno = 0;

                if (CtaAtivas != null && CtaAtivas.Count > 0)
                {
                    foreach (var item in CtaAtivas)
                    {
                        // Copies the configured interest mode and rate onto the account before
                        // ValorLiquido is read; the change stays on the owner's shared account
                        // object.
                        if (_owner.ExibirValorComJuros)
                        {
                            item.JurosSimplesOuComposto = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                            item.Juros = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                        }

                        // Accounts whose destination has CreditoOuDebito set add to the total and
                        // the others subtract: 100 on the adding kind and 30 on the other kind
                        // give 70.
                        if (item.GetPcDestino().CreditoOuDebito)
                        {
                            retorno += _owner.ExibirValorComJuros ? item.ValorLiquido : item.Valor;
                        }
                        else
                        {
                            retorno -= _owner.ExibirValorComJuros ? item.ValorLiquido : item.Valor;
                        }
                    }
                }

                return retorno;
            }
        }
        public decimal ValorVencido
        {
            get
            {
                decimal retorno = 0;

                if (CtaAtivas != null && CtaAtivas.Count > 0)
                {
                    foreach (var item in CtaAtivas)
                    {
                        if (_owner.ExibirValorComJuros)
                        {
                            item.JurosSimplesOuComposto = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                            item.Juros = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                        }
                        // Same sign rule as ValorTotal, but it counts only accounts whose
                        // Vencimento is on or before today; GetHasVencimento is not consulted
                        // here.
                        if (item.GetPcDestino().CreditoOuDebito && item.Vencimento <= System.DateTime.Today)
                        {
                            retorno += _owner.ExibirValorComJuros ? item.ValorLiquido : item.Valor;
                        }
                        else if (!item.GetPcDestino().CreditoOuDebito && item.Vencimento <= System.DateTime.Today)
                        {
                            retorno -= _owner.ExibirValorComJuros ? item.ValorLiquido : item.Valor;
                        }
                    }
                }

                return retorno;
            }
        }
        public int NParcelas
        {
            get
            {
                int parcelas = 0;

                // Count of this client's accounts, 0 when there are none.
                if (CtaAtivas.Count > 0)
                {
                    parcelas = CtaAtivas.Count;
                }

                return parcelas;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, which replaces both values with its
        /// arguments.
        /// </summary>
        private FenvoVex.Componentes.Controles.Endereco.ClsEndereco _endereco = new FenvoVex.Componentes.Controles.Endereco.ClsEndereco();
        private List<FenvoVex.Componentes.Fone.ClsFone> _fones = new List<FenvoVex.Componentes.Fone.ClsFone>();

        public ClsRelClienteCobrancaItem(long pIdCliente, string pCodigoCliente, string pNomeCliente, string pCpfCnpj, ClsRelClienteCobranca pOwner, FenvoVex.Componentes.Controles.Endereco.ClsEndereco pEndereco, List<FenvoVex.Componentes.Fone.ClsFone> pFones)
        {
            _idCliente = pIdCliente;
            _codigoCliente = pCodigoCliente;
            _nomeCliente = pNomeCliente;
            _cpfCnpj = pCpfCnpj;
            _owner = pOwner;
            _endereco = pEndereco;
            _fones = pFones;
        }

    }
}
