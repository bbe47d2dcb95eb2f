/*
 * Exception describing a clash where more than one ICMS CST/CSOSN configuration applies to the
 * same imported-note situation. It carries the clashing configurations, the imported note's code
 * and, optionally, the converted entry CFOP. It builds a readable message from them before the
 * base Exception is constructed.
 */
using Npgsql;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ExcClsConfigNotaEntradaCstCsosnMesmaSituacao : Exception
    {
        public List<ClsConfigNotaEntradaCstCsosn> ConfiguracoesComMesmaSituacao { get; private set; }
        public ClsSitTribIcms CstCsosnNotaImportada { get; private set; }
        public ClsNaturezaOperacao CFOPEntrada { get; private set; }

        public ExcClsConfigNotaEntradaCstCsosnMesmaSituacao(List<ClsConfigNotaEntradaCstCsosn> pConfiguracoesComMesmaSituacao, ClsSitTribIcms pCstCsosnNotaImportada, ClsNaturezaOperacao pCFOPEntrada)
            : base(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCstCsosnNotaImportada, pCFOPEntrada))
        {
            ConfiguracoesComMesmaSituacao = pConfiguracoesComMesmaSituacao;
            CstCsosnNotaImportada = pCstCsosnNotaImportada;
            CFOPEntrada = pCFOPEntrada;
        }

        /// <summary>
        /// Without a CFOP, the CFOPEntrada property is left null.
        /// </summary>
        public ExcClsConfigNotaEntradaCstCsosnMesmaSituacao(List<ClsConfigNotaEntradaCstCsosn> pConfiguracoesComMesmaSituacao, ClsSitTribIcms pCstCsosnNotaImportada)
            : base(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCstCsosnNotaImportada))
        {
            ConfiguracoesComMesmaSituacao = pConfiguracoesComMesmaSituacao;
            CstCsosnNotaImportada = pCstCsosnNotaImportada;
        }

        /// <summary>
        /// Lists the codes of all clashing configurations joined by " e ", then the imported note's
        /// code; for codes A, B and C the line reads "CST/CSOSN: A e B e C". The separator is
        /// skipped only for the element that is the same reference as the list's first.
        /// </summary>
        private static String FormatarMessagem(List<ClsConfigNotaEntradaCstCsosn> pConfiguracoesComMesmaSituacao, ClsSitTribIcms pCstCsosnNotaImportada)
        {
            StringBuilder mensagemConfigs = new StringBuilder();
            mensagemConfigs.Append("Existem configurações de CST/CSOSN para a mesma situação.\nCST/CSOSN: ");

            foreach (ClsConfigNotaEntradaCstCsosn config in pConfiguracoesComMesmaSituacao)
            {
                if (config != pConfiguracoesComMesmaSituacao.First())
                    mensagemConfigs.Append(" e ");

                mensagemConfigs.Append(config.CodigoSitTribIcms);
            }

            mensagemConfigs.Append("\nCST/CSOSN da nota importada: " + pCstCsosnNotaImportada.Codigo);

            return mensagemConfigs.ToString();
        }

        /// <summary>
        /// Reuses the two-argument message and appends the CFOP line, so both constructors share
        /// the same first lines.
        /// </summary>
        private static String FormatarMessagem(List<ClsConfigNotaEntradaCstCsosn> pConfiguracoesComMesmaSituacao, ClsSitTribIcms pCstCsosnNotaImportada, ClsNaturezaOperacao pCFOPEntrada)
        {
            StringBuilder mensagemConfigs = new StringBuilder();
            mensagemConfigs.Append(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCstCsosnNotaImportada));
            mensagemConfigs.Append("\nCFOP de entrada convertido: " + pCFOPEntrada.Cfop.ToString());

            return mensagemConfigs.ToString();
        }
    }
}
