/*
 * Holds the single stored configuration of the digital account: whether it is enabled, its
 * registration token and the payment methods offered in the online catalogue, the delivery app and
 * the cash register. GetInstancia caches the object read by Get, and Upsert validates the current
 * values, writes them to the one row with id 1 and drops the cache so the next GetInstancia reads
 * the saved row again. Each payment channel keeps a list of enum values, and the boolean
 * properties switch one value in or out of its list.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.AppEntregador.Enum;
using JalneRo.ContaDigital.Enums;
using JalneRo.Padroes;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital {
    /// <summary>
    /// Mutable settings object kept in a static cache; the boolean toggles read and write the three
    /// lists directly, so the lists must be assigned before they are used.
    /// </summary>
    public class ClsConfigContaDigital {
        /// <summary>
        /// Cache filled on demand by GetInstancia and cleared by Upsert.
        /// </summary>
        private static ClsConfigContaDigital Instancia { get; set; }

        public bool Habilitado { get; set; }
        public string Token { get; set; }
        public List<EnumCatalogoFormaPagamento> FormasPagamentoCatalogoOnline { get; set; }
        /// <summary>
        /// Remove followed by an optional Add keeps Cartao in the list at most once. For example,
        /// [Pix, Cartao] set to true becomes [Pix], then [Pix, Cartao]; set to false it stays
        /// [Pix].
        /// </summary>
        public bool CatalogoOnlineCartaoCreditoHabilitado { get => FormasPagamentoCatalogoOnline.Contains(EnumCatalogoFormaPagamento.Cartao);
            set {
                FormasPagamentoCatalogoOnline.Remove(EnumCatalogoFormaPagamento.Cartao);
                if (value)
                    FormasPagamentoCatalogoOnline.Add(EnumCatalogoFormaPagamento.Cartao);
            }
        }
        /// <summary>
        /// Same remove-then-add toggle as the card flag, applied to Pix in the catalogue list.
        /// </summary>
        public bool CatalogoOnlinePixHabilitado { get => FormasPagamentoCatalogoOnline.Contains(EnumCatalogoFormaPagamento.Pix);
            set {
                FormasPagamentoCatalogoOnline.Remove(EnumCatalogoFormaPagamento.Pix);
                if (value)
                    FormasPagamentoCatalogoOnline.Add(EnumCatalogoFormaPagamento.Pix);
            }
        }
        public List<EnumFormasPagamentoAppEntregador> FormasPagamentoConectaEntregador { get; set; }
        /// <summary>
        /// Toggles Pix in the delivery app list, using the same remove-then-add steps.
        /// </summary>
        public bool ConectaEntregadorPixHabilitado { get => FormasPagamentoConectaEntregador.Contains(EnumFormasPagamentoAppEntregador.Pix);
            set {
                FormasPagamentoConectaEntregador.Remove(EnumFormasPagamentoAppEntregador.Pix);
                if (value)
                    FormasPagamentoConectaEntregador.Add(EnumFormasPagamentoAppEntregador.Pix);
            }
        }
        public List<EnumFormasPagamentosContaDigital> FormasPagamentoCaixa { get; set; }
        /// <summary>
        /// Reports only the cash-register list; PodePagarComPixNoCaixa also requires the account to
        /// be enabled.
        /// </summary>
        public bool CaixaPixHabilitado { get => FormasPagamentoCaixa.Contains(EnumFormasPagamentosContaDigital.Pix);
            set {
                FormasPagamentoCaixa.Remove(EnumFormasPagamentosContaDigital.Pix);
                if (value)
                    FormasPagamentoCaixa.Add(EnumFormasPagamentosContaDigital.Pix);
            }
        }

        /// <summary>
        /// The app counts as registered as soon as a non-blank token is stored.
        /// </summary>
        public bool AplicativoRegistrado { get => Token.NotIsNullOrWhiteSpace(); }
        /// <summary>
        /// Pix is offered at the register only when both conditions hold: the account is enabled
        /// and Pix is in the register list.
        /// </summary>
        public bool PodePagarComPixNoCaixa { get => Habilitado && FormasPagamentoCaixa.Contains(EnumFormasPagamentosContaDigital.Pix); }

        public ClsConfigContaDigital() { }

        /// <summary>
        /// Used by Get to build the object from a database row.
        /// </summary>
        private ClsConfigContaDigital(bool habilitado, string token, List<EnumCatalogoFormaPagamento> formasPagamentoCatalogo,
            List<EnumFormasPagamentoAppEntregador> formasPagamentoConectaEntregador, List<EnumFormasPagamentosContaDigital> formasPagamentoCaixa) {
            Habilitado = habilitado;
            Token = token;
            FormasPagamentoCatalogoOnline = formasPagamentoCatalogo;
            FormasPagamentoConectaEntregador = formasPagamentoConectaEntregador;
            FormasPagamentoCaixa = formasPagamentoCaixa;
        }

        /// <summary>
        /// Checks run only when enabling, so a disabled account can be saved with no address and no
        /// payment methods. The address check runs first.
        /// </summary>
        private void Validar() {
            if (Habilitado) {
                if (ClsDadosEmpresa.GetInstancia().EnderecoIncompleto)
                    throw new Exception("Para habilitar a confirmação automática de pagamento é necessário preencher o endereço completo nos dados da empresa.");
                // Fails only when all three lists are empty; one method in any channel is enough.
                if (FormasPagamentoConectaEntregador.Count == 0 && FormasPagamentoCatalogoOnline.Count == 0 && FormasPagamentoCaixa.Count == 0)
                    throw new Exception("Não é possível habilitar a Conta Digital sem configurar ao menos uma forma de pagamento.");
            }
        }

        /// <summary>
        /// Validation runs before the write, so an invalid configuration throws before anything
        /// reaches the database.
        /// </summary>
        public void Upsert() {
            Validar();
            // The ON CONFLICT clause makes the same statement insert the first time and overwrite
            // the row afterwards.
            const string sql = @"INSERT INTO config_conta_digital (id_config_conta_digital, habilitado, token, catalogo_formas_pagamento, conecta_entregador_formas_pagamento, caixa_formas_pagamento) VALUES (@id_config_conta_digital, @habilitado, @token, @catalogo_formas_pagamento, @conecta_entregador_formas_pagamento, @caixa_formas_pagamento)
                ON CONFLICT (id_config_conta_digital) DO UPDATE SET habilitado = @habilitado, token = @token, catalogo_formas_pagamento = @catalogo_formas_pagamento, conecta_entregador_formas_pagamento = @conecta_entregador_formas_pagamento, caixa_formas_pagamento = @caixa_formas_pagamento;";

            var cmd = new NpgsqlCommand(sql);
            // The fixed key 1 keeps the table at a single configuration row.
            cmd.Parameters.AddWithValue("@id_config_conta_digital", 1);
            cmd.Parameters.AddWithValue("@habilitado", Habilitado);
            cmd.Parameters.AddWithValue("@token", Token);
            // Each list is stored as JSON text; Get reads it back as a string array.
            cmd.Parameters.AddWithValue("@catalogo_formas_pagamento", JsonConvert.SerializeObject(FormasPagamentoCatalogoOnline));
            cmd.Parameters.AddWithValue("@conecta_entregador_formas_pagamento", JsonConvert.SerializeObject(FormasPagamentoConectaEntregador));
            cmd.Parameters.AddWithValue("@caixa_formas_pagamento", JsonConvert.SerializeObject(FormasPagamentoCaixa));
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            // Clears the cache so the next GetInstancia call loads what was just saved.
            Instancia = null;
        }

        /// <summary>
        /// Once loaded, later calls reuse the cached object until Upsert runs. If Get returned
        /// null, the cache stays empty and the next call queries the table again.
        /// </summary>
        public static ClsConfigContaDigital GetInstancia() {
            if (Instancia == null)
                Instancia = Get();
            return Instancia;
        }

        /// <summary>
        /// Returns null if the read callback never runs, that is, when the table has no rows.
        /// </summary>
        public static ClsConfigContaDigital Get(NpgsqlConnection connection = null) {
            ClsConfigContaDigital retorno = null;
            var cmd = new NpgsqlCommand("SELECT * FROM config_conta_digital;", connection);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => {
                // A NULL list column becomes an empty list. Otherwise the JSON is parsed as
                // strings and converted to enum values by each enum's ArrayToList.
                retorno = new ClsConfigContaDigital(
                    habilitado: dr.Get<bool>("habilitado"),
                    token: dr.Get<string>("token"),
                    formasPagamentoCatalogo: dr.IsDBNull(dr.GetOrdinal("catalogo_formas_pagamento")) 
                        ? new() 
                        : EnumCatalogoFormaPagamentoExtensions.ArrayToList(JsonConvert.DeserializeObject<string[]>((string)dr.GetValue(dr.GetOrdinal("catalogo_formas_pagamento")))),
                    formasPagamentoConectaEntregador: dr.IsDBNull(dr.GetOrdinal("conecta_entregador_formas_pagamento")) 
                        ? new() 
                        : FormaPagamentoAppEntregadorExtensions.ArrayToList(JsonConvert.DeserializeObject<string[]>((string)dr.GetValue(dr.GetOrdinal("conecta_entregador_formas_pagamento")))),
                    formasPagamentoCaixa: dr.IsDBNull(dr.GetOrdinal("caixa_formas_pagamento"))
                        ? new()
                        : FormaPagamentoContaDigitalExtensions.ArrayToList(JsonConvert.DeserializeObject<string[]>((string)dr.GetValue(dr.GetOrdinal("caixa_formas_pagamento"))))
                );
            });
            return retorno;
        }
    }
}
