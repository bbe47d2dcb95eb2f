/*
 * Text cleanup for field values, the layout-version lookup by period end, a per-profile filter for
 * block C records and the checks that decide whether C100 children and C110 are produced, all
 * shared by the partial ClsSped class. AdicionarFinalLinha works on the shared _arquivo builder
 * and _qtdLinhas counter, so each record line must end through it for the count to match the
 * output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using ImpressoraFiscalFramework.ECF;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class ClsSped
    {
        /// <summary>
        /// Pairs an ECF with a movement date and holds no logic.
        /// </summary>
        public struct RzFaltando
        {
            public ClsECF ECF;
            public DateTime DataMovimento;
            public RzFaltando(ClsECF pECF, DateTime pDataMovimento)
            {
                ECF = pECF;
                DataMovimento = pDataMovimento;
            }
        }
        /// <summary>
        /// Ends the current record with the trailing pipe and a line break and counts it; lines
        /// appended to _arquivo any other way are not counted in _qtdLinhas.
        /// </summary>
        private void AdicionarFinalLinha()
        {
            _arquivo.AppendLine("|");
            _qtdLinhas++;
        }
        /// <summary>
        /// Keeps the characters Char.IsNumber accepts, in their order: "12.345-6" gives "123456",
        /// and null gives an empty string.
        /// </summary>
        private string DeixarSomenteNumeros(string pValor)
        {
            if (pValor == null)
                return "";
            string retorno = "";
            foreach (char c in pValor)
                if (Char.IsNumber(c))
                    retorno += c.ToString();
            return retorno;
        }
        /// <summary>
        /// Maps accented vowels and cedilla to plain letters and ampersands to "e", then deletes
        /// the listed symbols: "Açaí &amp; Cia nº 3" becomes "Acai e Cia n 3". Null yields an empty
        /// string, as appending null to a StringBuilder adds nothing.
        /// </summary>
        private string RemoverAcentos(string s)
        {
            StringBuilder sbReturn = new StringBuilder();
            char[] arrayExcToRemove = new char[] { 'º', 'ª', '§', '~', '¹', '²', '³', '£', '¢', '¬', '@', '%', '$', '¨', '°' };
            sbReturn.Append(s);
            sbReturn.Replace("Á", "A").Replace("À", "A").Replace("Â", "A").Replace("Ã", "A").Replace("Ä", "A");
            sbReturn.Replace("á", "a").Replace("à", "a").Replace("â", "a").Replace("ã", "a").Replace("ä", "a");
            sbReturn.Replace("É", "E").Replace("È", "E").Replace("Ê", "E").Replace("Ë", "E");
            sbReturn.Replace("é", "e").Replace("è", "e").Replace("ê", "e").Replace("ë", "e");
            sbReturn.Replace("Í", "I").Replace("Ì", "I").Replace("Î", "I").Replace("Ï", "I");
            sbReturn.Replace("í", "i").Replace("ì", "i").Replace("î", "i").Replace("ï", "i");
            sbReturn.Replace("Ó", "O").Replace("Ò", "O").Replace("Ô", "O").Replace("Õ", "O").Replace("Ö", "O");
            sbReturn.Replace("ó", "o").Replace("ò", "o").Replace("ô", "o").Replace("õ", "o").Replace("ö", "o");
            sbReturn.Replace("Ú", "U").Replace("Ù", "U").Replace("Û", "U").Replace("Ü", "U");
            sbReturn.Replace("ú", "u").Replace("ù", "u").Replace("û", "u").Replace("ü", "u");
            sbReturn.Replace("Ç", "C").Replace("ç", "c");
            // The entity must be replaced before the bare ampersand, otherwise "&amp;" would
            // become "eamp;".
            sbReturn.Replace("&amp;", "e");
            sbReturn.Replace("&", "e");

            //Removendo caracteres excecionais
            int charFound;
            // Each pass removes only the first remaining listed symbol, so the loop stops once
            // none is left.
            while ((charFound = sbReturn.ToString().IndexOfAny(arrayExcToRemove)) >= 0)
                sbReturn = sbReturn.Remove(charFound, 1);

            return sbReturn.ToString();
        }
        /// <summary>
        /// Matches on dates only: a row fits when it starts on or before pDataFinal and has no end
        /// or ends on or after it, and the first fitting row in table order wins. Any file type
        /// other than SpedFiscal uses the PIS/COFINS table.
        /// </summary>
        private string GetVersaoLeiaute(DateTime pDataFinal, EnumSpedTipoArquivo pTipoArquivo)
        {
            if (pTipoArquivo == EnumSpedTipoArquivo.SpedFiscal)
            {
                string retorno = null;
                ClsSpedTabela tabela = ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaVersaoLeiauteSpedFiscal);
                foreach (ClsSpedTabelaRegistro registro in tabela.Registros)
                {
                    if (pDataFinal.Date >= registro.DataInicio.Date && (!registro.DataFim.HasValue || pDataFinal.Date <= registro.DataFim.Value.Date))
                    {
                        retorno = registro.Codigo;
                        break;
                    }
                }

                // An empty table, no covering row or a blank code on the matching row all raise
                // this exception.
                if (String.IsNullOrWhiteSpace(retorno))
                    throw new Exception("Versão do layout do Sped Fiscal não identificada.");

                return retorno;
            }
            else
            {

                string retorno = null;
                ClsSpedTabela tabela = ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaVersaoLeiautePisCofins);
                foreach (ClsSpedTabelaRegistro registro in tabela.Registros)
                {
                    if (pDataFinal.Date >= registro.DataInicio.Date && (!registro.DataFim.HasValue || pDataFinal.Date <= registro.DataFim.Value.Date))
                    {
                        retorno = registro.Codigo;
                        break;
                    }
                }

                if (String.IsNullOrWhiteSpace(retorno))
                    throw new Exception("Versão do layout do Sped Contribuições não identificada.");

                return retorno;
            }
        }
        /// <summary>
        /// True unless the record is in the profile's exclusion list: profile B with "C350" gives
        /// false, while "C100" gives true for any profile. Other profiles throw.
        /// </summary>
        private static bool RegistroInformadoBlocoC(EnumSpedPerfil pPerfil, string pRegistro)
        {
            switch (pPerfil)
            {
                case EnumSpedPerfil.A:
                    return !RegistrosNaoInformadosBlocoCPerfilA.Contains(pRegistro);
                case EnumSpedPerfil.B:
                    return !RegistrosNaoInformadosBlocoCPerfilB.Contains(pRegistro);
                case EnumSpedPerfil.C:
                    return !RegistrosNaoInformadosBlocoCPerfilC.Contains(pRegistro);
                default:
                    throw new Exception("Perfil não identificado.");
            }
        }
        /// <summary>
        /// A new array is built on each call.
        /// </summary>
        private static string[] RegistrosNaoInformadosBlocoCPerfilA
        {
            get
            {
                return new string[] { "C300", "C310", "C320", "C321", "C425", "C600", "C601", "C610", "C690", "C860", "C890" };
            }
        }
        private static string[] RegistrosNaoInformadosBlocoCPerfilB
        {
            get
            {
                return new string[] { "C350", "C370", "C390", "C460", "C470", "C510", "C800", "C850" };
            }
        }
        private static string[] RegistrosNaoInformadosBlocoCPerfilC
        {
            get
            {
                return new string[] { "C105", "C110", "C111", "C112", "C113", "C114", "C115", "C116" , "C120", "C130", "C140", "C141", "C160", "C165", "C170", "C171", "C172", "C173", "C174", "C175", "C176", "C178", "C179", "C321", "C350", "C370", "C390", "C410", "C425", "C460", "C465", "C470", "C495", "C510", "C600", "C601", "C610", "C690", "C700", "C790", "C791", "C800", "C850" };
            }
        }
        /// <summary>
        /// Reads ddMMyyyy by position: day at 0-1, month at 2-3, year at 4-7. Shorter input or
        /// non-numeric parts throw, as does an impossible day or month.
        /// </summary>
        public static DateTime StringToDate(string pDate)
        {
            return new DateTime(int.Parse(pDate.Substring(4, 4)), int.Parse(pDate.Substring(2, 2)), int.Parse(pDate.Substring(0, 2)));
        }
        public static string GerarNomeArquivo()
        {
            return Padroes.ClsConfig.GerarNomeArquivoSpedFiscal();
        }
        /// <summary>
        /// C100 child records depend only on the document situation.
        /// </summary>
        private static bool VerificarGeracaoRegistrosFilhosC100SpedFiscal(ISpedNotaFiscal pNotaFiscal)
        {
            return IsSituacaoGeradoraCreditoDebito(pNotaFiscal.SituacaoDocumento);
        }
        /// <summary>
        /// False only for cancelled, extemporaneous cancelled, denied and inutilized-numbering
        /// documents; any other situation counts as generating credit or debit.
        /// </summary>
        private static bool IsSituacaoGeradoraCreditoDebito(EnumSituacaoDocumento situacaoDocumento)
        {
            return situacaoDocumento != EnumSituacaoDocumento.DocumentoCancelado
                && situacaoDocumento != EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado
                && situacaoDocumento != EnumSituacaoDocumento.NFeOuCTeDenegado
                && situacaoDocumento != EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada;
        }
        /// <summary>
        /// Adds the NFC-e exclusion to the C100 child test, so an NFC-e never gets C110 even when
        /// its situation qualifies.
        /// </summary>
        private static bool VerificarGeracaoRegistroC110SpedFiscal(ISpedNotaFiscal pNotaFiscal)
        {
            return VerificarGeracaoRegistrosFilhosC100SpedFiscal(pNotaFiscal) && pNotaFiscal.Modelo != EnumModeloNF.NFCe;
        }
    }
}
