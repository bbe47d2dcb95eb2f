/*
 * Holds one discount-coupon setting and stores it in the PostgreSQL table config_cupom_desconto. A
 * coupon grants either free delivery or an order discount, given as a percentage or a fixed
 * amount. It can also carry an optional validity window, a minimum order value, usage limits and a
 * set of accepted payment methods. Status and its display texts and colors are recomputed on every
 * read from the dates, the usage count and the current clock. Save and Update both run Validar
 * before writing, and Save stores the generated key in Id. Delete, Get and the static counters all
 * locate rows by that key.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Padroes;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto
{
    public class ClsConfigCupomDesconto : IDataTreatment
    {
        /// <summary>
        /// Stays 0 on an instance built with the parameterless constructor until Save fills it from
        /// RETURNING. Delete targets this value, and Update takes the key from the object it is
        /// given.
        /// </summary>
        protected long Id { get; set; }
        public string CodigoCupom { get; set; }
        public EnumAplicacaoCupom? TipoAplicacaoCupom { get; set; }
        /// <summary>
        /// A null TipoAplicacaoCupom is compared as the enum's default value, so these two flags
        /// then depend on which member that is.
        /// </summary>
        public bool IsTipoDescontoNoPedido => TipoAplicacaoCupom.GetValueOrDefault() == EnumAplicacaoCupom.DescontoNoPedido;
        public bool IsTipoFreteGratis => TipoAplicacaoCupom.GetValueOrDefault() == EnumAplicacaoCupom.FreteGratis;
        public bool IsDescontoPercentual { get; set; }
        /// <summary>
        /// Read as percentage points when IsDescontoPercentual is set, so 10 means 10%:
        /// GerarDescricaoCupom divides it by 100, and Validar requires it to be above 0 and below
        /// 100. Otherwise it is a currency amount.
        /// </summary>
        public decimal? ValorDesconto { get; set; }
        public bool HabilitarPrazoValidade { get; set; }
        public bool HabilitarValorMinimo { get; set; }
        public bool HabilitarLimiteUsoGeral { get; set; }
        public bool HabilitarLimiteUsoCliente { get; set; }
        public DateTime? DataInicioValidade { get; set; }
        public DateTime? DataTerminoValidade { get; set; }
        public decimal? ValorMinimo { get; set; }
        /// <summary>
        /// The defaults of 1 matter only while the matching Habilitar flag is on, yet Save and
        /// Update write both limits to the row in every case.
        /// </summary>
        public int LimiteUsoGeral { get; set; } = 1;
        public int LimiteUsoCliente { get; set; } = 1;
        /// <summary>
        /// Compared against LimiteUsoGeral in Status. In the database it only changes through the
        /// static counters, which act only on rows with the general limit enabled.
        /// </summary>
        public int QuantidadeUsoCupom { get; set; }
        public string DescricaoCupom { get; set; }
        /// <summary>
        /// Serialized to JSON text for the formas_pagamento_cupom column. The three Habilitar
        /// properties below read and edit this list directly, so they need it to be non-null.
        /// </summary>
        public List<EnumCatalogoFormaPagamento> FormasPagamento { get; set; }
        /// <summary>
        /// The setter removes the entry first and re-adds it only when true, so setting true twice
        /// still leaves one entry. Re-adding appends at the end: with [Pix, Dinheiro], setting
        /// false and then true gives [Pix, Dinheiro] again, but with [Dinheiro, Pix] it gives [Pix,
        /// Dinheiro]. That order is the order shown in GerarDescricaoCupom.
        /// </summary>
        public bool HabilitarFormaPagamentoDinheiro
        {
            get => FormasPagamento.Contains(EnumCatalogoFormaPagamento.Dinheiro);
            set
            {
                FormasPagamento.Remove(EnumCatalogoFormaPagamento.Dinheiro);
                if (value)
                    FormasPagamento.Add(EnumCatalogoFormaPagamento.Dinheiro);
            }
        }
        /// <summary>
        /// Same remove-then-append rule as the cash flag, applied to the card entry.
        /// </summary>
        public bool HabilitarFormaPagamentoCartao
        {
            get => FormasPagamento.Contains(EnumCatalogoFormaPagamento.Cartao);
            set
            {
                FormasPagamento.Remove(EnumCatalogoFormaPagamento.Cartao);
                if (value)
                    FormasPagamento.Add(EnumCatalogoFormaPagamento.Cartao);
            }
        }
        /// <summary>
        /// Same remove-then-append rule, applied to the Pix entry.
        /// </summary>
        public bool HabilitarFormaPagamentoPix
        {
            get => FormasPagamento.Contains(EnumCatalogoFormaPagamento.Pix);
            set
            {
                FormasPagamento.Remove(EnumCatalogoFormaPagamento.Pix);
                if (value)
                    FormasPagamento.Add(EnumCatalogoFormaPagamento.Pix);
            }
        }
        /// <summary>
        /// Expiry is checked before exhaustion, so a coupon that is both past its end date and used
        /// up reports Expirado. Only calendar dates are compared: a coupon ending today is still
        /// Ativo, and so is one whose start date is in the future. Example: with the general limit
        /// enabled at 5 and 5 uses, it reports Esgotado.
        /// </summary>
        public EnumStatusCupom Status
        {
            get
            {
                // A disabled validity window never expires a coupon, whatever the stored dates
                // are.
                if (
                    HabilitarPrazoValidade
                    && DataTerminoValidade != null
                    && DataTerminoValidade.Value.Date < DateTime.Now.Date
                )
                    return EnumStatusCupom.Expirado;

                else if (
                    HabilitarLimiteUsoGeral
                    && QuantidadeUsoCupom >= LimiteUsoGeral
                )
                    return EnumStatusCupom.Esgotado;

                else
                    return EnumStatusCupom.Ativo;
            }
        }
        /// <summary>
        /// Evaluated on each access because Status depends on DateTime.Now.
        /// </summary>
        public string StatusDisplay => Status.GetDescription();
        /// <summary>
        /// Example: an active coupon with the general limit at 10 and 3 uses shows "3/10". Expired,
        /// exhausted and unlimited coupons show the status description instead.
        /// </summary>
        public string StatusDataGridDisplay
        {
            get
            {
                if (Status == EnumStatusCupom.Ativo && HabilitarLimiteUsoGeral)
                    return $"{QuantidadeUsoCupom}/{LimiteUsoGeral}";
                else
                    return Status.GetDescription();
            }
        }
        /// <summary>
        /// Both colors come from extension methods on the status enum and follow Status on each
        /// read.
        /// </summary>
        public Color StatusForeColor => Status.GetForeColor();
        public Color StatusBackColor => Status.GetBackColor();
        public string StatusDetalhe
        {
            get
            {
                // An active coupon without a general limit falls out of the switch through the
                // break and gets an empty string, as does any status not listed.
                switch (Status)
                {
                    case EnumStatusCupom.Ativo:
                        if (!HabilitarLimiteUsoGeral)
                            break;
                        return $"Cupons utilizados: {QuantidadeUsoCupom}/{LimiteUsoGeral}";
                    case EnumStatusCupom.Expirado:
                        return "O cupom está fora do prazo de validade";
                    case EnumStatusCupom.Esgotado:
                        return "O limite de cupons disponibilizados foi atingido";
                }
                return "";
            }
        }
        /// <summary>
        /// Starts as a free-delivery coupon valid from the start to the end of today and accepting
        /// all three payment methods. None of the Habilitar flags are set, so the dates are inert
        /// until validity is enabled.
        /// </summary>
        public ClsConfigCupomDesconto()
        {
            TipoAplicacaoCupom = EnumAplicacaoCupom.FreteGratis;
            DataInicioValidade = DateTime.Now.StartOfDay();
            DataTerminoValidade = DateTime.Now.EndOfDay();
            FormasPagamento = new List<EnumCatalogoFormaPagamento>()
            {
                EnumCatalogoFormaPagamento.Pix,
                EnumCatalogoFormaPagamento.Cartao,
                EnumCatalogoFormaPagamento.Dinheiro
            };
        }
        /// <summary>
        /// Chains to the parameterless constructor first and then overwrites every value, so only
        /// the date fallbacks below keep the defaults.
        /// </summary>
        public ClsConfigCupomDesconto(
            long id,
            string codigoCupom,
            EnumAplicacaoCupom? tipoAplicacaoCupom,
            bool isDescontoPercentual,
            decimal? valorDesconto,
            bool habilitarPrazoValidade,
            bool habilitarValorMinimo,
            bool habilitarLimiteUsoGeral,
            bool habilitarLimiteUsoCliente,
            DateTime? dataInicioValidade,
            DateTime? dataTerminoValidade,
            decimal? valorMinimo,
            int limiteUsoGeral,
            int limiteUsoCliente,
            int quantidadeUsoCupom,
            string descricaoCupom,
            List<EnumCatalogoFormaPagamento> formasPagamento
        ) : this()
        {
            Id = id;
            CodigoCupom = codigoCupom;
            TipoAplicacaoCupom = tipoAplicacaoCupom;
            IsDescontoPercentual = isDescontoPercentual;
            ValorDesconto = valorDesconto;
            HabilitarPrazoValidade = habilitarPrazoValidade;
            HabilitarValorMinimo = habilitarValorMinimo;
            HabilitarLimiteUsoGeral = habilitarLimiteUsoGeral;
            HabilitarLimiteUsoCliente = habilitarLimiteUsoCliente;
            // Null dates become today's bounds, so GerarDescricaoCupom can read .Value on them
            // after construction unless they are later set to null.
            DataInicioValidade = dataInicioValidade ?? DateTime.Now.StartOfDay();
            DataTerminoValidade = dataTerminoValidade ?? DateTime.Now.EndOfDay();
            ValorMinimo = valorMinimo;
            LimiteUsoGeral = limiteUsoGeral;
            LimiteUsoCliente = limiteUsoCliente;
            QuantidadeUsoCupom = quantidadeUsoCupom;
            DescricaoCupom = descricaoCupom;
            // The list reference is stored as given, so the caller and this instance share it;
            // Clone passes a new list to avoid that.
            FormasPagamento = formasPagamento;
        }
        /// <summary>
        /// Exposes the protected Id so Update can read the key of the object passed to it.
        /// </summary>
        public long GetId() => Id;
        /// <summary>
        /// Goes through the full constructor, so every scalar value is carried over. Only the
        /// payment list is rebuilt as a new list, which means toggling payment flags on the clone
        /// leaves the original untouched.
        /// </summary>
        public ClsConfigCupomDesconto Clone() => new ClsConfigCupomDesconto(
            Id,
            CodigoCupom,
            TipoAplicacaoCupom,
            IsDescontoPercentual,
            ValorDesconto,
            HabilitarPrazoValidade,
            HabilitarValorMinimo,
            HabilitarLimiteUsoGeral,
            HabilitarLimiteUsoCliente,
            DataInicioValidade,
            DataTerminoValidade,
            ValorMinimo,
            LimiteUsoGeral,
            LimiteUsoCliente,
            QuantidadeUsoCupom,
            DescricaoCupom,
            new List<EnumCatalogoFormaPagamento>(FormasPagamento)
        );
        /// <summary>
        /// Throws on the first rule that fails, in the order written, and expects CodigoCupom to be
        /// non-null. A code of exactly 3 characters passes the length check.
        /// </summary>
        public void Validar()
        {
            if (CodigoCupom.Length < 3)
                throw new Exception("O código do cupom deve possuir mais de 3 caracteres.");

            if (IsTipoDescontoNoPedido && ValorDesconto.GetValueOrDefault() <= 0)
                throw new Exception("É necessário atribuir um valor para o desconto.");

            // The bounds are exclusive: 0.5 and 99.5 pass, while 0 and 100 fail.
            if (IsTipoDescontoNoPedido && IsDescontoPercentual && (ValorDesconto.GetValueOrDefault() <= 0 || ValorDesconto.GetValueOrDefault() >= 100))
                throw new Exception("O valor do desconto percentual deve ser entre 1 e 99.");

            // A fixed-amount discount is accepted only with a minimum order value enabled;
            // percentage and free-delivery coupons skip this rule.
            if (IsTipoDescontoNoPedido && !IsDescontoPercentual && !HabilitarValorMinimo)
                throw new Exception("Cupons com desconto em valor monetário devem possuir um valor mínimo de pedido.");

            if (HabilitarPrazoValidade && (DataInicioValidade == null || DataTerminoValidade == null))
                throw new Exception("É necessário informar as datas limite da validade.");

            // Runs after the null check above, so both dates exist here. It compares full DateTime
            // values, including the time of day.
            if (HabilitarPrazoValidade && DataInicioValidade > DataTerminoValidade)
                throw new Exception("Data final da validade do cupom menor que a data inicial.");

            // Would throw NullReferenceException if FormasPagamento were null; the constructors
            // always assign it.
            if (FormasPagamento.Count == 0)
                throw new Exception("É necessário selecionar pelo menos uma forma de pagamento.");

            // Example: a fixed discount of 20 with a minimum of 15 throws, while a minimum of 20
            // passes. A null ValorMinimo makes the lifted comparison false, so the check is
            // skipped.
            if (
                HabilitarValorMinimo
                && !IsDescontoPercentual
                && IsTipoDescontoNoPedido
                && ValorMinimo < ValorDesconto
            )
                throw new Exception("O valor mínimo do cupom não pode ser menor que o valor total do desconto");

            if (HabilitarLimiteUsoGeral && LimiteUsoGeral <= 0)
                throw new Exception("A quantidade de cupons disponíveis deve ser maior que 0.");

            if (HabilitarLimiteUsoCliente && LimiteUsoCliente <= 0)
                throw new Exception("O limite de usos por cliente deve ser maior que 0.");

            // Example: 10 coupons in total with 11 per client fails. The check applies only when
            // both limits are enabled.
            if (
                HabilitarLimiteUsoGeral
                && HabilitarLimiteUsoCliente
                && LimiteUsoCliente > LimiteUsoGeral
            )
                throw new Exception("O limite por cliente não pode ser maior que o total de cupons disponíveis.");
        }
        /// <summary>
        /// Validates, inserts a new row and stores the key returned by RETURNING in Id. Calling it
        /// twice on the same instance inserts two rows.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand command = new NpgsqlCommand(@"
                INSERT INTO config_cupom_desconto(
                    codigo_cupom,
                    tipo_aplicacao_cupom,
                    desconto_percentual,
                    valor_desconto,
                    habilitar_prazo_validade,
                    habilitar_valor_minimo,
                    habilitar_limite_uso_geral,
                    habilitar_limite_uso_cliente,
                    data_inicio_validade,
                    data_termino_validade,
                    valor_minimo,
                    limite_uso_geral,
                    limite_uso_cliente,
                    quantidade_uso_cupom,
                    descricao_cupom,
                    formas_pagamento_cupom
                ) VALUES (
                    @codigo_cupom,
                    @tipo_aplicacao_cupom,
                    @desconto_percentual,
                    @valor_desconto,
                    @habilitar_prazo_validade,
                    @habilitar_valor_minimo,
                    @habilitar_limite_uso_geral,
                    @habilitar_limite_uso_cliente,
                    @data_inicio_validade,
                    @data_termino_validade,
                    @valor_minimo,
                    @limite_uso_geral,
                    @limite_uso_cliente,
                    @quantidade_uso_cupom,
                    @descricao_cupom,
                    @formas_pagamento_cupom
                )
                RETURNING id_config_cupom_desconto;
            ");

            command.Parameters.AddWithValue("@codigo_cupom", CodigoCupom);
            // Casting a null TipoAplicacaoCupom to int throws InvalidOperationException, so a type
            // must be set before saving.
            command.Parameters.AddWithValue("@tipo_aplicacao_cupom", (int)TipoAplicacaoCupom);
            command.Parameters.AddWithValue("@desconto_percentual", IsDescontoPercentual);
            command.Parameters.AddWithNullableValue("@valor_desconto", ValorDesconto);

            command.Parameters.AddWithNullableValue("@habilitar_prazo_validade", HabilitarPrazoValidade);
            // Only the date part is written, and only while validity is enabled; otherwise the
            // column gets null. Get restores the start and end of day when it reads the row back.
            command.Parameters.AddWithNullableValue("@data_inicio_validade", HabilitarPrazoValidade ? DataInicioValidade?.Date : null);
            command.Parameters.AddWithNullableValue("@data_termino_validade", HabilitarPrazoValidade ? DataTerminoValidade?.Date : null);

            command.Parameters.AddWithNullableValue("@habilitar_valor_minimo", HabilitarValorMinimo);
            // The minimum is written as null when disabled, but the limits below are written
            // whatever their flags say.
            command.Parameters.AddWithNullableValue("@valor_minimo", HabilitarValorMinimo ? ValorMinimo : null);

            command.Parameters.AddWithNullableValue("@habilitar_limite_uso_geral", HabilitarLimiteUsoGeral);
            command.Parameters.AddWithNullableValue("@limite_uso_geral", LimiteUsoGeral);

            command.Parameters.AddWithNullableValue("@habilitar_limite_uso_cliente", HabilitarLimiteUsoCliente);
            command.Parameters.AddWithNullableValue("@limite_uso_cliente", LimiteUsoCliente);

            command.Parameters.AddWithNullableValue("@quantidade_uso_cupom", QuantidadeUsoCupom);
            command.Parameters.AddWithNullableValue("@descricao_cupom", DescricaoCupom);
            // Newtonsoft serializes enums as numbers by default, so the column holds a JSON array
            // of the enum values, which Get deserializes back.
            command.Parameters.AddWithValue("@formas_pagamento_cupom", JsonConvert.SerializeObject(FormasPagamento));

            try
            {
                // The casts assume the scalar comes back as a long. SQLSTATE 23505 is PostgreSQL's
                // unique violation, and the message assumes the conflict is on the coupon code.
                Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }
            catch (NpgsqlException ex) when (ex.Code == "23505")
            {
                throw new Exception($"O cupom {CodigoCupom} já existe.", ex);
            }
        }
        /// <summary>
        /// Deletes the row whose key equals this instance's Id. With an unsaved instance (Id 0) it
        /// matches whatever row has that key, if any.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                DELETE FROM config_cupom_desconto 
                WHERE id_config_cupom_desconto = @id;
            ");

            command.Parameters.AddWithValue("@id", Id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }
        /// <summary>
        /// Validates and writes the values of pNovoObjeto to the row identified by pNovoObjeto's
        /// own key. Fields of the current instance are neither read nor changed.
        /// </summary>
        public void Update(ClsConfigCupomDesconto pNovoObjeto)
        {
            pNovoObjeto.Validar();

            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE config_cupom_desconto
                SET
                    codigo_cupom = @codigo_cupom,
                    tipo_aplicacao_cupom = @tipo_aplicacao_cupom,
                    desconto_percentual = @desconto_percentual,
                    valor_desconto = @valor_desconto,
                    habilitar_prazo_validade = @habilitar_prazo_validade,
                    habilitar_valor_minimo = @habilitar_valor_minimo,
                    habilitar_limite_uso_geral = @habilitar_limite_uso_geral,
                    habilitar_limite_uso_cliente = @habilitar_limite_uso_cliente,
                    data_inicio_validade = @data_inicio_validade,
                    data_termino_validade = @data_termino_validade,
                    valor_minimo = @valor_minimo,
                    limite_uso_geral = @limite_uso_geral,
                    limite_uso_cliente = @limite_uso_cliente,
                    quantidade_uso_cupom = @quantidade_uso_cupom,
                    descricao_cupom = @descricao_cupom,
                    formas_pagamento_cupom = @formas_pagamento_cupom
                WHERE id_config_cupom_desconto = @id;
            ");

            // The key comes from pNovoObjeto, so the object passed in must carry the key of the
            // row to change, as a Clone of a loaded coupon does.
            command.Parameters.AddWithNullableValue("@id", pNovoObjeto.GetId());

            command.Parameters.AddWithValue("@codigo_cupom", pNovoObjeto.CodigoCupom);
            command.Parameters.AddWithValue("@tipo_aplicacao_cupom", (int)pNovoObjeto.TipoAplicacaoCupom);
            command.Parameters.AddWithValue("@desconto_percentual", pNovoObjeto.IsDescontoPercentual);
            command.Parameters.AddWithNullableValue("@valor_desconto", pNovoObjeto.ValorDesconto);
            command.Parameters.AddWithValue("@formas_pagamento_cupom", JsonConvert.SerializeObject(pNovoObjeto.FormasPagamento));

            command.Parameters.AddWithNullableValue("@habilitar_prazo_validade", pNovoObjeto.HabilitarPrazoValidade);
            // Same rule as Save: dates are stored only while validity is enabled, and only their
            // date part.
            command.Parameters.AddWithNullableValue("@data_inicio_validade", pNovoObjeto.HabilitarPrazoValidade ? pNovoObjeto.DataInicioValidade?.Date : null);
            command.Parameters.AddWithNullableValue("@data_termino_validade", pNovoObjeto.HabilitarPrazoValidade ? pNovoObjeto.DataTerminoValidade?.Date : null);

            command.Parameters.AddWithNullableValue("@habilitar_valor_minimo", pNovoObjeto.HabilitarValorMinimo);
            command.Parameters.AddWithNullableValue("@valor_minimo", pNovoObjeto.HabilitarValorMinimo ? pNovoObjeto.ValorMinimo : null);

            command.Parameters.AddWithNullableValue("@habilitar_limite_uso_geral", pNovoObjeto.HabilitarLimiteUsoGeral);
            command.Parameters.AddWithNullableValue("@limite_uso_geral", pNovoObjeto.LimiteUsoGeral);

            command.Parameters.AddWithNullableValue("@habilitar_limite_uso_cliente", pNovoObjeto.HabilitarLimiteUsoCliente);
            command.Parameters.AddWithNullableValue("@limite_uso_cliente", pNovoObjeto.LimiteUsoCliente);

            // Writes back the in-memory usage count, replacing whatever value the row holds at
            // that moment, including increments made by AddQuantidadeCupomUtilizado after this
            // object was loaded.
            command.Parameters.AddWithNullableValue("@quantidade_uso_cupom", pNovoObjeto.QuantidadeUsoCupom);
            command.Parameters.AddWithNullableValue("@descricao_cupom", pNovoObjeto.DescricaoCupom);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }
        /// <summary>
        /// Builds a one-line summary such as "&lt;amount&gt; de desconto em pedidos a partir de
        /// &lt;minimum&gt; em &lt;date&gt; no pix". Currency and percent formatting follow the
        /// current culture. A null type produces no opening phrase, so the text starts with " em
        /// pedidos".
        /// </summary>
        public string GerarDescricaoCupom()
        {
            StringBuilder descricaoCompleta = new StringBuilder();

            // Tipo de desconto
            if (IsTipoFreteGratis)
                descricaoCompleta.Append("Entrega grátis");

            // The percentage is divided by 100 because the P format multiplies by 100: a value of
            // 10 becomes 0.1 and displays as 10%.
            if (IsTipoDescontoNoPedido)
                descricaoCompleta.Append(IsDescontoPercentual ? $"{ValorDesconto / 100:P} de desconto" : $"{ValorDesconto:C} de desconto");

            descricaoCompleta.Append($" em pedidos");

            if (HabilitarValorMinimo)
                descricaoCompleta.Append($" a partir de {ValorMinimo:C}");

            if (HabilitarPrazoValidade)
            {
                // Reads .Value on both dates, so they must be non-null whenever validity is
                // enabled. A one-day window is shown as a single date.
                if (DataInicioValidade.Value.Date == DataTerminoValidade.Value.Date)
                    descricaoCompleta.Append($" em {DataInicioValidade:dd/MM/yyyy}");

                else
                    descricaoCompleta.Append($" entre {DataInicioValidade:dd/MM/yyyy} e {DataTerminoValidade:dd/MM/yyyy}");
            }

            // Descriptions are lowercased, joined with ", " and listed in the order of the list.
            if (FormasPagamento != null && FormasPagamento.Any())
            {
                descricaoCompleta.Append($" no ");
                descricaoCompleta.Append(string.Join(", ", FormasPagamento.Select(fp => fp.GetDescription().ToLower())));
            }

            return descricaoCompleta.ToString();
        }

        #region STATIC METHODS
        /// <summary>
        /// Returns every coupon, or only the one with the given key, as a list that is empty when
        /// nothing matches. The optional connection is attached to the command.
        /// </summary>
        public static List<ClsConfigCupomDesconto> Get(long? id = null, NpgsqlConnection connection = null)
        {
            List<ClsConfigCupomDesconto> cupons = new List<ClsConfigCupomDesconto>();

            NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM config_cupom_desconto", connection);

            if (id != null)
            {
                // The filter is appended only when a key is given, and the key is passed as a
                // parameter.
                command.CommandText += $" WHERE id_config_cupom_desconto = @id";
                command.Parameters.AddWithNullableValue("@id", id);
            }

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, (dr) =>
            {
                cupons.Add(new ClsConfigCupomDesconto(
                    dr.Get<long>("id_config_cupom_desconto"),
                    dr.Get<string>("codigo_cupom"),
                    (EnumAplicacaoCupom)dr.Get<int>("tipo_aplicacao_cupom", 2),
                    dr.Get<bool>("desconto_percentual"),
                    dr.Get<decimal?>("valor_desconto"),
                    dr.Get<bool>("habilitar_prazo_validade"),
                    dr.Get<bool>("habilitar_valor_minimo"),
                    dr.Get<bool>("habilitar_limite_uso_geral"),
                    dr.Get<bool>("habilitar_limite_uso_cliente"),
                    dr.Get<DateTime?>("data_inicio_validade")?.StartOfDay(),
                    dr.Get<DateTime?>("data_termino_validade")?.EndOfDay(),
                    dr.Get<decimal?>("valor_minimo"),
                    dr.Get<int>("limite_uso_geral"),
                    dr.Get<int>("limite_uso_cliente"),
                    dr.Get<int>("quantidade_uso_cupom"),
                    dr.Get<string>("descricao_cupom"),
                    !dr.IsNull("formas_pagamento_cupom")
                        ? JsonConvert.DeserializeObject<List<EnumCatalogoFormaPagamento>>(dr.Get<string>("formas_pagamento_cupom"))
                        : new List<EnumCatalogoFormaPagamento>()
                        {
                            EnumCatalogoFormaPagamento.Pix,
                            EnumCatalogoFormaPagamento.Cartao,
                            EnumCatalogoFormaPagamento.Dinheiro
                        }
                ));
            }, false);

            return cupons;

        }
        /// <summary>
        /// Matches by Id and casts both sides, so every element must be a ClsConfigCupomDesconto or
        /// an InvalidCastException is thrown. List.Find returns null when nothing matches.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem) => pItens.Find(it => ((ClsConfigCupomDesconto)it).Id == ((ClsConfigCupomDesconto)pItem).Id);
        /// <summary>
        /// Adds one use in a single UPDATE statement instead of reading and rewriting the count.
        /// Rows without the general limit, or a key that does not exist, are left unchanged without
        /// an error. A null database falls back to the shared PostgreSQL instance.
        /// </summary>
        public static void AddQuantidadeCupomUtilizado(long id, IFenvoVexDB database)
        {
            database ??= ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE 
                    config_cupom_desconto
                SET 
                    quantidade_uso_cupom = quantidade_uso_cupom + 1
                WHERE 
                    id_config_cupom_desconto = @id 
                    AND habilitar_limite_uso_geral;
            ");

            command.Parameters.AddWithNullableValue("@id", id);

            database.ExecutaQuery(command);
        }
        /// <summary>
        /// Removes one use under the same conditions as AddQuantidadeCupomUtilizado. GREATEST
        /// clamps the result, so a count of 0 stays 0 instead of going to -1.
        /// </summary>
        public static void SubQuantidadeCupomUtilizado(long id, IFenvoVexDB database)
        {
            database ??= ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE 
                    config_cupom_desconto
                SET 
                    quantidade_uso_cupom = GREATEST(quantidade_uso_cupom - 1, 0)
                WHERE 
                    id_config_cupom_desconto = @id 
                    AND habilitar_limite_uso_geral;
            ");

            command.Parameters.AddWithNullableValue("@id", id);

            database.ExecutaQuery(command);
        }
        #endregion

        #region PRIVATE METHODS
        void IDataTreatment.Delete() => Delete();
        void IDataTreatment.Save() => Save();
        /// <summary>
        /// The cast throws InvalidCastException if another IDataTreatment type is passed; Delete
        /// and Save above simply forward to the public methods.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) => Update((ClsConfigCupomDesconto)pNovoObjeto);
        #endregion
    }
}
