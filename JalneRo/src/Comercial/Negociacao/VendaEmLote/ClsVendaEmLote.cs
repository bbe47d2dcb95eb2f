/*
 * Builds batch-billing sales for a customer from a stored lot-negotiation record and saves them
 * through the cash-register model. It then renders the bank slip to a PDF and e-mails it.
 * GeraVenda copies the linked negotiation into a new sale, either rebuilding it from overdue
 * receivables (with an optional fine and daily interest) or adjusting it to NovoValor, saves it
 * via ClsCaixaFull and keeps that caixa in _caixa. GerarBoleto reads _caixa and NomeArquivoBoleto,
 * so GeraVenda or GeraVendaEmLote must run first, and EnviaEmail attaches the PDF written under
 * the same path and name. GeraVendaEmLote is a static shortcut that creates a fresh sale for a
 * fixed value instead of copying one.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.VendaEmLote;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using Npgsql;
using QualaRio.Boleto.Impressao;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex.Utils;
using DaldeVio.Financeiro.Contas;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace JalneRo.Comercial.Negociacao.VendaEmLote
{
	/// <summary>
	/// Most public properties read and write the wrapped ClsVendaEmLoteNegociacao directly; only
	/// Cadastrar, NovoValor and DataExpiraNova are held in this object.
	/// </summary>
	public class ClsVendaEmLote
    {
        /// <summary>
        /// Zero until Save stores the row and reads back the generated key.
        /// </summary>
        private long _id;
        private ClsVendaEmLoteNegociacao _vendaLoteNegociacao;
        /// <summary>
        /// Expiry date written by Save, used as the end of the 13-month search window in GeraVenda
        /// and for the new record made when Cadastrar is set; exposed as DataExpiraNova, distinct
        /// from DataExpira, which reads the wrapped record.
        /// </summary>
        private DateTime _expira;
        /// <summary>
        /// Set only by the constructor and written only by Save; the Obs property reads and writes
        /// the wrapped record's note, not this field.
        /// </summary>
        private string _obs;
        /// <summary>
        /// When above zero, GeraVenda reprices the copied sale to this total; zero or less leaves
        /// prices as copied.
        /// </summary>
        private decimal _novoValor;
        /// <summary>
        /// When true, GeraVenda deactivates the current lot-negotiation record and saves a new one
        /// pointing at the generated sale.
        /// </summary>
        private bool _cadastrar;
        /// <summary>
        /// Public flag that GeraVendaEmLote sets to true.
        /// </summary>
        public bool naoGerarNegociacao;
        /// <summary>
        /// Cash-register sale saved by the last GeraVenda or GeraVendaEmLote; GerarBoleto takes its
        /// bank slips from here.
        /// </summary>
        private ClsCaixaFull _caixa;

        public bool Cadastrar
        {
            get { return _cadastrar; }
            set { _cadastrar = value; }
        }

        public decimal NovoValor
        {
            set { _novoValor = value; }
            get { return _novoValor; }
        }

        public string DescricaoGrupo
        {
            get
            {
                // Returns an empty string rather than null when the record has no group.
                if (_vendaLoteNegociacao.GetGrupo() != null)
                    return _vendaLoteNegociacao.GetGrupo().Descricao;
                else
                    return "";
            }
        }

        public string NomeCliente
        {
            get { return _vendaLoteNegociacao.NomeCliente; }
        }

        public string AssuntoCobranca
        {
            get { return _vendaLoteNegociacao.AssuntoCobranca; }
            set { _vendaLoteNegociacao.AssuntoCobranca = value; }
        }

        public string AssuntoCobrancaAtraso
        {
            get { return _vendaLoteNegociacao.AssuntoCobrancaAtraso; }
            set { _vendaLoteNegociacao.AssuntoCobrancaAtraso = value; }
        }

        public string MsgCobranca
        {
            get { return _vendaLoteNegociacao.MsgCobranca; }
            set { _vendaLoteNegociacao.MsgCobranca = value; }
        }

        public string MsgCobrancaAtraso
        {
            get { return _vendaLoteNegociacao.MsgCobrancaAtraso; }
            set { _vendaLoteNegociacao.MsgCobrancaAtraso = value; }
        }

        public bool Inativo
        {
            get { return _vendaLoteNegociacao.Inativo; }
            set { _vendaLoteNegociacao.Inativo = value; }
        }

        public string Obs
        {
            get { return _vendaLoteNegociacao.Obs; }
            set { _vendaLoteNegociacao.Obs = value; }
        }
        public DateTime DataExpira
        {
            get { return _vendaLoteNegociacao.DataExpira; }
        }

        public decimal ValorTotalNegociacao
        {
            // GetNegociacao may hold a summary or a full negotiation; this reads the total from
            // whichever is loaded.
            get { return _vendaLoteNegociacao.GetNegociacao().ValorTotalNegociacao; }
        }


        public string NomeArquivoBoleto
        {
            get { return _vendaLoteNegociacao.NomeArquivoBoleto; }
            set { _vendaLoteNegociacao.NomeArquivoBoleto = value; }
        }

        public DateTime DataExpiraNova
        {
            get { return _expira; }
            set { _expira = value; }
        }

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="pId">Identificador do registro</param>
        /// <param name="pVendaEmLoteNegociacao">Venda relacionada</param>
        public ClsVendaEmLote(long pId, ClsVendaEmLoteNegociacao pVendaEmLoteNegociacao, DateTime pExpira, string pObs)
        {
            _id = pId;
            _vendaLoteNegociacao = pVendaEmLoteNegociacao;
            _expira = pExpira;
            _obs = pObs;
        }

        public ClsVendaEmLoteNegociacao GetVendaLoteNegociacao()
        {
            return _vendaLoteNegociacao;
        }

        public void Save()
        {
            // RETURNING hands back the generated key so the scalar result can become _id.
            NpgsqlCommand vComm = new NpgsqlCommand(@"INSERT INTO venda_lote(id_venda_lote_negociacao, data_expira, obs)
                      VALUES (@id_venda_lote_negociacao, @data_expira, @obs) RETURNING id_venda_lote;");

            vComm.Parameters.Add("@id_venda_lote_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _vendaLoteNegociacao.GetId();
            vComm.Parameters.Add("@data_expira", NpgsqlTypes.NpgsqlDbType.Date).Value = _expira;
            vComm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            // A null, empty or whitespace-only note leaves the parameter without a value.
            if (_obs != null && _obs.Trim().Length > 0)
                vComm.Parameters["@obs"].Value = _obs;

            ClsBDPostgreSQL vBanco = ClsBDPostgreSQL.GetInstancia();
            // The cast expects the scalar to be a bigint; the query runs on the shared database
            // instance.
            _id = (long)vBanco.ExecutaQueryScalar(vComm);
        }

        public bool GeraVenda(string pPath, bool pCobrancasAtrasadas, bool pCobrarMulta, DateTime pVencimento)
        {
            // Works on a clone so the stored negotiation is not changed; id 0 and the current date
            // make it a new sale when saved.
            ClsNegociacaoFull vVenda = ClsNegociacaoFull.GetById(_vendaLoteNegociacao.GetNegociacao().GetId()).Clone();

            vVenda.SetId(0);
            vVenda.Data = DateTime.Now;
            // Removes from the end until empty, so no indexes shift during removal; the copy
            // starts with no settlements.
            while (vVenda.Acertos.Count != 0)
                vVenda.RemoveAcerto(vVenda.Acertos[(vVenda.Acertos.Count - 1)]);

            // Overdue mode: the copy keeps no sold items and is rebuilt from the customer's active
            // receivables.
            if (pCobrancasAtrasadas)
            {
                while (vVenda.ItensVendidos.Count != 0)
                    vVenda.RemoveItemVendido(vVenda.ItensVendidos[(vVenda.ItensVendidos.Count - 1)]);

                // Searches the customer's negotiations in the 13 months ending at _expira; only
                // the first result is used, and with none the method returns false before anything
                // is saved.
                List<ClsNegociacao> vVendasReceb = ClsNegociacao.Get(null, new FenvoVex.ClsPeriodo(_expira.AddMonths(-13), _expira),
                                                                   vVenda.GetClienteCadastrado(), 0, TipoNegociacaoFiltro.QualquerTipo, SituacaoVendaFiltro.EmQualquerSituacao, 0, 0, false);
                if (vVendasReceb.Count == 0)
                    return false;

                ClsNegociacaoFull vVendaLancadaReceb = ClsNegociacaoFull.GetById(vVendasReceb[0].GetId());
                List<ClsContasPagarOuReceber> vReceber = vVendaLancadaReceb.GetClienteCadastradoCompleto().CtaAtivas;
                foreach (ClsContasPagarOuReceber vReceberAss in vReceber)
                {

                    // Receivables due after the new slip's due date are skipped.
                    if (vReceberAss.Vencimento > pVencimento)
                    {
                        if (pCobrancasAtrasadas)
                            continue;
                        else
                            throw new Exception("Vencimento da cobrança a gerar é menor do que cobrança existente.");
                    }

                    // Stops at the first receivable not yet overdue, so any entries after it in
                    // the list are not added either.
                    if (vReceberAss.Vencimento >= DateTime.Now)
                        break;

                    decimal vvalor = vReceberAss.Valor;
                    // Fine of 2% plus 0.35% of the original value for each day after the first
                    // between the receivable's due date and pVencimento. For example, 100.00 due
                    // ten days before pVencimento gives 100 + 2 + 9 × 0.35 = 105.15, and the 5.15
                    // difference becomes the surcharge of a new item of product code "8".
                    if (pCobrarMulta)
                    {
                        vvalor = vvalor + ((vReceberAss.Valor * 2) / 100);
                        TimeSpan vDias = pVencimento.Subtract(vReceberAss.Vencimento);

                        for (int i = 1; i < vDias.Days; i++)
                            vvalor = vvalor + ((vReceberAss.Valor * (decimal)0.35) / 100);

                        ClsProduto vProdJuros = ClsProduto.GetByCodigo("8");
                        ClsNegociacaoItemVendido vItemJuros = new ClsNegociacaoItemVendido(vVenda, vProdJuros);
                        vItemJuros.SetValorAcrescimoPadrao(vvalor - vReceberAss.Valor);
                        vVenda.AddNewItemVendido(vItemJuros);
                    }

                    // The receivable itself is added as a settlement whether or not a fine was
                    // charged.
                    vVenda.AddNewAcerto(vReceberAss);
                }
            }
            else
            {
                // Only the first item survives: its per-unit surcharge is set so its total matches
                // NovoValor, then every later item is removed. For example, NovoValor 300 with a
                // first-item gross total of 250 and quantity 2 gives a surcharge of 25 per unit.
                // The surcharge is computed from the first item before the removals.
                if (_novoValor > 0 && vVenda.ValorTotalVenda != _novoValor && vVenda.ItensVendidos.Count > 0)
                {
                    vVenda.ItensVendidos[0].SetValorAcrescimoPadrao((_novoValor - vVenda.ItensVendidos[0].PrecoBrutoTotal) / vVenda.ItensVendidos[0].Qtd);

                    while (vVenda.ItensVendidos.Count != 1)
                        vVenda.RemoveItemVendido(vVenda.ItensVendidos[(vVenda.ItensVendidos.Count - 1)]);
                }
            }
            // Prices may have changed above, so installments are recalculated before the first one
            // is switched to bank slip and given the new due date.
            if (vVenda.Parcelas.Count > 0)
            {
                vVenda.RecalcularValorParcelas();
                vVenda.SetFormaPagamento(vVenda.Parcelas[0], FormaPagamentoVenda.Outros);
                vVenda.SetFormaPagamento(vVenda.Parcelas[0], FormaPagamentoVenda.Boleto);
                vVenda.Parcelas[0].DataVencimento = pVencimento;
            }
            // Reached when overdue mode left no items (no fine charged) or the copy had none. A
            // product code "1" item is added whose surcharge is the gap between NovoValor and its
            // net total plus received amounts, in the direction set by comparing the negotiation
            // total with NovoValor.
            if (_novoValor > 0 && vVenda.ItensVendidos.Count == 0)
            {
                ClsProduto vProd = ClsProduto.GetByCodigo("1");
                ClsNegociacaoItemVendido vItemVenda = new ClsNegociacaoItemVendido(vVenda, vProd);
                if (vVenda.ValorTotalNegociacao > _novoValor)
                    vItemVenda.SetValorAcrescimoPadrao(vItemVenda.PrecoLiquidoTotal + vVenda.ValorTotalRecebimentos - _novoValor);
                else
                    vItemVenda.SetValorAcrescimoPadrao(_novoValor - (vItemVenda.PrecoLiquidoTotal + vVenda.ValorTotalRecebimentos));
                vVenda.AddNewItemVendido(vItemVenda);
            }

            ClsCaixaFull vVendaCaixa = new ClsCaixaFull(vVenda);
            // Each cash-register installment's link to a negotiation installment is cleared before
            // saving.
            foreach (ClsCaixaParcela vParc in vVendaCaixa.Parcelas)
                vParc.SetParcelaNegociacao(null);
            // With no negotiation installments, a single installment is created or reused as a
            // boleto and the installments are recalculated.
            if (vVenda.Parcelas.Count == 0)
            {
                if (vVendaCaixa.Parcelas.Count == 0)
                    vVendaCaixa.AddNewParcela();

                vVendaCaixa.Parcelas[vVendaCaixa.Parcelas.Count - 1].FormaPagamento = EnumFormaPagCaixaAPrazo.Boleto;
                vVendaCaixa.ValorRecebido = 0;
                vVendaCaixa.RecalcularParcelas();
            }
            // Runs in both cases, so the saved sale records nothing as received and the last
            // installment falls due on pVencimento.
            vVendaCaixa.ValorRecebido = 0;
            vVendaCaixa.RecarregarOpcaoPagamentoByParcelasCaixa();
            vVendaCaixa.Parcelas[vVendaCaixa.Parcelas.Count - 1].DataVencimento = pVencimento;
            vVendaCaixa.SaveOrUpdate(false, false, null, null, null, null);


            if (_cadastrar)
            {
                // The file name is read before it is cleared on the old record, so the new record
                // inherits it.
                string vnomeArquivoBoleto = _vendaLoteNegociacao.NomeArquivoBoleto;
                _vendaLoteNegociacao.NomeArquivoBoleto = null;
                _vendaLoteNegociacao.Inativo = true;
                // The old record is stored inactive and without a file name before
                // _vendaLoteNegociacao is replaced.
                _vendaLoteNegociacao.Update(_vendaLoteNegociacao);

                _vendaLoteNegociacao = new ClsVendaEmLoteNegociacao(0, _vendaLoteNegociacao.AssuntoCobranca, _vendaLoteNegociacao.AssuntoCobrancaAtraso,
                                      _vendaLoteNegociacao.MsgCobranca, _vendaLoteNegociacao.MsgCobrancaAtraso, vVenda, null, false, _vendaLoteNegociacao.Obs, _expira,
                                      vnomeArquivoBoleto);

                // The new record has id 0, the copied messages and note, the generated sale and
                // _expira.
                _vendaLoteNegociacao.Save();
            }

            // Must be set before GerarBoleto, which reads the slips from _caixa.
            _caixa = vVendaCaixa;
            if (vVendaCaixa.TemPagamentoBoleto())
                GerarBoleto(pPath);

            //negociacao setada pois pode ter carregado a negociacao
            //resumida quando apenas a interferiu e chamou o Update
            _vendaLoteNegociacao.SetNegociacao(vVenda);
            return true;
        }

        public void GerarBoleto(string pPath)
        {
            ReportViewer vRpt;
            ClsTables vTables = new ClsTables();
            // The configured slip print type picks the carnê layout or the standard one; both
            // forms expose the ReportViewer to render.
            ClsConfiguracoes vConfig = ClsConfiguracoes.Get(vTables, (NpgsqlConnection)null);
            if (vConfig.TipoImpressaoBoleto == EnumTipoImpressaoBoleto.carne)
            {
                FrmImpressaoTipoCarne frm = null;
                // The form is built inside ClsUIThreadUtils.Run, and frm is read after it returns.
                ClsUIThreadUtils.Run(() => { frm = new FrmImpressaoTipoCarne(_caixa.GetBoletos()); });
                vRpt = frm.GetReportViewer();
            }
            else
            {
                FrmImpressao frm = null;
                ClsUIThreadUtils.Run(() => { frm = new FrmImpressao(_caixa.GetBoletos()); });
                vRpt = frm.GetReportViewer();
            }

            // The output path is pPath, a backslash, NomeArquivoBoleto and ".pdf"; EnviaEmail
            // attaches the same path.
            FileInfo vFile = new FileInfo(pPath + "\\" + _vendaLoteNegociacao.NomeArquivoBoleto + ".pdf");
            // FileMode.OpenOrCreate below does not truncate, so an older, longer file would keep
            // trailing bytes; deleting it first prevents that.
            if (vFile.Exists)
                vFile.Delete();

            Warning[] warnings;
            string[] streamIds;
            string mimeType, encoding, extension;
            // Renders the local report as PDF; the out values are not used afterwards.
            byte[] bytes = vRpt.LocalReport.Render(
               "PDF", null, out mimeType, out encoding,
               out extension,
              out streamIds, out warnings);

            FileStream fs = new FileStream(pPath + "\\" + _vendaLoteNegociacao.NomeArquivoBoleto + ".pdf", FileMode.OpenOrCreate);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }

        public bool EnviaEmail(string pPath, string pAssuntoPadrao, string pMsgPadrao)
        {
            // A summary negotiation is replaced by the full one loaded by id, because the
            // customer's e-mail comes from the full record.
            if (_vendaLoteNegociacao.GetNegociacao().GetType() != typeof(ClsNegociacaoFull))
                _vendaLoteNegociacao.SetNegociacao(ClsNegociacaoFull.GetById(_vendaLoteNegociacao.GetNegociacao().GetId()));

            // Returns false without sending when the customer has no e-mail.
            if (((ClsNegociacaoFull)_vendaLoteNegociacao.GetNegociacao()).GetClienteCadastradoCompleto().Email != null &&
                ((ClsNegociacaoFull)_vendaLoteNegociacao.GetNegociacao()).GetClienteCadastradoCompleto().Email.Trim().Length != 0)
            {
                ClsDadosEmpresa vEmp = ClsDadosEmpresa.GetInstancia();
                
                // The SMTP server, port, user and password come from the company data, and SSL is
                // always on.
                SmtpClient client = new SmtpClient(vEmp.SmtpServer, vEmp.SmtpPort);
                client.Credentials = new NetworkCredential(vEmp.SmtpUser, vEmp.SmtpPassword);
                client.EnableSsl = true;
				
				if (((ClsNegociacaoFull)_vendaLoteNegociacao.GetNegociacao()).GetClienteCadastradoCompleto().Email == null ||
                ((ClsNegociacaoFull)_vendaLoteNegociacao.GetNegociacao()).GetClienteCadastradoCompleto().Email.Trim().Length == 0)
                	throw new Exception("e-mail não informado");
                
                // Addresses may be separated by ';' or ','; the first becomes the initial
                // recipient and the rest are added when not blank, so "a@x; b@y," gives two
                // recipients.
                string[] vEmails = ((ClsNegociacaoFull)_vendaLoteNegociacao.GetNegociacao()).GetClienteCadastradoCompleto().Email.Split(";,".ToCharArray());
                MailMessage vEmail = new MailMessage(vEmp.SmtpUser, vEmails[0].Trim());

                for (int i = 1; i < vEmails.Length; i++)
                    if (vEmails[i].Trim().Length > 0)
                        vEmail.To.Add(vEmails[i].Trim());

                vEmail.IsBodyHtml = true;
                // The record's subject is used unless it is null or blank, in which case
                // pAssuntoPadrao is used.
                vEmail.Subject = !(_vendaLoteNegociacao.AssuntoCobranca != null && _vendaLoteNegociacao.AssuntoCobranca.Trim().Length != 0) ? pAssuntoPadrao : _vendaLoteNegociacao.AssuntoCobranca;

                // The body is the record's message, or pMsgPadrao when that is blank, with line
                // breaks turned into <br> for HTML and a fixed signature block appended.
                vEmail.Body = (string.IsNullOrWhiteSpace(_vendaLoteNegociacao.MsgCobranca) ? pMsgPadrao.Replace("\n", "<br>") : _vendaLoteNegociacao.MsgCobranca.Replace("\n", "<br>")) +
                              "<br><br><br>Atenciosamente, <br>" +
                              "<table id='table_empresa_email' border='0'>" +
                              "<tr>" +
                                "<td></td>" +
                                "<td style='padding-left: 2em; padding-bottom: 1em;'>" +
                                    "<h2 style='font-size:13.5pt; color: rgb(68,68,68); margin-bottom: 0; line-height:1.7em !important;'><b>Fulano de Tal</b></h2>" +
                                    "<p  style='font-size:11.6pt; color: rgb(68,68,68); margin-top: 0; margin-bottom: 0; line-height:1.3em !important; font-weight: 400 !important;'>Financeiro</p>" +
                                "</td>" +
                              "</tr>" +
                              "<tr>" +
                                "<td style='text-align: center; vertical-align: text-top;'>" +
                                    "<img src=\"http://www.empresa-exemplo.example/assets/img/logo_email.png\" alt='Empresa Exemplo' title='Empresa Exemplo' width='180px'/>" +
                                "</td>" +
                                "<td style='padding-left: 2em'>" +
                                    "<p style='color: rgb(102,102,102); line-height:1.6em !important; margin-top: 0 !important;'>" +
                                        "<span style='display:block; padding-bottom: .4em'><a style='color: rgb(0,101,204)' href='www.empresa-exemplo.example'>www.empresa-exemplo.example</a></span>" +
                                        "<span style='display:block'>(00) 0000-0000 | (00) 00000-0000</span>" +
                                        "<span style='display:block'><a style='color: rgb(0,101,204)' href='financeiro@empresa-exemplo.example'>contato@empresa-exemplo.example</a></span>" +
                                        "<span style='display:block'><a style='color: rgb(0,101,204)' href='https://www.google.com.br/maps/place/Rua+Exemplo,+100'>Rua Exemplo, 100 | Sala 1</a></span>" +
                                        "<span style='display:block'>CEP: 00000-000 | Cidade Exemplo - UF | Brasil</span>" +
                                    "</p>" +
                                "</td>" +
                              "</tr>" +
                              "</table>";


                // Expects the PDF written by GerarBoleto under the same pPath and name; the
                // Attachment constructor throws if the file does not exist.
                vEmail.Attachments.Add(new Attachment(pPath + "\\" + _vendaLoteNegociacao.NomeArquivoBoleto + ".pdf"));

                client.Send(vEmail);

                // true only means the message was handed to the SMTP client; send failures surface
                // as exceptions.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates a new self-service sale for pCliente with one item priced to pValorTotal and
        /// saves it with a single boleto installment due on pVencimento. Returns a ClsVendaEmLote
        /// with id 0 whose new lot-negotiation record is already saved.
        /// </summary>
        public static ClsVendaEmLote GeraVendaEmLote(ClsCliente pCliente, DateTime pVencimento, DateTime pExpira, decimal pValorTotal, string pNomeArquivo)
        {
            ClsNegociacaoFull vVenda = new ClsNegociacaoFull(TipoCaixa.AutoServico);

            vVenda.Cliente = pCliente;
            vVenda.SetUsuario((ClsUsuario)ClsConfig.Usuario);
            ClsProduto vProduto = null;
            // Totals of 50 or more use product code "1", and lower totals use code "3".
            if (pValorTotal >= 50)
                vProduto = ClsProduto.GetByCodigo("1");
            else
                vProduto = ClsProduto.GetByCodigo("3");
            ClsNegociacaoItemVendido vItem = new ClsNegociacaoItemVendido(vVenda, vProduto);
            // The surcharge is the absolute difference between the product's price and
            // pValorTotal; for example, a price of 40 and a total of 100 give 60.
            if (vProduto.PrecoVenda > pValorTotal)
                vItem.SetValorAcrescimoPadrao(vProduto.PrecoVenda - pValorTotal);
            else
                vItem.SetValorAcrescimoPadrao(pValorTotal - vProduto.PrecoVenda);

            vVenda.AddNewItemVendido(vItem);



            // Same installment setup as in GeraVenda when the negotiation has none: the last
            // installment is a boleto, nothing is received, and it falls due on pVencimento.
            ClsCaixaFull vVendaCaixa = new ClsCaixaFull(vVenda);
            if (vVendaCaixa.Parcelas.Count == 0)
                vVendaCaixa.AddNewParcela();

            vVendaCaixa.Parcelas[vVendaCaixa.Parcelas.Count - 1].FormaPagamento = EnumFormaPagCaixaAPrazo.Boleto;
            vVendaCaixa.ValorRecebido = 0;
            vVendaCaixa.RecalcularParcelas();
            vVendaCaixa.RecarregarOpcaoPagamentoByParcelasCaixa();
            vVendaCaixa.Parcelas[vVendaCaixa.Parcelas.Count - 1].DataVencimento = pVencimento;
            vVendaCaixa.SaveOrUpdate(false, false, null, null, null, null);


            // Temporary record passed to the constructor, replaced below by the record that is
            // saved.
            ClsVendaEmLoteNegociacao vVendaLote = new ClsVendaEmLoteNegociacao(0, null, null, null, null, vVenda, null, false, null, pExpira, null);
            ClsVendaEmLote v = new ClsVendaEmLote(0, vVendaLote, pExpira, null);
            v.naoGerarNegociacao = true;
            // Setting _caixa lets the caller run GerarBoleto straight away.
            v._caixa = vVendaCaixa;

            // The saved record carries pNomeArquivo as the slip file name and empty message
            // strings, so EnviaEmail falls back to its default subject and body.
            v._vendaLoteNegociacao = new ClsVendaEmLoteNegociacao(0, "", "", "", "", vVenda, null, false, "", pExpira, pNomeArquivo);
            v._vendaLoteNegociacao.Save();

            return v;
        }
    }
}
