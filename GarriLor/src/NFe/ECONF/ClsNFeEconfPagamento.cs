/*
 * Represents one payment line of an ECONF record and stores it in the nfe_econf_pagamento table
 * through the framework's shared database object. A payment comes either from the short
 * constructor, which fills in at-sight cash defaults and the company's CNPJ as beneficiary, or
 * from the full constructor. Save inserts the row and puts the generated key into Id. Update
 * writes another instance's values onto the row that instance's Id names, and Delete removes the
 * row for this Id. Validar runs before both the insert and the update, so each needs an Owner and
 * a non-negative value.
 */
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;
using System;

namespace GarriLor.NFe.ECONF
{
    public class ClsNFeEconfPagamento : FenvoVex.IDataTreatment
    {
        /// <summary>
        /// Both CNPJ values are held in ClsCNPJ objects, and the string properties below read and
        /// write their CNPJSemFormatacao.
        /// </summary>
        private FenvoVex.ClsCNPJ _cnpjCredenciadoraCartao = new FenvoVex.ClsCNPJ();
        private FenvoVex.ClsCNPJ _cnpjBeneficiarioo = new FenvoVex.ClsCNPJ();

        public long Id { get; set; }
        public ClsNFeEconf Owner { get; set; }
        /// <summary>
        /// These defaults only matter until a constructor runs, because the short constructor
        /// chains to the full one and that one sets every property.
        /// </summary>
        public EnumIndicadorPagamento IndicadorPagamento { get; set; } = EnumIndicadorPagamento.AVista;
        public string IndicadorPagamentoDisplay => IndicadorPagamento.GetDescription();
        public EnumFormaPagamento FormaPagamento { get; set; } = EnumFormaPagamento.Dinheiro;
        public string FormaPagamentoDisplay => FormaPagamento.GetDescription();
        public decimal Valor { get; set; }

        public DateTime DataPagamento { get; set; }
        public string CnpjCredenciadoraCartao
        {
            get => _cnpjCredenciadoraCartao.CNPJSemFormatacao;
            // Empty or whitespace-only input is stored as null, so a blank field reaches Save and
            // Update as null rather than an empty string.
            set => _cnpjCredenciadoraCartao.CNPJSemFormatacao = value.IsNullOrWhiteSpace() ? null : value;
        }

        public string CnpjBeneficiario
        {
            get => _cnpjBeneficiarioo.CNPJSemFormatacao;
            set => _cnpjBeneficiarioo.CNPJSemFormatacao = value.IsNullOrWhiteSpace() ? null : value;
        }
        public EnumBandeiraCartao? BandeiraCartao { get; set; }
        public string NumeroAutorizacao { get; set; }

        /// <summary>
        /// Chains to the full constructor with Id 0, at-sight cash, a zero value, the current time
        /// and the company's CNPJ as beneficiary. Both owner and owner.Owner must be non-null,
        /// since they are dereferenced before the body runs.
        /// </summary>
        public ClsNFeEconfPagamento(ClsNFeEconf owner)
            : this(0, owner, EnumIndicadorPagamento.AVista, EnumFormaPagamento.Dinheiro, decimal.Zero, DateTime.Now, null, owner.Owner.GetDadosEmpresa().CNPJ, null, null)
        {

        }

        public ClsNFeEconfPagamento(long id, ClsNFeEconf owner, EnumIndicadorPagamento indicadorPagamento, EnumFormaPagamento formaPagamento, decimal valor, DateTime dataPagamento, string cnpjCredenciadoraCartao, string cnpjBeneficiario, EnumBandeiraCartao? bandeiraCartao, string numeroAutorizacao)
        {
            Id = id;
            Owner = owner;
            IndicadorPagamento = indicadorPagamento;
            FormaPagamento = formaPagamento;
            Valor = valor;
            DataPagamento = dataPagamento;
            CnpjCredenciadoraCartao = cnpjCredenciadoraCartao;
            CnpjBeneficiario = cnpjBeneficiario;
            BandeiraCartao = bandeiraCartao;
            NumeroAutorizacao = numeroAutorizacao;
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the clone shares the two ClsCNPJ holders
        /// with this instance, and setting a CNPJ on either one changes both. Only Owner is
        /// replaced.
        /// </summary>
        public ClsNFeEconfPagamento Clone(ClsNFeEconf owner)
        {
            ClsNFeEconfPagamento clone = (ClsNFeEconfPagamento)MemberwiseClone();
            clone.Owner = owner;
            return clone;
        }

        /// <summary>
        /// A zero value passes; only a negative value or a missing owner fails, each with a plain
        /// Exception.
        /// </summary>
        public void Validar()
        {
            if (Owner == null) throw new Exception("ECONF não foi informado.");
            if (Valor < decimal.Zero) throw new Exception("Valor do pagamento inválido.");
        }

        public void Save()
        {
            Validar();
            var command = new NpgsqlCommand(@"
                INSERT INTO nfe_econf_pagamento (
                    id_nfe_econf,
                    indicador_pagamento,
                    forma_pagamento,
                    valor,
                    data_pagamento,
                    cnpj_credenciadora_cartao,
                    cnpj_beneficiario,
                    bandeira_cartao,
                    numero_autorizacao
                ) VALUES (
                    @id_nfe_econf,
                    @indicador_pagamento,
                    @forma_pagamento,
                    @valor,
                    @data_pagamento,
                    @cnpj_credenciadora_cartao,
                    @cnpj_beneficiario,
                    @bandeira_cartao,
                    @numero_autorizacao
                ) RETURNING
                    id_nfe_econf_pagamento;
            ");

            // The parent key comes from Owner.Id, so the owner's Id must already be the key of its
            // stored row.
            command.Parameters.AddWithValue("@id_nfe_econf", Owner.Id);
            // Enums are stored as their integer values, so renumbering EnumIndicadorPagamento,
            // EnumFormaPagamento or EnumBandeiraCartao changes the meaning of rows already stored.
            // A null BandeiraCartao stays null through the int? cast.
            command.Parameters.AddWithValue("@indicador_pagamento", (int)IndicadorPagamento);
            command.Parameters.AddWithValue("@forma_pagamento", (int)FormaPagamento);
            command.Parameters.AddWithValue("@valor", Valor);
            command.Parameters.AddWithValue("@data_pagamento", DataPagamento);
            command.Parameters.AddWithValue("@cnpj_credenciadora_cartao", CnpjCredenciadoraCartao);
            command.Parameters.AddWithValue("@cnpj_beneficiario", CnpjBeneficiario);
            command.Parameters.AddWithValue("@bandeira_cartao", (int?)BandeiraCartao);
            command.Parameters.AddWithValue("@numero_autorizacao", NumeroAutorizacao);

            // The RETURNING clause makes the scalar result the new key, which is unboxed to long
            // and replaces Id.
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Validates and writes the argument, not this instance: the WHERE clause uses
        /// pagamento.Id, and this object's own fields are never read.
        /// </summary>
        public void Update(ClsNFeEconfPagamento pagamento)
        {
            pagamento.Validar();

            var command = new NpgsqlCommand(@"
                UPDATE nfe_econf_pagamento SET
                    indicador_pagamento = @indicador_pagamento,
                    forma_pagamento = @forma_pagamento,
                    valor = @valor,
                    data_pagamento = @data_pagamento,
                    cnpj_credenciadora_cartao = @cnpj_credenciadora_cartao,
                    cnpj_beneficiario = @cnpj_beneficiario,
                    bandeira_cartao = @bandeira_cartao,
                    numero_autorizacao = @numero_autorizacao
                WHERE
                    id_nfe_econf_pagamento = @id_nfe_econf_pagamento;
            ");

            command.Parameters.AddWithValue("@id_nfe_econf_pagamento", pagamento.Id);
            command.Parameters.AddWithValue("@indicador_pagamento", (int)pagamento.IndicadorPagamento);
            command.Parameters.AddWithValue("@forma_pagamento", (int)pagamento.FormaPagamento);
            command.Parameters.AddWithValue("@valor", pagamento.Valor);
            command.Parameters.AddWithValue("@data_pagamento", pagamento.DataPagamento);
            command.Parameters.AddWithValue("@cnpj_credenciadora_cartao", pagamento.CnpjCredenciadoraCartao);
            command.Parameters.AddWithValue("@cnpj_beneficiario", pagamento.CnpjBeneficiario);
            command.Parameters.AddWithValue("@bandeira_cartao", (int?)pagamento.BandeiraCartao);
            command.Parameters.AddWithValue("@numero_autorizacao", pagamento.NumeroAutorizacao);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(command);
        }

        /// <summary>
        /// Runs without Validar and uses only Id; an Id with no matching row deletes nothing.
        /// </summary>
        public void Delete()
        {
            var command = new NpgsqlCommand(@"
                DELETE FROM nfe_econf_pagamento WHERE id_nfe_econf_pagamento = @id_nfe_econf_pagamento;
            ");
            command.Parameters.AddWithValue("@id_nfe_econf_pagamento", Id);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(command);
        }

        /// <summary>
        /// Explicit interface member; passing any IDataTreatment that is not a ClsNFeEconfPagamento
        /// throws InvalidCastException.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto) => Update((ClsNFeEconfPagamento)pNovoObjeto);
    }
}
