namespace JalneRo.Comercial.OS.Impresso
{
    /// <summary>
    /// Report row that passes every value through from the wrapped item, so service and product
    /// items appear as one row type.
    /// </summary>
    public class ClsOSRelatorioItem : IOSRelatorioItem
    {
        #region Propriedades

        private IOSRelatorioItem _item;

        #endregion

        #region Construtores

        /// <summary>
        /// Cria o item do relatório a partir de um item da ordem de serviço.
        /// </summary>
        public ClsOSRelatorioItem(IOSRelatorioItem pItem)
        {
            // A null item is not rejected here; the first property read would then throw.
            _item = pItem;
        }

        #endregion

        /// <summary>
        /// Equipamento do item
        /// </summary>
        public string Equipamento
        {
            get { return _item.Equipamento; }
        }

        /// <summary>
        /// Código do item
        /// </summary>
        public string Codigo
        {
            get
            {
                return _item.Codigo;
            }
        }

        /// <summary>
        /// Descrição do item
        /// </summary>
        public string Descricao
        {
            get
            {
                return _item.Descricao;
            }
        }

        /// <summary>
        /// Unidade de medida do item
        /// </summary>
        public string Unidade
        {
            get
            {
                return _item.Unidade;
            }
        }

        /// <summary>
        /// Quantidade do item
        /// </summary>
        public string Quantidade
        {
            // Quantity is kept as text, so the report prints it as given and no arithmetic is done
            // on it.
            get
            {
                return _item.Quantidade;
            }
        }

        /// <summary>
        /// Valor unitário do item
        /// </summary>
        public decimal ValorUnitario
        {
            get
            {
                return _item.ValorUnitario;
            }
        }

        /// <summary>
        /// Valor total do item
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                return _item.ValorTotal;
            }
        }

        /// <summary>
        ///  Informa se o item pertence a um serviço ou produto
        /// </summary>
        public string Tipo
        {
            get
            {
                // ClsOSRelatorio compares this text with fixed strings to split product and
                // service totals, so the value must match them exactly.
                return _item.Tipo;
            }
        }

        /// <summary>
        /// Problema do equipamento informado pelo cliente.
        /// </summary>
        public string ProblemaReclamado
        {
            get
            {
                return _item.ProblemaReclamado;
            }
        }

        /// <summary>
        /// Problema constatado do equipamento.
        /// </summary>
        public string ProblemaConstatado
        {
            get
            {
                return _item.ProblemaConstatado;
            }
        }

        /// <summary>
        /// Descrição informada no campo 'Informação Complementar'
        /// </summary>
        public string DescricaoInformada
        {
            get
            {
                return _item.DescricaoInformada;
            }
        }

    }
}
