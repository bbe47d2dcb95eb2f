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
    /// arquivos da impressora fiscal), o arquivo de estoque (na pasta dos registros do PAF-ECF) e o das vendas por CPF/CNPJ.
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
            string cnpj = Campo(ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao, 14);
            StringBuilder arquivo = new StringBuilder(RegistroEstabelecimento("E1"));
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

        /// <summary>
        /// Vendas identificadas pelo CPF/CNPJ no mês: registro Z1 do estabelecimento e um Z4 por CPF/CNPJ (o informado ou todos)
        /// com o total dos cupons do mês não cancelados (duas casas, sem separador), o primeiro e o último dia do mês e a geração.
        /// </summary>
        public string GerarArquivoVendasPorCpfCnpj(DateTime pPeriodo, string pCpfCnpj)
        {
            DateTime inicio = new DateTime(pPeriodo.Year, pPeriodo.Month, 1), fim = inicio.AddMonths(1).AddDays(-1), agora = DateTime.Now;
            StringBuilder arquivo = new StringBuilder(RegistroEstabelecimento("Z1"));
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT cpf_cnpj_cliente, SUM(total_liquido) AS total FROM ecf_movimentacao_cupom_fiscal
                WHERE data_movimento BETWEEN @inicio AND @fim AND coo_cancelamento IS NULL AND data_hora_final_emissao IS NOT NULL
                    AND COALESCE(cpf_cnpj_cliente, '') <> '' AND (@cpf_cnpj IS NULL OR cpf_cnpj_cliente = @cpf_cnpj)
                GROUP BY cpf_cnpj_cliente ORDER BY cpf_cnpj_cliente");
            cmd.Parameters.Add("@inicio", NpgsqlTypes.NpgsqlDbType.Date).Value = inicio;
            cmd.Parameters.Add("@fim", NpgsqlTypes.NpgsqlDbType.Date).Value = fim;
            cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = (object)pCpfCnpj ?? DBNull.Value;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => arquivo.Append("Z4").Append(dr.GetString(0).PadLeft(14, '0'))
                .Append(Math.Round(dr.GetDecimal(1) * 100m).ToString("00000000000000", CultureInfo.InvariantCulture)).Append(inicio.ToString("yyyyMMdd"))
                .Append(fim.ToString("yyyyMMdd")).Append(agora.ToString("yyyyMMddHHmmss")).Append("\r\n"));

            string caminho = Path.Combine(ClsConfig.LocalArquivosVendasPorCpfCnpj, "VENDAS_CPF_CNPJ_" + agora.ToString("yyyyMMddHHmmss") + ".TXT");
            File.WriteAllText(caminho, arquivo.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            return caminho;
        }

        /// <summary>Registro do estabelecimento (CNPJ, IE, IM, razão social) que abre os arquivos do menu fiscal.</summary>
        private static string RegistroEstabelecimento(string pTipo)
        {
            ClsDadosEmpresa empresa = ClsDadosEmpresa.GetInstancia();
            return pTipo + Campo(empresa.CPFCNPJSemFormatacao, 14) + Campo(empresa.InscEstadual, 14) + Campo(empresa.InscMunicipal, 14) + Campo(empresa.RazaoSocial, 50) + "\r\n";
        }

        /// <summary>Texto alinhado à esquerda e completado com espaços até o tamanho do campo.</summary>
        private static string Campo(string pValor, int pTamanho)
        {
            string valor = (pValor ?? "").Trim();
            return valor.Length > pTamanho ? valor.Substring(0, pTamanho) : valor.PadRight(pTamanho);
        }
    }
}
