using ImpressoraFiscalFramework;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// Arquivos do Menu Fiscal do PAF-ECF gravados na pasta dos arquivos da impressora fiscal
    /// (ClsImpressoraFiscalFramework.LocalArquivosECF).
    /// </summary>
    public class ClsMenuFiscal
    {
        private static ClsMenuFiscal _instancia;

        public static ClsMenuFiscal GetInstancia() => _instancia ??= new ClsMenuFiscal();

        /// <summary>
        /// Arquivo de estoque: registro E1 do estabelecimento (CNPJ, IE, IM, razão social) e um E2 por mercadoria
        /// (CNPJ, código, descrição, unidade, sinal e quantidade em estoque com três casas, sem separador).
        /// </summary>
        public string GerarArquivoEstoque(List<IProdutoOuServico> pProdutosEServicos)
        {
            ClsDadosEmpresa empresa = ClsDadosEmpresa.GetInstancia();
            string cnpj = Campo(empresa.CPFCNPJSemFormatacao, 14);
            StringBuilder arquivo = new StringBuilder();
            arquivo.Append("E1").Append(cnpj).Append(Campo(empresa.InscEstadual, 14)).Append(Campo(empresa.InscMunicipal, 14)).Append(Campo(empresa.RazaoSocial, 50)).Append("\r\n");
            foreach (IProdutoOuServico item in pProdutosEServicos)
            {
                decimal qtd = item.IsProdutoOuServico ? item.QtdEstoque : 0m;
                arquivo.Append("E2").Append(cnpj).Append(Campo(item.Codigo, 14)).Append(Campo(item.Descricao, 50)).Append(Campo(item.Unidade, 6))
                    .Append(qtd < 0 ? "-" : "+").Append(Math.Round(Math.Abs(qtd) * 1000m).ToString("000000000", CultureInfo.InvariantCulture)).Append("\r\n");
            }

            Directory.CreateDirectory(ClsImpressoraFiscalFramework.LocalArquivosECF);
            string caminho = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ESTOQUE_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".TXT");
            File.WriteAllText(caminho, arquivo.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            return caminho;
        }

        /// <summary>Texto alinhado à esquerda e completado com espaços até o tamanho do campo.</summary>
        private static string Campo(string pValor, int pTamanho)
        {
            string valor = (pValor ?? "").Trim();
            return valor.Length > pTamanho ? valor.Substring(0, pTamanho) : valor.PadRight(pTamanho);
        }
    }
}
