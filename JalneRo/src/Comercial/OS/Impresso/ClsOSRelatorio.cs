using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using System.Collections.Generic;

namespace JalneRo.Comercial.OS.Impresso
{
    /// <summary>
    /// Read-only view of a full service order for the printed receipts; every value is read from
    /// the wrapped order when asked, not copied.
    /// </summary>
    public class ClsOSRelatorio : IOSRelatorio, IOS
    {
        #region Propriedades

        private ClsOSFull _ordemServico;

        #endregion

        #region Construtores

        public ClsOSRelatorio(ClsOSFull pOS)
        {
            // The order is required because every property reads from it.
            if (pOS == null) throw new System.Exception("Ordem de serviço não informada.");
            _ordemServico = pOS;
        }

        #endregion

        /// <summary>
        /// Item's da ordem de serviço para listagem no relatório.
        /// </summary>
        public List<IOSRelatorioItem> Itens
        {
            // A new list is built on each read: for each equipment, its services first, then its
            // products.
            get
            {
                List<IOSRelatorioItem> _itens = new List<IOSRelatorioItem>();

                foreach (ClsOSEquipamentoItem _equipamento in _ordemServico.EquipamentosItens)
                {
                    foreach (ClsOSServico _item in _equipamento.Servicos)
                    {
                        _itens.Add(new ClsOSRelatorioItem(_item));
                    }

                    foreach (ClsOSProduto _item in _equipamento.Produtos)
                    {
                        _itens.Add(new ClsOSRelatorioItem(_item));
                    }
                }

                return _itens;
            }
        }

        /// <summary>
        /// Valores total dos Produtos da OS
        /// </summary>
        public decimal ValorTotalProdutos
        {
            get
            {
                decimal _totalProdutos = 0;

                // Itens is rebuilt on each call, so every total walks all equipment again.
                foreach (IOSRelatorioItem l_item in Itens)
                {
                    // Matching is by the exact text of Tipo; an item whose text differs in any
                    // character is left out of both totals.
                    if (l_item.Tipo == "Produtos")
                        _totalProdutos += l_item.ValorTotal;
                }

                return _totalProdutos;
            }
        }

        /// <summary>
        /// Valores total dos Serviços da OS
        /// </summary>
        public decimal ValorTotalServicos
        {
            get
            {
                decimal _totalServicos = 0;

                foreach (IOSRelatorioItem l_item in Itens)
                {
                    // Must match the Tipo text of service items exactly, accent included.
                    if (l_item.Tipo == "Serviços")
                        _totalServicos += l_item.ValorTotal;
                }
                return _totalServicos;
            }
        }

        /// <summary>
        /// Nome do cliente
        /// </summary>
        public string ClienteNome
        {
            get
            {
                return _ordemServico.ClienteNome;
            }
        }

        /// <summary>
        /// CPF ou CNPJ do cliente
        /// </summary>
        public string ClienteCPFCNPJ
        {
            get
            {
                return _ordemServico.ClienteCPFCNPJ;
            }
        }

        /// <summary>
        /// Inscrição estadual do cliente
        /// </summary>
        public string ClienteInscricaoEstadual
        {
            get
            {
                return _ordemServico.ClienteInscricaoEstadual;
            }
        }

        /// <summary>
        /// Endereço do cliente
        /// </summary>
        public string ClienteEndereco
        {
            get
            {
                return _ordemServico.ClienteEndereco;
            }
        }

        /// <summary>
        /// Cidade do cliente
        /// </summary>
        public string ClienteCidade
        {
            get
            {
                return _ordemServico.ClienteCidade;
            }
        }

        /// <summary>
        /// Cidade e UF do cliente
        /// </summary>
        public string ClienteCidadeUF
        {
            get
            {
                return _ordemServico.ClienteCidadeUF;
            }
        }

        /// <summary>
        /// Referência do endereço do cliente
        /// </summary>
        public string ClientePontoReferencia
        {
            get { return _ordemServico.ClientePontoReferencia; }
        }

        /// <summary>
        /// Telefone do cliente
        /// </summary>
        public string ClienteFone
        {
            get
            {
                return _ordemServico.ClienteFone;
            }
        }

        /// <summary>
        /// Email do cliente
        /// </summary>
        public string ClienteEmail
        {
            get
            {
                return _ordemServico.ClienteEmail;
            }
        }

        /// <summary>
        /// RG do cliente
        /// </summary>
        public string ClienteRG
        {
            get
            {
                return _ordemServico.ClienteRG;
            }
        }

        /// <summary>
        /// Booleano que informa se o cliente é pessoa física ou não
        /// </summary>
        public bool ClientePessoaFisica
        {
            get
            {
                return _ordemServico.ClientePessoaFisica;
            }
        }

        /// <summary>
        /// Texto de observações que serão impressos no ticket de entrada
        /// </summary>
        public string TextoReciboEntrada
        {
            get
            {
                return _ordemServico.TextoReciboEntrada;
            }
        }

        /// <summary>
        /// Texto de observações que serão impressas na ordem de serviço
        /// </summary>
        public string TextoOS
        {
            get
            {
                return _ordemServico.TextoOS;
            }
        }

        /// <summary>
        /// Nome do contato
        /// </summary>
        public string NomeContato
        {
            get
            {
                return _ordemServico.NomeContato;
            }
        }

        /// <summary>
        /// Telefone do contato
        /// </summary>
        public string TelefoneContato
        {
            get
            {
                return _ordemServico.TelefoneContato;
            }
        }

        /// <summary>
        /// Atendente da ordem de serviço
        /// </summary>
        public string Atendente
        {
            get
            {
                return _ordemServico.Atendente;
            }
        }

        /// <summary>
        /// Situação atual da ordem de serviço
        /// </summary>
        public string SituacaoString
        {
            get
            {
                return _ordemServico.SituacaoString;
            }
        }

        /// <summary>
        /// Código da ordem de serviço.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _ordemServico.Codigo;
            }
        }

        /// <summary>
        /// Obseração da ordem de serviço.
        /// </summary>
        public string Obs
        {
            get
            {
                return _ordemServico.Obs;
            }
        }

        /// <summary>
        /// Valores total dos itens. (Produtos + Serviços)
        /// </summary>
        public decimal ValorTotalServicosProdutos
        {
            get
            {
                // Sum of the item totals only; discounts and surcharges show in
                // ValorDescontoAcrescimo.
                return ValorTotalServicos + ValorTotalProdutos;
            }
        }

        /// <summary>
        /// Valor total que acresceu ou desceu (Produto + Serviço) - Valor Total.
        /// </summary>
        public decimal ValorDescontoAcrescimo
        {
            get
            {
                // Gives the size of the gap between item totals and the order total with the sign
                // dropped. Items 100 with total 90 gives 10, and items 100 with total 110 also
                // gives 10, so the report cannot tell a discount from a surcharge by this value.
                decimal _valor = 0;
                decimal _total = 0;
                _total = ValorTotalProdutos + ValorTotalServicos - ValorTotal;

                if (_total > 0)
                {
                    _valor = _total;
                }
                else
                {
                    _valor = _total * -1;
                }
                
                return _valor;
            }
        }

        /// <summary>
        /// Valor total da ordem de serviço.
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                return _ordemServico.ValorTotal;
            }
        }

        /// <summary>
        /// Data em que a ordem de serviço foi emitida.
        /// </summary>
        public string DataAtendimentoString
        {
            get
            {
                // Dates are formatted as day/month/year text for the report.
                return _ordemServico.DataAtendimento.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Data de entrega da ordem de serviço.
        /// </summary>
        public string DataEntregaString
        {
            get
            {
                // With no delivery date the receipt shows an empty field rather than a default
                // date.
                if (!_ordemServico.HasDataEntrega)
                {
                    return "";
                }
                return _ordemServico.DataEntrega.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Data em que o técnico estima entregar o equipamento
        /// </summary>
        public string DataPrevisaoString
        {
            get
            {
                // No forecast date prints as an empty string.
                if (!_ordemServico.HasDataPrevisao)
                {
                    return "";
                }
                return _ordemServico.DataPrevisao.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Data em que a ordem de serviço foi encerrada.
        /// </summary>
        public string DataEncerramentoString
        {
            get
            {
                // An open order prints an empty closing date.
                if (!_ordemServico.HasDataEncerramento)
                {
                    return "";
                }
                return _ordemServico.DataEncerramento.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Informa se a OS é exibida os detalhes dos serviços.
        /// </summary>
        public bool ExibirDetalhesServico
        {
            // Read from the shared OS configuration on each access, not from the order.
            get { return ClsConfigOS.GetInstancia().ExibirDetalhesServico; }
        }

    }
}
