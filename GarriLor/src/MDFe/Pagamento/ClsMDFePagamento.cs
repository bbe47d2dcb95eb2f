/*
 * Holds the freight payment of a manifest and moves it to and from fisc_mdfe_pagamento with Npgsql
 * commands. Get loads the manifest's row, or returns an empty object with Id 0, and fills the
 * components and instalments through their own Get. Save inserts a new row and then saves the
 * child lists. Update writes an edited copy over an existing row, deletes and reinserts the
 * children, and copies the values back into this instance. Clone gives the copy used for editing
 * its own child lists, bound to the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FenvoVex;
using FenvoVex.Extensions;
using Npgsql;
using NpgsqlTypes;

namespace GarriLor.MDFe.Pagamento
{
    /// <summary>
    /// Freight payment of a road manifest (group infPag): who is paid, the contract value, its
    /// components and instalments, and the bank, IPEF or PIX the payment goes through. Stored in
    /// fisc_mdfe_pagamento, one row per manifest.
    /// </summary>
    public class ClsMDFePagamento
    {
        #region Properties
        public long Id { get; set; }
        /// <summary>
        /// Owner supplies the manifest id through GetId in Save and Get; only the constructor and
        /// Clone set it.
        /// </summary>
        public ClsMDFeFull Owner { get; internal set; }
        public string NomeResponsavel { get; set; } = "";
        private string _cpfCnpj = "";
        public string CpfCnpj
        {
            get { return _cpfCnpj; }
            // Null becomes "" before RemoverMascaraCpfCnpj, and the result goes through
            // Truncate(14), so the field is never null and AdicionarParametros sends it without a
            // fallback.
            set { _cpfCnpj = ClsStatica.RemoverMascaraCpfCnpj(value ?? "").Truncate(14); }
        }
        /// <summary>
        /// Decides by length only: 11 characters counts as CPF, and anything else, including empty
        /// or 14, does not.
        /// </summary>
        public bool isCPF => CpfCnpj.Length == 11;
        public EnumIndicadorFormaPagamento IndicadorFormaPagamento { get; set; } = EnumIndicadorFormaPagamento.AVista;
        public decimal ValorContrato { get; set; }
        public List<ClsMDFePagamentoComponente> Componentes { get; set; } = new List<ClsMDFePagamentoComponente>();
        public List<ClsMDFePagamentoParcela> Parcelas { get; set; } = new List<ClsMDFePagamentoParcela>();
        public string CodigoBanco { get; set; } = "";
        public string CodigoAgencia { get; set; } = "";
        public string CnpjIpef { get; set; } = "";
        public string ChavePix { get; set; } = "";
        /// <summary>
        /// The three Is flags are not stored; Get sets each from whether its field is non-empty,
        /// and Update copies them from the edited copy.
        /// </summary>
        public bool IsBancoAgencia { get; set; }
        public bool IsCnpjIpef { get; set; }
        public bool IsPix { get; set; }

        /// <summary>
        /// The group goes into the XML only once a payee has been given.
        /// </summary>
        public bool Preenchido => !string.IsNullOrWhiteSpace(CpfCnpj);

        /// <summary>
        /// Sums the instalment values; an empty list gives 0.
        /// </summary>
        public decimal ValorTotalParcelas => Parcelas.Sum(it => it.ValorParcela);
        #endregion

        #region Constructors
        public ClsMDFePagamento(ClsMDFeFull owner)
        {
            Owner = owner;
        }
        #endregion

        public ClsMDFePagamento Clone(ClsMDFeFull owner)
        {
            // MemberwiseClone is shallow, so without the next lines the copy would share Owner and
            // both lists with the original.
            ClsMDFePagamento pagamento = (ClsMDFePagamento)MemberwiseClone();
            pagamento.Owner = owner;
            // Each child is cloned with the new payment as parent, so the copy's children point at
            // the copy.
            pagamento.Componentes = Componentes.Select(it => it.Clone(pagamento)).ToList();
            pagamento.Parcelas = Parcelas.Select(it => it.Clone(pagamento)).ToList();
            return pagamento;
        }

        private void AdicionarParametros(NpgsqlCommand comando)
        {
            // Null strings go in as "" so the text columns get empty strings; Save and Update both
            // use this, and Update calls it on the edited copy.
            comando.Parameters.Add("@nome_responsavel", NpgsqlDbType.Text).Value = NomeResponsavel ?? "";
            comando.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = CpfCnpj;
            comando.Parameters.Add("@indicador_forma_pagamento", NpgsqlDbType.Integer).Value = (int)IndicadorFormaPagamento;
            comando.Parameters.Add("@valor_contrato", NpgsqlDbType.Numeric).Value = ValorContrato;
            comando.Parameters.Add("@codigo_banco", NpgsqlDbType.Text).Value = CodigoBanco ?? "";
            comando.Parameters.Add("@codigo_agencia", NpgsqlDbType.Text).Value = CodigoAgencia ?? "";
            comando.Parameters.Add("@cnpj_ipef", NpgsqlDbType.Text).Value = CnpjIpef ?? "";
            comando.Parameters.Add("@chave_pix", NpgsqlDbType.Text).Value = ChavePix ?? "";
        }

        /// <summary>
        /// Inserts the payment of a saved manifest, then its components and instalments.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO fisc_mdfe_pagamento (id_fisc_mdfe, nome_responsavel, cpf_cnpj, indicador_forma_pagamento, valor_contrato,
                    codigo_banco, codigo_agencia, cnpj_ipef, chave_pix)
                VALUES (@id_fisc_mdfe, @nome_responsavel, @cpf_cnpj, @indicador_forma_pagamento, @valor_contrato,
                    @codigo_banco, @codigo_agencia, @cnpj_ipef, @chave_pix)
                RETURNING id_fisc_mdfe_pagamento;");
            // Owner must already have its database id for the foreign key.
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = Owner.GetId();
            AdicionarParametros(comando);
            // Id comes from RETURNING before the children are saved, so the components and
            // instalments are saved after the payment row exists.
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
            Componentes.ForEach(it => it.Save());
            Parcelas.ForEach(it => it.Save());
        }

        /// <summary>
        /// Writes the edited copy under this Id, replaces the components and instalments, and
        /// takes the copy's values.
        /// </summary>
        public void Update(ClsMDFePagamento pagamento)
        {
            // The copy takes this Id so it carries the stored row's key after the update.
            pagamento.Id = Id;
            NpgsqlCommand comando = new NpgsqlCommand(@"
                UPDATE fisc_mdfe_pagamento SET nome_responsavel = @nome_responsavel, cpf_cnpj = @cpf_cnpj,
                    indicador_forma_pagamento = @indicador_forma_pagamento, valor_contrato = @valor_contrato,
                    codigo_banco = @codigo_banco, codigo_agencia = @codigo_agencia, cnpj_ipef = @cnpj_ipef, chave_pix = @chave_pix
                WHERE id_fisc_mdfe_pagamento = @id_fisc_mdfe_pagamento;");
            comando.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = Id;
            // Column values come from the copy, while the key in the WHERE comes from this
            // instance.
            pagamento.AdicionarParametros(comando);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);

            // Table names come from this fixed array, so only literal text is concatenated into
            // the DELETE; every child row of this payment is removed before the new lists are
            // inserted.
            foreach (string tabela in new[] { "fisc_mdfe_pagamento_componente", "fisc_mdfe_pagamento_parcela" })
            {
                NpgsqlCommand excluir = new NpgsqlCommand("DELETE FROM " + tabela + " WHERE id_fisc_mdfe_pagamento = @id_fisc_mdfe_pagamento;");
                excluir.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = Id;
                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(excluir);
            }

            NomeResponsavel = pagamento.NomeResponsavel;
            CpfCnpj = pagamento.CpfCnpj;
            IndicadorFormaPagamento = pagamento.IndicadorFormaPagamento;
            ValorContrato = pagamento.ValorContrato;
            CodigoBanco = pagamento.CodigoBanco;
            CodigoAgencia = pagamento.CodigoAgencia;
            CnpjIpef = pagamento.CnpjIpef;
            ChavePix = pagamento.ChavePix;
            IsBancoAgencia = pagamento.IsBancoAgencia;
            IsCnpjIpef = pagamento.IsCnpjIpef;
            IsPix = pagamento.IsPix;
            // Children are recloned with this as parent instead of being taken over, so this
            // instance does not share lists with the copy.
            Componentes = pagamento.Componentes.Select(it => it.Clone(this)).ToList();
            Parcelas = pagamento.Parcelas.Select(it => it.Clone(this)).ToList();
            // These saves run after the deletes, so the stored children match the new lists.
            Componentes.ForEach(it => it.Save());
            Parcelas.ForEach(it => it.Save());
        }

        /// <summary>
        /// The stored payment of the manifest, or an empty one when it has none.
        /// </summary>
        public static ClsMDFePagamento Get(ClsMDFeFull mdfe)
        {
            NpgsqlCommand comando = new NpgsqlCommand("SELECT * FROM fisc_mdfe_pagamento WHERE id_fisc_mdfe = @id_fisc_mdfe;");
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = mdfe.GetId();
            DataTable dtb = ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(comando, null);

            ClsMDFePagamento pagamento = new ClsMDFePagamento(mdfe);
            // No row gives a fresh object with Id 0 and empty fields, so Preenchido is false.
            if (dtb.Rows.Count == 0)
                return pagamento;

            // Only the first row is read, matching one payment per manifest.
            DataRow dr = dtb.Rows[0];
            pagamento.Id = (long)dr["id_fisc_mdfe_pagamento"];
            pagamento.NomeResponsavel = dr["nome_responsavel"] as string ?? "";
            pagamento.CpfCnpj = dr["cpf_cnpj"] as string ?? "";
            pagamento.IndicadorFormaPagamento = (EnumIndicadorFormaPagamento)(int)dr["indicador_forma_pagamento"];
            pagamento.ValorContrato = (decimal)dr["valor_contrato"];
            pagamento.CodigoBanco = dr["codigo_banco"] as string ?? "";
            pagamento.CodigoAgencia = dr["codigo_agencia"] as string ?? "";
            pagamento.CnpjIpef = dr["cnpj_ipef"] as string ?? "";
            pagamento.ChavePix = dr["chave_pix"] as string ?? "";
            // For example, a stored codigo_banco of "" gives IsBancoAgencia false, while "001"
            // gives true.
            pagamento.IsBancoAgencia = pagamento.CodigoBanco.Length > 0;
            pagamento.IsCnpjIpef = pagamento.CnpjIpef.Length > 0;
            pagamento.IsPix = pagamento.ChavePix.Length > 0;
            // Children are loaded after Id is set, with this payment passed as their parent.
            pagamento.Componentes = ClsMDFePagamentoComponente.Get(pagamento);
            pagamento.Parcelas = ClsMDFePagamentoParcela.Get(pagamento);
            return pagamento;
        }
    }
}
