/*
 * Manages the checkout's customer, its finalization state and its linked NFC-e, and prints
 * boletos, gift vouchers and promissory-note carnês for the sale. Customer changes all go through
 * SetCliente. Once a coupon number is set, SetCliente refuses a different customer, and it records
 * whether the customer was changed at the checkout. The printing methods first check the
 * installment list for the matching payment form. They then collect documents from the
 * installments, from the negotiation's vouchers, or from open receivable installments in the
 * database, and throw when there is nothing to print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using System.Data;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.NFe;
using GarriLor.NFe;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using QualaRio.Boleto;
using JalneRo.Relatorios.Carne;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using static FenvoVex.ClsStatica;
using JalneRo.Administrativo.Usuario;
using JalneRo.ImpressoraFiscal;
using JalneRo.ContaDigital.Interface;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using ZalteLix;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.StateManagement;
using BriroTor;
using JalneRo.TEF;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {
        /// <summary>
        /// Only looks up the NFC-e when running standalone or when NortaNia reports being online;
        /// otherwise Nfe keeps whatever value it already had.
        /// </summary>
        private void CarregarNFe()
        {
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || NortaNia.ClsNortaNia.GetInstancia().OnLine)
            {
                //Carrega N.F.C-e de contexto, se for cenario de O.F.F. ou ON.
                ClsNFeFull nfeDeContexto = ClsNFeFull.GetByOrigem(null, this, FenvoVex.ClsStatica.ClsEnums.GetValuesWithExceptions<SituacaoNFe>(
                   SituacaoNFe.Cancelada)).FirstOrDefault(it => !it.IdNFeContingenciaVinculada.HasValue);

                // FirstOrDefault yields null when no note qualifies, so a previously loaded note
                // is cleared instead of lingering.
                if (nfeDeContexto is object)
                {
                    Nfe = (ClsNFeInk)nfeDeContexto;
                }
                else
                {
                    Nfe = null;
                }
            }
        }

        public ClsNegociacaoFull GetNegociacao()
        {
            return _negociacao;
        }

        public OpcaoFinalizacaoCaixa GetOpcaoFinalizacao()
        {
            return _opcaoFinalizacao;
        }

        /// <summary>
        /// True when the upfront payment is by cheque or when any installment is by cheque.
        /// </summary>
        public bool TemPagamentoCheque()
        {
            return FormaPagamentoEntrada == EnumFormaPagCaixaAVista.Cheque ||
                    _parcelas.Exists(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Cheque);
        }

        public void SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa pOpcaoFinalizacao)
        {
            _opcaoFinalizacao = pOpcaoFinalizacao;
        }

        public INegociacaoCliente GetCliente()
        {
            return _negociacao.Cliente;
        }

        public ClsCliente GetClienteCadastrado()
        {
            return GetNegociacao().GetClienteCadastrado();
        }

        public ClsClienteFull GetClienteCadastradoCompleto()
        {
            return GetNegociacao().GetClienteCadastradoCompleto();
        }

        /// <summary>
        /// The coupon counts as printed only when _coo is positive; zero or a negative value counts
        /// as not printed.
        /// </summary>
        public bool IsCupomJaImpresso()
        {
            return _coo > 0;
        }

        public void SetCliente(INegociacaoCliente pCliente)
        {
            // After printing, the call passes only for the same reference (including null
            // replacing null) or for a different object with the same non-null id; any other
            // change throws ExcCupomJaImpresso.
            if (IsCupomJaImpresso())
            {
                //Permite setar se for a mesma instancia
                if(this.GetCliente() != pCliente)
                {
                    //Permite se o cliente for diferente, mas com o mesmo ID e com cliente diferente de null
                    if (!(this.GetCliente() != null && pCliente != null && this.GetCliente().GetId() == pCliente.GetId()))
                    {
                        throw new ExcCupomJaImpresso("O cliente não pode ser alterado porque o cupom fiscal já foi impresso.");
                    }
                }  
            }

            // When the negotiation arrived with a customer that was never changed at the checkout,
            // only a customer with that same id is accepted. Null is rejected. The swap does not
            // set _clienteAlteradoNoCaixa, so this branch keeps guarding later calls.
            if (_negociacao.Cliente != null && !_clienteAlteradoNoCaixa)
            {
                if(pCliente == null || pCliente.GetId() != _negociacao.Cliente.GetId())
                    throw new Exception("Cliente já informado na negociação.");
                _negociacao.Cliente = pCliente;
                return;
            }
            //Compara se não são iguais
            if (pCliente != this.GetCliente())
            {
                //não pode: null <- null
                //não pode: != null <- null
                //não pode: null <- != null
                //pode se ID for igual: != null <- != null
                if (
                    (this.GetCliente() == null && pCliente == null)  ||
                    (this.GetCliente() != null && pCliente == null)  ||
                    (this.GetCliente() == null && pCliente != null)  ||
                    (this.GetCliente().GetId() != pCliente.GetId())
                )
                {
                    _clienteAlteradoNoCaixa = true;
                }

                GetNegociacao().Cliente = pCliente;
            }
        }

        /// <summary>
        /// Goes through SetCliente, so clearing throws if the coupon is already printed with a
        /// customer set, or if the negotiation's original customer is still in place.
        /// </summary>
        public void LimparCliente()
        {
            SetCliente(null);
        }

        /// <summary>
        /// An unsaved checkout (id 0) is never finalized. A saved one is finalized by coupon
        /// choice, or otherwise only if an nfe row points to its id.
        /// </summary>
        public bool IsFinalizada()
        {
            if (GetId() != 0)
            {
                if (this._opcaoFinalizacao == OpcaoFinalizacaoCaixa.CupomFiscal)
                {
                    return true;
                }
                else
                {
                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS (SELECT id_nfe FROM nfe WHERE nfe.id_caixa = @id_caixa);");
                    cmd.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                    // SELECT EXISTS always returns one boolean row, so the cast does not meet a
                    // null result.
                    return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
                }
            }
            return false;
        }

        public bool TemPagamentoBoleto()
        {
            return _parcelas.Exists(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto);
        }

        public bool TemPagamentoNotaPromissoria()
        {
            return _parcelas.Exists(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Nota_Promissoria);
        }

        public bool TemParcelaSemFormaPagamento()
        {            
            // Indefinida marks installments whose payment form is still unset.
            return _parcelas.Exists(pa => pa.FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida);
        }

        /// <summary>
        /// Returns an empty list when no installment is a boleto. It throws as soon as one boleto
        /// installment has no boleto attached, so the result is never partial.
        /// </summary>
        public List<ClsBoletoFull> GetBoletos()
        {
            List<ClsBoletoFull> boletosReturn = new List<ClsBoletoFull>();

            foreach (ClsCaixaParcela parcela in _parcelas)
            {
                if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto)
                {
                    if (parcela.GetBoleto() != null)
                        boletosReturn.Add((ClsBoletoFull)parcela.GetBoleto());
                    else
                        throw new Exception("Boleto não encontrado.");
                }
            }

            return boletosReturn;
        }

        public void ImprimirBoletos()
        {
            // The check runs before GetBoletos so that a sale with no boleto installments gets a
            // clear message instead of printing an empty list.
            if (TemPagamentoBoleto())
            {
                ClsStatica.ImprimeBoletos(GetBoletos());
            }
            else
                throw new Exception("Não existem boletos para esta venda.");
        }

        public void ImprimirValePresenteImpressoraNaoFiscal(bool reimpressao)
        {
            // Permission is checked only for reprints; a first print needs no profile check.
            if (reimpressao && !ClsConfig.Usuario.GetPerfil().PermiteReimprimirValePresente())
                throw new Exception("Usuário sem permissão para reimprimir vale presente.");

            // Vouchers print one at a time. The first failure is rethrown with the underlying
            // message, and the vouchers after it are not printed.
            GetNegociacao().ValesPresente.ForEach(it => {
                try
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("Vale Presente", false, (segundaVia) => ClsImpressoraNaoFiscalComprovantes.ImprimirValePresente(it));
                }
                catch (Exception ex)
                {
                    throw new Exception("Não foi possível imprimir o vale presente.\nErro: " + ex.Message);
                }
            });
        }

        public void GerarCarnes()
        {
            if (TemPagamentoNotaPromissoria())
            {
                List<ClsCarneItem> parcelas = new List<ClsCarneItem>();

                // The carnê is created before the query because its Cliente decides which
                // destination account filter is appended below.
                ClsCarne carne = new ClsCarne(parcelas, this);

                NpgsqlCommand cmd = new NpgsqlCommand();
                StringBuilder sql = new StringBuilder(@"SELECT 
                            pc_lancamento_parcela.id_pc_lancamento_parcela, 
                            pc_lancamento_parcela.data_vencimento, 
                            pc_lancamento_parcela.valor,
                            pc_lancamento_parcela.flutuante_destino,
                            pc_lancamento_parcela.documento

                        FROM pc_lancamento_parcela
                        INNER JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento

                        WHERE pc_lancamento.id_caixa = @id_caixa
                    
                        -- Ana/Bruno: somente contas que ainda não foram liquidadas
                        AND NOT pc_lancamento_parcela.liquidada

                        -- Ana/Bruno: somente contas que possuem vencimento. Serve para não utilizar a parcela A VISTA
                        AND pc_lancamento_parcela.data_vencimento IS NOT NULL
                        ");

                cmd.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

                // With a loyalty card, installments must target the card's account item code.
                // Without one, they must target the company's promissory-note receivable item from
                // dados_empresa.
                if (carne.Cliente.TemCartaoFidelidade)
                {
                    sql.Append(@"
                        -- Bruno: não pega os creditos gerados pelo caixa (parcela do tipo nota promissória a pagar)
                        AND pc_lancamento_parcela.pc_codigo_destino = @codigo_destino; 
                        ");
                    // The trailing semicolon in the appended SQL ends the statement, so nothing
                    // else is appended after either branch.
                    cmd.Parameters.AddWithValue("@codigo_destino", carne.Cliente.GetCartaoFidelidade().GetPcItem().Codigo);
                }
                else
                {
                    sql.Append(@"
                        -- Bruno: não pega os creditos gerados pelo caixa (parcela do tipo nota promissória a pagar)
                        AND pc_lancamento_parcela.pc_codigo_destino = (SELECT pc_item_nota_promissoria_receber FROM dados_empresa); 
                        ");
                }

                cmd.CommandText = sql.ToString();

                ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
                NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // The query already excludes null due dates, so the DateTime.Now fallback is
                    // only a guard. A null documento becomes an empty string. The false argument
                    // is a fixed value passed for every item.
                    carne.Parcelas.Add(new ClsCarneItem(dr.GetInt64(dr.GetOrdinal("id_pc_lancamento_parcela")), carne, dr.IsDBNull(dr.GetOrdinal("data_vencimento")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_vencimento")),
                                    dr.GetDecimal(dr.GetOrdinal("valor")), false, dr.GetBoolean(dr.GetOrdinal("flutuante_destino")), dr.IsDBNull(dr.GetOrdinal("documento")) ? "" : dr.GetString(dr.GetOrdinal("documento"))));
                }

                // The installments are put in ClsCarneItem.Compare order before the carnê form is
                // shown.
                parcelas.Sort(ClsCarneItem.Compare);

                // The A4 setting opens FrmCarne; any other setting opens the detailed layout. Both
                // are shown modally, so the call returns only after the form closes.
                if (ClsConfigNegociacao.GetInstancia().TipoCarneCobranca == EnumTipoCarneCobranca.papelA4)
                {
                    JalneRo.Relatorios.Carne.FrmCarne frmCarne = new JalneRo.Relatorios.Carne.FrmCarne(carne);
                    frmCarne.ShowDialog();
                }
                else
                {
                    JalneRo.Relatorios.Carne.FrmCarneDetalhado frmCarne = new JalneRo.Relatorios.Carne.FrmCarneDetalhado(carne);
                    frmCarne.ShowDialog();
                }
            }
            else
                throw new Exception("Não existem notas promissórias para esta venda.");
        }
    }
}
