/*
 * Builds a per-client debit report from the client's open receivables. GetRelDebito creates the
 * report and loads the receivables once through CtaAtivas. VendasEmDebito turns them into sale
 * codes, and ClsRelDebitoVenda.GetbyVendas fetches the sold-item rows for those codes. Every
 * receivable whose source is not a sale is folded into a single "Outros" entry. The cached
 * CtaAtivas list is shared by every later read of VendasEmDebito, DebitosDetalhados and each
 * sale's ValorPago. The totals add each sale code once, because the item query returns one row per
 * sold item and each row repeats the sale total.
 */
using JalneRo.Cadastros.Cliente;
using DaldeVio.Financeiro.Contas;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public class ClsRelDebito : IRelDebito
    {
        /// <summary>
        /// Client the report covers. CtaAtivas passes its id to the receivables query, while
        /// ClienteNome accepts null and then returns an empty name.
        /// </summary>
        private ClsCliente _cliente;

        /// <summary>
        /// Holds one entry per sold-item row from GetbyVendas plus at most one "Outros" entry, so
        /// the same sale code can appear several times.
        /// </summary>
        private List<ClsRelDebitoVenda> _vendas;
        /// <summary>
        /// Runs the query on first read and caches it in _ctaAtivas for the life of this object, so
        /// receivables that change afterwards show up only in a newly built report.
        /// </summary>
        public List<ClsContasPagarOuReceber> CtaAtivas
        {
            get
            {
                if(_ctaAtivas == null)
                {
                    // Open receivables whose source is the client, with no period filter.
                    _ctaAtivas = ClsContasPagarOuReceber.Get(null,
                        ClsContasPagarOuReceber.tipoConta.receber,
                        0,
                        0M,
                        null,
                        false,
                        DateTime.Now,
                        DateTime.Now,
                        false,
                        DateTime.Now,
                        DateTime.Now,
                        true, true, DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente,
                        _cliente.GetId(), null, false);
                }
                return _ctaAtivas;
            }
        }

        /// <summary>
        /// Rebuilt on every read from the cached receivables, one entry per receivable. Entries
        /// whose parsed code is blank are dropped, while non-sale receivables stay in with the code
        /// "Outros".
        /// </summary>
        public List<ClsRelVendaEmDebito> VendasEmDebito
        {   
            get
            {
                List<ClsRelVendaEmDebito> cta = new List<ClsRelVendaEmDebito>();
                foreach (ClsContasPagarOuReceber item in CtaAtivas)
                {
                    ClsRelVendaEmDebito vDebito = new ClsRelVendaEmDebito(item.FonteDesc, item.Valor);
                    
                    if(vDebito.CodVenda != null && vDebito.CodVenda.Trim().Length > 0)
                        cta.Add(vDebito);
                }
                return cta;
            }
        }

        public List<ClsRelDebitoVenda> Vendas
        {
            get
            {
                return _vendas;
            }
        }

        /// <summary>
        /// Null until CtaAtivas first runs its query.
        /// </summary>
        private List<ClsContasPagarOuReceber> _ctaAtivas = null;

        /// <summary>
        /// Keeps the list as given. GetRelDebito replaces it right after construction, so a report
        /// built with this constructor alone shows only what the caller passes in.
        /// </summary>
        public ClsRelDebito(ClsCliente pCliente, List<ClsRelDebitoVenda> pVendas)
        {
            _cliente = pCliente;
            _vendas = pVendas;
        }
        
        public ClsCliente GetCliente()
        {
            return _cliente;
        }

        public static ClsRelDebito GetRelDebito(ClsCliente pCliente)
        {
            List<ClsRelDebitoVenda> vendas = new List<ClsRelDebitoVenda>();

            // The report must exist before the query, because each ClsRelDebitoVenda keeps it as
            // owner and reads its VendasEmDebito later. The empty list only fills the field until
            // GetbyVendas returns.
            ClsRelDebito rRelDebito = new ClsRelDebito(pCliente, vendas);

            rRelDebito._vendas = ClsRelDebitoVenda.GetbyVendas(rRelDebito, rRelDebito.VendasEmDebito);

            ClsRelDebitoVenda mTemp = null;
            int aux = 0;

            // Merges the non-sale receivables into one "Outros" entry with no item, a MinValue
            // date and the flag that makes its Saldo equal its full value. For example,
            // receivables of 50 and 30 give one entry of 80.
            foreach (ClsContasPagarOuReceber item in rRelDebito.CtaAtivas)
            {
                ClsRelVendaEmDebito vDebito = new ClsRelVendaEmDebito(item.FonteDesc, item.Valor);
                // necessário a inclusão 'manual' na verificação das vendas em débito
                // devido a uma falha na criação da classe ClsRelDebitoVenda (lista de vendas atreladas a um cliente em débito)
                // porém que vendas não retornam os valores quando na busca do sql
                // no caso contrário seria possível observar as vendas plotadas no relatório, porém com valores zerados

                mTemp = rRelDebito._vendas.Find(cta => cta.CodigoVenda == "Outros");


                if (vDebito.CodVenda != null && vDebito.CodVenda.Trim().Equals("Outros"))
                {
                    // mTemp is looked up again on each pass, so the entry added on the first match
                    // is found and increased on later passes instead of being added twice.
                    if (mTemp == null)
                    {
                        rRelDebito._vendas.Add(new ClsRelDebitoVenda(vDebito.CodVenda, rRelDebito, null, item.Valor, DateTime.MinValue, true));
                        aux++;
                    }
                    else
                    {
                        mTemp.ValorOriginal += item.Valor;
                        aux++;
                    }

                }
            }

            return rRelDebito;
        }

        public String ClienteNome
        {
            get
            {
                if (_cliente != null) return _cliente.Nome;
                return ""; 
            }
        }

        /// <summary>
        /// Copies the entries into a new list, because a List&lt;ClsRelDebitoVenda&gt; cannot be
        /// returned as a List&lt;IRelDebitoVenda&gt;; List&lt;T&gt; is not covariant.
        /// </summary>
        List<IRelDebitoVenda> IRelDebito.Vendas
        {
            get
            {
                List<IRelDebitoVenda> vendas = new List<IRelDebitoVenda>();
                foreach (ClsRelDebitoVenda item in Vendas)
                {
                    vendas.Add(item);
                }
                return vendas;
            }
        }

        /// <summary>
        /// Gives one detailed line per cached open receivable, including those not linked to a
        /// sale.
        /// </summary>
        public List<IRelDebitoDetalhado> DebitosDetalhados
        {
            get
            {
                List<IRelDebitoDetalhado> debitos = new List<IRelDebitoDetalhado>();
                foreach (ClsContasPagarOuReceber item in CtaAtivas)
                {
                    debitos.Add(new ClsRelDebitoDetalhado(item));
                }
                return debitos;
            }
        }


        /// <summary>
        /// Counts each sale code once and takes the first row's value, since the item query repeats
        /// the sale total on every item row. A sale of 300 with three items adds 300, not 900.
        /// </summary>
        public decimal TotalValorOriginal
        {
            get
            {
                decimal vTotal = 0;
                IRelDebitoVenda vendaAtual = null;

                List< IRelDebitoVenda > vendasConsideradas = new List<IRelDebitoVenda>();

                foreach (IRelDebitoVenda item in Vendas)
                {
                    vendaAtual = vendasConsideradas.Find(v => v.CodigoVenda == item.CodigoVenda);
                    if(vendaAtual == null)
                    {
                        vTotal += item.ValorOriginal;
                        vendasConsideradas.Add(item);
                    }
                }
                return vTotal;
            }
        }

        /// <summary>
        /// Uses the same one-per-code rule as TotalValorOriginal. Every row of one code yields the
        /// same ValorPago, because it is computed from the code, and the "Outros" entry adds 0.
        /// </summary>
        public decimal TotalValorPago
        {
            get
            {
                decimal vTotal = 0;
                IRelDebitoVenda vendaAtual = null;

                List<IRelDebitoVenda> vendasConsideradas = new List<IRelDebitoVenda>();

                foreach (IRelDebitoVenda item in Vendas)
                {
                    vendaAtual = vendasConsideradas.Find(v => v.CodigoVenda == item.CodigoVenda);
                    if (vendaAtual == null)
                    {
                        vTotal += item.ValorPago;
                        vendasConsideradas.Add(item);
                    }
                }
                return vTotal;
            }
        }

        /// <summary>
        /// Uses the same one-per-code rule, and the "Outros" entry adds its whole ValorOriginal.
        /// </summary>
        public decimal TotalSaldo
        {
            get
            {
                decimal vTotal = 0;
                IRelDebitoVenda vendaAtual = null;

                List<IRelDebitoVenda> vendasConsideradas = new List<IRelDebitoVenda>();

                foreach (IRelDebitoVenda item in Vendas)
                {
                    vendaAtual = vendasConsideradas.Find(v => v.CodigoVenda == item.CodigoVenda);
                    if (vendaAtual == null)
                    {
                        vTotal += item.Saldo;
                        vendasConsideradas.Add(item);
                    }
                }
                return vTotal;
            }
        }

    }
}
