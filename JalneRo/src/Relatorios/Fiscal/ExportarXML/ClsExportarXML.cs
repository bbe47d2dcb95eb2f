/*
 * Packs a period's fiscal XML documents into a zip archive and can also mail that archive to the
 * company's accountant. ExportarXML validates its input and removes any archive left with the same
 * name. It then adds NF-e/NFC-e documents, number-range voids, ECONF records, NF-e events,
 * CF-e-SAT and CF-e-MFe entries, according to the requested model. Each XML goes into a folder
 * that depends on whether the document was authorized or cancelled. EnviarEmail checks the
 * accountant's address, exports into the configured default directory, sends the archive as an
 * attachment and then tries to delete it.
 */
using Ionic.Zip;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarriLor.NFe.Inutilizacao;
using GarriLor.NFe.XML.Exportar;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Fiscal.ExportarXML
{
    public static class ClsExportarXML
    {
        #region Métodos

        /// <summary>
        /// Throws on a null or invalid period. A null model passes, because ExportarXML treats null
        /// as "every model".
        /// </summary>
        public static void ValidarExportarXML(ClsPeriodo periodo, EnumModeloDocumentoExportacao? modelo)
        {
            if (periodo == null)
                throw new ArgumentNullException(nameof(periodo));

            if (!periodo.IsValido)
                throw new Exception("Período inválido.");

            // Any other enum value is rejected, because ExportarXML only has branches for these
            // four models.
            if (modelo != null && modelo != EnumModeloDocumentoExportacao.NFe && modelo != EnumModeloDocumentoExportacao.NFCe && modelo != EnumModeloDocumentoExportacao.CFeSAT && modelo != EnumModeloDocumentoExportacao.CFeMFe)
                throw new Exception("Modelo inválido.");
        }

        public static void ValidarEnvioEmail()
        {
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            // Fails when no accountant is set or the accountant's address is blank. The inner
            // exception names the module where the address is configured.
            if (dadosEmpresa.Contabilista == null || dadosEmpresa.Contabilista.Email.IsNullOrWhiteSpace())
                throw new Exception("E-mail do contabilista não informado.", new Exception($@"O e-mail do contabilista é configurado no módulo ""{EnumModulo.adm_dados_empresa.GetDisplay()}"""));
        }

        public static string ExportarXML(ClsPeriodo periodo, EnumModeloDocumentoExportacao? modelo, string folder)
        {
            if (periodo == null)
                throw new ArgumentNullException(nameof(periodo));

            ValidarExportarXML(periodo, modelo);

            // Both folder constants end in a backslash, so concatenating a model name gives a
            // nested path such as DocumentosAutorizados\NFe. Path.Combine then adds the file name
            // after it.
            const string docAutorizados = @"DocumentosAutorizados\";
            const string docCancelados = @"DocumentosCancelados\";

            // The file name carries the start and end dates as ddMMyy, six digits each. Two
            // exports of the same period therefore target the same file.
            string caminhoZip = Path.Combine(folder, $@"documentos_fiscais_{periodo.DataInicial.ToString("ddMMyy")}_{periodo.DataFinal.ToString("ddMMyy")}.zip");

            // The old file is removed first so this run does not open it and carry its entries
            // over. That keeps the empty check before saving limited to this export.
            if (File.Exists(caminhoZip))
                File.Delete(caminhoZip);

            // Encoding.Default applies to entry names. Each entry's XML content is written as
            // UTF-8 through AddEntry.
            using (ZipFile zipFile = new ZipFile(caminhoZip, Encoding.Default))
            {
                // This block runs for a null model or for NFe/NFCe. Besides the documents
                // themselves, it also covers number-range voids, ECONF records and events.
                if (modelo == null || modelo == EnumModeloDocumentoExportacao.NFe || modelo == EnumModeloDocumentoExportacao.NFCe)
                {
                    // modeloNF stays null when every model is requested, so the queries below are
                    // not narrowed by model.
                    EnumModeloNF? modeloNF = null;
                    if (modelo != null)
                        modeloNF = modelo == EnumModeloDocumentoExportacao.NFe ? EnumModeloNF.NFe : EnumModeloNF.NFCe;

                    List<ClsExportarNFe> listNFe = ClsExportarNFe.Get(periodo, modeloNF);
                    foreach (ClsExportarNFe nfe in listNFe)
                    {
                        // An authorized document becomes one file named by its access key. A
                        // cancelled one stores both the original and the "-can" cancellation XML
                        // under DocumentosCancelados. Any other situation adds nothing.
                        if (nfe.Situacao == SituacaoNFe.Autorizada)
                        {
                            string xmlAutorizado = nfe.XmlAutorizado;
                            string caminhoZipAutorizado = Path.Combine(docAutorizados + nfe.Modelo.ToString(), nfe.ChaveAcesso + ".xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                        }
                        else if (nfe.Situacao == SituacaoNFe.Cancelada)
                        {
                            string xmlAutorizado = nfe.XmlAutorizado;
                            string xmlCancelado = nfe.XmlCancelado;
                            string caminhoZipAutorizado = Path.Combine(docCancelados + nfe.Modelo.ToString(), nfe.ChaveAcesso + ".xml");
                            string caminhoZipCancelado = Path.Combine(docCancelados + nfe.Modelo.ToString(), nfe.ChaveAcesso + "-can.xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                            zipFile.AddEntry(caminhoZipCancelado, xmlCancelado, Encoding.UTF8);
                        }
                    }

                    // Voided ranges are fetched by period only. The subfolder is picked from each
                    // range's own model.
                    List<ClsInutilizacaoFaixaNum> listInutilizacao = ClsInutilizacao.Get(periodo).FaixasNumeracaoInutilizadas;
                    listInutilizacao.ForEach(inut =>
                    {
                        // A range with no XML is skipped rather than added as an empty entry.
                        if (inut.XmlsIsNullOrEmpty()) return;

                        string xml = inut.GetXml();
                        // The name combines series and range. For example, series 1 covering
                        // numbers 10 to 15 gives 1_10a15.xml.
                        string caminhoZipInut = Path.Combine(@"DocumentosInutilizados\" + inut.Modelo.ToString(), $@"{inut.Serie}_{inut.NumeroInicial}a{inut.NumeroFinal}.xml");

                        zipFile.AddEntry(caminhoZipInut, xml, Encoding.UTF8);
                    });

                    string docEconf = "ECONF";
                    List<ClsExportarNFe> listEconf = ClsExportarNFe.GetEconfs(periodo, modeloNF);
                    listEconf.ForEach(econf =>
                    {
                        if (econf.Situacao == SituacaoNFe.Autorizada)
                        {
                            // This yields ECONF\DocumentosAutorizados\ECONF_<key>_<seq>.xml. The
                            // sequence number keeps several ECONF records for the same access key
                            // from colliding.
                            string caminhoZipAutorizado = Path.Combine(docEconf, docAutorizados, $@"{docEconf}_{econf.ChaveAcesso}_{econf.NumeroSequencial}.xml");

                            zipFile.AddEntry(caminhoZipAutorizado, econf.XmlAutorizado, Encoding.UTF8);
                        }
                        else if (econf.Situacao == SituacaoNFe.Cancelada)
                        {
                            // Cancelled ECONF records keep the original and the cancellation side
                            // by side. They are told apart only by the "-can" suffix.
                            string caminhoZipAutorizado = Path.Combine(docEconf, docCancelados, $@"{docEconf}_{econf.ChaveAcesso}_{econf.NumeroSequencial}.xml");
                            string caminhoZipCancelado = Path.Combine(docEconf, docCancelados, $@"{docEconf}_{econf.ChaveAcesso}_{econf.NumeroSequencial}-can.xml");

                            zipFile.AddEntry(caminhoZipAutorizado, econf.XmlAutorizado, Encoding.UTF8);
                            zipFile.AddEntry(caminhoZipCancelado, econf.XmlCancelado, Encoding.UTF8);
                        }
                    });

                    string docEvento = "Evento";
                    // Events are exported only when all models or NFe alone are requested, so an
                    // NFCe-only export leaves them out.
                    if (modelo == null || modelo == EnumModeloDocumentoExportacao.NFe)
                    {
                        List<ClsExportarNFe> listEventosNFe = ClsExportarNFe.GetEventosNFe(periodo);
                        listEventosNFe.ForEach(evento =>
                        {
                            if (evento.Situacao == SituacaoNFe.Autorizada)
                            {
                                // Event type plus sequence number separate several events attached
                                // to the same access key.
                                string caminhoZipAutorizado = Path.Combine(docEvento, docAutorizados, $@"{docEvento}_{evento.ChaveAcesso}_{evento.TipoEvento}_{evento.NumeroSequencial}.xml");

                                zipFile.AddEntry(caminhoZipAutorizado, evento.XmlAutorizado, Encoding.UTF8);
                            }
                            else if (evento.Situacao == SituacaoNFe.Cancelada)
                            {
                                string caminhoZipAutorizado = Path.Combine(docEvento, docCancelados, $@"{docEvento}_{evento.ChaveAcesso}_{evento.TipoEvento}_{evento.NumeroSequencial}.xml");
                                string caminhoZipCancelado = Path.Combine(docEvento, docCancelados, $@"{docEvento}_{evento.ChaveAcesso}_{evento.TipoEvento}_{evento.NumeroSequencial}-can.xml");

                                zipFile.AddEntry(caminhoZipAutorizado, evento.XmlAutorizado, Encoding.UTF8);
                                zipFile.AddEntry(caminhoZipCancelado, evento.XmlCancelado, Encoding.UTF8);
                            }
                        });
                    }
                }

                // For CF-e-SAT, the cancelled case is chosen by whether a cancellation XML exists,
                // not by a situation field.
                if (modelo == null || modelo == EnumModeloDocumentoExportacao.CFeSAT)
                {
                    List<ClsExportarCfeSat> listSat = ClsExportarCfeSat.Get(periodo);
                    string docCfe = "CF-e-SAT";

                    foreach (ClsExportarCfeSat cfeSat in listSat)
                    {
                        if (string.IsNullOrWhiteSpace(cfeSat.XmlCanceladoCFe))
                        {
                            string xmlAutorizado = cfeSat.XmlAutorizadoCFe;
                            string caminhoZipAutorizado = Path.Combine(docAutorizados + docCfe, cfeSat.ChaveAcessoCFe + ".xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                        }
                        else
                        {
                            string xmlAutorizado = cfeSat.XmlAutorizadoCFe;
                            string caminhoZipAutorizado = Path.Combine(docCancelados + docCfe, cfeSat.ChaveAcessoCFe + ".xml");
                            string xmlCancelado = cfeSat.XmlCanceladoCFe;
                            // The cancellation file is named after the cancellation's own access
                            // key, not the original document's key.
                            string caminhoZipCancelado = Path.Combine(docCancelados + docCfe, cfeSat.ChaveAcessoCanceladoCFe + "-can.xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                            zipFile.AddEntry(caminhoZipCancelado, xmlCancelado, Encoding.UTF8);
                        }
                    }
                }

                // CF-e-MFe uses the same folder layout and the same presence test on the
                // cancellation XML as CF-e-SAT.
                if (modelo == null || modelo == EnumModeloDocumentoExportacao.CFeMFe)
                {
                    List<ClsExportarCfeMfe> listMfe = ClsExportarCfeMfe.Get(periodo);
                    string docCfe = "CF-e-MFe";

                    foreach (ClsExportarCfeMfe cfeMfe in listMfe)
                    {
                        if (string.IsNullOrWhiteSpace(cfeMfe.XmlCanceladoCfe))
                        {
                            string xmlAutorizado = cfeMfe.XmlAutorizadoCFe;
                            string caminhoZipAutorizado = Path.Combine(docAutorizados + docCfe, cfeMfe.ChaveAcessoCFe + ".xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                        }
                        else
                        {
                            string xmlAutorizado = cfeMfe.XmlAutorizadoCFe;
                            string caminhoZipAutorizado = Path.Combine(docCancelados + docCfe, cfeMfe.ChaveAcessoCFe + ".xml");
                            string xmlCancelado = cfeMfe.XmlCanceladoCfe;
                            string caminhoZipCancelado = Path.Combine(docCancelados + docCfe, cfeMfe.ChaveAcessoCanceladoCFe + "-can.xml");

                            zipFile.AddEntry(caminhoZipAutorizado, xmlAutorizado, Encoding.UTF8);
                            zipFile.AddEntry(caminhoZipCancelado, xmlCancelado, Encoding.UTF8);
                        }
                    }
                }

                // Throwing here leaves the using block before Save, so no archive is saved for a
                // period with nothing to export.
                if (zipFile.Entries.Count == 0)
                    throw new Exception("Nenhum documento fiscal eletrônico encontrado no período.");

                zipFile.Save();
            }

            // The full path is returned so a caller can attach or open the archive.
            return caminhoZip;
        }

        public static void EnviarEmail(ClsPeriodo periodo, EnumModeloDocumentoExportacao? modelo)
        {
            // The address is checked before any export, so no archive is built when there is no
            // recipient.
            ValidarEnvioEmail();

            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            // Exceptions from the export, such as an empty period, propagate and stop the send.
            string caminho = ExportarXML(periodo, modelo, ClsConfig.LocalDiretorioPadrao);

            // The HTML body shows the period dates in the current culture's short format, plus the
            // company's name and formatted CNPJ.
            string corpoEmail = $@"<P style=""MARGIN-RIGHT: 0px""><FONT face=Arial>Segue em anexo os documentos fiscais eletrônicos emitidos no período e empresa a seguir:<br><br>Período: {periodo.DataInicial.ToShortDateString()} à {periodo.DataFinal.ToShortDateString()}<br>Empresa: {dadosEmpresa.RazaoSocial}<br>CNPJ: {dadosEmpresa.cpfCnpjEmpresaDisplay}</P>";

            ClsStatica.EnviarEmail(dadosEmpresa.Contabilista.Email, $"Documentos fiscais eletrônicos (XML) - {dadosEmpresa.RazaoSocial}", corpoEmail, caminho, 300000);

            // This point is reached only after sending succeeds; if sending throws, the file stays
            // in the directory. A failed delete is logged instead of rethrown, so a sent e-mail is
            // not reported as an error.
            try
            {
                File.Delete(caminho);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }
        #endregion
    }
}
