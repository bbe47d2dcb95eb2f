/*
 * Models one payment-method slot of a payment condition, either the entrada or a numbered parcela,
 * and persists it in PostgreSQL. The FormaPagamento setter limits which methods each kind of slot
 * accepts, and PodeAlterar cannot be cleared while the method is Indefinida. Get loads an owner's
 * slots with entrada rows first and numbers the parcelas as it reads them. Save inserts a row and
 * keeps the generated id, which Update and Delete then use as the row key. Save, Update and Get
 * all read the owner's id, so the owner needs a usable id before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento {
    public class ClsConfigCondicaoPagamentoFormaPagamento : FenvoVex.IDataTreatment {
        private long _id;
        /// <summary>
        /// Starts as Indefinida, but the constructor writes this field directly, so the setter's
        /// checks do not apply to loaded or constructed values.
        /// </summary>
        private JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo _formaPagamento = JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida;
        private bool _podeAlterar;
        private ClsConfigCondicaoPagamento _owner;
        /// <summary>
        /// True marks the entrada slot and false a parcela; this picks the setter's whitelist, the
        /// display text and the numbering group in Get.
        /// </summary>
        private bool _isEntradaOuParcela;
        /// <summary>
        /// Not stored in the table; Get works it out from row order each time the slots are loaded.
        /// </summary>
        private int _numeroParcela;

        public JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo FormaPagamento {
            get {
                return this._formaPagamento;
            }
            set {
                // A parcela may never be Indefinida; this check runs before the whitelist below,
                // so the caller gets this more specific message instead of the generic one.
                if (value == JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida && this.IsEntradaOuParcela == false)
                    throw new Exception("Todas as formas de pagamento das parcelas devem estar definidas.");

                // The entrada accepts Cartao, Cheque, Dinheiro, Pix or Outros; for example,
                // assigning Boleto to an entrada throws here.
                if (this.IsEntradaOuParcela == true && new List<JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo> {
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Cartao,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Cheque,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Dinheiro,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Pix,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Outros
                }.Contains(value) == false)
                    throw new Exception("Forma de pagamento inválida para a entrada.");

                // A parcela accepts only Cheque, Boleto or Nota_Promissoria, so Cheque is the one
                // method valid for both kinds of slot.
                if (this.IsEntradaOuParcela == false && new List<JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo> {
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Cheque,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Boleto,
                    JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Nota_Promissoria
                }.Contains(value) == false)
                    throw new Exception("Forma de pagamento inválida para a parcela.");

                this._formaPagamento = value;
                if (this._formaPagamento == JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida)
                    this.PodeAlterar = true;
            }
        }

        /// <summary>
        /// Most labels come from the ClsConfigFormaPagamento singleton, so they follow the
        /// configured descriptions; Nota_Promissoria is shown with DescricaoCrediario, and any enum
        /// value without a case throws, so a new enum member needs a case here.
        /// </summary>
        public string FormaPagamentoDisplay {
            get {
                switch (this.FormaPagamento) {
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Boleto:
                        return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Cartao:
                        return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Cheque:
                        return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                        return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Dinheiro:
                        return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Pix:
                        // Pix has no configured description and takes the text attached to the
                        // enum member itself.
                        return FenvoVex.Extensions.ClsEnum.GetDescription(JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Pix);
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Outros:
                        return "Outros";
                    case JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida:
                        return "---";
                    default:
                        throw new Exception("Forma de pagamento não identificada.");
                }
            }
        }

        public bool PodeAlterar {
            get {
                return this._podeAlterar;
            }
            set {
                // Turning this off is refused while no method is chosen; the constructor sets the
                // field directly and does not apply this rule.
                if (value == false && this.FormaPagamento == JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida)
                    throw new Exception("Esta opção não pode ser desmarcada enquanto a forma de pagamento não for selecionada");

                this._podeAlterar = value;
            }
        }

        public bool IsEntradaOuParcela {
            get {
                return this._isEntradaOuParcela;
            }
            // Changing the kind does not re-check the current FormaPagamento, so a value valid for
            // the old kind stays in place until it is assigned again.
            set {
                this._isEntradaOuParcela = value;
            }
        }

        public string EntradaOuParcelaDisplay {
            get {
                // For example, a parcela whose number is 3 shows "Parcela 3"; the entrada never
                // shows a number.
                return this.IsEntradaOuParcela ? "Entrada" : ("Parcela " + this._numeroParcela.ToString());
            }
        }

        public int NumeroParcela {
            get {
                return this._numeroParcela;
            }
            set {
                this._numeroParcela = value;
            }
        }


        /// <summary>
        /// All fields are assigned without going through the setters, which lets Get rebuild rows
        /// exactly as stored and lets callers create slots still Indefinida.
        /// </summary>
        public ClsConfigCondicaoPagamentoFormaPagamento(long pId, ClsConfigCondicaoPagamento pOwner, JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo pFormaPagamento, bool pPodeAlterar, bool pIsEntradaOuParcela, int pNumeroParcela) {
            this._id = pId;
            this._formaPagamento = pFormaPagamento;
            this._podeAlterar = pPodeAlterar;
            this._isEntradaOuParcela = pIsEntradaOuParcela;
            this._owner = pOwner;
            this._numeroParcela = pNumeroParcela;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone keeps the same _id and the same
        /// _owner reference as this instance.
        /// </summary>
        public ClsConfigCondicaoPagamentoFormaPagamento Clone(ClsConfigCondicaoPagamento pOwner) {
            return (ClsConfigCondicaoPagamentoFormaPagamento)this.MemberwiseClone();
        }

        public long GetId() {
            return this._id;
        }

        public ClsConfigCondicaoPagamento GetOwner() {
            return _owner;
        }

        /// <summary>
        /// Only parcela slots must have a method; an Indefinida entrada passes and can be saved.
        /// </summary>
        private void Validar() {
            if (this.IsEntradaOuParcela == false && this.FormaPagamento == JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo.Indefinida)
                throw new Exception("Defina todas as formas de pagamento das parcelas");
        }

        public void Save() {
            this.Validar();

            // The parcela number is not a column; RETURNING hands back the generated key so the
            // instance can be updated or deleted afterwards.
            Npgsql.NpgsqlCommand cmm = new Npgsql.NpgsqlCommand(@"
                INSERT INTO public.condicao_pagamento_forma_pagamento(
                    id_condicao_pagamento, 
                    forma_pagamento, 
                    pode_alterar,
                    entrada_ou_parcela
                ) 
                VALUES (
                    @id_condicao_pagamento, 
                    @forma_pagamento, 
                    @pode_alterar,
                    @entrada_ou_parcela
                ) 
                RETURNING id_condicao_pagamento_forma_pagamento;");

            // The owner's id is used as the foreign key, so the owner has to be saved before its
            // slots.
            cmm.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            // The enum is stored by member name and Get parses that name back, so renaming an enum
            // member breaks rows already stored.
            cmm.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this.FormaPagamento.ToString();
            cmm.Parameters.Add("@pode_alterar", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.PodeAlterar;
            cmm.Parameters.Add("@entrada_ou_parcela", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.IsEntradaOuParcela;

            // The returned key is cast straight to long, which matches the bigint key read back in
            // Get.
            this._id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }

        /// <summary>
        /// The row key comes from this instance while every other value, the owner included, comes
        /// from the argument, and only the argument is validated.
        /// </summary>
        public void Update(ClsConfigCondicaoPagamentoFormaPagamento pCondicaoPagamentoFormaPagamento) {
            pCondicaoPagamentoFormaPagamento.Validar();

            Npgsql.NpgsqlCommand cmm = new Npgsql.NpgsqlCommand(@"
                UPDATE 
                    condicao_pagamento_forma_pagamento
                SET 
                    id_condicao_pagamento=@id_condicao_pagamento,
                    forma_pagamento=@forma_pagamento,
                    pode_alterar=@pode_alterar,
                    entrada_ou_parcela=@entrada_ou_parcela
                WHERE 
                    id_condicao_pagamento_forma_pagamento=@id_condicao_pagamento_forma_pagamento;");

            cmm.Parameters.Add("@id_condicao_pagamento_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            cmm.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCondicaoPagamentoFormaPagamento.GetOwner().GetId();
            cmm.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCondicaoPagamentoFormaPagamento.FormaPagamento.ToString();
            cmm.Parameters.Add("@pode_alterar", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondicaoPagamentoFormaPagamento.PodeAlterar;
            cmm.Parameters.Add("@entrada_ou_parcela", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondicaoPagamentoFormaPagamento.IsEntradaOuParcela;

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Removes just this slot's row, found by the id set in Save or read in Get.
        /// </summary>
        public void Delete() {
            Npgsql.NpgsqlCommand cmm = new Npgsql.NpgsqlCommand(@"
                DELETE FROM condicao_pagamento_forma_pagamento 
                WHERE id_condicao_pagamento_forma_pagamento=@id_condicao_pagamento_forma_pagamento;");

            cmm.Parameters.Add("@id_condicao_pagamento_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Builds a fresh list of new instances linked to pOwner; an owner with no rows yields an
        /// empty list.
        /// </summary>
        public static List<ClsConfigCondicaoPagamentoFormaPagamento> Get(ClsConfigCondicaoPagamento pOwner) {
            List<ClsConfigCondicaoPagamentoFormaPagamento> lista = new List<ClsConfigCondicaoPagamentoFormaPagamento>();

            // Ordering by entrada_ou_parcela desc puts true first, so the entrada comes before the
            // parcelas, and id order then fixes the parcela sequence.
            Npgsql.NpgsqlCommand cmm = new Npgsql.NpgsqlCommand(@"
                SELECT 
                    id_condicao_pagamento_forma_pagamento, 
                    id_condicao_pagamento, 
                    forma_pagamento, 
                    pode_alterar,
                    entrada_ou_parcela
                FROM 
                    condicao_pagamento_forma_pagamento
                WHERE 
                    id_condicao_pagamento=@id_condicao_pagamento
                ORDER BY
                    entrada_ou_parcela desc, id_condicao_pagamento_forma_pagamento;");

            cmm.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetId();

            // The using block disposes the reader once all rows are read, even when building an
            // instance throws.
            using (Npgsql.NpgsqlDataReader dr = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm)) {
                while (dr.Read()) {
                    // Each row's number is the highest number already given to rows of the same
                    // kind plus one, from 0 when none exist; rows entrada, parcela, parcela become
                    // entrada 1, Parcela 1 and Parcela 2.
                    lista.Add(new ClsConfigCondicaoPagamentoFormaPagamento(
                        dr.GetInt64(dr.GetOrdinal("id_condicao_pagamento_forma_pagamento")),
                        pOwner,
                        (JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo)FenvoVex.ClsStatica.ClsEnums.Find(typeof(JalneRo.Comercial.Caixa.EnumFormaPagCaixaAPrazo), dr.GetString(dr.GetOrdinal("forma_pagamento")), false),
                        dr.GetBoolean(dr.GetOrdinal("pode_alterar")),
                        dr.GetBoolean(dr.GetOrdinal("entrada_ou_parcela")),
                        (from it in lista.FindAll(it => it.IsEntradaOuParcela == dr.GetBoolean(dr.GetOrdinal("entrada_ou_parcela"))) select it._numeroParcela).DefaultIfEmpty(0).Max() + 1
                    ));
                }
            }

            return lista;
        }

        /// <summary>
        /// Explicit interface member that forwards to the typed Update; passing any other
        /// IDataTreatment type makes the cast throw.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto) {
            this.Update((ClsConfigCondicaoPagamentoFormaPagamento)pNovoObjeto);
        }
    }
}
