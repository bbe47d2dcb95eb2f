using ImpressoraFiscalFramework;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// Menu Fiscal do PAF-ECF: leituras e arquivos da memória do ECF pelo driver da marca configurada (na pasta dos
    /// arquivos da impressora fiscal) e o arquivo de estoque (na pasta dos registros do PAF-ECF).
    /// </summary>
    public class ClsMenuFiscal
    {
        private static ClsMenuFiscal _instancia;

        public static ClsMenuFiscal GetInstancia() => _instancia ??= new ClsMenuFiscal();

        private static ClsImpressoraFiscalFramework Ecf => ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal();

        #region Leituras
        /// <summary>LX: leitura X impressa pelo ECF.</summary>
        public void LeituraX() => Ecf.LeituraXImpressora();

        /// <summary>Redução Z, gravada no banco da loja (ecf_rz), de onde o Envio ao FISCO gera o arquivo da RZ.</summary>
        public void ReducaoZ()
        {
            using (NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionByState())
            {
                conexao.Open();
                Ecf.ReducaoZ(conexao);
            }
        }

        /// <summary>
        /// LMFC/LMFS: leitura da memória fiscal, completa ou simplificada, no intervalo de datas ou de CRZ escolhido,
        /// impressa (devolve null) ou em arquivo (devolve o caminho).
        /// </summary>
        public string LeituraMemoriaFiscal(ClsMenuFiscalOpcoes pOpcoes, bool pCompleta)
        {
            if (pOpcoes.IsTipoIntervalorCRZ)
                return Ecf.LeituraMemoriaFiscalImpressora(pOpcoes.CrzInicial, pOpcoes.CrzFinal, !pCompleta, pOpcoes.IsTipoSaidaImpresso);
            return Ecf.LeituraMemoriaFiscalImpressora(pOpcoes.DataInicial, pOpcoes.DataFinal, !pCompleta, pOpcoes.IsTipoSaidaImpresso);
        }

        /// <summary>
        /// Espelho MFD ou arquivo da MFD (Ato COTEPE/ICMS 17/04), por data ou COO, na pasta dos arquivos do ECF.
        /// </summary>
        public string ArquivoMFD(ClsMenuFiscalOpcoes pOpcoes)
        {
            bool assinado;
            bool espelho = pOpcoes.TipoArquivo == EnumTipoArquivoMenuFiscal.Espelho;
            if (pOpcoes.IsTipoIntervalorCOO)
                return espelho ? Ecf.GerarEspelhoMFDImpressora(pOpcoes.CooInicial, pOpcoes.CooFinal, null, null, out assinado)
                    : Ecf.GerarArquivoMemoriaImpressora(pOpcoes.CooInicial, pOpcoes.CooFinal, null, null, out assinado, EnumTipoArquivo.MFD);
            return espelho ? Ecf.GerarEspelhoMFDImpressora(pOpcoes.DataInicial, pOpcoes.DataFinal, null, null, out assinado)
                : Ecf.GerarArquivoMemoriaImpressora(pOpcoes.DataInicial, pOpcoes.DataFinal, null, null, out assinado, EnumTipoArquivo.MFD);
        }
        #endregion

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

            string caminho = Path.Combine(ClsConfig.LocalArquivosRegistrosPAFECF, "ESTOQUE_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".TXT");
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
