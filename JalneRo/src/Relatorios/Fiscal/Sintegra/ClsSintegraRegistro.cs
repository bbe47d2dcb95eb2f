/*
 * Holds a two-character record code and a count of its lines; the count starts at one when the
 * object is built and grows by one on each AddLinha call.
 */
using System;

namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    internal class ClsSintegraRegistro
    {
        string _registro = null;
        /// <summary>
        /// Starts at one because constructing a record counts as its first line.
        /// </summary>
        int _qtdLinhas = 1;

        public ClsSintegraRegistro(String pRegistro)
        {
            if (pRegistro == null)
                throw new Exception("Registro não informado.");

            // Any code that is not exactly two characters is rejected, and the message includes
            // the bad code.
            if (pRegistro.Length != 2)
                throw new Exception("O registro deve ter dois caracteres.\nRegistro: " + pRegistro);

            _registro = pRegistro;
        }

        public void AddLinha()
        {
            _qtdLinhas++;
        }

        public string GetRegistro()
        {
            return _registro;
        }

        public int GetQtdLinhas()
        {
            return _qtdLinhas;
        }

    }
}
