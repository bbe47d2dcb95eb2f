/*
 * Tracks a four-character record code and a line count for it. The count starts at 1, so a new
 * instance already counts one line, and each AddLinha adds one; null or codes of any other length
 * are rejected.
 */
using System;
namespace JalneRo.Relatorios.Fiscal.Sped
{
    internal class ClsSpedRegistro
    {
        private string _registro = null;
        private int _qtdLinhas = 1;

        public ClsSpedRegistro(string pRegistro)
        {
            if (pRegistro == null)
                throw new Exception("Registro não informado.");

            if (pRegistro.Length != 4)
                throw new Exception("O registro deve ter quatro caracteres.\nRegistro: " + pRegistro);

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
