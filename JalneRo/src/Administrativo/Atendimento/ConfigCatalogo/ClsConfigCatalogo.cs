/*
 * Holds one cached catalog and digital-menu configuration, reads it from the config_catalogo table
 * and writes it back. GetInstancia builds the cached object on first use through Get, which reads
 * the table row and then the opening hours and coupons. Upsert validates a new configuration, then
 * writes the row and synchronizes hours and coupons inside one transaction. It then clears the
 * cache so the next GetInstancia reloads from the database. When a save turns polling on,
 * UpdateDispositivoPolling records the current station as the polling device and starts polling
 * there. VerificaUltimoPolling shows an on-screen alert when the stored last polling time is more
 * than ten minutes old.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public class ClsConfigCatalogo
    {
        #region GET-SET

        /// <summary>
        /// Cache behind GetInstancia. Upsert and UpdateDispositivoPolling set it to null, so the
        /// next GetInstancia call reads fresh values from the database.
        /// </summary>
        private static ClsConfigCatalogo Instancia { get; set; }
        public bool CatalogoHabilitado { get; set; }
        public bool MenuDigitalHabilitado { get; set; }
        public string EnderecoSiteCatalogo { get; set; }
        public string EnderecoSiteMenuDigital { get; set; }
        public Color CorPrimariaLightMode { get; set; }
        public Color CorPrimariaDarkMode { get; set; }
        public string AreasAtendidas { get; set; }
        public bool MostrarTaxasDelivery { get; set; }
        public List<ClsConfigCatalogoHorario> Horarios { get; set; }
        public bool LoginHabilitado { get; set; }
        public bool BloquearPedidosForaDoHorario { get; set; }
        public bool AvisoSonoro { get; set; }
        public bool AvisoSonoroContinuo { get; set; }
        public bool PedidosMenuDigitalHabilitado { get; set; }
        public List<EnumOpcaoEntrega> OpcoesEntrega { get; set; }
        public string IdDispositivoPolling { get; set; }
        public List<EnumCatalogoFormaPagamento> FormasPagamentoEntregaRetirada { get; set; }
        public Image FotoCapa { get; set; }
        public bool ModoDarkHabilitado { get; set; }
        public string UrlFacebook { get; set; }
        public string UrlInstagram { get; set; }
        public bool ControleEstoqueCatalogoOnlineHabilitado { get; set; }
        public bool OcultarProdutosSemEstoqueCatalogoOnline { get; set; }
        public bool ControleEstoqueMenuDigitalHabilitado { get; set; }
        public bool OcultarProdutosSemEstoqueMenuDigital { get; set; }
        public bool AvisoEscassezCatalogoOnlineHabilitado { get; set; }
        public decimal QtdEstoqueAvisoEscassezCatalogoOnline { get; set; }
        public List<ClsConfigCupomDesconto> Cupons { get; set; }
        /// <summary>
        /// True when at least one of the two storefronts is on.
        /// </summary>
        public bool CatalogoOuMenuDigitalHabilitado { get => CatalogoHabilitado || MenuDigitalHabilitado; }
        /// <summary>
        /// Gives the catalog address only while the catalog is enabled, and an empty string
        /// otherwise. The stored address itself is left as it is.
        /// </summary>
        public string EnderecoSiteCatalogoDisplay { get => CatalogoHabilitado ? EnderecoSiteCatalogo : ""; }
        public string EnderecoSiteMenuDigitalDisplay { get => MenuDigitalHabilitado ? EnderecoSiteMenuDigital : ""; }
        /// <summary>
        /// Polling is needed when the catalog is on, or when the digital menu is on and also
        /// accepts orders. A digital menu without orders needs no polling.
        /// </summary>
        public bool PollingNecessario { get => CatalogoHabilitado || (MenuDigitalHabilitado && PedidosMenuDigitalHabilitado); }
        /// <summary>
        /// Compares the stored polling device with this machine's station id, so only the station
        /// saved by UpdateDispositivoPolling reports true.
        /// </summary>
        public bool PollingHere { get => IdDispositivoPolling == ClsConfig.GetIdEstacao(); }
        private string _campoSubdominio;
        public string CampoSubdominio
        {
            get {
                return this._campoSubdominio;
            }
            set {
                this._campoSubdominio = value;

                if (_campoSubdominio.NotIsNullOrWhiteSpace())
                {
                    EnderecoSiteCatalogo = $"https://{_campoSubdominio}.vitrine-web.example";
                    EnderecoSiteMenuDigital = $"https://{_campoSubdominio}.cardapio.example";
                } else
                {
                    EnderecoSiteCatalogo = null;
                    EnderecoSiteMenuDigital = null;
                }
            }
        }
        public string Subdominio { get => this.EnderecoSiteCatalogo?.Replace("https://", "")?.Replace(".vitrine-web.example", "")
                                        ?? this.EnderecoSiteMenuDigital?.Replace("https://", "")?.Replace(".cardapio.example", ""); }
        /// <summary>
        /// Inverse view of the hide flag, for bindings that need the positive meaning. Setting true
        /// stores false in OcultarProdutosSemEstoqueCatalogoOnline.
        /// </summary>
        public bool ExibirProdutosIndisponiveisCatalogoOnline { get => !OcultarProdutosSemEstoqueCatalogoOnline; set => OcultarProdutosSemEstoqueCatalogoOnline = !value; }
        public bool ExibirProdutosIndisponiveisMenuDigital { get => !OcultarProdutosSemEstoqueMenuDigital; set => OcultarProdutosSemEstoqueMenuDigital = !value; }

        #endregion GET-SET

        #region CONSTRUTORES

        /// <summary>
        /// Private constructor, so instances come only from Get. The fifth argument is stored in
        /// CorPrimariaLightMode and the sixth in CorPrimariaDarkMode, whatever the parameter names
        /// say. Get passes the light-mode column fifth and the dark-mode column sixth.
        /// </summary>
        private ClsConfigCatalogo(
            bool catalogoHabilitado,
            bool menuDigitalHabilitado,
            string enderecoSiteCatalogo,
            string enderecoSiteMenuDigital,
            Color corPrimariaDarkMode,
            Color corPrimariaLightMode,
            string areasAtendidas,
            List<ClsConfigCatalogoHorario> horarios,
            bool mostrarTaxasDelivery,
            bool loginHabilitado,
            bool bloquearPedidosForaDoHorario,
            bool avisoSonoro,
            bool avisoSonoroContinuo,
            bool pedidosMenuDigitalHabilitado,
            List<EnumOpcaoEntrega> opcoesEntrega,
            string idDispositivoPolling,
            List<EnumCatalogoFormaPagamento> formasPagamentoEntregaRetirada,
            Image fotoCapa,
            bool modoDarkHabilitado,
            string urlFacebook,
            string urlInstagram,
            bool controleEstoqueCatalogoOnlineHabilitado,
            bool ocultarProdutosSemEstoqueCatalogoOnline,
            bool controleEstoqueMenuDigitalHabilitado,
            bool ocultarProdutosSemEstoqueMenuDigital,
            bool avisoEscassezCatalogoOnlineHabilitado,
            decimal qtdEstoqueAvisoEscassezCatalogoOnline,
            List<ClsConfigCupomDesconto> cupons
        )
        {
            CatalogoHabilitado = catalogoHabilitado;
            MenuDigitalHabilitado = menuDigitalHabilitado;
            EnderecoSiteCatalogo = enderecoSiteCatalogo;
            EnderecoSiteMenuDigital = enderecoSiteMenuDigital;
            CorPrimariaLightMode = corPrimariaDarkMode;
            CorPrimariaDarkMode = corPrimariaLightMode;
            AreasAtendidas = areasAtendidas;
            Horarios = horarios;
            MostrarTaxasDelivery = mostrarTaxasDelivery;
            LoginHabilitado = loginHabilitado;
            BloquearPedidosForaDoHorario = bloquearPedidosForaDoHorario;
            AvisoSonoro = avisoSonoro;
            AvisoSonoroContinuo = avisoSonoroContinuo;
            PedidosMenuDigitalHabilitado = pedidosMenuDigitalHabilitado;
            OpcoesEntrega = opcoesEntrega;
            IdDispositivoPolling = idDispositivoPolling;
            FormasPagamentoEntregaRetirada = formasPagamentoEntregaRetirada;
            FotoCapa = fotoCapa;
            ModoDarkHabilitado = modoDarkHabilitado;
            UrlFacebook = urlFacebook;
            UrlInstagram = urlInstagram;
            ControleEstoqueCatalogoOnlineHabilitado = controleEstoqueCatalogoOnlineHabilitado;
            OcultarProdutosSemEstoqueCatalogoOnline = ocultarProdutosSemEstoqueCatalogoOnline;
            ControleEstoqueMenuDigitalHabilitado = controleEstoqueMenuDigitalHabilitado;
            OcultarProdutosSemEstoqueMenuDigital = ocultarProdutosSemEstoqueMenuDigital;
            AvisoEscassezCatalogoOnlineHabilitado = avisoEscassezCatalogoOnlineHabilitado;
            QtdEstoqueAvisoEscassezCatalogoOnline = qtdEstoqueAvisoEscassezCatalogoOnline;
            Cupons = cupons;
        }

        #endregion

        #region REGRAS

        /// <summary>
        /// Runs only when the catalog is enabled. A configuration with only the digital menu on
        /// passes every check. Each failed rule throws an Exception with a user-facing message,
        /// which stops Upsert before any database write.
        /// </summary>
        private void Validar()
        {
            if (!this.CatalogoHabilitado) return;

            // The catalog address is always required here. The menu address is required only when
            // the digital menu is also on.
            if (this.EnderecoSiteCatalogo.IsNullOrWhiteSpace() ||
                (this.MenuDigitalHabilitado && this.EnderecoSiteMenuDigital.IsNullOrWhiteSpace()))
                throw new Exception("É necessário informar um subdomínio.");

            // Payment methods come from four places: this configuration, two lists in the
            // digital-account settings and the Pix settings. Only a total of zero is rejected. For
            // example, 0 + 0 + 0 + 1 passes.
            if (FormasPagamentoEntregaRetirada.Count
                + ClsConfigContaDigital.GetInstancia().FormasPagamentoCatalogoOnline.Count
                + ClsConfigContaDigital.GetInstancia().FormasPagamentoConectaEntregador.Count
                + ClsConfigPix.GetInstancia().CountFormasPagamentoCatalogo == 0)
                throw new Exception("É necessário habilitar pelo menos uma forma de pagamento.");

            // A null list counts as zero delivery options.
            if ((OpcoesEntrega?.Count ?? 0) < 1) throw new Exception("É necessário habilitar pelo menos uma opção de entrega.");

            // Social links are optional. When a link is filled in, it must be an absolute,
            // well-formed URI, so "instagram.com/loja" without a scheme is rejected.
            if (!this.UrlFacebook.IsNullOrWhiteSpace() && !Uri.IsWellFormedUriString(this.UrlFacebook, UriKind.Absolute)) throw new Exception("A URL do Facebook informada é inválida.");
            if (!this.UrlInstagram.IsNullOrWhiteSpace() && !Uri.IsWellFormedUriString(this.UrlInstagram, UriKind.Absolute)) throw new Exception("A URL do Instagram informada é inválida.");

            // A scarcity threshold of 0 or less is accepted only while the scarcity warning is
            // off.
            if (this.AvisoEscassezCatalogoOnlineHabilitado && this.QtdEstoqueAvisoEscassezCatalogoOnline <= 0)
                throw new Exception("A quantidade para aviso de escassez deve ser maior que 0.");
        }

        #endregion

        #region FUNÇÕES

        /// <summary>
        /// Saves the configuration passed in, not this instance. This instance supplies the current
        /// hour and coupon lists for synchronization. Validation runs first, so invalid input
        /// throws before the UPDATE is built.
        /// </summary>
        public void Upsert(ClsConfigCatalogo configCatalogo)
        {
            configCatalogo.Validar();

            // The UPDATE has no WHERE clause, so it sets every row of config_catalogo.
            // id_dispositivo_polling is not part of it; only UpdateDispositivoPolling writes that
            // column.
            NpgsqlCommand cmm = new NpgsqlCommand($@"UPDATE config_catalogo SET catalogo_habilitado = @catalogo_habilitado, menu_digital_habilitado = @menu_digital_habilitado,
                           endereco_site_catalogo = @endereco_site_catalogo, endereco_site_menu_digital = @endereco_site_menu_digital,
                           cor_primaria_light_mode = @cor_primaria_light_mode, cor_primaria_dark_mode = @cor_primaria_dark_mode,
                           areas_atendidas_catalogo = @areas_atendidas_catalogo, mostrar_taxas_delivery = @mostrar_taxas_delivery, login_habilitado = @login_habilitado,
                           bloquear_pedidos_fora_do_horario = @bloquear_pedidos_fora_do_horario, aviso_sonoro = @aviso_sonoro,
                           aviso_sonoro_continuo = @aviso_sonoro_continuo, pedidos_menu_digital_habilitado = @pedidos_menu_digital_habilitado, 
                           opcoes_entrega = @opcoes_entrega, formas_pagamento_entrega_retirada = @formas_pagamento_entrega_retirada,
                           foto_capa = @foto_capa, modo_dark_habilitado = @modo_dark_habilitado, url_facebook = @url_facebook,
                           url_instagram = @url_instagram, controle_estoque_catalogo_online_habilitado = @controle_estoque_catalogo_online_habilitado,
                           ocultar_produtos_sem_estoque_catalogo_online = @ocultar_produtos_sem_estoque_catalogo_online,
                           controle_estoque_menu_digital_habilitado = @controle_estoque_menu_digital_habilitado,
                           ocultar_produtos_sem_estoque_menu_digital = @ocultar_produtos_sem_estoque_menu_digital,
                           aviso_escassez_catalogo_online_habilitado = @aviso_escassez_catalogo_online_habilitado,
                           qtd_estoque_aviso_escassez_catalogo_online = @qtd_estoque_aviso_escassez_catalogo_online;");
            cmm.Parameters.AddWithValue("@catalogo_habilitado", configCatalogo.CatalogoHabilitado);
            cmm.Parameters.AddWithValue("@menu_digital_habilitado", configCatalogo.MenuDigitalHabilitado);
            cmm.Parameters.AddWithValue("@endereco_site_catalogo", configCatalogo.EnderecoSiteCatalogo);
            cmm.Parameters.AddWithValue("@endereco_site_menu_digital", configCatalogo.EnderecoSiteMenuDigital);
            cmm.Parameters.AddWithValue("@cor_primaria_light_mode", HexConverter(configCatalogo.CorPrimariaLightMode));
            cmm.Parameters.AddWithValue("@cor_primaria_dark_mode", HexConverter(configCatalogo.CorPrimariaDarkMode));
            cmm.Parameters.AddWithValue("@areas_atendidas_catalogo", configCatalogo.AreasAtendidas);
            cmm.Parameters.AddWithValue("@mostrar_taxas_delivery", configCatalogo.MostrarTaxasDelivery);
            cmm.Parameters.AddWithValue("@login_habilitado", configCatalogo.LoginHabilitado);
            cmm.Parameters.AddWithValue("@bloquear_pedidos_fora_do_horario", configCatalogo.BloquearPedidosForaDoHorario);
            cmm.Parameters.AddWithValue("@aviso_sonoro", configCatalogo.AvisoSonoro);
            cmm.Parameters.AddWithValue("@aviso_sonoro_continuo", configCatalogo.AvisoSonoroContinuo);
            cmm.Parameters.AddWithValue("@pedidos_menu_digital_habilitado", configCatalogo.PedidosMenuDigitalHabilitado);
            // Both enum lists are stored as JSON text. Get reads them back as string arrays
            // through the ArrayToList extensions.
            cmm.Parameters.AddWithValue("@opcoes_entrega", JsonConvert.SerializeObject(configCatalogo.OpcoesEntrega));
            cmm.Parameters.AddWithValue("@formas_pagamento_entrega_retirada", JsonConvert.SerializeObject(configCatalogo.FormasPagamentoEntregaRetirada));
            // Both branches declare the parameter explicitly as Bytea, so the column type is fixed
            // even when there is no cover photo.
            if (configCatalogo.FotoCapa != null)
                cmm.Parameters.Add("@foto_capa", NpgsqlTypes.NpgsqlDbType.Bytea).Value = ClsStatica.Converter.ImageToByte(configCatalogo.FotoCapa);
            else
                cmm.Parameters.Add("@foto_capa", NpgsqlTypes.NpgsqlDbType.Bytea).Value = null;
            cmm.Parameters.AddWithValue("@modo_dark_habilitado", configCatalogo.ModoDarkHabilitado);
            cmm.Parameters.AddWithValue("@url_facebook", configCatalogo.UrlFacebook);
            cmm.Parameters.AddWithValue("@url_instagram", configCatalogo.UrlInstagram);
            cmm.Parameters.AddWithValue("@controle_estoque_catalogo_online_habilitado", configCatalogo.ControleEstoqueCatalogoOnlineHabilitado);
            cmm.Parameters.AddWithValue("@ocultar_produtos_sem_estoque_catalogo_online", configCatalogo.OcultarProdutosSemEstoqueCatalogoOnline);
            cmm.Parameters.AddWithValue("@controle_estoque_menu_digital_habilitado", configCatalogo.ControleEstoqueMenuDigitalHabilitado);
            cmm.Parameters.AddWithValue("@ocultar_produtos_sem_estoque_menu_digital", configCatalogo.OcultarProdutosSemEstoqueMenuDigital);
            cmm.Parameters.AddWithValue("@aviso_escassez_catalogo_online_habilitado", configCatalogo.AvisoEscassezCatalogoOnlineHabilitado);
            cmm.Parameters.AddWithValue("@qtd_estoque_aviso_escassez_catalogo_online", configCatalogo.QtdEstoqueAvisoEscassezCatalogoOnline);

            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
            // The row update and both list synchronizations run in one transaction. The hours and
            // coupons are reconciled by ClsStatica.SincronizarLista, which receives the lists on
            // this instance, the lists of the saved configuration and each type's Find.
            banco.ExecutaTransacao((b1) =>
            {
                banco.ExecutaQuery(cmm);

                ClsStatica.SincronizarLista(this.Horarios, configCatalogo.Horarios, ClsConfigCatalogoHorario.Find);
                ClsStatica.SincronizarLista(this.Cupons, configCatalogo.Cupons, ClsConfigCupomDesconto.Find);
            });

            // Compares the cached configuration, taken before the cache is cleared, with the saved
            // one. For example, if the catalog was off and the digital menu took no orders,
            // PollingNecessario was false. Enabling the catalog makes it true, so this station
            // claims polling.
            var pollingEstavaOff = !Instancia.PollingNecessario && configCatalogo.PollingNecessario;

            // Clears the cache after the transaction, so readers reload the saved values.
            Instancia = null;

            if (pollingEstavaOff) this.UpdateDispositivoPolling();
        }

        /// <summary>
        /// Makes the current station the polling device. It writes the station id to every
        /// config_catalogo row, mirrors the id on this instance and clears the cache. It then
        /// starts the polling singleton only if this instance's flags require polling.
        /// </summary>
        public void UpdateDispositivoPolling()
        {
            string idEstacao = ClsConfig.GetIdEstacao();

            NpgsqlCommand cmm = new NpgsqlCommand($@"UPDATE config_catalogo SET id_dispositivo_polling = @id_dispositivo_polling;");
            cmm.Parameters.AddWithValue("@id_dispositivo_polling", idEstacao);

            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
            banco.ExecutaQuery(cmm);

            this.IdDispositivoPolling = idEstacao;

            Instancia = null;

            if (this.PollingNecessario) ClsCatalogoPolling.GetInstancia().Start();
        }

        /// <summary>
        /// Adds to the in-memory list only. The hour reaches the database when Upsert synchronizes
        /// the lists.
        /// </summary>
        public void AddHorario(ClsConfigCatalogoHorario pHorario)
        {
            if (pHorario == null) throw new Exception("Horário inválido.");
            this.Horarios.Add(pHorario);
        }

        /// <summary>
        /// Like AddHorario, the coupon reaches the database only when Upsert synchronizes the
        /// lists.
        /// </summary>
        public void AddCupom(ClsConfigCupomDesconto pCupom)
        {
            if (pCupom == null) throw new Exception("Cupom inválido.");
            this.Cupons.Add(pCupom);
        }

        /// <summary>
        /// Alerts when polling for the given integrator has stalled. Age is measured between the
        /// database clock and the stored last-check time. For example, a check at 12:04 read at
        /// 12:15 is 11 minutes old, which is over 10, so the alert shows. Any exception is logged
        /// instead of thrown.
        /// </summary>
        public void VerificaUltimoPolling(EnumTipoIntegrador enumTipoIntegrador)
        {
            try
            {
                if (enumTipoIntegrador == EnumTipoIntegrador.Catalogo && this.CatalogoHabilitado)
                {
                    DateTime agora = ClsBDPostgreSQL.GetInstancia().GetDataHora();
                    // Both branches read the same catalog key, so the menu check uses the
                    // catalog's last polling time.
                    DateTime ultimaVerificacao = ClsConfigKeyValue.GetValue<DateTime>("ultima_verificacao_polling_catalogo");
                    TimeSpan diferenca = agora - ultimaVerificacao;
                    if (diferenca.TotalMinutes > 10)
                    {
                        // Shows a top-most alert. Its click handler opens a modal message with the
                        // details.
                        FrmNotifyUser.ShowTopMost(
                            "Erro - Verifique a estação responsável pelos pedidos do Catálogo Online.",
                            FrmNotifyUser.EnumTipoMensagem.Alerta,
                            0,
                            (s1, e1) =>
                            {
                                FrmMensagem.ShowMsg(
                                    "Os pedidos não foram sincronizados a mais de 10 minutos.",
                                    "Sincronização de pedidos do Catálogo Online",
                                    EnumMensagemButtons.OK,
                                    EnumMensagemIcon.ExclamacaoMedia);
                            });
                    }
                }
                else if (enumTipoIntegrador == EnumTipoIntegrador.MenuDigital && this.MenuDigitalHabilitado && this.PedidosMenuDigitalHabilitado)
                {
                    DateTime agora = ClsBDPostgreSQL.GetInstancia().GetDataHora();
                    DateTime ultimaVerificacao = ClsConfigKeyValue.GetValue<DateTime>("ultima_verificacao_polling_catalogo");
                    TimeSpan diferenca = agora - ultimaVerificacao;
                    if (diferenca.TotalMinutes > 10)
                    {
                        FrmNotifyUser.ShowTopMost(
                            "Erro - Verifique a estação responsável pelos pedidos do Menu Digital.",
                            FrmNotifyUser.EnumTipoMensagem.Alerta,
                            0,
                            (s1, e1) =>
                            {
                                FrmMensagem.ShowMsg(
                                    "Os pedidos não foram sincronizados a mais de 10 minutos.",
                                    "Sincronização de pedidos do Menu Digital",
                                    EnumMensagemButtons.OK,
                                    EnumMensagemIcon.ExclamacaoMedia);
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Creates a new catalog service for each call and delegates the reset of the coupon's
        /// usage count to it.
        /// </summary>
        public void LimparQuantidadeVezesUtilizado(string codigoCupom) => new ClsCatalogoService().LimparQuantidadeVezesUtilizado(codigoCupom);

        #endregion

        #region AUXILIARES

        /// <summary>
        /// Loads the configuration on first use or after the cache was cleared. Later calls return
        /// the same object until Upsert or UpdateDispositivoPolling clears it.
        /// </summary>
        public static ClsConfigCatalogo GetInstancia()
        {
            if (Instancia == null) Instancia = Get();
            return Instancia;
        }

        /// <summary>
        /// Reads config_catalogo through the optional connection, then loads hours and coupons with
        /// that same connection. The row callback builds a new object for each row read, so with
        /// several rows the last one is kept. With no rows, configCatalogo is still null when the
        /// lists are assigned below.
        /// </summary>
        public static ClsConfigCatalogo Get(NpgsqlConnection connection = null)
        {
            ClsConfigCatalogo configCatalogo = null;

            NpgsqlCommand cmm = new NpgsqlCommand($@"SELECT * FROM config_catalogo;", connection);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, (dr) =>
                {
                    configCatalogo = new ClsConfigCatalogo(
                            dr.Get<bool>("catalogo_habilitado"),
                            dr.Get<bool>("menu_digital_habilitado"),
                            dr.Get<string>("endereco_site_catalogo"),
                            dr.Get<string>("endereco_site_menu_digital"),
                            ColorTranslator.FromHtml(dr.Get<string>("cor_primaria_light_mode")),
                            ColorTranslator.FromHtml(dr.Get<string>("cor_primaria_dark_mode")),
                            dr.Get<string>("areas_atendidas_catalogo"),
                            new List<ClsConfigCatalogoHorario>(),
                            dr.Get<bool>("mostrar_taxas_delivery"),
                            dr.Get<bool>("login_habilitado"),
                            dr.Get<bool>("bloquear_pedidos_fora_do_horario"),
                            dr.Get<bool>("aviso_sonoro"),
                            dr.Get<bool>("aviso_sonoro_continuo"),
                            dr.Get<bool>("pedidos_menu_digital_habilitado"),
                            dr.IsDBNull(dr.GetOrdinal("opcoes_entrega")) ? new List<EnumOpcaoEntrega>() : EnumCatalogoOpcaoEntregaExtensions.ArrayToList(JsonConvert.DeserializeObject<string[]>((string)dr.GetValue(dr.GetOrdinal("opcoes_entrega")))),
                            dr.Get<string>("id_dispositivo_polling"),
                            dr.IsDBNull(dr.GetOrdinal("formas_pagamento_entrega_retirada")) ? new List<EnumCatalogoFormaPagamento>() : EnumCatalogoFormaPagamentoExtensions.ArrayToList(JsonConvert.DeserializeObject<string[]>((string)dr.GetValue(dr.GetOrdinal("formas_pagamento_entrega_retirada")))),
                            dr.IsDBNull(dr.GetOrdinal("foto_capa")) ? null : ClsStatica.Converter.ByteToImage(((byte[])dr.GetValue(dr.GetOrdinal("foto_capa")))),
                            dr.Get<bool>("modo_dark_habilitado"),
                            dr.Get<string>("url_facebook"),
                            dr.Get<string>("url_instagram"),
                            dr.Get<bool>("controle_estoque_catalogo_online_habilitado"),
                            dr.Get<bool>("ocultar_produtos_sem_estoque_catalogo_online"),
                            dr.Get<bool>("controle_estoque_menu_digital_habilitado"),
                            dr.Get<bool>("ocultar_produtos_sem_estoque_menu_digital"),
                            dr.Get<bool>("aviso_escassez_catalogo_online_habilitado"),
                            dr.Get<decimal>("qtd_estoque_aviso_escassez_catalogo_online"),
                            new List<ClsConfigCupomDesconto>()
                        );
                }, false);

            // Replaces the empty lists passed to the constructor with the stored hours and
            // coupons.
            configCatalogo.Horarios = ClsConfigCatalogoHorario.Get(connection);
            configCatalogo.Cupons = ClsConfigCupomDesconto.Get(connection: connection);

            return configCatalogo;
        }

        /// <summary>
        /// Writes red, green and blue as two uppercase hex digits each and drops alpha. For
        /// example, Color.FromArgb(255, 16, 32, 255) gives "#1020FF". Get reads the value back with
        /// ColorTranslator.FromHtml.
        /// </summary>
        private static string HexConverter(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
        #endregion
    }
}
