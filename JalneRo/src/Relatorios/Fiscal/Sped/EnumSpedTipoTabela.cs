/*
 * Identifies the SPED tables, of which there are fourteen. XmlSerializer writes and reads each
 * member's XmlEnum text instead of the member name, so changing one of those strings changes both
 * the output and what can be read back. The members have implicit values 0 to 13 in declaration
 * order, so inserting a member in the middle shifts the number of every member after it.
 */
using System.Xml.Serialization;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Tabelas do SPED gravadas em sped_tabela (coluna tabela).
    /// </summary>
    public enum EnumSpedTipoTabela
    {
        [XmlEnum("Códigos de Ajustes da Apuração do ICMS")]
        TabelaCodigosAjustesApuracaoICMS,
        [XmlEnum("Versão do Leiaute do SPED Fiscal")]
        TabelaVersaoLeiauteSpedFiscal,
        [XmlEnum("Versão do Leiaute do SPED PIS/COFINS")]
        TabelaVersaoLeiautePisCofins,
        [XmlEnum("Código de Base de Cálculo do Crédito")]
        TabelaCodigoBaseCalculoCredito,
        [XmlEnum("CFOP - Operações Geradoras de Crédito")]
        TabelaCfopOperacoesGeradorasCredito,
        [XmlEnum("CFOP")]
        TabelaCFOP,
        [XmlEnum("Produtos Sujeitos à Incidência Monofásica - Alíquotas Diferenciadas")]
        TabelaProdutosIncidenciaMonofasicaAliquotasDiferenciadas,
        [XmlEnum("Produtos Sujeitos à Incidência Monofásica - Alíquotas por Unidade de Medida")]
        TabelaProdutosIncidenciaMonofasicaAliquotasUnidadeMedida,
        [XmlEnum("Produtos Sujeitos à Substituição Tributária")]
        TabelaProdutosSubstituicaoTributaria,
        [XmlEnum("Produtos Sujeitos à Alíquota Zero")]
        TabelaProdutosAliquotaZero,
        [XmlEnum("Operações com Isenção")]
        TabelaOperacoesComIsencao,
        [XmlEnum("Operações sem Incidência")]
        TabelaOperacoesSemIncidencia,
        [XmlEnum("Operações com Suspensão")]
        TabelaOperacoesComSuspensao,
        [XmlEnum("Outros Produtos e Operações com Alíquotas Diferenciadas")]
        TabelaOutrosProdutosEOperacoesAliquotasDiferenciadas
    }
}
