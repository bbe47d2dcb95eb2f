using System;

namespace GarriLor.NFe
{
    /// <summary>
    /// Transmissão da NFe
    /// </summary>
    public class ClsNFeTransmissao
    {
        private DateTime _dataHora;
        /// <summary>
        /// Data e hora da transmissão da NFe
        /// </summary>
        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        private string _erro;
        /// <summary>
        /// Mensagem de erro da consulta da NFe
        /// </summary>
        public string Erro
        {
            get { return _erro; }
            set { _erro = value; }
        }

        /// <summary>
        /// Used for a transmission without an error; Erro stays null.
        /// </summary>
        public ClsNFeTransmissao(DateTime pDataHora)
        {
            _dataHora = pDataHora;
        }

        public ClsNFeTransmissao(DateTime pDataHora, string pErro)
        {
            _dataHora = pDataHora;
            _erro = pErro;
        }
    }
}
