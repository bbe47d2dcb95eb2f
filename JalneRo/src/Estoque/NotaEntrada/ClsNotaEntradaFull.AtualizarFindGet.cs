/*
 * Saves edits to an incoming invoice row and supplies the lookups that the save uses. Update takes
 * an edited copy of the invoice and builds one parameterized UPDATE of nota_entrada from that
 * copy, keyed by this instance's id. Inside a transaction on the object returned by
 * ClsBDPostgreSQL.GetInstancia(), it runs the UPDATE and reconciles this instance's child lists
 * against the copy's, passing the Find methods as matchers that compare ids. When automatic entry
 * generation is configured, entries linked before the save are deleted, and they are regenerated
 * when the copy is finished. TemDiferencaEntreTotais compares the stored totals with those of
 * _notaFiscal, and the static Get overloads all forward to one general query.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using FenvoVex;
using GarriLor.NFe.EventosNFe;
using GarriLor.Tributacao;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Transportadora;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Estoque.Entrada;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        #region Metodos

        /// <summary>
        /// The instance this runs on supplies the row id and the current child lists, while
        /// pNotaEntrada supplies every column value and the new child lists, so passing a copy of a
        /// different invoice writes that invoice's values over this row.
        /// </summary>
        public void Update(ClsNotaEntradaFull pNotaEntrada)
        {
            // The linked-return check runs first, so an invoice with a supplier return is rejected
            // before any validation or database work.
            if (pNotaEntrada.TemDevolucaoFornecedor())
                throw new Exception("Nota fiscal não pode ser alterada porque possui uma devolução vinculada");

            // Validation of the copy happens before anything is read or written, so a validation
            // failure leaves the database untouched.
            pNotaEntrada.Validar();

            List<ClsEntradaFull> lListBkp = null;
            // The entries linked to this invoice are captured before the row changes so they can
            // be removed later in the transaction. Any exception while loading them is swallowed,
            // and the list then stays null.
            if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente)
            {
                try
                {
                    // ClsEntrada.Get(0, GetId(), null) lists the entries by this invoice's id, and
                    // each one is reloaded as ClsEntradaFull so that Delete can be called on it
                    // later.
                    lListBkp = ClsEntrada.Get(0, GetId(), null).Select(it => ClsEntradaFull.Get(it, null)).ToList();
                }
                catch { }
            }

            // Each @name in this text needs a matching parameter added below, and several of those
            // parameters are added with no value when the copy's field is empty.
            string lCommand = "UPDATE nota_entrada" 
            + "\n                SET " 
            + "\n                    id_transportadora=@id_transportadora, " 
            + "\n                    id_fornecedor=@id_fornecedor, " 
            + "\n                    numero=@numero, " 
            + "\n                    serie=@serie, "
            + "\n                    data_emissao=@data_emissao, " 
            + "\n                    data_saida=@data_saida, "
            + "\n                    placa_veiculo=@placa_veiculo,"
            + "\n                    rntc_veiculo=@rntc_veiculo, " 
            + "\n                    uf_placa_veiculo=@uf_placa_veiculo, " 
            + "\n                    fatura_numero=@fatura_numero, "
            + "\n                    info_adic_contribuinte=@info_adic_contribuinte, " 
            + "\n                    info_adic_fisco=@info_adic_fisco, " 
            + "\n                    forma_pagamento=@forma_pagamento, "
            + "\n                    modalidade_frete=@modalidade_frete, " 
            + "\n                    aplicacao_material=@aplicacao_material, "
            + "\n                    valor_original_cobranca=@valor_original_cobranca, "
            + "\n                    valor_desconto_cobranca=@valor_desconto_cobranca, " 
            + "\n                    valor_liquido_cobranca=@valor_liquido_cobranca, "
            + "\n                    valor_bc_icms=@valor_bc_icms, " 
            + "\n                    valor_icms=@valor_icms, " 
            + "\n                    valor_bc_icms_st=@valor_bc_icms_st, " 
            + "\n                    valor_icms_st=@valor_icms_st, "
            + "\n                    valor_produtos=@valor_produtos, " 
            + "\n                    valor_desconto=@valor_desconto, " 
            + "\n                    valor_ipi=@valor_ipi, " 
            + "\n                    valor_pis=@valor_pis, " 
            + "\n                    valor_cofins=@valor_cofins, " 
            + "\n                    valor_total=@valor_total, " 
            + "\n                    valor_bc_issqn=@valor_bc_issqn, " 
            + "\n                    valor_issqn=@valor_issqn, " 
            + "\n                    xml_nfe=@xml_nfe, "
            + "\n                    chave_acesso_nfe=@chave_acesso_nfe, "
            + "\n                    modelo=@modelo,"
            + "\n                    natureza_operacao=@natureza_operacao,"
            + "\n                    valor_frete=@valor_frete,"
            + "\n                    valor_seguro=@valor_seguro,"
            + "\n                    valor_outras_despesas=@valor_outras_despesas,"
            + "\n                    gerado_da_compra_ou_entrada=@gerado_da_compra_ou_entrada,"
            + "\n                    id_entrada=@id_entrada,"
            + "\n                    data_hora = @data_hora,"
            + "\n                    log_importacao = @log_importacao, "
            + "\n                    valor_diferencial_aliquota_icms = @valor_diferencial_aliquota_icms, "
            + "\n                    incidencia_tributaria = @incidencia_tributaria, "
            + "\n                    finalizada = @finalizada "
            + "\n                WHERE id_nota_entrada=@id_nota_entrada;";

            // The command is created without a connection and is run later through ExecutaQuery of
            // the database object.
            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand(lCommand);
            // The freight modality is written as the enum's integer value in every case, including
            // when TemFrete is false.
            lNpgsqlCommand.Parameters.Add("@modalidade_frete", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNotaEntrada.Transporte.ModalidadeFrete;
            // TemFrete controls the four transport columns. When it is false, all four are added
            // with no value, so the copy's carrier, plate, RNTC and plate state are not written
            // even if they are set.
            if (pNotaEntrada.TemFrete)
            {
                if (pNotaEntrada.Transporte.Transportadora == null)
                    lNpgsqlCommand.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint);
                else
                    lNpgsqlCommand.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNotaEntrada.Transporte.Transportadora.GetId();

                // A null, empty or whitespace-only plate counts as missing. A non-blank plate is
                // written without trimming, unlike the additional-information texts further down.
                if (pNotaEntrada.Transporte.PlacaVeiculo == null || pNotaEntrada.Transporte.PlacaVeiculo.Trim().Length == 0)
                    lNpgsqlCommand.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                else
                    lNpgsqlCommand.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.Transporte.PlacaVeiculo;

                if (pNotaEntrada.Transporte.RNTC == null || pNotaEntrada.Transporte.RNTC.Trim().Length == 0)
                    lNpgsqlCommand.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                else
                    lNpgsqlCommand.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.Transporte.RNTC;

                if (pNotaEntrada.Transporte.SiglaEstado == null || pNotaEntrada.Transporte.SiglaEstado.Trim().Length == 0)
                    lNpgsqlCommand.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                else
                    lNpgsqlCommand.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.Transporte.SiglaEstado;
            }
            else
            {
                lNpgsqlCommand.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint);
                lNpgsqlCommand.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                lNpgsqlCommand.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                lNpgsqlCommand.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
            }

            lNpgsqlCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNotaEntrada.Emitente.GetId();
            // Only a positive number is written; a number of zero or less leaves the parameter
            // without a value.
            if (pNotaEntrada.Numero > 0)
                lNpgsqlCommand.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNotaEntrada.Numero;
            else
                lNpgsqlCommand.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer);
            lNpgsqlCommand.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNotaEntrada.Serie;
            lNpgsqlCommand.Parameters.Add("@data_emissao", NpgsqlTypes.NpgsqlDbType.Date).Value = pNotaEntrada.DataEmissao;
            lNpgsqlCommand.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorDiferencialAliquota;

            // TemDataSaida decides whether DataSaida is written at all, so a default DataSaida is
            // never stored when that flag is false.
            if (pNotaEntrada.TemDataSaida)
                lNpgsqlCommand.Parameters.Add("@data_saida", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNotaEntrada.DataSaida;
            else
                lNpgsqlCommand.Parameters.Add("@data_saida", NpgsqlTypes.NpgsqlDbType.Timestamp);

            // When there is no Cobranca object, all four billing columns are added with no value.
            if (pNotaEntrada.Cobranca == null)
            {
                lNpgsqlCommand.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text);
                lNpgsqlCommand.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
                lNpgsqlCommand.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
            }
            else
            {
                lNpgsqlCommand.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.Cobranca.NumeroFatura;
                lNpgsqlCommand.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.Cobranca.ValorOriginal;
                lNpgsqlCommand.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.Cobranca.ValorDesconto;
                lNpgsqlCommand.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.Cobranca.ValorLiquido;
            }

            // Whitespace-only text counts as empty, and any other text is trimmed before saving,
            // so "  obs  " is stored as "obs".
            if (pNotaEntrada.InformacoesAdicionais == null || pNotaEntrada.InformacoesAdicionais.Trim().Length == 0)
                lNpgsqlCommand.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lNpgsqlCommand.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.InformacoesAdicionais.Trim();

            if (string.IsNullOrWhiteSpace(pNotaEntrada.InformacoesAdicionaisFisco))
                lNpgsqlCommand.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lNpgsqlCommand.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.InformacoesAdicionaisFisco.Trim();

            // The payment form is stored by its Codigo, not by the object itself.
            if (pNotaEntrada.FormaPagamento == null)
                lNpgsqlCommand.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
            else
                lNpgsqlCommand.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNotaEntrada.FormaPagamento.Codigo;

            // AplicacaoMaterial is stored as the text returned by ToString.
            lNpgsqlCommand.Parameters.Add("@aplicacao_material", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.AplicacaoMaterial.ToString();
            lNpgsqlCommand.Parameters.Add("@valor_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorBCICMS;
            lNpgsqlCommand.Parameters.Add("@valor_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorICMS;
            lNpgsqlCommand.Parameters.Add("@valor_bc_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorBCICMSST;
            lNpgsqlCommand.Parameters.Add("@valor_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorICMSST;
            lNpgsqlCommand.Parameters.Add("@valor_produtos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorProdutos;
            lNpgsqlCommand.Parameters.Add("@valor_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorDesconto;
            lNpgsqlCommand.Parameters.Add("@valor_ipi", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorIPI;
            lNpgsqlCommand.Parameters.Add("@valor_pis", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorPIS;
            lNpgsqlCommand.Parameters.Add("@valor_cofins", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorCOFINS;
            lNpgsqlCommand.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorTotal;
            lNpgsqlCommand.Parameters.Add("@valor_bc_issqn", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorBCISSQN;
            lNpgsqlCommand.Parameters.Add("@valor_issqn", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorISSQN;
            // The raw _xmlNFe field of the copy is sent with the Xml type, not a derived property.
            lNpgsqlCommand.Parameters.Add("@xml_nfe", NpgsqlTypes.NpgsqlDbType.Xml).Value = pNotaEntrada._xmlNFe;

            if (!string.IsNullOrWhiteSpace(pNotaEntrada.ChaveAcesso))
                lNpgsqlCommand.Parameters.Add("@chave_acesso_nfe", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.ChaveAcesso;
            else
                lNpgsqlCommand.Parameters.Add("@chave_acesso_nfe", NpgsqlTypes.NpgsqlDbType.Text);

            // The model is written as its enum integer padded to two digits, so an underlying
            // value of 1 becomes "01" and 55 stays "55". NaoInformado leaves the column without a
            // value.
            if (pNotaEntrada.Modelo != EnumModeloNF.NaoInformado)
                lNpgsqlCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pNotaEntrada.Modelo).ToString("00");
            else
                lNpgsqlCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text);

            if (!string.IsNullOrWhiteSpace(pNotaEntrada.NaturezaOperacao))
                lNpgsqlCommand.Parameters.Add("@natureza_operacao", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.NaturezaOperacao.Trim();
            else
                lNpgsqlCommand.Parameters.Add("@natureza_operacao", NpgsqlTypes.NpgsqlDbType.Text);

            lNpgsqlCommand.Parameters.Add("@valor_frete", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorFrete;
            lNpgsqlCommand.Parameters.Add("@valor_seguro", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorSeguro;
            lNpgsqlCommand.Parameters.Add("@valor_outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNotaEntrada.ValorOutrasDespesas;

            // The source maps to a three-state column: Avulso has no value, Compra is true and
            // Entrada is false. Any other value throws here, before the transaction begins.
            switch (pNotaEntrada._fonte)
            {
                case EnumNotaEntradaFonte.Avulso:
                    lNpgsqlCommand.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean);
                    break;
                case EnumNotaEntradaFonte.Compra:
                    lNpgsqlCommand.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = true;
                    break;
                case EnumNotaEntradaFonte.Entrada:
                    lNpgsqlCommand.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = false;
                    break;
                default:
                    throw new Exception("Fonte da nota de entrada não identificada.");
            }

            // Only a positive automatic-entry id is written; zero or less leaves the parameter
            // without a value.
            if (pNotaEntrada._idEntradaAutomatica > 0)
                lNpgsqlCommand.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNotaEntrada._idEntradaAutomatica;
            else
                lNpgsqlCommand.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint);

            // The copy's Data property feeds the data_hora column.
            lNpgsqlCommand.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNotaEntrada.Data;
            if (string.IsNullOrWhiteSpace(pNotaEntrada.LogImportacao))
                lNpgsqlCommand.Parameters.Add("@log_importacao", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lNpgsqlCommand.Parameters.Add("@log_importacao", NpgsqlTypes.NpgsqlDbType.Text).Value = pNotaEntrada.LogImportacao;

            // The result of GetNotaFiscal is cast to GarriLor.NotaFiscal.ClsNotaFiscal to read
            // IncidenciaTributaria. Any other type throws InvalidCastException here, still outside
            // the transaction.
            lNpgsqlCommand.Parameters.Add("@incidencia_tributaria", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)((GarriLor.NotaFiscal.ClsNotaFiscal)pNotaEntrada.GetNotaFiscal()).IncidenciaTributaria;
            lNpgsqlCommand.Parameters.Add("@finalizada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pNotaEntrada.Finalizada;

            // The WHERE key comes from this instance, not from the copy.
            lNpgsqlCommand.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
            // Everything from the UPDATE to the commit runs between BeginWork and CommitWork,
            // while all the parameter building above runs outside the transaction.
            lBanco.BeginWork();

            try
            {
                lBanco.ExecutaQuery(lNpgsqlCommand);

                //Cobranca
                ClsStatica.SincronizarLista(Cobranca.Duplicatas, pNotaEntrada.Cobranca.Duplicatas, FindDuplicatas);
                // Each SincronizarLista call receives this instance's current list first, the
                // copy's list second, and the Find method that pairs their elements by id.
                ClsStatica.SincronizarLista(Transporte.Volumes, pNotaEntrada.Transporte.Volumes, FindVolumes);
                ClsStatica.SincronizarLista(Itens, pNotaEntrada.Itens, FindItens);
                ClsStatica.SincronizarLista(ObservacoesContribuinte, pNotaEntrada.ObservacoesContribuinte, FindObsContribuinte);
                ClsStatica.SincronizarLista(ProcessosReferenciados, pNotaEntrada.ProcessosReferenciados, FindProcessosReferenciados);
                // The configuration is read again here rather than reused from the earlier check.
                if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente)
                {
                    // The entries captured before the update are deleted only after the row and
                    // its child lists have been saved.
                    lListBkp.ForEach(it => it.Delete());

                    if (pNotaEntrada.Finalizada)
                    {
                        // GerarEntrada(true) runs only for a finished invoice, so saving an
                        // unfinished invoice leaves it with no linked entries.
                        pNotaEntrada.GerarEntrada(true);
                    }
                }


                // The commit is reached only when the UPDATE, every list sync and the entry
                // regeneration have all succeeded.
                lBanco.CommitWork();
            }
            catch
            {
                // Any failure rolls back the work, and the bare throw rethrows the original
                // exception with its stack trace.
                lBanco.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Método responsável por atualizar o XML no banco de dados
        /// </summary>
        /// <param name="id"></param>
        /// <param name="xmlNFe"></param>
        public static void UpdateXmlNFe(long id, string xmlNFe, JalneRo.Padroes.ClsBDPostgreSQL banco)
        {
            // This method does not begin or commit a transaction; it runs on the banco passed by
            // the caller, so the caller decides the transaction scope.
            string lCommand = "UPDATE nota_entrada SET xml_nfe = @xml_nfe WHERE id_nota_entrada = @id_nota_entrada;";
            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand(lCommand);
            lNpgsqlCommand.Parameters.Add("@xml_nfe", NpgsqlTypes.NpgsqlDbType.Xml).Value = xmlNFe;
            lNpgsqlCommand.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = id;

            banco.ExecutaQuery(lNpgsqlCommand);
        }

        public void UpdateIdEntradaAutomatica(long pIdEntrada)
        {
            // The database is updated before the field, so if UpdateIdEntrada throws,
            // _idEntradaAutomatica keeps its old value.
            ClsNotaEntrada.UpdateIdEntrada(pIdEntrada, GetId());
            _idEntradaAutomatica = pIdEntrada;
        }

        #region Find

        /// <summary>
        /// Each Find method casts both the list elements and the searched object to one concrete
        /// type and compares GetId. It returns the first element with an equal id, or null when
        /// none matches, and an element of another type throws InvalidCastException.
        /// </summary>
        public IDataTreatment FindDuplicatas(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsNotaFiscalCobrancaDuplicata)it).GetId() == ((ClsNotaFiscalCobrancaDuplicata)pObject).GetId());
        }

        public IDataTreatment FindVolumes(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Transport volumes are matched by id in the same way as duplicates.
            return pList.Find(it => ((ClsNotaFiscalTransporteVolume)it).GetId() == ((ClsNotaFiscalTransporteVolume)pObject).GetId());
        }

        public IDataTreatment FindItens(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Invoice items are matched by id, with both sides cast to ClsNotaEntradaItem.
            return pList.Find(it => ((ClsNotaEntradaItem)it).GetId() == ((ClsNotaEntradaItem)pObject).GetId());
        }

        public IDataTreatment FindObsContribuinte(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Contributor observations are matched by id.
            return pList.Find(it => ((ClsNotaFiscalObsContribuinte)it).GetId() == ((ClsNotaFiscalObsContribuinte)pObject).GetId());
        }

        public IDataTreatment FindProcessosReferenciados(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Referenced processes are matched by id.
            return pList.Find(it => ((ClsNotaFiscalProcessoReferenciado)it).GetId() == ((ClsNotaFiscalProcessoReferenciado)pObject).GetId());
        }
        #endregion Find

        /// <summary>
        /// Método que retorna se existe diferença nos valores (totais) entre uma nota gerada a partir de um XML de uma NFe
        /// </summary>
        /// <returns></returns>
        public bool TemDiferencaEntreTotais()
        {
            // diferenca is never reassigned, so false is returned only after every compared total
            // has matched.
            bool diferenca = false;
            // The totals are checked in a fixed order and the method returns at the first
            // mismatch. For example, if ICMS matches but IPI is 10.00 on _notaFiscal and 10.50
            // here, it returns true at the IPI check without comparing the rest. ValorTotal is
            // read through a cast to ClsNotaFiscal.
            if (_notaFiscal.ValorBCICMS != ValorBCICMS)
                return true;
            else if (_notaFiscal.ValorICMS != ValorICMS)
                return true;
            else if (_notaFiscal.ValorBCICMSST != ValorBCICMSST)
                return true;
            else if (_notaFiscal.ValorICMSST != ValorICMSST)
                return true;
            else if (_notaFiscal.ValorProdutos != ValorProdutos)
                return true;
            else if (_notaFiscal.ValorDesconto != ValorDesconto)
                return true;
            else if (_notaFiscal.ValorIPI != ValorIPI)
                return true;
            else if (_notaFiscal.ValorPIS != ValorPIS)
                return true;
            else if (_notaFiscal.ValorCOFINS != ValorCOFINS)
                return true;
            else if (_notaFiscal.ValorBCISSQN != ValorBCISSQN)
                return true;
            else if (_notaFiscal.ValorISSQN != ValorISSQN)
                return true;
            else if (_notaFiscal.ValorFrete != ValorFrete)
                return true;
            else if (_notaFiscal.ValorSeguro != ValorSeguro)
                return true;
            else if (_notaFiscal.ValorOutrasDespesas != ValorOutrasDespesas)
                return true;
            else if (((GarriLor.NotaFiscal.ClsNotaFiscal)_notaFiscal).ValorTotal != ValorTotal)
                return true;

            return diferenca;
        }

        #endregion Metodos

        #region Static

        public static ClsNotaEntradaFull Get(long pId)
        {
            // A null connection is passed on to the connection overload.
            return Get(pId, null);
        }

        public static ClsNotaEntradaFull Get(long pId, NpgsqlConnection pConnection)
        {
            // The general query is called with no period and the flag set to false, and
            // FirstOrDefault returns null when no row has this id.
            return Get(pId, null, false, pConnection).FirstOrDefault();
        }

        public static List<ClsNotaEntradaFull> Get(ClsPeriodo pPeriodo, bool pEmissaoOuSaida, EnumModeloNF? pModelo = null)
        {
            // Passes 0 as the id and a null connection, and forwards the optional model filter.
            return Get(0, pPeriodo, pEmissaoOuSaida, null, pModelo);
        }

        public static List<ClsNotaEntradaFull> Get(ClsPeriodo pPeriodo, bool pEmissaoOuSaida, NpgsqlConnection pConnection)
        {
            // This overload takes a caller's connection but passes no model argument, unlike the
            // overload above.
            return Get(0, pPeriodo, pEmissaoOuSaida, pConnection);
        }
        #endregion Static
    }
}
