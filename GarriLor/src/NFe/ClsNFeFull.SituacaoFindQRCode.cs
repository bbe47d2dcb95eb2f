/*
 * Writes an NF-e's status, transmission data, last transmission attempt and emission dates to the
 * nfe table, and builds NFC-e QR code content and shows or prints the NFC-e DANFE. Most update
 * methods run a parameterized UPDATE on the caller's connection and then raise OnUpdatedNFe so
 * listeners see the change. The transmission methods keep two consistent states: a receipt number
 * with its transmitted XML, or neither. The QR code parts use the framework's version check to
 * choose between the version 2 format, with a CSC hash, and the version 3 format, where offline
 * notes are signed with the certificate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using ZalteLix.Config;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.XML;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        /// <summary>
        /// Saves the current status as the enum's name text, and the document status and
        /// environment as their integer values, together with the signed XML.
        /// </summary>
        private void UpdateSituacao(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"UPDATE nfe SET 
                        situacao = @situacao, 
                        situacao_documento_fiscal = @situacao_documento_fiscal, 
                        ambiente = @ambiente,
                        xml_assinada = @xml_assinada 
                    WHERE id_nfe = @id_nfe;");
            cmdUpdate.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = Situacao.ToString();
            cmdUpdate.Parameters.Add("@situacao_documento_fiscal", NpgsqlDbType.Integer).Value = (int)SituacaoDocumento;
            cmdUpdate.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)Ambiente;
            cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Integer).Value = GetId();
            // Blank or whitespace-only signed XML is not sent as text; the parameter is added with
            // no value set.
            if (_xmlAssinada.IsNullOrWhiteSpace())
                cmdUpdate.Parameters.Add("@xml_assinada", NpgsqlDbType.Text);
            else
                cmdUpdate.Parameters.Add("@xml_assinada", NpgsqlDbType.Text).Value = _xmlAssinada;

            cmdUpdate.Connection = pConnection;
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmdUpdate);

            // The status-specific notification runs before the general one, both on the same
            // connection used for the update.
            OnUpdatedSituacaoNFe(pConnection);
            OnUpdatedNFe(this, pConnection);
        }

        /// <summary>
        /// Flips the archived flag in memory first, so the UPDATE writes the new value, and returns
        /// that new value. If the write throws, the flag is flipped back and the exception is
        /// rethrown; for example true becomes false, and on failure it is true again. This runs on
        /// the framework database without a caller connection, so the notification gets null.
        /// </summary>
        public bool ArquivarDesarquivarNotaPendente()
        {
            this.IsPendenciaArquivada = !this.IsPendenciaArquivada;
            try
            {
                NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"UPDATE nfe SET 
                            is_pendencia_arquivada = @is_pendencia_arquivada
                        WHERE id_nfe = @id_nfe;");
                cmdUpdate.Parameters.Add("@is_pendencia_arquivada", NpgsqlDbType.Boolean).Value = this.IsPendenciaArquivada;
                cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Integer).Value = GetId();
                INFeFrameworkDB db = ClsNFeFramework.GetInstancia().GetBD();
                db.ExecutaQuery(cmdUpdate);
                this.OnUpdatedNFe(this, null);
                return this.IsPendenciaArquivada;
            }
            catch
            {
                this.IsPendenciaArquivada = !this.IsPendenciaArquivada;
                throw;
            }
        }

        /// <summary>
        /// Resets the receipt number to 0, the receipt time to DateTime.MinValue and the
        /// transmitted XML to null. It then calls UpdateDadosTransmissao with pTransmissaoSincrona
        /// false, which takes its "no receipt" branch and clears every transmission column.
        /// </summary>
        private void LimparDadosTransmissao(NpgsqlConnection pConnection)
        {
            _xmlNFeTransmitido = null;
            SetNRec(0);
            SetDhRec(DateTime.MinValue);
            UpdateDadosTransmissao(pConnection, false);
        }

        /// <summary>
        /// The first branch runs when there is a receipt number or when pTransmissaoSincrona is
        /// set. Synchronous transmission with receipt 0 stores n_rec without a value but still
        /// stores the XML, signature and messages. In the other branch no receipt and no
        /// transmitted XML are expected, and all those columns get parameters without values.
        /// </summary>
        private void UpdateDadosTransmissao(NpgsqlConnection pConnection, bool pTransmissaoSincrona)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand("UPDATE nfe SET n_rec = @n_rec, dh_rec = @dh_rec, xml_nfe_transmitido = @xml_nfe_transmitido, dig_val = @dig_val, c_msg = @c_msg, x_msg = @x_msg, xml_assinada = @xml_assinada WHERE id_nfe = @id_nfe");
            // A receipt number of 0 or less is not written as a number.
            if (GetNRec() > 0)
                cmdUpdate.Parameters.Add("@n_rec", NpgsqlDbType.Bigint).Value = GetNRec();
            else
                cmdUpdate.Parameters.Add("@n_rec", NpgsqlDbType.Bigint);
            if (GetNRec() > 0 || pTransmissaoSincrona)
            {
                // Transmitted data without its XML is rejected before anything is written.
                if (_xmlNFeTransmitido == null || _xmlNFeTransmitido.Trim().Length == 0)
                    throw new Exception("XML transmitido não foi carregado.");
                cmdUpdate.Parameters.Add("@dh_rec", NpgsqlDbType.Timestamp).Value = DhRec;
                cmdUpdate.Parameters.Add("@xml_nfe_transmitido", NpgsqlDbType.Text).Value = _xmlNFeTransmitido;
                cmdUpdate.Parameters.Add("@xml_assinada", NpgsqlDbType.Text).Value = _xmlAssinada;
                cmdUpdate.Parameters.Add("@dig_val", NpgsqlDbType.Text).Value = GetDigVal();
                cmdUpdate.Parameters.Add("@c_msg", NpgsqlDbType.Text).Value = _cMsg;
                cmdUpdate.Parameters.Add("@x_msg", NpgsqlDbType.Text).Value = _xMsg;
            }
            else
            {
                // The reverse inconsistency, XML present but no receipt and no synchronous flag,
                // is rejected too.
                if (_xmlNFeTransmitido != null && _xmlNFeTransmitido.Trim().Length > 0)
                    throw new Exception("Número de Recebimento não foi carregado.");
                cmdUpdate.Parameters.Add("@dh_rec", NpgsqlDbType.Timestamp);
                cmdUpdate.Parameters.Add("@xml_nfe_transmitido", NpgsqlDbType.Text);
                cmdUpdate.Parameters.Add("@xml_assinada", NpgsqlDbType.Text);
                cmdUpdate.Parameters.Add("@dig_val", NpgsqlDbType.Text);
                cmdUpdate.Parameters.Add("@c_msg", NpgsqlDbType.Text);
                cmdUpdate.Parameters.Add("@x_msg", NpgsqlDbType.Text);
            }
            cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Integer).Value = GetId();
            cmdUpdate.Connection = pConnection;

            INFeFrameworkDB db = ClsNFeFramework.GetInstancia().GetBD();
            db.ExecutaQuery(cmdUpdate);

            OnUpdatedNFe(this, pConnection);
        }

        /// <summary>
        /// Stamps the attempt time with the database's now() and clears the stored error in one
        /// statement. RETURNING hands back that timestamp, which becomes a new
        /// UltimaTentativaTransmissao object, so the in-memory time matches the row exactly.
        /// </summary>
        private void LimparUltimaTentativaTransmissao(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE nfe 
                SET 
                    data_hora_ultima_tentativa_transmissao = now(),
                    erro_ultima_tentativa_transmissao = NULL 
                WHERE 
                    id_nfe = @id_nfe 
                RETURNING 
                    data_hora_ultima_tentativa_transmissao;
            ");
            cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = GetId();
            cmdUpdate.Connection = pConnection;
            UltimaTentativaTransmissao = new ClsNFeTransmissao((DateTime)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmdUpdate));
            OnUpdatedNFe(this, pConnection);
        }

        /// <summary>
        /// Writes only the error text of the current attempt, so the timestamp set earlier stays as
        /// it is. UltimaTentativaTransmissao must already be set, for example by
        /// LimparUltimaTentativaTransmissao, or the dereference fails.
        /// </summary>
        private void UpdateUltimaTentativaTransmissao(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE nfe 
                SET erro_ultima_tentativa_transmissao = @erro_ultima_tentativa_transmissao 
                WHERE id_nfe = @id_nfe;
            ");
            cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = GetId();
            cmdUpdate.Parameters.Add("@erro_ultima_tentativa_transmissao", NpgsqlDbType.Text).Value = UltimaTentativaTransmissao.Erro;
            cmdUpdate.Connection = pConnection;
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmdUpdate);
            OnUpdatedNFe(this, pConnection);
        }

        /// <summary>
        /// Both dates come from one PostgreSQL now(), which is fixed within a transaction, so
        /// dt_emissao and dt_saida are equal. DataSaida is copied from the returned value instead
        /// of being read again.
        /// </summary>
        private void UpdateDataEmissaoDataSaidaToNow(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE 
                    nfe 
                SET 
                    dt_emissao = now(),
                    dt_saida = now()
                WHERE id_nfe = @id_nfe 
                RETURNING dt_emissao;
            ");
            cmdUpdate.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = GetId();
            cmdUpdate.Connection = pConnection;
            DataEmissao = (DateTime)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmdUpdate);
            DataSaida = DataEmissao;
            // Runs after DataEmissao is assigned, so the access key is generated with the new
            // emission date in place.
            GerarChaveAcesso();
            OnUpdatedNFe(this, pConnection);
        }

        #region Métodos Find
        /// <summary>
        /// Each Find method below casts both the list items and the target to one concrete child
        /// type and returns the first item with the same GetId(), or null when none matches. A list
        /// item of another type makes the cast throw.
        /// </summary>
        public IDataTreatment FindDuplicatas(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((Cobranca.ClsNFeCobrancaDuplicata)it).GetId() == ((Cobranca.ClsNFeCobrancaDuplicata)pObject).GetId());
        }

        public IDataTreatment FindVolumes(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((Transporte.ClsNFeTransporteVolume)it).GetId() == ((Transporte.ClsNFeTransporteVolume)pObject).GetId());
        }

        public IDataTreatment FindItens(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsNFeItem)it).GetId() == ((ClsNFeItem)pObject).GetId());
        }

        public IDataTreatment FindObsContribuinte(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ObsContribuinte.ClsNFeObsContribuinte)it).GetId() == ((ObsContribuinte.ClsNFeObsContribuinte)pObject).GetId());
        }

        public IDataTreatment FindProcessosReferenciados(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ProcessoReferenciado.ClsNFeProcessoReferenciado)it).GetId() == ((ProcessoReferenciado.ClsNFeProcessoReferenciado)pObject).GetId());
        }

        public IDataTreatment FindDocumentosFiscaisReferenciados(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado)it).GetId() == ((DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado)pObject).GetId());
        }

        public IDataTreatment FindFormasPagamentoNFCe(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((FormaPagamento.ClsNFeFormaPagamento)it).GetId() == ((FormaPagamento.ClsNFeFormaPagamento)pObject).GetId());
        }

        public IDataTreatment FindAutorizadosDownload(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((AutorizadoDownload.ClsNFeAutorizadoDownload)it).GetId() == ((AutorizadoDownload.ClsNFeAutorizadoDownload)pObject).GetId());
        }

        public IDataTreatment FindObservacoesAutomaticas(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ObsAutomatica.ClsNFeObsAutomatica)it).GetId() == ((ObsAutomatica.ClsNFeObsAutomatica)pObject).GetId());
        }
        #endregion

        #region QRCODE
        /// <summary>
        /// GetConteudoQRCode makes the same version check, so the parameters and the URL format
        /// always match.
        /// </summary>
        private string GetParametrosQRCode()
        {
            if (ClsNFeFramework.GetInstancia().VerificaVersao300QRCodeValida())
                return GetParametrosQRCodeVersao300();
            else
                return GetParametrosQRCodeVersao200();
        }

        /// <summary>
        /// Version 2 layout: key|2|tpAmb|[day|total|digVal]|idCSC, with the bracketed part only for
        /// offline notes. For an offline note issued on the 5th for 1234.5, the middle reads
        /// "05|1234.50|&lt;digVal hex&gt;".
        /// </summary>
        private string GetParametrosQRCodeVersao200()
        {
            List<string> lstParametros = new List<string>();

            //chNFe
            lstParametros.Add(ChaveAcesso.ToString());
            //nVersao - 2
            lstParametros.Add("2");
            //tpAmb
            lstParametros.Add(((int)Ambiente).ToString());
            if (Situacao == SituacaoNFe.Offline)
            {
                //DadosRodapeFiscalNoEspera--------------------------------
                //diaEmissaoNFCe
                lstParametros.Add(DataEmissao.Day.ToString("00"));
                //valorTotalNFCe
                lstParametros.Add(ValorTotal.ToString("0.00").Replace(",", "."));
                //digVal
                lstParametros.Add(GetDigVal().ToHex());
                //----------------------------------------------------------
            }
            //idCSC
            lstParametros.Add(GetParametrizacoesNFe().IdCSC.ToString());
            // GetHashQRCode appends the CSC to this exact string and hashes it, so any change here
            // changes the hash.
            return string.Join("|", lstParametros);
        }

        /// <summary>
        /// Version 3 online content is only key|3|tpAmb, with no CSC id and no signature. Offline
        /// content adds day, total, recipient type and recipient document, and then the signature.
        /// </summary>
        private string GetParametrosQRCodeVersao300()
        {
            List<string> lstParametros = new List<string>();

            //chNFe
            lstParametros.Add(ChaveAcesso.ToString());
            //nVersao - 3
            lstParametros.Add("3");
            //tpAmb
            lstParametros.Add(((int)Ambiente).ToString());
            string stringSignedQR;
            if (Situacao == SituacaoNFe.Offline)
            {
                //DadosRodapeFiscalNoEspera--------------------------------

                string tipoIDDestinatario = "";
                string idDestinatario = "";
                if ((GetDestinatario() != null))
                {
                    // A true PessoaFisicaOuJuridicaDestinatario gives type "2" and false gives
                    // "1". With no recipient both fields stay empty but keep their places, for
                    // example "...|05|1234.50|||<signature>".
                    tipoIDDestinatario = this.PessoaFisicaOuJuridicaDestinatario ? "2" : "1";
                    idDestinatario = this.CpfCnpjDestinatario;
                }
                //diaEmissaoNFCe
                lstParametros.Add(DataEmissao.Day.ToString("00"));
                //valorTotalNFCe
                lstParametros.Add(ValorTotal.ToString("0.00").Replace(",", "."));
                //tipoIDDestinatario
                lstParametros.Add(tipoIDDestinatario);
                //CPF/CNPJ do destinatário
                lstParametros.Add(idDestinatario);
                //----------------------------------------------------------
            }

            //Assinatura--------------------------------

            //Monta a string a ser assinada
            stringSignedQR = string.Join("|", lstParametros);
            // Only offline content is signed; the certificate signs the joined fields and the
            // signature is appended after one more pipe.
            if (Situacao == SituacaoNFe.Offline)
            {
                //Assina
                string signature = ClsAssinaturaDigital.AssinarString(stringSignedQR,
                    GetParametrizacoesNFe().CertificadoDigital);
                //Adiciona a assinatura na string
                stringSignedQR = stringSignedQR + "|" + signature;
            }
            //----------------------------------------------------------

            return stringSignedQR;
        }

        /// <summary>
        /// SHA-1 hex of the version 2 parameter string followed directly by the trimmed CSC, with
        /// no separator. A blank CSC is rejected first, because the hash would be useless without
        /// it.
        /// </summary>
        private string GetHashQRCode()
        {
            if (string.IsNullOrWhiteSpace(GetParametrizacoesNFe().CSC))
                throw new Exception("CSC não informado.");
            return (GetParametrosQRCode() + GetParametrizacoesNFe().CSC.Trim()).ToSha1Hex();
        }

        /// <summary>
        /// Version 3 puts only the parameters in p, including the signature for offline notes.
        /// Version 2 appends a pipe and the CSC hash, which builds the parameter string a second
        /// time.
        /// </summary>
        public string GetConteudoQRCode()
        {
            if (ClsNFeFramework.GetInstancia().VerificaVersao300QRCodeValida())
                return string.Format("{0}?p={1}", EnderecoConsultaNFCe, GetParametrosQRCode());
            else
                return string.Format("{0}?p={1}|{2}", EnderecoConsultaNFCe, GetParametrosQRCode(), GetHashQRCode());
        }
        #endregion

        public void ApresentaDanfeNFCe(bool pDanfeNFCeResumido = false, Form pFormMdiParent = null)
        {
            // With no printer configuration, or with the 80 mm spooler width, the full receipt form
            // is used. Any other width uses the reduced form.
            if (ClsNFeFramework.GetInstancia().GetConfigImpressoraNaoFiscal() == null ||
                ClsNFeFramework.GetInstancia().GetConfigImpressoraNaoFiscal().LarguraImpressaoSpooler == EnumLarguraImpressaoSpooler.mm80)
            {
                FrmDanfeNFCe danfe = new FrmDanfeNFCe(this, pDanfeNFCeResumido, false);
                if (pFormMdiParent != null)
                    danfe.MdiParent = pFormMdiParent.MdiParent;
                danfe.Show();
            }
            else
            {
                FrmDanfeNFCeReduzido danfe = new FrmDanfeNFCeReduzido(this, pDanfeNFCeResumido, false);
                if (pFormMdiParent != null)
                    danfe.MdiParent = pFormMdiParent.MdiParent;
                danfe.Show();
            }
        }

        /// <summary>
        /// Only NFC-e notes that are Autorizada or Offline can be printed; any other model or
        /// status throws before a printer is looked up.
        /// </summary>
        public void ImprimeDanfeNFCe(bool pDanfeNFCeResumido = false)
        {
            if (Modelo != NotaFiscal.EnumModeloNF.NFCe)
                throw new Exception("O DANFE NFC-e não pode ser impresso porque a nota fiscal não é uma NFC-e.");
            else if (Situacao != SituacaoNFe.Autorizada
            && Situacao != SituacaoNFe.Offline)
                throw new Exception(string.Format("O DANFE não pode ser impresso porque a nota fiscal está '{0}'.", SituacaoNFeString));
            
            // In the homologation environment, the first item's description is overwritten on the
            // object itself, so this instance keeps the changed text after printing.
            if (this.Ambiente == EnumAmbiente.HOMOLOGACAO && Itens.Count > 0) 
                Itens[0].Descricao = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressora =
                ClsNFeFramework.GetInstancia().GetImpressoraNaoFiscal();
            // Text-mode printers and Windows or Diebold printers go through different print
            // routines. A null printer makes the switch value null, so it falls through to the
            // exception, as does any other printer type.
            switch (impressora?.Config.Tipo)
            {
                case ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.DBP58:
                case ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Epson:
                case ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.MP4200:
                    ImprimeDanfeNFCeTexto(impressora, pDanfeNFCeResumido);
                    return;
                case ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Diebold:
                case ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Windows:
                    ImprimeDanfeNFCeImpressoraWindows(impressora, pDanfeNFCeResumido);
                    return;
            }
            
            throw new ExcNFeImpressoaNaoFiscal();
        }
    }
}
