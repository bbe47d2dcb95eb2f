/*
 * Splits a 13-character scale barcode that starts with '2' into two parts. A configured slice
 * gives the product code. The digits after it, minus the last character, give a weight or value.
 * GetQtd turns that number into a quantity, dividing by the product's price unless the setting
 * takes the number as the quantity itself.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Produto;
using static FenvoVex.ClsStatica;
using System;

namespace JalneRo.Balanca
{
    public class ClsBalancaCodBarras
    {
        public const char PrefixoCodBarras = '2';
        public const int TamanhoCodBarras = 13;

        public string CodProduto
        {
            get
            {
                // The start digit is 1-based, hence the -1; without it the slice starts at index 0
                // and includes the leading '2'. Start 2 and length 4 on "2012300150004" give
                // "0123".
                if (ClsConfigProduto.GetInstancia().UsarDigitoInicialBuscaCodBalanca)
                    return _codBarras.Substring(ClsConfigProduto.GetInstancia().DigitoInicialBuscaCodBalanca - 1, ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca);
                else
                    return _codBarras.Substring(0, ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca);
            }
        }

        public decimal PesoOuValor
        {
            get
            {
                int pIndex = ClsConfigProduto.GetInstancia().UsarDigitoInicialBuscaCodBalanca ? ClsConfigProduto.GetInstancia().DigitoInicialBuscaCodBalanca : 1;
                // pIndexFim is a 1-based end position, so as a 0-based index it points just past
                // the code; pTamanho then drops the final character. For the same barcode,
                // pIndexFim is 5 and pTamanho is 7, so "0015000" reads as 15000.
                int pIndexFim = pIndex + ClsConfigProduto.GetInstancia().TamanhoCodProdutoBalanca - 1;
                int pTamanho = _codBarras.Length - pIndexFim - 1;
                var Aux = Converter.ToDecimal(_codBarras.Substring(pIndexFim, pTamanho), "Peso ou Valor");

                ClsProduto pProduto = BuscarProduto();
                // With 3 decimal places, 15000 becomes 15.000; each read looks the product up
                // again.
                if (ClsConfigProduto.GetInstancia().CasasDecimaisPesoOuValorBalanca > 0 && pProduto.Unidade.NumeroCasasDecimais > 0
                    || !ClsConfigProduto.GetInstancia().InformarPesoOuValorBalanca)
                {
                    return Aux / (decimal)(Math.Pow(10, ClsConfigProduto.GetInstancia().CasasDecimaisPesoOuValorBalanca));
                }
                else
                    return Aux;
            }
        }

        private string _codBarras = "";

        public ClsBalancaCodBarras(string pCodBarras)
        {
            if (!IsCodBarrasBalanca(pCodBarras))
                throw new Exception("O código de barras informado não é da balança.");
            _codBarras = pCodBarras;
        }

        public JalneRo.Cadastros.Produto.ClsProduto BuscarProduto()
        {
            if (ClsConfigProduto.GetInstancia().UsarCodProdutoNaBalanca)
                return ClsProduto.GetByCodigo(CodProduto);
            else
                return ClsProduto.GetByCodBarras(CodProduto, false);
        }

        public decimal GetQtd()
        {
            decimal pQtd = 0;
            ClsProduto pProduto = BuscarProduto();
            // Otherwise the number is a total divided by a unit price: 15.00 at 2.50 gives 6, and
            // a zero price throws DivideByZeroException.
            if (ClsConfigProduto.GetInstancia().InformarPesoOuValorBalanca)
                pQtd = PesoOuValor;
            else if (pProduto.TemQtdMinimaDescontoAtual)
                pQtd = PesoOuValor / pProduto.PrecoVenda;
            else
                pQtd = PesoOuValor / pProduto.PrecoVendaComDescontoCondicionalAtual;

            return pQtd;
        }

        public static bool IsCodBarrasBalanca(string pCodBarras)
        {
            // The trimmed length is checked but the untrimmed first character is tested, so a
            // leading blank fails.
            if (pCodBarras != null && pCodBarras.Trim().Length == TamanhoCodBarras)
            {
                return pCodBarras[0].Equals(PrefixoCodBarras);
            }
            return false;
        }
    }
}
