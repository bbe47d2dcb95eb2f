/*
 * Holds one product line of a service order for the equipment item report: the order code and
 * date, product description, quantity, unit description and value. The constructor sets every
 * field once and only getters expose them, so an instance does not change after it is built.
 */
using JalneRo.Padroes;
using NpgsqlTypes;
using System;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    public class ClsRelOSEquipamentoItemProduto : IRelOSEquipamentoItemProduto
    {
        private string _codigoOS;
        public string CodigoOS
        {
            get { return _codigoOS; }
        }

        private DateTime _dataOS;
        public DateTime DataOS
        {
            get { return _dataOS; }
        }

        private string _descricaoProduto;
        public string DescricaoProduto
        {
            get { return _descricaoProduto; }
        }

        private decimal _qtd;
        public decimal Qtd
        {
            get { return _qtd; }
        }

        private string _descricaoUnidade;
        public string DescricaoUnidade
        {
            get { return _descricaoUnidade; }
        }

        private decimal _valor;
        public decimal Valor
        {
            get { return _valor; }
        }

        /// <summary>
        /// Takes the values as given, with no checks. The quantity stays a decimal and the unit
        /// stays free text, unlike the service line, which formats its own quantity.
        /// </summary>
        public ClsRelOSEquipamentoItemProduto(string pCodigoOS, DateTime pDataOS, string pDescricaoProduto, decimal pQtd, string pDescricaoUnidade, decimal pValor)
        {
            _codigoOS = pCodigoOS;            
            _dataOS = pDataOS;            
            _descricaoProduto = pDescricaoProduto;            
            _descricaoUnidade = pDescricaoUnidade;            
            _valor = pValor;            
            _qtd = pQtd;
        }
    }
}
